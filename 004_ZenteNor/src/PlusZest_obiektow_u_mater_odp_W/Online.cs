/*
 * Holds the state of a Windows Forms dialog: month, month-name and year value objects, a key
 * choice, a set of DataTak_Nie_P flags, and paired values named with OD and DO suffixes. Each is
 * exposed through a read-only property, and the edit controls for them are public fields. The
 * three plain string values (VE_Klucz, v_F7_Opcje, vButtonOK) are normalized through
 * Language.ZeroStr with a per-field format. Each of them sets a dirty flag and raises its own
 * update event only when the normalized value changes. RegisterUpdateHandlers routes every value
 * object's update event, those three events and the parent's eventUpdate_v_Opcja_Aktywna into the
 * single BindControls handler. For that reason parent must be assigned before it runs.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.ComponentModel;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W {
public partial class Online : Form {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Static readonly, so all instances share them. Each is passed to Language.ZeroStr both in its
    /// field initializer and in its setter. That keeps the stored value and any incoming value in
    /// the same normalized form before the setter compares them.
    /// </summary>
    private static readonly string format_VE_Klucz = "X";
    private static readonly string format_v_F7_Opcje = "XXXXXXXX";
    private static readonly string format_vButtonOK = "XXXXXXX";

    /// <summary>
    /// Each flag is set to true by its setter on a real change. Nothing in this class resets it to
    /// false, so once set it stays true until other code clears it.
    /// </summary>
    public bool isDirty_VE_Klucz = false;
    public bool isDirty_v_F7_Opcje = false;
    public bool isDirty_vButtonOK = false;

    [ParentProgram(false, true)]
    public PlusZest_obiektow_u_mater_odp_W parent;

    /// <summary>
    /// Interface-typed references, one per program named in its trailing comment. They are declared
    /// here, but this class does not assign them.
    /// </summary>
    public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr; // - PlusiDaj_nazwe_miesiaca_nr
    public IP_Zaklady ProgP_Zaklady; // - P_Zaklady
    public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow; // - P_Stanowiska_kosztow
    public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni; // - P_Mater_odpowiedzialni
    public IPlusSKRST ProgPlusSKRST; // - PlusSKRST
    public IP_KaOpis_PRZEG ProgP_KaOpis_PRZEG; // - P_KaOpis_PRZEG
    public IP_SGrup ProgP_SGrup; // - P_SGrup
    public IP_SRoMaj ProgP_SRoMaj; // - P_SRoMaj
    public IP_SSGW ProgP_SSGW; // - P_SSGW
    public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci; // - P_Rodzaje_dzialalnosci
    public IP_STyp ProgP_STyp; // - P_STyp
    public INacisnietoButtonOK ProgNacisnietoButtonOK; // - NacisnietoButtonOK
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz; // - PlusiNacisnij_klawisz
    public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC; // - PlusWczytaj_Opcje_PROC
    /// <summary>
    /// Standard Windows Forms container field for designer-created components. It starts null.
    /// </summary>
    private IContainer components = null;
    public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
    public NumberEditor EditVE_M_c_obr_Miesiac;
    public WideLabel LabelEmpty_Name;
    public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
    public WideLabel LabelEmpty_Name_1;
    public NumberEditor EditVE_Rok_Rok;
    public WideLabel Labelr_;
    public WideLabel LabelSumowac_grupe;
    public WideLabel LabelSumowac_podgrupe;
    public WideLabel LabelSumowac_rodzaj;
    public WideLabel LabelZaklad;
    public NumberEditor EditqZakOD_SY_zakladu_Z;
    public NumberEditor EditqZakDO_SY_zakladu_Z;
    public WideLabel LabelSrodki_trwale;
    public WideLabel LabelStanowisko_kosztow;
    public NumberEditor EditqStanKoszOD_Konto_anal_;
    public NumberEditor EditqStanKoszDO_Konto_anal_;
    public WideLabel LabelWNP_Grupa_WNP;
    public WideLabel LabelMaterialnie_odpow_;
    public NumberEditor EditqMatOdpOD_Konto_anal_;
    public NumberEditor EditqMatOdpDO_Konto_anal_;
    public WideLabel LabelWydruk_szeroki;
    public WideLabel LabelSymbol_KRST;
    public NumberEditor EditqKRSTOD_KRST;
    public NumberEditor EditqKRSTDO_KRST;
    public WideLabel LabelNaglowki_na_stronach;
    public WideLabel LabelNumer_inwentarzowy;
    public TextEditor EditqNrInwOD_S_Indeks;
    public TextEditor EditqNrInwDO_S_Indeks;
    public WideLabel LabelRozchodowane_w_poprz_;
    public WideLabel Labelmiesiacach;
    public WideLabel LabelGrupa_majatku;
    public TextEditor EditqGrMajOD_SySlownik;
    public TextEditor EditqGrMajDO_SySlownik;
    public WideLabel LabelRozchodowane_w_biezacym;
    public WideLabel Labelmiesiacu;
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
    /// The radio panel for the key choice. range_VE_Klucz holds three caption strings, numbered 1
    /// to 3, that are paired with the VE_Klucz value.
    /// </summary>
    public MultiRadioButton RadioPanelVE_Klucz;
    public ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
    public WideButton Button_;
    public WideButton Button__1;
    public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
    public WideButton Button__2;
    public WideButton Button__3;
    public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
    public WideButton Button__4;
    public WideButton Button__5;
    public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
    public WideButton Button__6;
    public WideButton Button__7;
    public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
    public WideButton Button__8;
    public WideButton Button__9;
    public ExtendedCheckBox CheckBoxVE_Rozchodowane_POP_Tak_Nie_P;
    public WideButton Button__10;
    public WideButton Button__11;
    public ExtendedCheckBox CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P;
    public WideButton Button__12;
    public WideButton Button__13;
    public WideButton Button__14;
    public WideButton Button__15;
    public WideButton Button__16;
    public WideButton Button__17;
    public WideButton ButtonF7_Opcje;
    public WideButton Button__18;
    public WideButton Button__19;
    public WideButton ButtonO_K_;
    public WideButton ButtonAnuluj;
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Value objects are created by field initializers. These run before any constructor body, so
    /// the objects already exist when InitializeComponent, RegisterFields and
    /// RegisterUpdateHandlers touch them.
    /// </summary>
    private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
    private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
    private DataRok data_VE_Rok = new DataRok();

        /// <summary>
        /// Starts in the same ZeroStr-normalized form that the setter produces. Because of this,
        /// the setter's first comparison is between two normalized strings.
        /// </summary>
        public string field_VE_Klucz = Language.ZeroStr("", "X");
     /// <summary>
     /// Public array of exactly three entries, each starting with its option digit 1, 2 or 3.
     /// </summary>
     public string[] range_VE_Klucz = new string[] { "1 Zak.+Stan.+Mat.odp.+KRST+Nr inw", "2 Mat.odp.+Zak.+Stan.+KRST+Nr inw.", "3 Zakład+KRST+Nr inw."};
    /// <summary>
    /// Nine DataTak_Nie_P flags follow, one per option checkbox. vOK, further down, uses the same
    /// type.
    /// </summary>
    private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_Rozchodowane_POP = new DataTak_Nie_P();

    private DataTak_Nie_P data_VE_Rozhodowane_BIEZ = new DataTak_Nie_P();

    /// <summary>
    /// OD/DO pairs share one value type per pair, for example DataSY_zakladu_Z for both qZakOD and
    /// qZakDO. That lets the two ends of a pair be handled alike.
    /// </summary>
    private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();

    private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();

    private DataKonto_anal_ data_qStanKoszOD = new DataKonto_anal_();

    private DataKonto_anal_ data_qStanKoszDO = new DataKonto_anal_();

    private DataKonto_anal_ data_qMatOdpOD = new DataKonto_anal_();

    private DataKonto_anal_ data_qMatOdpDO = new DataKonto_anal_();

    private DataKRST data_qKRSTOD = new DataKRST();

    private DataKRST data_qKRSTDO = new DataKRST();

    private DataS_Indeks data_qNrInwOD = new DataS_Indeks();

    private DataS_Indeks data_qNrInwDO = new DataS_Indeks();

    private DataSySlownik data_qGrMajOD = new DataSySlownik();

    private DataSySlownik data_qGrMajDO = new DataSySlownik();

    private DataSySlownik data_qRoMajOD = new DataSySlownik();

    private DataSySlownik data_qRoMajDO = new DataSySlownik();

    private DataSySlownik data_qSGWOD = new DataSySlownik();

    private DataSySlownik data_qSGWDO = new DataSySlownik();

    private DataSySlownik data_qRodzDzOD = new DataSySlownik();

    private DataSySlownik data_qRodzDzDO = new DataSySlownik();

    private DataSySlownik data_qTypOD = new DataSySlownik();

    private DataSySlownik data_qTypDO = new DataSySlownik();

    private DataData data_qDzOD = new DataData();

    private DataData data_qDzDO = new DataData();
        /// <summary>
        /// Initialized like field_VE_Klucz, each through its own format, so the first set of an
        /// equal value does not count as a change.
        /// </summary>
        public string field_v_F7_Opcje = Language.ZeroStr("", "XXXXXXXX");
     public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        /// <summary>
        /// This parameterless overload leaves parent null. A later call to RegisterUpdateHandlers
        /// would then throw NullReferenceException on its last line.
        /// </summary>
        public Online() {
InitializeComponent();
RegisterFields();
        }

        /// <summary>
        /// parent is stored after InitializeComponent but before RegisterFields. Anything
        /// RegisterFields does with parent therefore sees the passed instance rather than null.
        /// </summary>
        public Online(PlusZest_obiektow_u_mater_odp_W parentControl) {
InitializeComponent();
parent = parentControl;
RegisterFields();
        }

    /// <summary>
    /// Hidden keeps the Windows Forms designer from serializing this property into generated code.
    /// The same applies to every property marked this way below.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataMiesiac VE_M_c_obr {
get { return data_VE_M_c_obr; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataNazwa_miesiaca VE_Naz_m_ca {
get { return data_VE_Naz_m_ca; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataRok VE_Rok {
get { return data_VE_Rok; }
    }

    /// <summary>
    /// Exposes the static format so callers can normalize a value the same way the setter does.
    /// </summary>
    public virtual string FormatVE_Klucz { get { return format_VE_Klucz; } }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual string VE_Klucz{
        get {
            return field_VE_Klucz;
        }
        set {
            // The incoming value is normalized before comparing. Setting a value that normalizes
            // to the current one changes nothing, marks nothing dirty and raises no event.
            if (field_VE_Klucz != Language.ZeroStr(value, format_VE_Klucz)) {
                field_VE_Klucz = Language.ZeroStr(value, format_VE_Klucz);
                // Set only on an actual change. A repeated assignment of the same value keeps the
                // flag as it was.
                isDirty_VE_Klucz = true;
            // The null check skips raising when there are no subscribers. Subscribers receive this
            // form as sender and null as the event args.
            if (eventUpdate_VE_Klucz != null) {
                eventUpdate_VE_Klucz(this, null);
            }
            }
        }
    }

    /// <summary>
    /// Every DataTak_Nie_P property returns its own separate instance. Each flag has its own
    /// eventUpdate_Tak_Nie_P, and each event is wired separately to BindControls.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_S_Grupy {
get { return data_VE_S_Grupy; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_S_PodGrupy {
get { return data_VE_S_PodGrupy; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_S_Rodzaj {
get { return data_VE_S_Rodzaj; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_ST {
get { return data_VE_ST; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_WNP {
get { return data_VE_WNP; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_Szeroki {
get { return data_VE_Szeroki; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_Naglowki {
get { return data_VE_Naglowki; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_Rozchodowane_POP {
get { return data_VE_Rozchodowane_POP; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P VE_Rozhodowane_BIEZ {
get { return data_VE_Rozhodowane_BIEZ; }
    }

    /// <summary>
    /// Start of the OD/DO properties. Each side is a distinct object with its own update event, so
    /// a change to one end of a pair raises only that object's event.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSY_zakladu_Z qZakOD {
get { return data_qZakOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSY_zakladu_Z qZakDO {
get { return data_qZakDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKonto_anal_ qStanKoszOD {
get { return data_qStanKoszOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKonto_anal_ qStanKoszDO {
get { return data_qStanKoszDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKonto_anal_ qMatOdpOD {
get { return data_qMatOdpOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKonto_anal_ qMatOdpDO {
get { return data_qMatOdpDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKRST qKRSTOD {
get { return data_qKRSTOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataKRST qKRSTDO {
get { return data_qKRSTDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataS_Indeks qNrInwOD {
get { return data_qNrInwOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataS_Indeks qNrInwDO {
get { return data_qNrInwDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qGrMajOD {
get { return data_qGrMajOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qGrMajDO {
get { return data_qGrMajDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qRoMajOD {
get { return data_qRoMajOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qRoMajDO {
get { return data_qRoMajDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qSGWOD {
get { return data_qSGWOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qSGWDO {
get { return data_qSGWDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qRodzDzOD {
get { return data_qRodzDzOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qRodzDzDO {
get { return data_qRodzDzDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qTypOD {
get { return data_qTypOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataSySlownik qTypDO {
get { return data_qTypDO; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataData qDzOD {
get { return data_qDzOD; }
    }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataData qDzDO {
get { return data_qDzDO; }
    }

    /// <summary>
    /// Same pattern as FormatVE_Klucz, for the v_F7_Opcje format.
    /// </summary>
    public virtual string Formatv_F7_Opcje { get { return format_v_F7_Opcje; } }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual string v_F7_Opcje{
        get {
            return field_v_F7_Opcje;
        }
        set {
            // Same normalize-compare-store sequence as VE_Klucz. For example, two consecutive sets
            // with the same text fire eventUpdate_v_F7_Opcje only on the first.
            if (field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje)) {
                field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
                isDirty_v_F7_Opcje = true;
            if (eventUpdate_v_F7_Opcje != null) {
                eventUpdate_v_F7_Opcje(this, null);
            }
            }
        }
    }

    /// <summary>
    /// Same pattern as FormatVE_Klucz, for the vButtonOK format.
    /// </summary>
    public virtual string FormatvButtonOK { get { return format_vButtonOK; } }

    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual string vButtonOK{
        get {
            return field_vButtonOK;
        }
        set {
            // Behaves like the VE_Klucz setter: it normalizes through format_vButtonOK, flags
            // isDirty_vButtonOK and raises eventUpdate_vButtonOK only when the stored value
            // changes.
            if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
                field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                isDirty_vButtonOK = true;
            if (eventUpdate_vButtonOK != null) {
                eventUpdate_vButtonOK(this, null);
            }
            }
        }
    }

    /// <summary>
    /// Separate from the string vButtonOK. This is a DataTak_Nie_P object whose own update event is
    /// wired to BindControls as well.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
     public virtual DataTak_Nie_P vOK {
get { return data_vOK; }
    }

    /// <summary>
    /// Raised by the VE_Klucz setter. It is not raised when the normalized value is unchanged.
    /// </summary>
    public event EventHandler eventUpdate_VE_Klucz;

    public event EventHandler eventUpdate_v_F7_Opcje;

    public event EventHandler eventUpdate_vButtonOK;

        /// <summary>
        /// Subscribes BindControls to every update source listed here, so a change to any single
        /// value causes one BindControls call. Each += adds another delegate, so calling this
        /// method twice would run BindControls twice per change.
        /// </summary>
        void RegisterUpdateHandlers() {
            // Subscriptions are made through the properties. They bind to the current value
            // objects, which are the ones created at field initialization.
            VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls );
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls );
            VE_Rok.eventUpdate_Rok += new EventHandler(BindControls );
            eventUpdate_VE_Klucz += new EventHandler(BindControls );
            VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_Rozchodowane_POP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            VE_Rozhodowane_BIEZ.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls );
            qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls );
            qStanKoszOD.eventUpdate_Konto_anal_ += new EventHandler(BindControls );
            qStanKoszDO.eventUpdate_Konto_anal_ += new EventHandler(BindControls );
            qMatOdpOD.eventUpdate_Konto_anal_ += new EventHandler(BindControls );
            qMatOdpDO.eventUpdate_Konto_anal_ += new EventHandler(BindControls );
            qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls );
            qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls );
            qNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls );
            qNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls );
            qGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls );
            qGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls );
            qRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls );
            qRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls );
            qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls );
            qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls );
            qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls );
            qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls );
            qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls );
            qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls );
            qDzOD.eventUpdate_Data += new EventHandler(BindControls );
            qDzDO.eventUpdate_Data += new EventHandler(BindControls );
            // The three string properties raise these events from their own setters. Setting one
            // of them to its current value therefore causes no BindControls call.
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls );
            eventUpdate_vButtonOK += new EventHandler(BindControls );
            vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls );
            // Dereferences parent, so parent must be non-null here, as the constructor taking a
            // parent ensures. The parent's event also triggers BindControls.
            parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls );
        }
    }

}
