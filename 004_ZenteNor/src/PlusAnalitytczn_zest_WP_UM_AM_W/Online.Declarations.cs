/*
 * Holds the state of a screen that edits a month, a year, flags and a set of from/to ranges. Each
 * edited value lives in a Data object created with the form and exposed through a get-only virtual
 * property. The plain string and bool values go through setters that mark them dirty and raise
 * their update handler only on a real change. Update_VE_Grupa_WNP looks up AMSGrpWNP for exactly
 * the parent's year and the chosen group symbol, fills or clears the link record, sets
 * v_jest_grupa_WNP and always ends with BindControls.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
    /// <summary>
    /// The Online screen's declarations: the controls that InitializeComponent builds, the data
    /// fields the screen edits (the month, year, flags and the ranges that go back to the
    /// procedure), the called procedures and the constructors.
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// These controls are created by InitializeComponent, which both constructors call before
        /// anything else.
        /// </summary>
        public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
        public NumberEditor EditVE_M_c_obr_Miesiac;
        public WideLabel LabelEmpty_Name;
        public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public WideLabel LabelEmpty_Name_1;
        public NumberEditor EditVE_Rok_Rok;
        public WideLabel Labelr_;
        public TextEditor EditVE_Grupa_WNP_SySlownik;
        public ExtendedPanel PanelEmpty_Name;
        public ExtendedPanel LineEmpty_Name;
        public ExtendedPanel LineEmpty_Name_1;
        public TextEditor EditEmpty_Name;
        public WideLabel LabelZakres;
        public WideLabel LabelOd;
        public WideLabel LabelDo;
        public WideLabel LabelZaklad;
        public NumberEditor EditqZakOD_SY_zakladu_Z;
        public NumberEditor EditqZakDO_SY_zakladu_Z;
        public WideLabel LabelSymbol_KRST;
        public NumberEditor EditqKRSTOD_KRST;
        public NumberEditor EditqKRSTDO_KRST;
        public WideLabel LabelNr_inw_;
        public TextEditor EditqNrInwOD_S_Indeks;
        public TextEditor EditqNrInwDO_S_Indeks;
        public WideLabel LabelGrupa_majatku;
        public TextEditor EditqGrMajOD_SySlownik;
        public TextEditor EditqGrMajDO_SySlownik;
        public WideLabel LabelRodzaj_majatku;
        public TextEditor EditrRoMajOD_SySlownik;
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
        public MultiRadioButton RadioPanelVE_Porzadek;
        public MultiRadioButton RadioPanelVE_Amortyzacja;
        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
        public WideButton Button_;
        public WideButton Button__1;
        public ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
        public WideButton Button__2;
        public WideButton Button__3;
        public ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
        public WideButton Button__4;
        public WideButton Button__5;
        public WideButton Button__6;
        public WideButton Button__7;
        public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public WideButton Button__8;
        public WideButton Button__9;
        public WideButton Button__10;
        public WideButton Button__11;
        public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
        public WideButton Button__12;
        public WideButton Button__13;
        public WideButton ButtonF7_Opcje;
        public WideButton Button__14;
        public WideButton Button__15;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Each Data object is created once with the form and never replaced, because the property
        /// has no setter; callers change its contents, not the object. The virtual getter lets a
        /// derived form supply another object.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_ST { get { return data_VE_ST; } }
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_WNP { get { return data_VE_WNP; } }
        private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();
        public virtual DataSySlownik VE_Grupa_WNP { get { return data_VE_Grupa_WNP; } }
        private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_Grupy { get { return data_VE_S_Grupy; } }
        private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_PodGrupy { get { return data_VE_S_PodGrupy; } }
        private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_S_Rodzaj { get { return data_VE_S_Rodzaj; } }
        private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Szeroki { get { return data_VE_Szeroki; } }
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Naglowki { get { return data_VE_Naglowki; } }
        private DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Tylko_calk_umorz_ { get { return data_VE_Tylko_calk_umorz_; } }
        /// <summary>
        /// The OD and DO fields form pairs: a lower and an upper bound for the same kind of value.
        /// rRoMajOD pairs with qRoMajDO.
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
        private DataSySlownik data_rRoMajOD = new DataSySlownik();
        public virtual DataSySlownik rRoMajOD { get { return data_rRoMajOD; } }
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
        private DataData data_qDzOD = new DataData();
        public virtual DataData qDzOD { get { return data_qDzOD; } }
        private DataData data_qDzDO = new DataData();
        public virtual DataData qDzDO { get { return data_qDzDO; } }
        /// <summary>
        /// The called procedures stay null until something assigns them.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public ZenteNor.AllPrograms.IPlusSGrupWNP ProgPlusSGrupWNP;
        public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        public ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
        public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
        public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
        public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
        public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public PlusAnalitytczn_zest_WP_UM_AM_W parent;

        /// <summary>
        /// The same pattern holds for each plain value below. The setter compares with the current
        /// value, and only a different value is stored, sets isDirty to true and invokes the
        /// private handler if one is set, with null EventArgs. Example: "" to "A" marks it dirty
        /// and raises the handler once; setting "A" again does nothing. Nothing shown here clears
        /// isDirty.
        /// </summary>
        public string field_VE_Porzadek = "";
        public bool isDirty_VE_Porzadek;
        private EventHandler handlerUpdate_VE_Porzadek;
        public virtual string VE_Porzadek {
            get { return field_VE_Porzadek; }
            set {
                if (field_VE_Porzadek != value) {
                    field_VE_Porzadek = value;
                    isDirty_VE_Porzadek = true;
                    if (handlerUpdate_VE_Porzadek != null) handlerUpdate_VE_Porzadek(this, null);
                }
            }
        }
        public string field_VE_Amortyzacja = "";
        public bool isDirty_VE_Amortyzacja;
        private EventHandler handlerUpdate_VE_Amortyzacja;
        public virtual string VE_Amortyzacja {
            get { return field_VE_Amortyzacja; }
            set {
                if (field_VE_Amortyzacja != value) {
                    field_VE_Amortyzacja = value;
                    isDirty_VE_Amortyzacja = true;
                    if (handlerUpdate_VE_Amortyzacja != null) handlerUpdate_VE_Amortyzacja(this, null);
                }
            }
        }
        /// <summary>
        /// Set by Update_VE_Grupa_WNP: true when the lookup finds a row, false when it does not. It
        /// keeps its value while the data source is null.
        /// </summary>
        public bool field_v_jest_grupa_WNP;
        public bool isDirty_v_jest_grupa_WNP;
        private EventHandler handlerUpdate_v_jest_grupa_WNP;
        public virtual bool v_jest_grupa_WNP {
            get { return field_v_jest_grupa_WNP; }
            set {
                if (field_v_jest_grupa_WNP != value) {
                    field_v_jest_grupa_WNP = value;
                    isDirty_v_jest_grupa_WNP = true;
                    if (handlerUpdate_v_jest_grupa_WNP != null) handlerUpdate_v_jest_grupa_WNP(this, null);
                }
            }
        }
        /// <summary>
        /// Uses the same change-only setter and dirty flag as VE_Porzadek.
        /// </summary>
        public string field_v_F7_Opcje = "";
        public bool isDirty_v_F7_Opcje;
        private EventHandler handlerUpdate_v_F7_Opcje;
        public virtual string v_F7_Opcje {
            get { return field_v_F7_Opcje; }
            set {
                if (field_v_F7_Opcje != value) {
                    field_v_F7_Opcje = value;
                    isDirty_v_F7_Opcje = true;
                    if (handlerUpdate_v_F7_Opcje != null) handlerUpdate_v_F7_Opcje(this, null);
                }
            }
        }
        /// <summary>
        /// Uses the same change-only setter and dirty flag as VE_Porzadek.
        /// </summary>
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        private EventHandler handlerUpdate_vButtonOK;
        public virtual string vButtonOK {
            get { return field_vButtonOK; }
            set {
                if (field_vButtonOK != value) {
                    field_vButtonOK = value;
                    isDirty_vButtonOK = true;
                    if (handlerUpdate_vButtonOK != null) handlerUpdate_vButtonOK(this, null);
                }
            }
        }

        // Table 'AMSGrpWNP': the name of the intangibles group chosen on the screen (the year of
        // the procedure and the group's symbol).
        public TableAMSGrpWNP tableAMSGrpWNPLink16 = new TableAMSGrpWNP();
        /// <summary>
        /// While this stays null, Update_VE_Grupa_WNP skips the lookup and only binds the controls.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource16tableAMSGrpWNP;

        /// <summary>
        /// A change of the group looks its name up again (v_jest_grupa_WNP tells whether the
        /// group exists), then the controls are bound.
        /// </summary>
        private void Update_VE_Grupa_WNP(object sender, EventArgs e)
        {
            // With no data source, tableAMSGrpWNPLink16 and v_jest_grupa_WNP keep whatever they
            // held before.
            if (DataSource16tableAMSGrpWNP != null)
            {
                // Min and Max get the same value, so the query matches one year and one symbol
                // exactly. The year comes from parent.v0_rok, not from VE_Rok, so parent must be
                // set.
                DataSource16tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink16.PrepareRok(parent.v0_rok.Rok));
                DataSource16tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink16.PrepareRok(parent.v0_rok.Rok));
                DataSource16tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink16.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource16tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink16.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                // The source runs again with the new bounds before any row is tested.
                DataSource16tableAMSGrpWNP.ReinitSource();
                // Only row 0 is read; if several rows matched, the first is used.
                if (DataSource16tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView rowView = DataSource16tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink16.ReadIdentity(rowView);
                    tableAMSGrpWNPLink16.ReadRok(rowView);
                    tableAMSGrpWNPLink16.ReadSyGrWNP(rowView);
                    tableAMSGrpWNPLink16.ReadNaGrWNP(rowView);
                    v_jest_grupa_WNP = true;
                }
                else
                {
                    // On a miss the link record is cleared (Rok 0, empty symbol and name), so no
                    // name from an earlier group remains.
                    tableAMSGrpWNPLink16.ResetIdentity();
                    tableAMSGrpWNPLink16.Rok = 0;
                    tableAMSGrpWNPLink16.SyGrWNP = "";
                    tableAMSGrpWNPLink16.NaGrWNP = "";
                    v_jest_grupa_WNP = false;
                }
            }
            // BindControls runs on every path, including when there is no data source.
            BindControls(sender, e);
        }

        /// <summary>
        /// The designer's container stays null unless InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// parent stays null here, so Update_VE_Grupa_WNP throws on parent.v0_rok once a data
        /// source is set.
        /// </summary>
        public Online()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Online(PlusAnalitytczn_zest_WP_UM_AM_W parentControl)
        {
            // The controls exist before parent is assigned, and RegisterFields runs only after
            // parent is set.
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
    }
}
