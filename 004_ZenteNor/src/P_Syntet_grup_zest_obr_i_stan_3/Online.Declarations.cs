/*
 * Declares the Online form's controls, its data holders and three string values, the procedures it
 * calls, and the wiring that keeps its controls current. Each data value lives in a private holder
 * created with the form and is exposed through a read-only virtual property. The three strings are
 * stored directly, each with a dirty flag and a change event. Both constructors run
 * InitializeComponent and then RegisterFields; the parent-taking one sets parent between the two.
 * RegisterUpdateHandlers subscribes BindControls to every holder's update event and to two parent
 * events, and UnregisterUpdateHandlers removes exactly the same set, so the two lists must stay
 * identical.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    /// <summary>
    /// The Online screen's declarations: the controls that InitializeComponent builds, the data
    /// fields the screen edits (the month, year, flags and the ranges that go back to the
    /// procedure), the called procedures, the constructors and the update handlers.
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// The controls are public fields, so other code can reach them directly. Each range row is
        /// one label followed by a from editor (OD) and a to editor (DO) whose names match the data
        /// holders below.
        /// </summary>
        public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
        public NumberEditor EditVE_M_c_obr_Miesiac;
        public WideLabel LabelEmpty_Name;
        public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public WideLabel LabelEmpty_Name_1;
        public NumberEditor EditVE_Rok_Rok;
        public WideLabel Labelr_;
        public ExtendedPanel PanelEmpty_Name;
        public ExtendedPanel LineEmpty_Name;
        public ExtendedPanel LineEmpty_Name_1;
        public WideLabel LabelZakres;
        public WideLabel LabelOd;
        public WideLabel LabelDo;
        public WideLabel LabelZaklad;
        public NumberEditor EditqZakOD_SY_zakladu_Z;
        public NumberEditor EditqZakDO_SY_zakladu_Z;
        public WideLabel LabelStanowisko_kosztow;
        public NumberEditor EditqStKoszOD_Konto_anal_;
        public NumberEditor EditqStKoszDO_Konto_anal_;
        public WideLabel LabelSymbol_KRST;
        public NumberEditor EditqKRSTOD_KRST;
        public NumberEditor EditqKRSTDO_KRST;
        public WideLabel LabelNumer_inwentarzowy;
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
        public TextEditor EditqTyoDO_SySlownik;
        public WideLabel LabelPrzyjete_do_ekspl_;
        public DateEditor EditqDzOD_Data;
        public DateEditor EditqDzDO_Data;
        /// <summary>
        /// The radio panel and checkboxes come next, each checkbox followed by a pair of buttons.
        /// The code here does not tie any button to a particular checkbox.
        /// </summary>
        public MultiRadioButton RadioPanelVE_MiesNaraat;
        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public WideButton Button_;
        public WideButton Button__1;
        public ExtendedCheckBox CheckBoxVE_Zbiorowka_Tak_Nie_P;
        public WideButton Button__2;
        public WideButton Button__3;
        public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
        public WideButton Button__4;
        public WideButton Button__5;
        public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public WideButton Button__6;
        public WideButton Button__7;
        public ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
        public WideButton Button__8;
        public WideButton Button__9;
        public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
        public WideButton Button__10;
        public WideButton Button__11;
        public WideButton Button__12;
        public WideButton Button__13;
        public WideButton Button__14;
        public WideButton Button__15;
        public WideButton ButtonF7_Opcje;
        public WideButton Button__16;
        public WideButton Button__17;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        /// <summary>
        /// These two controls are declared alongside the visible ones but belong to no row.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Each holder is created once, when the form is constructed, and has no setter, so the
        /// instance never changes. Callers change values through the holder, which raises the
        /// update event that RegisterUpdateHandlers hooks.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        /// <summary>
        /// The property is virtual and RegisterUpdateHandlers reads holders through these
        /// properties. A subclass that overrides one therefore gets its own holder wired to
        /// BindControls, not the private field.
        /// </summary>
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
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
        /// Range bounds use two holders of the same type, one per end. Either bound can change
        /// alone and still trigger a rebind.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        private DataKonto_anal_ data_qStKoszOD = new DataKonto_anal_();
        public virtual DataKonto_anal_ qStKoszOD { get { return data_qStKoszOD; } }
        private DataKonto_anal_ data_qStKoszDO = new DataKonto_anal_();
        public virtual DataKonto_anal_ qStKoszDO { get { return data_qStKoszDO; } }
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
        private DataSySlownik data_qTyoDO = new DataSySlownik();
        public virtual DataSySlownik qTyoDO { get { return data_qTyoDO; } }
        private DataData data_qDzOD = new DataData();
        public virtual DataData qDzOD { get { return data_qDzOD; } }
        private DataData data_qDzDO = new DataData();
        public virtual DataData qDzDO { get { return data_qDzDO; } }
        /// <summary>
        /// Starts as an empty string rather than null, so the first assignment of "" counts as no
        /// change and raises nothing.
        /// </summary>
        public string field_VE_MiesNaraat = "";
        /// <summary>
        /// Set by the setter on every real change and never cleared in this class, so it records
        /// that a change has happened at some point, not that one is pending now.
        /// </summary>
        public bool isDirty_VE_MiesNaraat;
        public event EventHandler eventUpdate_VE_MiesNaraat;
        /// <summary>
        /// The setter compares strings by value. Example: the field holds "1" and "1" is assigned,
        /// so nothing happens. If "2" is assigned, the field updates, the flag goes true and the
        /// event fires with null event arguments.
        /// </summary>
        public virtual string VE_MiesNaraat {
            get { return field_VE_MiesNaraat; }
            set {
                // The equality guard stops BindControls from writing the same value back and
                // causing endless rebinds.
                if (field_VE_MiesNaraat != value) {
                    field_VE_MiesNaraat = value;
                    isDirty_VE_MiesNaraat = true;
                    // Raised after the field and the flag are updated, so handlers that read the
                    // property see the new value.
                    if (eventUpdate_VE_MiesNaraat != null) eventUpdate_VE_MiesNaraat(this, null);
                }
            }
        }
        /// <summary>
        /// Same pattern as VE_MiesNaraat: store the value, set the dirty flag, then raise the
        /// event, and only when the value actually differs.
        /// </summary>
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
        /// <summary>
        /// Same store, flag, then notify pattern. Assigning the current value again leaves the flag
        /// and listeners untouched.
        /// </summary>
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
        /// The constructors leave these procedure references null. Anything that calls through them
        /// needs them assigned first.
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
        /// Like the procedure references, these are not set by either constructor.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Syntet_grup_zest_obr_i_stan_3 parent;

        /// <summary>
        /// The constructors do not assign this field; it stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// parent stays null with this constructor. RegisterUpdateHandlers dereferences parent, so
        /// it would throw NullReferenceException unless parent is assigned first.
        /// </summary>
        public Online()
        {
            // Controls are built before RegisterFields runs, so RegisterFields can use them.
            InitializeComponent();
            RegisterFields();
        }

        public Online(P_Syntet_grup_zest_obr_i_stan_3 parentControl)
        {
            // InitializeComponent runs before parent is set, so it cannot rely on parent.
            // RegisterFields runs after, so it can.
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every field of the screen and the fields of the procedure that BindControls reads
        /// rebind the controls when they change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Every holder reports through BindControls, so any single change rebinds all
            // controls, not just the one that changed. Each call adds one more subscription.
            // Calling this twice without unregistering makes each change run BindControls twice.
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
            qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qStKoszOD.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            qStKoszDO.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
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
            qTyoDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qDzOD.eventUpdate_Data += new EventHandler(BindControls);
            qDzDO.eventUpdate_Data += new EventHandler(BindControls);
            // The form's own string events join the same handler, so setting VE_MiesNaraat,
            // v_F7_Opcje or vButtonOK to a new value also rebinds.
            eventUpdate_VE_MiesNaraat += new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            // These two parent fields are the only outside state subscribed here, so parent
            // changes refresh this screen too. parent must be non-null by this point.
            parent.eventUpdate_v_1_zaklad += new EventHandler(BindControls);
            parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal when they have
        /// the same target and method. Each removal undoes one earlier subscription. Removing one
        /// that was never added does nothing. The list must match RegisterUpdateHandlers entry for
        /// entry, or stale handlers stay attached.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Unsubscribing reads holders through the virtual properties, just as subscribing did.
            // The same holder instances are reached, since a holder never changes.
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
            qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qStKoszOD.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            qStKoszDO.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
            qNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            qNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            qGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qTyoDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
            qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
            // The form's own events are subscribed to this form's BindControls, so removing them
            // is only needed when the form is reused.
            eventUpdate_VE_MiesNaraat -= new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
            eventUpdate_vButtonOK -= new EventHandler(BindControls);
            // Needs a non-null parent just like registration. The parent holds these
            // subscriptions, so until they are removed the parent's events keep calling into this
            // form.
            parent.eventUpdate_v_1_zaklad -= new EventHandler(BindControls);
            parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
        }
    }
}
