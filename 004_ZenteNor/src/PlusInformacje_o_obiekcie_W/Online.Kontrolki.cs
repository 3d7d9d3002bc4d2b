/*
 * Declares the state an object information screen works on: value holders created once per
 * instance and exposed through virtual getters, four string values that mark themselves dirty and
 * raise an update event when they really change, and public references to tasks and to the
 * screen's controls. Both constructors call InitializeComponent and then RegisterFields; the one
 * taking a parent stores it in between. RegisterUpdateHandlers points each holder's update event,
 * the string values' events and the parent's option event at BindControls, so any change to shown
 * state leads to a rebind.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// What the object information screen's pieces (Online.cs, Online.ProcessKeys.cs,
    /// Online.EditHandlers.cs, Online.ButtonHandlers.cs, Online.ButtonOK.cs,
    /// Online.InitializeComponent.cs) use and none of them declares: its value holders (the copies
    /// of the procedure's ranges and options it edits), the tasks it calls, the controls
    /// Online.InitializeComponent.cs lays out, the update handlers that UnregisterUpdateHandlers
    /// takes off again, and its constructors.
    /// </summary>
    public partial class Online
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        public PlusInformacje_o_obiekcie_W parent;
        /// <summary>
        /// Nothing in this class creates the container, so it stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Task references start as null because neither constructor sets them, so each must be
        /// assigned before the screen calls it, or the call throws NullReferenceException.
        /// </summary>
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        public IP_Zaklady ProgP_Zaklady;
        public IPlusSKRST ProgPlusSKRST;
        public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        public IP_SGrup ProgP_SGrup;
        public IP_SRoMaj ProgP_SRoMaj;
        public IP_SSGW ProgP_SSGW;
        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public IP_STyp ProgP_STyp;

        /// <summary>
        /// Each holder is created once with the instance, and its getter returns that same object
        /// every time, so handlers attached through the property stay on the object the screen
        /// reads. The getters are virtual: an override that returns a different holder would make
        /// RegisterUpdateHandlers subscribe to the override's object instead of the private field.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        /// <summary>
        /// Several options share the DataTak_Nie_P type, but each is a separate instance raising
        /// its own eventUpdate_Tak_Nie_P, so each one has to be subscribed by name.
        /// </summary>
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_ST { get { return data_VE_ST; } }
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_WNP { get { return data_VE_WNP; } }
        private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Szeroki { get { return data_VE_Szeroki; } }
        private DataTak_Nie_P data_VE_Obiekt_nowa_stron = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Obiekt_nowa_stron { get { return data_VE_Obiekt_nowa_stron; } }
        private DataTak_Nie_P data_VE_Tylko_wsp_podw1 = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_wsp_podw1 { get { return data_VE_Tylko_wsp_podw1; } }
        private DataTak_Nie_P data_VE_Tylko_ind_stopa = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_ind_stopa { get { return data_VE_Tylko_ind_stopa; } }
        private DataTak_Nie_P data_VE_Tylko_ond_stawka = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_ond_stawka { get { return data_VE_Tylko_ond_stawka; } }
        private DataTak_Nie_P data_VE_Tylko_met_degr = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_met_degr { get { return data_VE_Tylko_met_degr; } }
        private DataTak_Nie_P data_VE_Tylko_umorz = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_umorz { get { return data_VE_Tylko_umorz; } }
        private DataTak_Nie_P data_VE_Tylko_sezon = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_sezon { get { return data_VE_Tylko_sezon; } }
        private DataTak_Nie_P data_VE_Tylko_ulgi = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_ulgi { get { return data_VE_Tylko_ulgi; } }
        private DataTak_Nie_P data_VE_Tylko_dtac = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_dtac { get { return data_VE_Tylko_dtac; } }
        private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Rozchodowane { get { return data_VE_Rozchodowane; } }
        /// <summary>
        /// From here down the holders come in pairs ending in OD and DO, and each member of a pair
        /// has its own editor, for example qZakOD with EditqZakOD_SY_zakladu_Z and qZakDO with
        /// EditqZakDO_SY_zakladu_Z.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        private DataKRST data_qKRSTOD = new DataKRST();
        public virtual DataKRST qKRSTOD { get { return data_qKRSTOD; } }
        private DataKRST data_qKRSTDO = new DataKRST();
        public virtual DataKRST qKRSTDO { get { return data_qKRSTDO; } }
        private DataS_Indeks data_qNrInwOD = new DataS_Indeks();
        public virtual DataS_Indeks qNrInwOD { get { return data_qNrInwOD; } }
        private DataS_Indeks data_qNrInwDO = new DataS_Indeks();
        public virtual DataS_Indeks qNrInwDO { get { return data_qNrInwDO; } }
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
        /// The date pair uses DataData, whose update event is eventUpdate_Data; its editors are the
        /// DateEditor fields EditqDzOD_Data and EditqDzDO_Data.
        /// </summary>
        private DataData data_qDzOD = new DataData();
        public virtual DataData qDzOD { get { return data_qDzOD; } }
        private DataData data_qDzDO = new DataData();
        public virtual DataData qDzDO { get { return data_qDzDO; } }
        /// <summary>
        /// Each plain string value has a public backing field, a dirty flag and an update event.
        /// Writing the field directly skips both the flag and the event, so only the property
        /// setter reaches BindControls.
        /// </summary>
        public string field_VE_Porzadek = "";
        public bool isDirty_VE_Porzadek;
        public event EventHandler eventUpdate_VE_Porzadek;
        public virtual string VE_Porzadek
        {
            get { return field_VE_Porzadek; }
            // The setter acts only on a real change, compared by string value: going from "" to
            // "A" stores it, sets isDirty_VE_Porzadek and raises the event with null arguments,
            // while writing "A" again does nothing. Assigning null to the initial "" counts as a
            // change. This setter only ever sets the flag to true.
            set { if (field_VE_Porzadek != value) { field_VE_Porzadek = value; isDirty_VE_Porzadek = true; if (eventUpdate_VE_Porzadek != null) eventUpdate_VE_Porzadek(this, null); } }
        }
        public string field_v_Gen = "";
        public bool isDirty_v_Gen;
        public event EventHandler eventUpdate_v_Gen;
        public virtual string v_Gen
        {
            get { return field_v_Gen; }
            // The same change test applies as for VE_Porzadek: the event fires once per differing
            // assignment, and a handler that writes a different value back re-enters the setter
            // and raises the event again.
            set { if (field_v_Gen != value) { field_v_Gen = value; isDirty_v_Gen = true; if (eventUpdate_v_Gen != null) eventUpdate_v_Gen(this, null); } }
        }
        public string field_v_F7_Opcje = "";
        public bool isDirty_v_F7_Opcje;
        public event EventHandler eventUpdate_v_F7_Opcje;
        public virtual string v_F7_Opcje
        {
            get { return field_v_F7_Opcje; }
            // The event is raised after the field and flag are updated, so a handler reading the
            // getter sees the new value.
            set { if (field_v_F7_Opcje != value) { field_v_F7_Opcje = value; isDirty_v_F7_Opcje = true; if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null); } }
        }
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            // Once isDirty_vButtonOK is set, it stays true even if the value is set back to "".
            // The flag records that a change happened, not that the value differs from where it
            // started.
            set { if (field_vButtonOK != value) { field_vButtonOK = value; isDirty_vButtonOK = true; if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null); } }
        }

        /// <summary>
        /// Editor names join a holder's name with its value name. For example,
        /// EditVE_M_c_obr_Miesiac goes with VE_M_c_obr, whose update event is eventUpdate_Miesiac.
        /// </summary>
        public WideLabel LabelWg_stanu_na_koniec_m_ca_obr_;
        public NumberEditor EditVE_M_c_obr_Miesiac;
        public NumberEditor EditVE_Rok_Rok;
        public ExtendedPanel PanelEmpty_Name;
        public ExtendedPanel LineEmpty_Name;
        public ExtendedPanel LineEmpty_Name_1;
        public WideLabel LabelZakres;
        public WideLabel LabelOd;
        public WideLabel LabelDo;
        public WideLabel LabelZaklad;
        public NumberEditor EditqZakOD_SY_zakladu_Z;
        public NumberEditor EditqZakDO_SY_zakladu_Z;
        public WideLabel LabelSymbol_KRST;
        public NumberEditor EditqKRSTOD_KRST;
        public NumberEditor EditqKRSTDO_KRST;
        public WideLabel LabelNr_inwent_;
        public TextEditor EditqNrInwOD_S_Indeks;
        public TextEditor EditqNrInwDO_S_Indeks;
        public WideLabel LabelGrupa_majatku;
        public TextEditor EditqGrMajOD_SySlownik;
        public TextEditor EditqGrMajDO_SySlownik;
        public WideLabel LabelRodzaj_majatku;
        public TextEditor EditqRoMajOD_SySlownik;
        public TextEditor EditqRoMajDO_SySlownik;
        public WideLabel LabelSposob_gosp_wykorz_;
        public TextEditor EditqSGWOD_SySlownik;
        public TextEditor EditqSGWDO_SySlownik;
        public WideLabel LabelRodzaj_dzialalnosci;
        public TextEditor EditqRodzDzOD_SySlownik;
        public TextEditor EditqRodzDzDO_SySlownik;
        public WideLabel LabelTyp_obiektu;
        public TextEditor EditqTypOD_SySlownik;
        public TextEditor EditqTypDO_SySlownik;
        public WideLabel LabelPrzyjete_do_ekspl_;
        public DateEditor EditqDzOD_Data;
        public DateEditor EditqDzDO_Data;
        /// <summary>
        /// This is the only control named after a plain string value, VE_Porzadek, rather than
        /// after a holder.
        /// </summary>
        public MultiRadioButton RadioPanelVE_Porzadek;
        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Obiekt_nowa_stron_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Tylko_wsp_podw1_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Tylko_ind_stopa_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Tylko_ond_stawka_Tak_Nie_P;
        public WideButton Button_;
        public WideButton Button__1;
        public ExtendedCheckBox CheckBoxVE_Tylko_met_degr_Tak_Nie_P;
        public WideButton Button__2;
        public WideButton Button__3;
        public ExtendedCheckBox CheckBoxVE_Tylko_umorz_Tak_Nie_P;
        public WideButton Button__4;
        public WideButton Button__5;
        public ExtendedCheckBox CheckBoxVE_Tylko_sezon_Tak_Nie_P;
        public WideButton Button__6;
        public WideButton Button__7;
        public ExtendedCheckBox CheckBoxVE_Tylko_ulgi_Tak_Nie_P;
        public WideButton Button__8;
        public WideButton Button__9;
        public ExtendedCheckBox CheckBoxVE_Tylko_dtac_Tak_Nie_P;
        public WideButton Button__10;
        public WideButton Button__11;
        public ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
        public WideButton Button__12;
        public WideButton Button__13;
        public WideButton Button__14;
        public WideButton Button__15;
        public WideButton Button_30;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;

        /// <summary>
        /// This form leaves parent null. RegisterUpdateHandlers dereferences parent, so it requires
        /// the parent to be set before it runs on an instance built this way.
        /// </summary>
        public Online()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// parent is assigned after InitializeComponent and before RegisterFields, so
        /// RegisterFields already has the parent while InitializeComponent does not.
        /// </summary>
        public Online(PlusInformacje_o_obiekcie_W parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every value the screen shows, and the procedure's options flag, rebind the controls when
        /// they change; UnregisterUpdateHandlers takes the same list off again.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Each line adds a new delegate to the same BindControls, so calling this method twice
            // makes every change rebind twice, and one -= removes only one of those copies. A
            // single changing assignment triggers one BindControls call for each subscription on
            // that event.
            VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
            eventUpdate_VE_Porzadek += new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Obiekt_nowa_stron.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_wsp_podw1.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_ind_stopa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_ond_stawka.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_met_degr.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_umorz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_ulgi.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tylko_dtac.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // Both members of each pair are subscribed, so a change to either one rebinds.
            qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
            qNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls);
            qNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls);
            qGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qDzOD.eventUpdate_Data += new EventHandler(BindControls);
            qDzDO.eventUpdate_Data += new EventHandler(BindControls);
            // These are events on this instance, raised only by the property setters, so writing
            // field_v_Gen and the other backing fields directly triggers no rebind.
            eventUpdate_v_Gen += new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            // Subscribing to the parent's event makes the parent hold a delegate that references
            // this instance, which keeps this screen reachable while the subscription lasts;
            // parent must be non-null here.
            parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
        }
    }
}
