/*
 * Declares the screen's control fields and ties its value holders to it. Both constructors call
 * InitializeComponent first and RegisterFields last, so the controls exist before the fields are
 * registered; only the second constructor sets parent. RegisterUpdateHandlers hooks BindControls
 * onto the update event of each holder and of the parent, so any change redraws the bound
 * controls. UnregisterUpdateHandlers must unhook exactly the same set, the same number of times,
 * for those calls to stop.
 */
namespace ZenteNor.LandeRix
{
    /// <summary>
    /// The controls of the selection screen that its InitializeComponent
    /// (Online.InitializeComponent.Designer.cs) lays
    /// out and its handlers and BindControls use, its constructors, and the update handlers that
    /// bind its values to them (the same screen as the book of depreciation costs' in
    /// QuadaLio_ksg_kosztow_amortyz_W_).
    /// </summary>
    public partial class Online
    {
        /// <summary>
        /// None of the control fields has an initializer, so each is null until assigned. That is
        /// why both constructors run InitializeComponent before anything else touches the screen.
        /// The fields are public, so code outside this class can reach any control directly.
        /// </summary>
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton Button_;
        public KMPRuntime.UI.WideButton Button__1;
        public KMPRuntime.UI.WideButton Button__2;
        public KMPRuntime.UI.WideButton Button__3;
        public KMPRuntime.UI.WideButton Button__4;
        public KMPRuntime.UI.WideButton Button__5;
        public KMPRuntime.UI.WideButton Button__6;
        public KMPRuntime.UI.WideButton Button__7;
        /// <summary>
        /// Each check box name joins a holder and its value. For example, CheckBoxVE_PB_Tak_Nie_P
        /// goes with VE_PB and its Tak_Nie_P value, whose eventUpdate_Tak_Nie_P is hooked in
        /// RegisterUpdateHandlers.
        /// </summary>
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Druk_ST_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_1_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_u_m_Tak_Nie_P;
        /// <summary>
        /// Editors follow the same naming, holder then value: EditqRokOD_Rok goes with qRokOD.Rok.
        /// Text values (Nazwa_miesiaca, SySlownik) use TextEditor and the rest use NumberEditor.
        /// The q…OD and q…DO editors come in pairs of the same kind.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
        public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
        public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
        public KMPRuntime.UI.NumberEditor EditqMcDO_Miesiac;
        public KMPRuntime.UI.NumberEditor EditqMcOD_Miesiac;
        public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
        public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
        public KMPRuntime.UI.NumberEditor EditqRokDO_Rok;
        public KMPRuntime.UI.NumberEditor EditqRokOD_Rok;
        public KMPRuntime.UI.NumberEditor EditqStanKoszDO_Konto_anal_;
        public KMPRuntime.UI.NumberEditor EditqStanKoszOD_Konto_anal_;
        public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelAktualny_miesiac_obrotowy;
        public KMPRuntime.UI.WideLabel LabelDo;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
        public KMPRuntime.UI.WideLabel LabelOd;
        public KMPRuntime.UI.WideLabel LabelPOLECENIE_KSIEGOWANIA_POLIS;
        public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
        public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
        public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
        public KMPRuntime.UI.WideLabel LabelZa_miesiace;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        public KMPRuntime.UI.WideLabel LabelZakres;
        public KMPRuntime.UI.WideLabel LabelZbiorowka_na_szczeblu;
        public KMPRuntime.UI.WideLabel Label_1_0;
        public KMPRuntime.UI.WideLabel Labelr_;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        public KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Zbiorowka;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor does not set parent, yet RegisterUpdateHandlers subscribes to
        /// parent.eventUpdate_v_Opcja_Aktywna. So parent must be assigned some other way before
        /// those handlers are registered.
        /// </summary>
        public Online()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// The parent is set after InitializeComponent and before RegisterFields, so the controls
        /// exist and the parent is known when the fields are registered.
        /// </summary>
        public Online(LandeRix parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every value holder, and the parent's v_Opcja_Aktywna event, re-runs BindControls on
        /// change; UnregisterUpdateHandlers takes the same list off.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Each line adds one more delegate, so a second call of this method would make every
            // change run BindControls twice. Keep registration and unregistration paired one to
            // one.
            VE_M_c_obr.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new System.EventHandler(this.BindControls);
            VE_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            VE_Druk_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // VE_ST, VE_WNP, VE_S_Syntetyka and VE_PB_b_m have no like-named control among the
            // fields above, but they are hooked all the same. A change made to them from code
            // therefore also re-runs BindControls.
            VE_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_S_Syntetyka.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_PB_u_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_PB_b_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_PB.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            VE_PB_1.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // The q…OD and q…DO holders are hooked in pairs. Changing either one of a pair
            // re-binds the whole screen, not just its own editor.
            qMcOD.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            qRokOD.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            qMcDO.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            qRokDO.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            qStanKoszOD.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            qStanKoszDO.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            qKRSTOD.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            qKRSTDO.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            qRoMajOD.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            qRoMajDO.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // This is hooked last. If parent is null, this line throws a NullReferenceException
            // after all the holder handlers above are already attached.
            parent.eventUpdate_v_Opcja_Aktywna += new System.EventHandler(this.BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            // Removing with a new delegate works because C# delegates built on the same target and
            // method compare equal. Each -= takes off one matching subscription, the last one
            // added.
            VE_M_c_obr.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(this.BindControls);
            VE_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            VE_Druk_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_S_Syntetyka.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_PB_u_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_PB_b_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_PB.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            VE_PB_1.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            qMcOD.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            qRokOD.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            qMcDO.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            qRokDO.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            qStanKoszOD.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            qStanKoszDO.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            qKRSTOD.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            qKRSTDO.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            qRoMajOD.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            qRoMajDO.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            // This list must stay in step with RegisterUpdateHandlers. A holder added there but
            // not here keeps calling BindControls on this screen after the rest are unhooked.
            parent.eventUpdate_v_Opcja_Aktywna -= new System.EventHandler(this.BindControls);
        }
    }
}
