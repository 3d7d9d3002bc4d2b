/*
 * Holds the state of the sheet-build entry screen: value holders for the procedure's settings and
 * OD/DO ranges, plain string, int and bool values, the table links and callable programs it keeps,
 * and the controls it lays out. Most holders are DataXxx objects created once by a field
 * initializer and exposed through read-only virtual properties, so callers change their members
 * rather than replacing them. The plain values go through setters that mark a dirty flag and raise
 * an update event only when the value really changes. Both constructors build the controls first
 * and register the fields last.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// What the sheet build's entry screen (OnLine.cs, OnLine.Task.cs, OnLine.ProcessKeys.cs,
    /// OnLine.EditHandlers.cs, OnLine.Handlers.cs, OnLine.ButtonHandlers.cs, OnLine.Designer.cs) uses
    /// and none of its pieces declares: its value holders (the copies of the procedure's settings
    /// and ranges it edits, the flags its checks set), the links and tasks it calls, the controls
    /// InitializeComponent lays out, and its constructors.
    /// </summary>
    public partial class OnLine
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Set here only by the constructor that takes a P_Tworzenie_arkusza_MENU; the
        /// parameterless constructor leaves it null, so any code that reaches into parent needs the
        /// screen built through the other constructor.
        /// </summary>
        public P_Tworzenie_arkusza_MENU parent;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Task and program references start null and hold whatever instance was last assigned to
        /// them.
        /// </summary>
        public Dokumenty TaskDokumenty;
        public NagInw TaskNagInw;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public IP_SGrup ProgP_SGrup;
        public IP_SRoMaj ProgP_SRoMaj;
        public IP_SSGW ProgP_SSGW;
        public IP_STyp ProgP_STyp;
        public IP_Zaklady ProgP_Zaklady;
        public IPlusPola_Spisowe_F5_SL ProgPlusPola_Spisowe_F5_SL;
        public IPlusSKRST ProgPlusSKRST;
        public IPlusSRodzInw_SL ProgPlusSRodzInw_SL;
        public IPlusSRodzWNP ProgPlusSRodzWNP;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Each table link is created with the screen, while its DataEngine source stays null until
        /// something assigns it; the number in the name pairs a link with its source, 32 with
        /// DataSource32tableRodzInw and 39 with DataSource39tableNagInw.
        /// </summary>
        public TableRodzInw tableRodzInwLink32 = new TableRodzInw();
        private DataEngine DataSource32tableRodzInw;
        public TableNagInw tableNagInwLink39 = new TableNagInw();
        private DataEngine DataSource39tableNagInw;

        /// <summary>
        /// Each holder is created once by its field initializer and returned as is by a read-only
        /// virtual property, so code writes into the holder's members instead of swapping the
        /// object; a subclass can override the getter to supply a different one.
        /// </summary>
        private DataData data_v_spis_na_dzien = new DataData();
        public virtual DataData v_spis_na_dzien { get { return data_v_spis_na_dzien; } }
        /// <summary>
        /// v_rodzaj_inw pairs by name with Editv_rodzaj_inw_SySlownik, and the name shown next to
        /// it comes from tableRodzInwLink32; v_SyPoSpis and v_NaPoSpis form the same
        /// symbol-and-name pair for Editv_SyPoSpis_SySlownik and Editv_NaPoSpis_Nazwa.
        /// </summary>
        private DataSySlownik data_v_rodzaj_inw = new DataSySlownik();
        public virtual DataSySlownik v_rodzaj_inw { get { return data_v_rodzaj_inw; } }
        private DataSySlownik data_v_SyPoSpis = new DataSySlownik();
        public virtual DataSySlownik v_SyPoSpis { get { return data_v_SyPoSpis; } }
        private DataNazwa data_v_NaPoSpis = new DataNazwa();
        public virtual DataNazwa v_NaPoSpis { get { return data_v_NaPoSpis; } }
        private DataTak_Nie_P data_v_ST = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_ST { get { return data_v_ST; } }
        private DataTak_Nie_P data_v_WNP = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_WNP { get { return data_v_WNP; } }
        private DataTak_Nie_P data_v_Podmiotarkusz = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_Podmiotarkusz { get { return data_v_Podmiotarkusz; } }
        private DataTak_Nie_P data_v_Bez_rozchodow_ = new DataTak_Nie_P();
        public virtual DataTak_Nie_P v_Bez_rozchodow_ { get { return data_v_Bez_rozchodow_; } }
        /// <summary>
        /// From here to qRodzWNPDO the holders come in OD/DO pairs, one pair per range, and each
        /// pair matches by name its two editors, for example qZakOD and qZakDO with
        /// EditqZakOD_SY_zakladu_Z and EditqZakDO_SY_zakladu_Z.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        private DataKRST data_qKRSTOD = new DataKRST();
        public virtual DataKRST qKRSTOD { get { return data_qKRSTOD; } }
        private DataKRST data_qKRSTDO = new DataKRST();
        public virtual DataKRST qKRSTDO { get { return data_qKRSTDO; } }
        private DataSySlownik data_qGrupaMajOD = new DataSySlownik();
        public virtual DataSySlownik qGrupaMajOD { get { return data_qGrupaMajOD; } }
        private DataSySlownik data_qGrupaMajDO = new DataSySlownik();
        public virtual DataSySlownik qGrupaMajDO { get { return data_qGrupaMajDO; } }
        private DataSySlownik data_qRodzMajOD = new DataSySlownik();
        public virtual DataSySlownik qRodzMajOD { get { return data_qRodzMajOD; } }
        private DataSySlownik data_qRodzMajDO = new DataSySlownik();
        public virtual DataSySlownik qRodzMajDO { get { return data_qRodzMajDO; } }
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
        private DataSySlownik data_qRodzWNPOD = new DataSySlownik();
        public virtual DataSySlownik qRodzWNPOD { get { return data_qRodzWNPOD; } }
        private DataSySlownik data_qRodzWNPDO = new DataSySlownik();
        public virtual DataSySlownik qRodzWNPDO { get { return data_qRodzWNPDO; } }
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        /// <summary>
        /// These plain values each have a backing field, a dirty flag and a property; the backing
        /// field is public, so writing it directly skips both the dirty flag and the update event.
        /// </summary>
        public string field_v_Klucz = "";
        /// <summary>
        /// The setter only ever sets this to true, so once the value has changed it stays true
        /// until some other code clears it.
        /// </summary>
        public bool isDirty_v_Klucz;
        public virtual string v_Klucz
        {
            get { return field_v_Klucz; }
            set
            {
                // Strings compare by value here, so assigning "A" over "A" leaves the flag and the
                // event untouched, while going from "" to "A" sets the flag and raises the event
                // once.
                if (field_v_Klucz != value)
                {
                    field_v_Klucz = value;
                    isDirty_v_Klucz = true;
                    // Handlers receive this screen as sender and null event data, so they have to
                    // read the new value from v_Klucz itself; with no subscriber the value is
                    // still stored and the flag still set.
                    if (eventUpdate_v_Klucz != null) eventUpdate_v_Klucz(this, null);
                }
            }
        }
        public string field_v_jedenwiele_dalrafen_ = "";
        public bool isDirty_v_jedenwiele_dalrafen_;
        public virtual string v_jedenwiele_dalrafen_
        {
            get { return field_v_jedenwiele_dalrafen_; }
            set
            {
                if (field_v_jedenwiele_dalrafen_ != value)
                {
                    field_v_jedenwiele_dalrafen_ = value;
                    isDirty_v_jedenwiele_dalrafen_ = true;
                    if (eventUpdate_v_jedenwiele_dalrafen_ != null) eventUpdate_v_jedenwiele_dalrafen_(this, null);
                }
            }
        }
        public string field_v_Numer_nar_od_1 = "";
        public bool isDirty_v_Numer_nar_od_1;
        public virtual string v_Numer_nar_od_1
        {
            get { return field_v_Numer_nar_od_1; }
            set
            {
                if (field_v_Numer_nar_od_1 != value)
                {
                    field_v_Numer_nar_od_1 = value;
                    isDirty_v_Numer_nar_od_1 = true;
                    if (eventUpdate_v_Numer_nar_od_1 != null) eventUpdate_v_Numer_nar_od_1(this, null);
                }
            }
        }
        /// <summary>
        /// Int edited through Editv_Poz_na_arkusz; it starts at 0, so assigning 0 to a fresh screen
        /// leaves the dirty flag false and raises no event.
        /// </summary>
        public int field_v_Poz_na_arkusz;
        public bool isDirty_v_Poz_na_arkusz;
        public virtual int v_Poz_na_arkusz
        {
            get { return field_v_Poz_na_arkusz; }
            set
            {
                if (field_v_Poz_na_arkusz != value)
                {
                    field_v_Poz_na_arkusz = value;
                    isDirty_v_Poz_na_arkusz = true;
                    if (eventUpdate_v_Poz_na_arkusz != null) eventUpdate_v_Poz_na_arkusz(this, null);
                }
            }
        }
        /// <summary>
        /// These four flags start false; like the other plain values they are marked dirty only
        /// when an assignment actually flips them.
        /// </summary>
        public bool field_v_jest_SyRoInw;
        public bool isDirty_v_jest_SyRoInw;
        public virtual bool v_jest_SyRoInw
        {
            get { return field_v_jest_SyRoInw; }
            set
            {
                if (field_v_jest_SyRoInw != value)
                {
                    field_v_jest_SyRoInw = value;
                    isDirty_v_jest_SyRoInw = true;
                    if (eventUpdate_v_jest_SyRoInw != null) eventUpdate_v_jest_SyRoInw(this, null);
                }
            }
        }
        public bool field_v_jest_NagInw;
        public bool isDirty_v_jest_NagInw;
        public virtual bool v_jest_NagInw
        {
            get { return field_v_jest_NagInw; }
            set
            {
                if (field_v_jest_NagInw != value)
                {
                    field_v_jest_NagInw = value;
                    isDirty_v_jest_NagInw = true;
                    if (eventUpdate_v_jest_NagInw != null) eventUpdate_v_jest_NagInw(this, null);
                }
            }
        }
        public bool field_v_sa_dokumety;
        public bool isDirty_v_sa_dokumety;
        public virtual bool v_sa_dokumety
        {
            get { return field_v_sa_dokumety; }
            set
            {
                if (field_v_sa_dokumety != value)
                {
                    field_v_sa_dokumety = value;
                    isDirty_v_sa_dokumety = true;
                    if (eventUpdate_v_sa_dokumety != null) eventUpdate_v_sa_dokumety(this, null);
                }
            }
        }
        public bool field_v_sa_naglowki;
        public bool isDirty_v_sa_naglowki;
        public virtual bool v_sa_naglowki
        {
            get { return field_v_sa_naglowki; }
            set
            {
                if (field_v_sa_naglowki != value)
                {
                    field_v_sa_naglowki = value;
                    isDirty_v_sa_naglowki = true;
                    if (eventUpdate_v_sa_naglowki != null) eventUpdate_v_sa_naglowki(this, null);
                }
            }
        }
        /// <summary>
        /// qMatOD and qMatDO form a range held as plain ints rather than as DataXxx holders like
        /// the other OD/DO pairs; EditqMatOD and EditqMatDO are their editors, and both ends start
        /// at 0.
        /// </summary>
        public int field_qMatOD;
        public bool isDirty_qMatOD;
        public virtual int qMatOD
        {
            get { return field_qMatOD; }
            set
            {
                if (field_qMatOD != value)
                {
                    field_qMatOD = value;
                    isDirty_qMatOD = true;
                    if (eventUpdate_qMatOD != null) eventUpdate_qMatOD(this, null);
                }
            }
        }
        public int field_qMatDO;
        public bool isDirty_qMatDO;
        public virtual int qMatDO
        {
            get { return field_qMatDO; }
            set
            {
                if (field_qMatDO != value)
                {
                    field_qMatDO = value;
                    isDirty_qMatDO = true;
                    if (eventUpdate_qMatDO != null) eventUpdate_qMatDO(this, null);
                }
            }
        }
        /// <summary>
        /// Starts as an empty string, so assigning "" first changes nothing and raises nothing.
        /// </summary>
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set
            {
                if (field_vButtonOK != value)
                {
                    field_vButtonOK = value;
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
                }
            }
        }
        /// <summary>
        /// Only these two update events are declared with the screen; each setter tests its event
        /// for null, so a value with no subscriber simply stores and flags the change.
        /// </summary>
        public event EventHandler eventUpdate_v_Klucz;
        public event EventHandler eventUpdate_v_jedenwiele_dalrafen_;

        /// <summary>
        /// Control references start null and are filled by InitializeComponent, which both
        /// constructors call before anything else, so nothing may touch them before construction
        /// ends.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrot_;
        public KMPRuntime.UI.NumberEditor Editparent_v0_Mc_Miesiac;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor Editparent_v_nazwa_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor Editparent_v0_Rok_Rok;
        public KMPRuntime.UI.WideLabel Labelr;
        public KMPRuntime.UI.WideLabel LabelSpis_z_natury_na_dzien;
        public KMPRuntime.UI.DateEditor Editv_spis_na_dzien_Data;
        public KMPRuntime.UI.WideLabel LabelSr_trw_;
        public KMPRuntime.UI.WideLabel LabelWNP;
        public KMPRuntime.UI.WideLabel LabelRodzaj_inwentaryzacji;
        public KMPRuntime.UI.TextEditor Editv_rodzaj_inw_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
        /// <summary>
        /// Shows the NaRoInw column of tableRodzInwLink32, so it reflects whatever row that link
        /// last read.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableRodzInwLink32_NaRoInw_Nazwa;
        public KMPRuntime.UI.WideLabel LabelSymbol_pola_spisowego;
        public KMPRuntime.UI.TextEditor Editv_SyPoSpis_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
        public KMPRuntime.UI.TextEditor Editv_NaPoSpis_Nazwa;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelZakres;
        public KMPRuntime.UI.WideLabel LabelOd;
        public KMPRuntime.UI.WideLabel LabelDo;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
        public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
        public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
        public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
        public KMPRuntime.UI.TextEditor EditqGrupaMajOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqGrupaMajDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
        public KMPRuntime.UI.TextEditor EditqRodzMajOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRodzMajDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelIlosc_poz_na_dalrafen_;
        public KMPRuntime.UI.NumberEditor Editv_Poz_na_arkusz;
        public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
        public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelPodmiotNowy_arkusz;
        public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
        public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelPozycje_na_kol_dalrafen_numer_;
        public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
        public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelRodzaj_WNP;
        public KMPRuntime.UI.TextEditor EditqRodzWNPOD_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRodzWNPDO_SySlownik;
        public KMPRuntime.UI.WideLabel LabelMater_odpow_;
        public KMPRuntime.UI.NumberEditor EditqMatOD;
        public KMPRuntime.UI.NumberEditor EditqMatDO;
        public KMPRuntime.UI.WideLabel LabelBez_rozchodowanych;
        /// <summary>
        /// The four check boxes match by name the Tak_Nie_P holders v_ST, v_WNP, v_Podmiotarkusz
        /// and v_Bez_rozchodow_.
        /// </summary>
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_ST_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_WNP_Tak_Nie_P;
        /// <summary>
        /// The three radio panels match by name the string values v_Klucz, v_jedenwiele_dalrafen_
        /// and v_Numer_nar_od_1, the values whose changes raise update events.
        /// </summary>
        public KMPRuntime.UI.MultiRadioButton RadioPanelv_Klucz;
        public KMPRuntime.UI.WideButton Button_;
        public KMPRuntime.UI.WideButton Button__1;
        public KMPRuntime.UI.WideButton Button__2;
        public KMPRuntime.UI.WideButton Button__3;
        public KMPRuntime.UI.MultiRadioButton RadioPanelv_jedenwiele_dalrafen_;
        public KMPRuntime.UI.WideButton Button__4;
        public KMPRuntime.UI.WideButton Button__5;
        public KMPRuntime.UI.WideButton Button__6;
        public KMPRuntime.UI.WideButton Button__7;
        public KMPRuntime.UI.WideButton Button__8;
        public KMPRuntime.UI.WideButton Button__9;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Podmiotarkusz_Tak_Nie_P;
        public KMPRuntime.UI.WideButton Button__10;
        public KMPRuntime.UI.WideButton Button__11;
        public KMPRuntime.UI.MultiRadioButton RadioPanelv_Numer_nar_od_1;
        public KMPRuntime.UI.WideButton Button__12;
        public KMPRuntime.UI.WideButton Button__13;
        public KMPRuntime.UI.WideButton Button__14;
        public KMPRuntime.UI.WideButton Button__15;
        public KMPRuntime.UI.WideButton Button__16;
        public KMPRuntime.UI.WideButton Button__17;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_Bez_rozchodow_Tak_Nie_P;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        /// <summary>
        /// Builds the controls, then registers the fields; parent stays null with this constructor.
        /// </summary>
        public OnLine()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Same order as the parameterless constructor, but parent is assigned after
        /// InitializeComponent and before RegisterFields, so the owning menu program is already in
        /// place when fields are registered.
        /// </summary>
        public OnLine(P_Tworzenie_arkusza_MENU parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
    }
}
