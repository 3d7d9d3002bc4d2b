/*
 * Declares the controls of a selection screen as fields that InitializeComponent fills and
 * BindControls reads, and wires the screen's value holders to BindControls. The constructors build
 * the controls and then call RegisterFields. RegisterUpdateHandlers attaches BindControls to the
 * update event of each listed holder and to the parent's v_Opcja_Aktywna event, and
 * UnregisterUpdateHandlers removes the same subscriptions. The holders and the parent are the
 * shared state: a change in any of them re-runs BindControls, so the controls follow the values
 * without explicit refresh calls.
 */
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
    /// <summary>
    /// The controls of the selection screen that its InitializeComponent
    /// (Online.InitializeComponent.cs) lays out and
    /// its handlers and BindControls use, and the update handlers that bind its values to them;
    /// the same screen as Bravedor_ksg_kosztow_amortyz_HF's, with the print-ST choice (VE_Druk_ST).
    /// </summary>
    public partial class Online
    {
        /// <summary>
        /// Nearly all controls are public and can be reached from outside the class. Only
        /// LineEmpty_Name, LineEmpty_Name_1 and components are private.
        /// </summary>
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        public KMPRuntime.UI.WideButton ButtonF7_Opcje;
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
        /// Each check box name joins a VE_ holder with its Tak_Nie_P value. These are the same
        /// holder and event pairs that RegisterUpdateHandlers subscribes to, so a change in the
        /// holder re-runs BindControls, which refreshes the box.
        /// </summary>
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_1_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_u_m_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Druk_ST_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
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
        public KMPRuntime.UI.WideLabel LabelPolecenie_ksiegowania_kosztow;
        public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
        public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
        public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
        public KMPRuntime.UI.WideLabel LabelZa_miesiace;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        public KMPRuntime.UI.WideLabel LabelZakres;
        public KMPRuntime.UI.WideLabel LabelZbiorowka_na_szczeblu;
        public KMPRuntime.UI.WideLabel Labelr_;
        /// <summary>
        /// These are private, unlike the other controls, so only this class can reach the two
        /// ExtendedPanel lines.
        /// </summary>
        private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Wartosci;
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Zbiorowka;
        private System.ComponentModel.IContainer components;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// This path does not assign parent. RegisterUpdateHandlers dereferences parent, so parent
        /// must be non-null by the time that method runs.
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
        public Online(DrateVio_Bravedor_ksg_kosztow_am_ parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every value holder with an update event, and the parent's v_Opcja_Aktywna event, re-runs BindControls on
        /// change, so any update to a bound value refreshes the controls. Each subscription here
        /// needs a matching removal in UnregisterUpdateHandlers. Calling this twice without
        /// unregistering attaches BindControls twice, and it then runs twice per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // The VE_ holders come first, then the qXxxOD and qXxxDO pairs, then vOK. The order
            // has no effect on behaviour, because each line attaches to a separate event.
            VE_M_c_obr.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new System.EventHandler(this.BindControls);
            this.VE_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.VE_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_WNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_Druk_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_S_Syntetyka.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_Naglowki.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_PB_u_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_PB_b_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_PB.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.VE_PB_1.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // Both members of each OD/DO pair attach through the same field event name, for
            // example qMcOD and qMcDO through eventUpdate_Miesiac. A change to either member
            // therefore triggers one rebind.
            this.qMcOD.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.qRokOD.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.qMcDO.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.qRokDO.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.qZakOD.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            this.qZakDO.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            this.qStanKoszOD.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            this.qStanKoszDO.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            this.qKRSTOD.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.qKRSTDO.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.qRoMajOD.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.qRoMajDO.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            // vOK uses the same Tak_Nie_P event as the VE_ switches, so its changes rebind the
            // screen just as a check box value does.
            this.vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // This is the only subscription on an object outside this screen. While it stays
            // attached, the parent's delegate list holds a reference to this screen, so
            // UnregisterUpdateHandlers must run before the screen is dropped.
            parent.eventUpdate_v_Opcja_Aktywna += new System.EventHandler(this.BindControls);
        }

        /// <summary>
        /// This mirrors RegisterUpdateHandlers line for line. A fresh delegate can remove the one
        /// added earlier because delegates compare equal by target and method. If the handler was
        /// added twice, one removal takes off only one copy, and the screen still rebinds once per
        /// change.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(this.BindControls);
            this.VE_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.VE_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_WNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_Druk_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_S_Syntetyka.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_Naglowki.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_PB_u_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_PB_b_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_PB.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.VE_PB_1.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.qMcOD.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.qRokOD.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.qMcDO.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.qRokDO.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.qZakOD.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            this.qZakDO.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            this.qStanKoszOD.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.qStanKoszDO.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.qKRSTOD.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.qKRSTDO.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.qRoMajOD.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.qRoMajDO.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            // The parent is detached last. After this line, changes of v_Opcja_Aktywna no longer
            // reach this screen.
            parent.eventUpdate_v_Opcja_Aktywna -= new System.EventHandler(this.BindControls);
        }

    }
}
