/*
 * Declares the state and controls of the stock-take sheet options screen Online: value holders,
 * plain fields with change events, task references, and the editors, check boxes, radio panel,
 * buttons and labels. Each plain setting follows one pattern: a public field, a dirty flag and an
 * update event. Its setter assigns the field, sets the flag and raises the event only when the new
 * value differs. Both constructors build the controls first and then register the fields. The
 * second constructor stores the owning procedure before registering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    /// <summary>
    /// What the stock-take sheet's options screen (Online.cs, Online.ProcessKeys.cs,
    /// Online.CheckBoxHandlers.cs, Online.ButtonOK.cs,
    /// Online_FormsControl.cs) uses and none of its pieces declares: its value holders (the copies of
    /// the procedure's settings it edits), the tasks it calls, its controls with their layout and
    /// handlers, and its constructors.
    /// </summary>
    public partial class Online
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Set only by the constructor that takes the procedure; with the parameterless constructor
        /// it stays null.
        /// </summary>
        public PlusWydruk_arkusza_spisowego_W parent;
        /// <summary>
        /// Created at the start of InitializeComponent; no component is added to it here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// None of these task references is assigned by the constructors or InitializeComponent, so
        /// each stays null until something sets it.
        /// </summary>
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IP_Zaklady ProgP_Zaklady;
        public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
        public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
        public IPlusSKRST ProgPlusSKRST;
        public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        public IPlusPola_Spisowe_F5_SL ProgPlusPola_Spisowe_F5_SL;

        /// <summary>Print mode: "G" graphic frames, "Z" character frames.</summary>
        public string[] range_VE_TypZnaku = new string[] { "G", "Z" };
        /// <summary>
        /// Holders are created once per instance and exposed by getter-only properties. Callers can
        /// change a holder's contents but cannot replace the holder.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        private DataRok data_VE_Rok = new DataRok();
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        /// <summary>
        /// Each yes/no holder has a check box of matching name, placed in the right-hand column at
        /// x 480 with its own CheckedChanged handler.
        /// </summary>
        private DataTak_Nie_P data_VE_DrukNrDalrafen = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukNrDalrafen { get { return data_VE_DrukNrDalrafen; } }
        private DataTak_Nie_P data_VE_DrukSkladKom = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukSkladKom { get { return data_VE_DrukSkladKom; } }
        private DataTak_Nie_P data_VE_DrukDatyRozpZak = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukDatyRozpZak { get { return data_VE_DrukDatyRozpZak; } }
        private DataTak_Nie_P data_VE_GlowkaNaStr = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_GlowkaNaStr { get { return data_VE_GlowkaNaStr; } }
        private DataTak_Nie_P data_VE_NalowekNaStr = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_NalowekNaStr { get { return data_VE_NalowekNaStr; } }
        private DataTak_Nie_P data_VE_PodkrPozycje = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_PodkrPozycje { get { return data_VE_PodkrPozycje; } }
        private DataTak_Nie_P data_VE_DrukWart = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukWart { get { return data_VE_DrukWart; } }
        private DataTak_Nie_P data_VE_DrukNrFabr = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukNrFabr { get { return data_VE_DrukNrFabr; } }
        private DataTak_Nie_P data_VE_DrukStanSpis = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukStanSpis { get { return data_VE_DrukStanSpis; } }
        private DataTak_Nie_P data_VE_DrukStanKsieg = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_DrukStanKsieg { get { return data_VE_DrukStanKsieg; } }
        private DataTak_Nie_P data_VE_Wycenil = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Wycenil { get { return data_VE_Wycenil; } }
        private DataTak_Nie_P data_VE_Sprawdzil = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Sprawdzil { get { return data_VE_Sprawdzil; } }
        private DataTak_Nie_P data_VE_Strona = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Strona { get { return data_VE_Strona; } }
        private DataTak_Nie_P data_VE_Przeniesienie = new DataTak_Nie_P();
        public virtual DataTak_Nie_P VE_Przeniesienie { get { return data_VE_Przeniesienie; } }
        /// <summary>
        /// The OD/DO pairs are the lower and upper bounds of each range. Their editors sit under
        /// the "Od:" column at x 190 and the "Do:" column at x 330.
        /// </summary>
        private DataSySlownik data_qPoleOD = new DataSySlownik();
        public virtual DataSySlownik qPoleOD { get { return data_qPoleOD; } }
        private DataSySlownik data_qPoleDO = new DataSySlownik();
        public virtual DataSySlownik qPoleDO { get { return data_qPoleDO; } }
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        private DataKonto_anal_ data_qStKaszOD = new DataKonto_anal_();
        public virtual DataKonto_anal_ qStKaszOD { get { return data_qStKaszOD; } }
        private DataKonto_anal_ data_qStKoszDO = new DataKonto_anal_();
        public virtual DataKonto_anal_ qStKoszDO { get { return data_qStKoszDO; } }
        private DataKonto_anal_ data_qMatOdpOD = new DataKonto_anal_();
        public virtual DataKonto_anal_ qMatOdpOD { get { return data_qMatOdpOD; } }
        private DataKonto_anal_ data_qMatOdpDO = new DataKonto_anal_();
        public virtual DataKonto_anal_ qMatOdpDO { get { return data_qMatOdpDO; } }
        private DataKRST data_qKRSTOD = new DataKRST();
        public virtual DataKRST qKRSTOD { get { return data_qKRSTOD; } }
        private DataKRST data_qKRSTDO = new DataKRST();
        public virtual DataKRST qKRSTDO { get { return data_qKRSTDO; } }
        private DataS_Indeks data_qNrInwOD = new DataS_Indeks();
        public virtual DataS_Indeks qNrInwOD { get { return data_qNrInwOD; } }
        private DataS_Indeks data_qNrInwDO = new DataS_Indeks();
        public virtual DataS_Indeks qNrInwDO { get { return data_qNrInwDO; } }
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
        /// <summary>
        /// The != comparison means assigning the current value again neither sets
        /// isDirty_VE_Porzadek nor raises the event. Writing field_VE_Porzadek directly bypasses
        /// both. For example, "" then "2" marks the field dirty and notifies once, and a further
        /// "2" does nothing. Nothing here clears the flag.
        /// </summary>
        public string field_VE_Porzadek = "";
        public bool isDirty_VE_Porzadek;
        public event EventHandler eventUpdate_VE_Porzadek;
        public virtual string VE_Porzadek
        {
            get { return field_VE_Porzadek; }
            // Subscribers receive this instance as the sender and null event arguments; with no
            // subscriber, only the field and the flag change.
            set { if (field_VE_Porzadek != value) { field_VE_Porzadek = value; isDirty_VE_Porzadek = true; if (eventUpdate_VE_Porzadek != null) eventUpdate_VE_Porzadek(this, null); } }
        }
        /// <summary>
        /// Starts empty, which is neither entry of range_VE_TypZnaku, and the setter does not check
        /// the value against that range.
        /// </summary>
        public string field_VE_TypZnaku = "";
        public bool isDirty_VE_TypZnaku;
        public event EventHandler eventUpdate_VE_TypZnaku;
        public virtual string VE_TypZnaku
        {
            get { return field_VE_TypZnaku; }
            set { if (field_VE_TypZnaku != value) { field_VE_TypZnaku = value; isDirty_VE_TypZnaku = true; if (eventUpdate_VE_TypZnaku != null) eventUpdate_VE_TypZnaku(this, null); } }
        }
        /// <summary>
        /// The int fields start at 0, and with the same != test, assigning 0 before any change
        /// raises no event.
        /// </summary>
        public int field_VE_IloPustPoz = 0;
        public bool isDirty_VE_IloPustPoz;
        public event EventHandler eventUpdate_VE_IloPustPoz;
        public virtual int VE_IloPustPoz
        {
            get { return field_VE_IloPustPoz; }
            set { if (field_VE_IloPustPoz != value) { field_VE_IloPustPoz = value; isDirty_VE_IloPustPoz = true; if (eventUpdate_VE_IloPustPoz != null) eventUpdate_VE_IloPustPoz(this, null); } }
        }
        public string field_VE_Znak_CzSkl = "";
        public bool isDirty_VE_Znak_CzSkl;
        public event EventHandler eventUpdate_VE_Znak_CzSkl;
        public virtual string VE_Znak_CzSkl
        {
            get { return field_VE_Znak_CzSkl; }
            set { if (field_VE_Znak_CzSkl != value) { field_VE_Znak_CzSkl = value; isDirty_VE_Znak_CzSkl = true; if (eventUpdate_VE_Znak_CzSkl != null) eventUpdate_VE_Znak_CzSkl(this, null); } }
        }
        /// <summary>
        /// The sheet number bounds are plain ints rather than holders, edited by EditqDalrafenOD
        /// and EditqDalrafenDO in the "Nr arkusza" row.
        /// </summary>
        public int field_qDalrafenOD = 0;
        public bool isDirty_qDalrafenOD;
        public event EventHandler eventUpdate_qDalrafenOD;
        public virtual int qDalrafenOD
        {
            get { return field_qDalrafenOD; }
            set { if (field_qDalrafenOD != value) { field_qDalrafenOD = value; isDirty_qDalrafenOD = true; if (eventUpdate_qDalrafenOD != null) eventUpdate_qDalrafenOD(this, null); } }
        }
        public int field_qDalrafenDO = 0;
        public bool isDirty_qDalrafenDO;
        public event EventHandler eventUpdate_qDalrafenDO;
        public virtual int qDalrafenDO
        {
            get { return field_qDalrafenDO; }
            set { if (field_qDalrafenDO != value) { field_qDalrafenDO = value; isDirty_qDalrafenDO = true; if (eventUpdate_qDalrafenDO != null) eventUpdate_qDalrafenDO(this, null); } }
        }
        public string field_vButtonOK = "";
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set { if (field_vButtonOK != value) { field_vButtonOK = value; isDirty_vButtonOK = true; if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null); } }
        }

        /// <summary>
        /// Tab order follows the order in which InitializeComponent sets TabIndex in steps of 10,
        /// not screen position. Month (0), year (10) and the empty-positions count (20, at y 282)
        /// come before the sheet range (30, 40) near the top.
        /// </summary>
        public NumberEditor EditVE_M_c_obr_Miesiac;
        public NumberEditor EditVE_Rok_Rok;
        public NumberEditor EditVE_IloPustPoz;
        public NumberEditor EditqDalrafenOD;
        public NumberEditor EditqDalrafenDO;
        public NumberEditor EditqZakOD_SY_zakladu_Z;
        public NumberEditor EditqZakDO_SY_zakladu_Z;
        public NumberEditor EditqStKaszOD_Konto_anal_;
        public NumberEditor EditqStKoszDO_Konto_anal_;
        public NumberEditor EditqMatOdpOD_Konto_anal_;
        public NumberEditor EditqMatOdpDO_Konto_anal_;
        public NumberEditor EditqKRSTOD_KRST;
        public NumberEditor EditqKRSTDO_KRST;
        public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public TextEditor EditVE_TypZnaku;
        /// <summary>
        /// Kept under its name as it stands. It sits on the same row as EditVE_TypZnaku, at x 216
        /// and y 256, with tab index 150.
        /// </summary>
        public TextEditor EditEmpty_Name;
        public TextEditor EditqPoleOD_SySlownik;
        public TextEditor EditqPoleDO_SySlownik;
        public TextEditor EditqNrInwOD_S_Indeks;
        public TextEditor EditqNrInwDO_S_Indeks;
        public TextEditor EditVE_Znak_CzSkl;
        public ExtendedCheckBox CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukNrDalrafen_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukNrFabr_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukSkladKom_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukStanKsieg_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukStanSpis_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_DrukWart_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_GlowkaNaStr_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_NalowekNaStr_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_PodkrPozycje_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Przeniesienie_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Sprawdzil_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Strona_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Wycenil_Tak_Nie_P;
        /// <summary>
        /// Offers six orderings in one column, from "1 Arkusz" to "6 Zak+Stan+Mat.odp+KRST", with
        /// its own CheckedChanged handler.
        /// </summary>
        public MultiRadioButton RadioPanelVE_Porzadek;
        /// <summary>
        /// The "..." buttons sit to the right of the range editors in pairs. Button_ and Button__1
        /// serve the Pole spisowe row, __2/__3 Zakład, __4/__5 Stanowisko kosztów, __6/__7
        /// Materialnie odpow., __8/__9 Symbol KRŚT and __10/__11 Nr inwent. The Nr arkusza row has
        /// no button.
        /// </summary>
        public WideButton Button_;
        public WideButton Button__1;
        public WideButton Button__2;
        public WideButton Button__3;
        public WideButton Button__4;
        public WideButton Button__5;
        public WideButton Button__6;
        public WideButton Button__7;
        public WideButton Button__8;
        public WideButton Button__9;
        public WideButton ButtonO_K_;
        public WideButton Button__10;
        public WideButton Button__11;
        /// <summary>
        /// Placed with ButtonO_K_ at the bottom right (y 452), after all "..." buttons in tab order
        /// (490).
        /// </summary>
        public WideButton ButtonAnuluj;
        /// <summary>
        /// Captions stand in a left column at x 12, 170 wide, each 2 pixels below the top of its
        /// editor row. They have no tab index and no handlers.
        /// </summary>
        public WideLabel LabelMiesiac_obrotowy;
        public WideLabel LabelRok;
        public WideLabel LabelOd;
        public WideLabel LabelDo;
        public WideLabel LabelNr_arkusza;
        public WideLabel LabelPole_spisowe;
        public WideLabel LabelZaklad;
        public WideLabel LabelStanowisko_kosztow;
        public WideLabel LabelMaterialnie_odpow_;
        public WideLabel LabelSymbol_KRST;
        public WideLabel LabelNr_inwent_;
        public WideLabel LabelTyp_ramki;
        public WideLabel LabelIlosc_poz_pustych;
        public WideLabel LabelZnak_cz_skl_;
        public WideLabel LabelPorzadek;
        /// <summary>
        /// Both are 1×1 controls at the bottom edge, with tab indexes 500 and 510, after every
        /// other control. recordInitControl reacts to Validated and recordFinalizeControl to Enter.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null.
        /// </summary>
        public Online()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// The controls exist before parent is set, and parent is set before RegisterFields runs.
        /// </summary>
        public Online(PlusWydruk_arkusza_spisowego_W parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Lays out the controls as the reports' range windows have them: each field beside its
        /// caption, the ranges in "od" and "do" columns with their lookup buttons, the print options
        /// to the right and O.K. and Anuluj below them; the tab stops keep their order. Joins each
        /// control to the handlers its pieces write for it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EditVE_M_c_obr_Miesiac = new NumberEditor();
            this.EditVE_Rok_Rok = new NumberEditor();
            this.EditVE_IloPustPoz = new NumberEditor();
            this.EditqDalrafenOD = new NumberEditor();
            this.EditqDalrafenDO = new NumberEditor();
            this.EditqZakOD_SY_zakladu_Z = new NumberEditor();
            this.EditqZakDO_SY_zakladu_Z = new NumberEditor();
            this.EditqStKaszOD_Konto_anal_ = new NumberEditor();
            this.EditqStKoszDO_Konto_anal_ = new NumberEditor();
            this.EditqMatOdpOD_Konto_anal_ = new NumberEditor();
            this.EditqMatOdpDO_Konto_anal_ = new NumberEditor();
            this.EditqKRSTOD_KRST = new NumberEditor();
            this.EditqKRSTDO_KRST = new NumberEditor();
            this.EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
            this.EditVE_TypZnaku = new TextEditor();
            this.EditEmpty_Name = new TextEditor();
            this.EditqPoleOD_SySlownik = new TextEditor();
            this.EditqPoleDO_SySlownik = new TextEditor();
            this.EditqNrInwOD_S_Indeks = new TextEditor();
            this.EditqNrInwDO_S_Indeks = new TextEditor();
            this.EditVE_Znak_CzSkl = new TextEditor();
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_DrukWart_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_Strona_Tak_Nie_P = new ExtendedCheckBox();
            this.CheckBoxVE_Wycenil_Tak_Nie_P = new ExtendedCheckBox();
            this.RadioPanelVE_Porzadek = new MultiRadioButton();
            this.Button_ = new WideButton();
            this.Button__1 = new WideButton();
            this.Button__2 = new WideButton();
            this.Button__3 = new WideButton();
            this.Button__4 = new WideButton();
            this.Button__5 = new WideButton();
            this.Button__6 = new WideButton();
            this.Button__7 = new WideButton();
            this.Button__8 = new WideButton();
            this.Button__9 = new WideButton();
            this.ButtonO_K_ = new WideButton();
            this.Button__10 = new WideButton();
            this.Button__11 = new WideButton();
            this.ButtonAnuluj = new WideButton();
            this.LabelMiesiac_obrotowy = new WideLabel();
            this.LabelRok = new WideLabel();
            this.LabelOd = new WideLabel();
            this.LabelDo = new WideLabel();
            this.LabelNr_arkusza = new WideLabel();
            this.LabelPole_spisowe = new WideLabel();
            this.LabelZaklad = new WideLabel();
            this.LabelStanowisko_kosztow = new WideLabel();
            this.LabelMaterialnie_odpow_ = new WideLabel();
            this.LabelSymbol_KRST = new WideLabel();
            this.LabelNr_inwent_ = new WideLabel();
            this.LabelTyp_ramki = new WideLabel();
            this.LabelIlosc_poz_pustych = new WideLabel();
            this.LabelZnak_cz_skl_ = new WideLabel();
            this.LabelPorzadek = new WideLabel();
            this.recordInitControl = new CursorParkControl();
            this.recordFinalizeControl = new CursorParkControl();
            this.SuspendLayout();
            this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
            this.EditVE_M_c_obr_Miesiac.Location = new Point(190, 12);
            this.EditVE_M_c_obr_Miesiac.Size = new Size(30, 20);
            this.EditVE_M_c_obr_Miesiac.TabIndex = 0;
            this.EditVE_M_c_obr_Miesiac.Enter += new EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
            this.EditVE_M_c_obr_Miesiac.Validated += new EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
            this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
            this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
            this.EditVE_Rok_Rok.Location = new Point(360, 12);
            this.EditVE_Rok_Rok.Size = new Size(50, 20);
            this.EditVE_Rok_Rok.TabIndex = 10;
            this.EditVE_Rok_Rok.Enter += new EventHandler(this.EditVE_Rok_Rok_Enter);
            this.EditVE_Rok_Rok.Validated += new EventHandler(this.EditVE_Rok_Rok_Validated);
            this.Controls.Add(this.EditVE_Rok_Rok);
            this.EditVE_IloPustPoz.Name = "EditVE_IloPustPoz";
            this.EditVE_IloPustPoz.Location = new Point(190, 282);
            this.EditVE_IloPustPoz.Size = new Size(40, 20);
            this.EditVE_IloPustPoz.TabIndex = 20;
            this.EditVE_IloPustPoz.Enter += new EventHandler(this.EditVE_IloPustPoz_Enter);
            this.EditVE_IloPustPoz.Validated += new EventHandler(this.EditVE_IloPustPoz_Validated);
            this.Controls.Add(this.EditVE_IloPustPoz);
            this.EditqDalrafenOD.Name = "EditqDalrafenOD";
            this.EditqDalrafenOD.Location = new Point(190, 64);
            this.EditqDalrafenOD.Size = new Size(60, 20);
            this.EditqDalrafenOD.TabIndex = 30;
            this.EditqDalrafenOD.Enter += new EventHandler(this.EditqDalrafenOD_Enter);
            this.EditqDalrafenOD.Validated += new EventHandler(this.EditqDalrafenOD_Validated);
            this.Controls.Add(this.EditqDalrafenOD);
            this.EditqDalrafenDO.Name = "EditqDalrafenDO";
            this.EditqDalrafenDO.Location = new Point(330, 64);
            this.EditqDalrafenDO.Size = new Size(60, 20);
            this.EditqDalrafenDO.TabIndex = 40;
            this.EditqDalrafenDO.Enter += new EventHandler(this.EditqDalrafenDO_Enter);
            this.EditqDalrafenDO.Validated += new EventHandler(this.EditqDalrafenDO_Validated);
            this.Controls.Add(this.EditqDalrafenDO);
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Location = new Point(190, 116);
            this.EditqZakOD_SY_zakladu_Z.Size = new Size(40, 20);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 50;
            this.EditqZakOD_SY_zakladu_Z.Enter += new EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Location = new Point(330, 116);
            this.EditqZakDO_SY_zakladu_Z.Size = new Size(40, 20);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 60;
            this.EditqZakDO_SY_zakladu_Z.Enter += new EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.EditqStKaszOD_Konto_anal_.Name = "EditqStKaszOD_Konto_anal_";
            this.EditqStKaszOD_Konto_anal_.Location = new Point(190, 142);
            this.EditqStKaszOD_Konto_anal_.Size = new Size(70, 20);
            this.EditqStKaszOD_Konto_anal_.TabIndex = 70;
            this.EditqStKaszOD_Konto_anal_.Enter += new EventHandler(this.EditqStKaszOD_Konto_anal__Enter);
            this.EditqStKaszOD_Konto_anal_.Validated += new EventHandler(this.EditqStKaszOD_Konto_anal__Validated);
            this.Controls.Add(this.EditqStKaszOD_Konto_anal_);
            this.EditqStKoszDO_Konto_anal_.Name = "EditqStKoszDO_Konto_anal_";
            this.EditqStKoszDO_Konto_anal_.Location = new Point(330, 142);
            this.EditqStKoszDO_Konto_anal_.Size = new Size(70, 20);
            this.EditqStKoszDO_Konto_anal_.TabIndex = 80;
            this.EditqStKoszDO_Konto_anal_.Enter += new EventHandler(this.EditqStKoszDO_Konto_anal__Enter);
            this.EditqStKoszDO_Konto_anal_.Validated += new EventHandler(this.EditqStKoszDO_Konto_anal__Validated);
            this.Controls.Add(this.EditqStKoszDO_Konto_anal_);
            this.EditqMatOdpOD_Konto_anal_.Name = "EditqMatOdpOD_Konto_anal_";
            this.EditqMatOdpOD_Konto_anal_.Location = new Point(190, 168);
            this.EditqMatOdpOD_Konto_anal_.Size = new Size(70, 20);
            this.EditqMatOdpOD_Konto_anal_.TabIndex = 90;
            this.EditqMatOdpOD_Konto_anal_.Enter += new EventHandler(this.EditqMatOdpOD_Konto_anal__Enter);
            this.EditqMatOdpOD_Konto_anal_.Validated += new EventHandler(this.EditqMatOdpOD_Konto_anal__Validated);
            this.Controls.Add(this.EditqMatOdpOD_Konto_anal_);
            this.EditqMatOdpDO_Konto_anal_.Name = "EditqMatOdpDO_Konto_anal_";
            this.EditqMatOdpDO_Konto_anal_.Location = new Point(330, 168);
            this.EditqMatOdpDO_Konto_anal_.Size = new Size(70, 20);
            this.EditqMatOdpDO_Konto_anal_.TabIndex = 100;
            this.EditqMatOdpDO_Konto_anal_.Enter += new EventHandler(this.EditqMatOdpDO_Konto_anal__Enter);
            this.EditqMatOdpDO_Konto_anal_.Validated += new EventHandler(this.EditqMatOdpDO_Konto_anal__Validated);
            this.Controls.Add(this.EditqMatOdpDO_Konto_anal_);
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Location = new Point(190, 194);
            this.EditqKRSTOD_KRST.Size = new Size(40, 20);
            this.EditqKRSTOD_KRST.TabIndex = 110;
            this.EditqKRSTOD_KRST.Enter += new EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new EventHandler(this.EditqKRSTOD_KRST_Validated);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Location = new Point(330, 194);
            this.EditqKRSTDO_KRST.Size = new Size(40, 20);
            this.EditqKRSTDO_KRST.TabIndex = 120;
            this.EditqKRSTDO_KRST.Enter += new EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new EventHandler(this.EditqKRSTDO_KRST_Validated);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new Point(226, 12);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new Size(90, 20);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 130;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
            this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
            this.EditVE_TypZnaku.Name = "EditVE_TypZnaku";
            this.EditVE_TypZnaku.Location = new Point(190, 256);
            this.EditVE_TypZnaku.Size = new Size(20, 20);
            this.EditVE_TypZnaku.TabIndex = 140;
            this.EditVE_TypZnaku.Enter += new EventHandler(this.EditVE_TypZnaku_Enter);
            this.EditVE_TypZnaku.Validated += new EventHandler(this.EditVE_TypZnaku_Validated);
            this.Controls.Add(this.EditVE_TypZnaku);
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.Location = new Point(216, 256);
            this.EditEmpty_Name.Size = new Size(90, 20);
            this.EditEmpty_Name.TabIndex = 150;
            this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
            this.Controls.Add(this.EditEmpty_Name);
            this.EditqPoleOD_SySlownik.Name = "EditqPoleOD_SySlownik";
            this.EditqPoleOD_SySlownik.Location = new Point(190, 90);
            this.EditqPoleOD_SySlownik.Size = new Size(70, 20);
            this.EditqPoleOD_SySlownik.TabIndex = 160;
            this.EditqPoleOD_SySlownik.Enter += new EventHandler(this.EditqPoleOD_SySlownik_Enter);
            this.EditqPoleOD_SySlownik.Validated += new EventHandler(this.EditqPoleOD_SySlownik_Validated);
            this.Controls.Add(this.EditqPoleOD_SySlownik);
            this.EditqPoleDO_SySlownik.Name = "EditqPoleDO_SySlownik";
            this.EditqPoleDO_SySlownik.Location = new Point(330, 90);
            this.EditqPoleDO_SySlownik.Size = new Size(70, 20);
            this.EditqPoleDO_SySlownik.TabIndex = 170;
            this.EditqPoleDO_SySlownik.Enter += new EventHandler(this.EditqPoleDO_SySlownik_Enter);
            this.EditqPoleDO_SySlownik.Validated += new EventHandler(this.EditqPoleDO_SySlownik_Validated);
            this.Controls.Add(this.EditqPoleDO_SySlownik);
            this.EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
            this.EditqNrInwOD_S_Indeks.Location = new Point(190, 220);
            this.EditqNrInwOD_S_Indeks.Size = new Size(100, 20);
            this.EditqNrInwOD_S_Indeks.TabIndex = 180;
            this.EditqNrInwOD_S_Indeks.Enter += new EventHandler(this.EditqNrInwOD_S_Indeks_Enter);
            this.EditqNrInwOD_S_Indeks.Validated += new EventHandler(this.EditqNrInwOD_S_Indeks_Validated);
            this.Controls.Add(this.EditqNrInwOD_S_Indeks);
            this.EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
            this.EditqNrInwDO_S_Indeks.Location = new Point(330, 220);
            this.EditqNrInwDO_S_Indeks.Size = new Size(100, 20);
            this.EditqNrInwDO_S_Indeks.TabIndex = 190;
            this.EditqNrInwDO_S_Indeks.Enter += new EventHandler(this.EditqNrInwDO_S_Indeks_Enter);
            this.EditqNrInwDO_S_Indeks.Validated += new EventHandler(this.EditqNrInwDO_S_Indeks_Validated);
            this.Controls.Add(this.EditqNrInwDO_S_Indeks);
            this.EditVE_Znak_CzSkl.Name = "EditVE_Znak_CzSkl";
            this.EditVE_Znak_CzSkl.Location = new Point(190, 308);
            this.EditVE_Znak_CzSkl.Size = new Size(20, 20);
            this.EditVE_Znak_CzSkl.TabIndex = 200;
            this.EditVE_Znak_CzSkl.Enter += new EventHandler(this.EditVE_Znak_CzSkl_Enter);
            this.EditVE_Znak_CzSkl.Validated += new EventHandler(this.EditVE_Znak_CzSkl_Validated);
            this.Controls.Add(this.EditVE_Znak_CzSkl);
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Name = "CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P";
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Location = new Point(480, 12);
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Text = "Drukować daty rozpoczęcia i zakończenia";
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.TabIndex = 210;
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukDatyRozpZak_Tak_Nie_P);
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Name = "CheckBoxVE_DrukNrDalrafen_Tak_Nie_P";
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Location = new Point(480, 38);
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Text = "Drukować nr arkusza";
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.TabIndex = 220;
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukNrDalrafen_Tak_Nie_P);
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Name = "CheckBoxVE_DrukNrFabr_Tak_Nie_P";
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Location = new Point(480, 64);
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Text = "Drukować nr fabryczny";
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.TabIndex = 230;
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukNrFabr_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukNrFabr_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukNrFabr_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukNrFabr_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukNrFabr_Tak_Nie_P);
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Name = "CheckBoxVE_DrukSkladKom_Tak_Nie_P";
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Location = new Point(480, 90);
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Text = "Drukować skład komisji";
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.TabIndex = 240;
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukSkladKom_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukSkladKom_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukSkladKom_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukSkladKom_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukSkladKom_Tak_Nie_P);
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Name = "CheckBoxVE_DrukStanKsieg_Tak_Nie_P";
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Location = new Point(480, 116);
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Text = "Drukować stan księgowy";
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.TabIndex = 250;
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukStanKsieg_Tak_Nie_P);
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Name = "CheckBoxVE_DrukStanSpis_Tak_Nie_P";
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Location = new Point(480, 142);
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Text = "Drukować stan spisowy";
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.TabIndex = 260;
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukStanSpis_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukStanSpis_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukStanSpis_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukStanSpis_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukStanSpis_Tak_Nie_P);
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Name = "CheckBoxVE_DrukWart_Tak_Nie_P";
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Location = new Point(480, 168);
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Text = "Drukować wartość";
            this.CheckBoxVE_DrukWart_Tak_Nie_P.TabIndex = 270;
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_DrukWart_Tak_Nie_P_Enter);
            this.CheckBoxVE_DrukWart_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_DrukWart_Tak_Nie_P_Validated);
            this.CheckBoxVE_DrukWart_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_DrukWart_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_DrukWart_Tak_Nie_P);
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Name = "CheckBoxVE_GlowkaNaStr_Tak_Nie_P";
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Location = new Point(480, 194);
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Text = "Główka arkusza na stronach";
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.TabIndex = 280;
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P_Enter);
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P_Validated);
            this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_GlowkaNaStr_Tak_Nie_P);
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Name = "CheckBoxVE_NalowekNaStr_Tak_Nie_P";
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Location = new Point(480, 220);
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.TabIndex = 290;
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_Enter);
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_Validated);
            this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_NalowekNaStr_Tak_Nie_P);
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Name = "CheckBoxVE_PodkrPozycje_Tak_Nie_P";
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Location = new Point(480, 246);
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Text = "Podkreślać pozycje";
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.TabIndex = 300;
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_Enter);
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_Validated);
            this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_PodkrPozycje_Tak_Nie_P);
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Name = "CheckBoxVE_Przeniesienie_Tak_Nie_P";
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Location = new Point(480, 272);
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Text = "Suma do przeniesienia";
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.TabIndex = 310;
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_Przeniesienie_Tak_Nie_P_Enter);
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_Przeniesienie_Tak_Nie_P_Validated);
            this.CheckBoxVE_Przeniesienie_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_Przeniesienie_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_Przeniesienie_Tak_Nie_P);
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Name = "CheckBoxVE_Sprawdzil_Tak_Nie_P";
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Location = new Point(480, 298);
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Text = "Sprawdził";
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.TabIndex = 320;
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_Sprawdzil_Tak_Nie_P_Enter);
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_Sprawdzil_Tak_Nie_P_Validated);
            this.CheckBoxVE_Sprawdzil_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_Sprawdzil_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_Sprawdzil_Tak_Nie_P);
            this.CheckBoxVE_Strona_Tak_Nie_P.Name = "CheckBoxVE_Strona_Tak_Nie_P";
            this.CheckBoxVE_Strona_Tak_Nie_P.Location = new Point(480, 324);
            this.CheckBoxVE_Strona_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_Strona_Tak_Nie_P.Text = "Suma strony";
            this.CheckBoxVE_Strona_Tak_Nie_P.TabIndex = 330;
            this.CheckBoxVE_Strona_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_Strona_Tak_Nie_P_Enter);
            this.CheckBoxVE_Strona_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_Strona_Tak_Nie_P_Validated);
            this.CheckBoxVE_Strona_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_Strona_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_Strona_Tak_Nie_P);
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Name = "CheckBoxVE_Wycenil_Tak_Nie_P";
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Location = new Point(480, 350);
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Size = new Size(270, 22);
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Text = "Wycenił";
            this.CheckBoxVE_Wycenil_Tak_Nie_P.TabIndex = 340;
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Enter += new EventHandler(this.CheckBoxVE_Wycenil_Tak_Nie_P_Enter);
            this.CheckBoxVE_Wycenil_Tak_Nie_P.Validated += new EventHandler(this.CheckBoxVE_Wycenil_Tak_Nie_P_Validated);
            this.CheckBoxVE_Wycenil_Tak_Nie_P.CheckedChanged += new EventHandler(this.CheckBoxVE_Wycenil_Tak_Nie_P_CheckedChanged);
            this.Controls.Add(this.CheckBoxVE_Wycenil_Tak_Nie_P);
            this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
            this.RadioPanelVE_Porzadek.Location = new Point(190, 336);
            this.RadioPanelVE_Porzadek.TabIndex = 350;
            this.RadioPanelVE_Porzadek.Columns = 1;
            this.RadioPanelVE_Porzadek.RadioItems = "1 Arkusz,2 KRST,3 Nr inw,4 Zak+KRST,5 Zak+Stan+KRST,6 Zak+Stan+Mat.odp+KRST";
            this.RadioPanelVE_Porzadek.Size = new Size(240, 110);
            this.RadioPanelVE_Porzadek.Enter += new EventHandler(this.RadioPanelVE_Porzadek_Enter);
            this.RadioPanelVE_Porzadek.Validated += new EventHandler(this.RadioPanelVE_Porzadek_Validated);
            this.RadioPanelVE_Porzadek.CheckedChanged += new EventHandler(this.RadioPanelVE_Porzadek_CheckedChanged);
            this.Controls.Add(this.RadioPanelVE_Porzadek);
            this.Button_.Name = "Button_";
            this.Button_.Location = new Point(264, 90);
            this.Button_.Size = new Size(20, 20);
            this.Button_.Text = "...";
            this.Button_.TabIndex = 360;
            this.Button_.Enter += new EventHandler(this.Button__Enter);
            this.Button_.Validated += new EventHandler(this.Button__Validated);
            this.Button_.Click += new EventHandler(this.Button__Click);
            this.Controls.Add(this.Button_);
            this.Button__1.Name = "Button__1";
            this.Button__1.Location = new Point(404, 90);
            this.Button__1.Size = new Size(20, 20);
            this.Button__1.Text = "...";
            this.Button__1.TabIndex = 370;
            this.Button__1.Enter += new EventHandler(this.Button__1_Enter);
            this.Button__1.Validated += new EventHandler(this.Button__1_Validated);
            this.Button__1.Click += new EventHandler(this.Button__1_Click);
            this.Controls.Add(this.Button__1);
            this.Button__2.Name = "Button__2";
            this.Button__2.Location = new Point(234, 116);
            this.Button__2.Size = new Size(20, 20);
            this.Button__2.Text = "...";
            this.Button__2.TabIndex = 380;
            this.Button__2.Enter += new EventHandler(this.Button__2_Enter);
            this.Button__2.Validated += new EventHandler(this.Button__2_Validated);
            this.Button__2.Click += new EventHandler(this.Button__2_Click);
            this.Controls.Add(this.Button__2);
            this.Button__3.Name = "Button__3";
            this.Button__3.Location = new Point(374, 116);
            this.Button__3.Size = new Size(20, 20);
            this.Button__3.Text = "...";
            this.Button__3.TabIndex = 390;
            this.Button__3.Enter += new EventHandler(this.Button__3_Enter);
            this.Button__3.Validated += new EventHandler(this.Button__3_Validated);
            this.Button__3.Click += new EventHandler(this.Button__3_Click);
            this.Controls.Add(this.Button__3);
            this.Button__4.Name = "Button__4";
            this.Button__4.Location = new Point(264, 142);
            this.Button__4.Size = new Size(20, 20);
            this.Button__4.Text = "...";
            this.Button__4.TabIndex = 400;
            this.Button__4.Enter += new EventHandler(this.Button__4_Enter);
            this.Button__4.Validated += new EventHandler(this.Button__4_Validated);
            this.Button__4.Click += new EventHandler(this.Button__4_Click);
            this.Controls.Add(this.Button__4);
            this.Button__5.Name = "Button__5";
            this.Button__5.Location = new Point(404, 142);
            this.Button__5.Size = new Size(20, 20);
            this.Button__5.Text = "...";
            this.Button__5.TabIndex = 410;
            this.Button__5.Enter += new EventHandler(this.Button__5_Enter);
            this.Button__5.Validated += new EventHandler(this.Button__5_Validated);
            this.Button__5.Click += new EventHandler(this.Button__5_Click);
            this.Controls.Add(this.Button__5);
            this.Button__6.Name = "Button__6";
            this.Button__6.Location = new Point(264, 168);
            this.Button__6.Size = new Size(20, 20);
            this.Button__6.Text = "...";
            this.Button__6.TabIndex = 420;
            this.Button__6.Enter += new EventHandler(this.Button__6_Enter);
            this.Button__6.Validated += new EventHandler(this.Button__6_Validated);
            this.Button__6.Click += new EventHandler(this.Button__6_Click);
            this.Controls.Add(this.Button__6);
            this.Button__7.Name = "Button__7";
            this.Button__7.Location = new Point(404, 168);
            this.Button__7.Size = new Size(20, 20);
            this.Button__7.Text = "...";
            this.Button__7.TabIndex = 430;
            this.Button__7.Enter += new EventHandler(this.Button__7_Enter);
            this.Button__7.Validated += new EventHandler(this.Button__7_Validated);
            this.Button__7.Click += new EventHandler(this.Button__7_Click);
            this.Controls.Add(this.Button__7);
            this.Button__8.Name = "Button__8";
            this.Button__8.Location = new Point(234, 194);
            this.Button__8.Size = new Size(20, 20);
            this.Button__8.Text = "...";
            this.Button__8.TabIndex = 440;
            this.Button__8.Enter += new EventHandler(this.Button__8_Enter);
            this.Button__8.Validated += new EventHandler(this.Button__8_Validated);
            this.Button__8.Click += new EventHandler(this.Button__8_Click);
            this.Controls.Add(this.Button__8);
            this.Button__9.Name = "Button__9";
            this.Button__9.Location = new Point(374, 194);
            this.Button__9.Size = new Size(20, 20);
            this.Button__9.Text = "...";
            this.Button__9.TabIndex = 450;
            this.Button__9.Enter += new EventHandler(this.Button__9_Enter);
            this.Button__9.Validated += new EventHandler(this.Button__9_Validated);
            this.Button__9.Click += new EventHandler(this.Button__9_Click);
            this.Controls.Add(this.Button__9);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Location = new Point(540, 452);
            this.ButtonO_K_.Size = new Size(90, 26);
            this.ButtonO_K_.TabIndex = 460;
            this.ButtonO_K_.Enter += new EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new EventHandler(this.ButtonO_K__Validated);
            this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
            this.Controls.Add(this.ButtonO_K_);
            this.Button__10.Name = "Button__10";
            this.Button__10.Location = new Point(294, 220);
            this.Button__10.Size = new Size(20, 20);
            this.Button__10.Text = "...";
            this.Button__10.TabIndex = 470;
            this.Button__10.Enter += new EventHandler(this.Button__10_Enter);
            this.Button__10.Validated += new EventHandler(this.Button__10_Validated);
            this.Button__10.Click += new EventHandler(this.Button__10_Click);
            this.Controls.Add(this.Button__10);
            this.Button__11.Name = "Button__11";
            this.Button__11.Location = new Point(434, 220);
            this.Button__11.Size = new Size(20, 20);
            this.Button__11.Text = "...";
            this.Button__11.TabIndex = 480;
            this.Button__11.Enter += new EventHandler(this.Button__11_Enter);
            this.Button__11.Validated += new EventHandler(this.Button__11_Validated);
            this.Button__11.Click += new EventHandler(this.Button__11_Click);
            this.Controls.Add(this.Button__11);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Location = new Point(640, 452);
            this.ButtonAnuluj.Size = new Size(90, 26);
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.TabIndex = 490;
            this.ButtonAnuluj.Enter += new EventHandler(this.ButtonAnuluj_Enter);
            this.ButtonAnuluj.Validated += new EventHandler(this.ButtonAnuluj_Validated);
            this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
            this.Controls.Add(this.ButtonAnuluj);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Location = new Point(4, 480);
            this.recordInitControl.TabIndex = 500;
            this.recordInitControl.Size = new Size(1, 1);
            this.recordInitControl.Validated += new EventHandler(this.recordInitControl_Validated);
            this.Controls.Add(this.recordInitControl);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Location = new Point(8, 480);
            this.recordFinalizeControl.TabIndex = 510;
            this.recordFinalizeControl.Size = new Size(1, 1);
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            this.Controls.Add(this.recordFinalizeControl);
            this.LabelMiesiac_obrotowy.Name = "LabelMiesiac_obrotowy";
            this.LabelMiesiac_obrotowy.Location = new Point(12, 14);
            this.LabelMiesiac_obrotowy.Size = new Size(170, 16);
            this.LabelMiesiac_obrotowy.Text = "Miesiąc obrotowy";
            this.Controls.Add(this.LabelMiesiac_obrotowy);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Location = new Point(330, 14);
            this.LabelRok.Size = new Size(28, 16);
            this.LabelRok.Text = "Rok";
            this.Controls.Add(this.LabelRok);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Location = new Point(190, 42);
            this.LabelOd.Size = new Size(40, 16);
            this.LabelOd.Text = "Od:";
            this.Controls.Add(this.LabelOd);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Location = new Point(330, 42);
            this.LabelDo.Size = new Size(40, 16);
            this.LabelDo.Text = "Do:";
            this.Controls.Add(this.LabelDo);
            this.LabelNr_arkusza.Name = "LabelNr_arkusza";
            this.LabelNr_arkusza.Location = new Point(12, 66);
            this.LabelNr_arkusza.Size = new Size(170, 16);
            this.LabelNr_arkusza.Text = "Nr arkusza";
            this.Controls.Add(this.LabelNr_arkusza);
            this.LabelPole_spisowe.Name = "LabelPole_spisowe";
            this.LabelPole_spisowe.Location = new Point(12, 92);
            this.LabelPole_spisowe.Size = new Size(170, 16);
            this.LabelPole_spisowe.Text = "Pole spisowe";
            this.Controls.Add(this.LabelPole_spisowe);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Location = new Point(12, 118);
            this.LabelZaklad.Size = new Size(170, 16);
            this.LabelZaklad.Text = "Zakład";
            this.Controls.Add(this.LabelZaklad);
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Location = new Point(12, 144);
            this.LabelStanowisko_kosztow.Size = new Size(170, 16);
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
            this.LabelMaterialnie_odpow_.Location = new Point(12, 170);
            this.LabelMaterialnie_odpow_.Size = new Size(170, 16);
            this.LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
            this.Controls.Add(this.LabelMaterialnie_odpow_);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Location = new Point(12, 196);
            this.LabelSymbol_KRST.Size = new Size(170, 16);
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            this.Controls.Add(this.LabelSymbol_KRST);
            this.LabelNr_inwent_.Name = "LabelNr_inwent_";
            this.LabelNr_inwent_.Location = new Point(12, 222);
            this.LabelNr_inwent_.Size = new Size(170, 16);
            this.LabelNr_inwent_.Text = "Nr inwent.";
            this.Controls.Add(this.LabelNr_inwent_);
            this.LabelTyp_ramki.Name = "LabelTyp_ramki";
            this.LabelTyp_ramki.Location = new Point(12, 258);
            this.LabelTyp_ramki.Size = new Size(170, 16);
            this.LabelTyp_ramki.Text = "Ramka (G/Z)";
            this.Controls.Add(this.LabelTyp_ramki);
            this.LabelIlosc_poz_pustych.Name = "LabelIlosc_poz_pustych";
            this.LabelIlosc_poz_pustych.Location = new Point(12, 284);
            this.LabelIlosc_poz_pustych.Size = new Size(170, 16);
            this.LabelIlosc_poz_pustych.Text = "Ilość pozycji pustych";
            this.Controls.Add(this.LabelIlosc_poz_pustych);
            this.LabelZnak_cz_skl_.Name = "LabelZnak_cz_skl_";
            this.LabelZnak_cz_skl_.Location = new Point(12, 310);
            this.LabelZnak_cz_skl_.Size = new Size(170, 16);
            this.LabelZnak_cz_skl_.Text = "Znak części składowych";
            this.Controls.Add(this.LabelZnak_cz_skl_);
            this.LabelPorzadek.Name = "LabelPorzadek";
            this.LabelPorzadek.Location = new Point(12, 338);
            this.LabelPorzadek.Size = new Size(170, 16);
            this.LabelPorzadek.Text = "Porządek";
            this.Controls.Add(this.LabelPorzadek);
            this.ClientSize = new Size(760, 490);
            this.KeyPreview = true;
            this.Name = "Online";
            this.Text = "Wydruk arkusza spisowego";
            this.Shown += new EventHandler(this.Online_Shown);
            this.KeyDown += new KeyEventHandler(this.Online_KeyDown);
            this.Click += new EventHandler(this.Online_Click);
            this.ResumeLayout(false);
        }
    }
}
