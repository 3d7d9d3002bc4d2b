/*
 * Holds the values for one screen of the PlusF03_Nowy_AK_W program: a month, month name and year,
 * two Tak_Nie_P print flags, a boolean, paired OD/DO range values, two strings and vOK. Most
 * values live in RalsaDex data objects exposed through read-only properties. Three values
 * (VE_poprawiac_DOKOP, v_F7_Opcje, vButtonOK) are kept in plain fields; their setters act only on
 * a real change, set a dirty flag and raise an update event. RegisterFields publishes every value
 * to a FieldStack under a display name. RegisterUpdateHandlers and UnregisterUpdateHandlers attach
 * and detach BindControls on every update event, including one on the parent. ResetDirty and
 * IsDirty clear and combine the per-value dirty flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	///<summary>
	/// PlusF03_Nowy_AK_W - Nowy(AK_W)
	///</summary>
	public partial class Online : Form
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Built anew by each RegisterFields call; it holds the by-name accessors for every value
		/// on this form.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Raised by the matching property setter only when the stored value actually changes, with
		/// null passed as the EventArgs.
		/// </summary>
		public event EventHandler eventUpdate_VE_poprawiac_DOKOP;
		public event EventHandler eventUpdate_v_F7_Opcje;
		public event EventHandler eventUpdate_vButtonOK;
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when VE_poprawiac_DOKOP is shown or
		/// parsed as a string.
		/// </summary>
		private const string format_VE_poprawiac_DOKOP = "X";
		/// <summary>
		/// Passed to Language.ZeroStr both when the field is first initialised and on every
		/// assignment, so the stored string is always in the same normalised form.
		/// </summary>
		private const string format_v_F7_Opcje = "XXXXXXXX";
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// Public backing field; writing it directly skips the dirty flag and the update event,
		/// which is what the raw-write delegate in RegisterFields relies on.
		/// </summary>
		public bool field_VE_poprawiac_DOKOP;
		/// <summary>
		/// VE-M-c obr - VE-M-c obr
		/// </summary>
		private DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
		/// <summary>
		/// Set to true by the VE_poprawiac_DOKOP setter on a change, cleared by ResetDirty and read
		/// by IsDirty and by the dirty-query delegate registered with the FieldStack.
		/// </summary>
		public bool isDirty_VE_poprawiac_DOKOP;
		/// <summary>
		/// VE-Naz m-ca - VE-Naz m-ca
		/// </summary>
		private DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
		/// <summary>
		/// VE-Rok - VE-Rok
		/// </summary>
		private DataRok data_VE_Rok = new RalsaDex.DataRok();
		/// <summary>
		/// VE-Der Tak/Nie/P - VE-W Tysiacach
		/// </summary>
		private DataTak_Nie_P data_VE_W_Tysiacach = new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// VE-Der Tak/Nie/P-2 - VE-Wartosci zerowe
		/// </summary>
		private DataTak_Nie_P data_VE_Wartosci_zerowe = new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// qZakOD - qZakOD
		/// </summary>
		private DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
		/// <summary>
		/// qZakDO - qZakDO
		/// </summary>
		private DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
		/// <summary>
		/// qKRSTOD - qKRSTOD
		/// </summary>
		private DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
		/// <summary>
		/// qKRSTDO - qKRSTDO
		/// </summary>
		private DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
		/// <summary>
		/// qGrMajOD - qGrMajOD
		/// </summary>
		private DataSySlownik data_qGrMajOD = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qGrmajDO - qGrmajDO
		/// </summary>
		private DataSySlownik data_qGrmajDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qRomajOD - qRomajOD
		/// </summary>
		private DataSySlownik data_qRomajOD = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qRomajDO - qRomajDO
		/// </summary>
		private DataSySlownik data_qRomajDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qSGWOD - qSGWOD
		/// </summary>
		private DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qSGWDO - qSGWDO
		/// </summary>
		private DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qRodzDzOD - qRodzDzOD
		/// </summary>
		private DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qRodzDzDO - qRodzDzDO
		/// </summary>
		private DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qTypOD - qTypOD
		/// </summary>
		private DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qTypDO - qTypDO
		/// </summary>
		private DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// qDzOD - qDzOD
		/// </summary>
		private DataData data_qDzOD = new RalsaDex.DataData();
		/// <summary>
		/// qDzDO - qDzDO
		/// </summary>
		private DataData data_qDzDO = new RalsaDex.DataData();
		/// <summary>
		/// Set only by the constructor that takes a parent; it must be non-null before
		/// RegisterUpdateHandlers or UnregisterUpdateHandlers runs, because both use its
		/// eventUpdate_v_Opcja_Aktywna.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusF03_Nowy_AK_W parent;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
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
		/// <summary>
		/// Starts as the normalised form of an empty string, so the first comparison in the
		/// v_F7_Opcje setter is made against a value produced the same way as every later one.
		/// </summary>
		public string field_v_F7_Opcje = Language.ZeroStr("", format_v_F7_Opcje);
		public bool isDirty_v_F7_Opcje;
		/// <summary>
		/// Initialised the same way as field_v_F7_Opcje, but with its own format.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		public bool isDirty_vButtonOK;
		/// <summary>
		/// vOK - vOK
		/// </summary>
		private DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
		private IContainer components;
		public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		public NumberEditor EditVE_M_c_obr_Miesiac;
		public WideLabel LabelEmpty_Name;
		public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public WideLabel LabelEmpty_Name_1;
		public NumberEditor EditVE_Rok_Rok;
		public WideLabel Labelr_;
		public WideLabel LabelDrukowac_wartosci_w_tysiacach;
		public WideLabel LabelDrukowac_wartosci_zerowe;
		public ExtendedPanel PanelEmpty_Name;
		private ExtendedPanel LineEmpty_Name;
		private ExtendedPanel LineEmpty_Name_1;
		public WideLabel LabelZakres;
		public WideLabel LabelOd;
		public WideLabel LabelDo;
		public WideLabel LabelZaklad;
		public NumberEditor EditqZakOD_SY_zakladu_Z;
		public NumberEditor EditqZakDO_SY_zakladu_Z;
		public WideLabel LabelSymbol_KRST;
		public NumberEditor EditqKRSTOD_KRST;
		public NumberEditor EditqKRSTDO_KRST;
		public WideLabel LabelGrupa_majatku;
		public TextEditor EditqGrMajOD_SySlownik;
		public TextEditor EditqGrmajDO_SySlownik;
		public WideLabel LabelRodzaj_majatku;
		public TextEditor EditqRomajOD_SySlownik;
		public TextEditor EditqRomajDO_SySlownik;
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
		public ExtendedCheckBox CheckBoxVE_W_Tysiacach_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxVE_Wartosci_zerowe_Tak_Nie_P;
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
		public WideButton Button__10;
		public WideButton Button__11;
		public WideButton ButtonF7_Opcje;
		public WideButton Button__12;
		public WideButton Button__13;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Leaves parent null; RegisterFields does not read parent, so construction succeeds, but
		/// the update handlers cannot be registered on an instance built this way.
		/// </summary>
		public Online()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Assigns parent before RegisterFields, so parent is already set when the FieldStack is
		/// built from this form.
		/// </summary>
		public Online(PlusF03_Nowy_AK_W parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// VE-M-c obr - VE-M-c obr
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
		/// <summary>
		/// VE-Naz m-ca - VE-Naz m-ca
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
		/// <summary>
		/// VE-Rok - VE-Rok
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok { get { return data_VE_Rok; } }
		/// <summary>
		/// VE-Der Tak/Nie/P - VE-W Tysiacach
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_W_Tysiacach { get { return data_VE_W_Tysiacach; } }
		/// <summary>
		/// VE-Der Tak/Nie/P-2 - VE-Wartosci zerowe
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Wartosci_zerowe { get { return data_VE_Wartosci_zerowe; } }
		/// <summary>
		/// VE - poprawiac DOKOP - VE - poprawiac DOKOP
		/// </summary>
		public virtual string FormatVE_poprawiac_DOKOP { get { return format_VE_poprawiac_DOKOP; } }
		/// <summary>
		/// VE - poprawiac DOKOP - VE - poprawiac DOKOP
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VE_poprawiac_DOKOP
		{
			get { return field_VE_poprawiac_DOKOP; }
			// Compares before writing, so assigning the current value does nothing: false to true
			// stores true, marks dirty and fires the event, while true to true leaves the flag and
			// listeners untouched.
			set
			{
				if (field_VE_poprawiac_DOKOP != value)
				{
					field_VE_poprawiac_DOKOP = value;
					isDirty_VE_poprawiac_DOKOP = true;
					// The null check is needed because the event has no subscribers until
					// something attaches to it, such as RegisterUpdateHandlers.
					if (eventUpdate_VE_poprawiac_DOKOP != null) eventUpdate_VE_poprawiac_DOKOP(this, null);
				}
			}
		}
		/// <summary>
		/// VE - poprawiac DOKOP - VE - poprawiac DOKOP
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_poprawiac_DOKOP_String
		{
			// Converts the boolean to text with the field's format string.
			get { return Language.Str(VE_poprawiac_DOKOP, format_VE_poprawiac_DOKOP); }
			// Parses the text through Language.ValBool and then assigns through the property, so
			// the dirty flag and event follow only if the parsed boolean differs from the stored
			// one.
			set { VE_poprawiac_DOKOP = Language.ValBool(value, format_VE_poprawiac_DOKOP, null, false); }
		}
		/// <summary>
		/// qZakOD - qZakOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
		/// <summary>
		/// qZakDO - qZakDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
		/// <summary>
		/// qKRSTOD - qKRSTOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD { get { return data_qKRSTOD; } }
		/// <summary>
		/// qKRSTDO - qKRSTDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO { get { return data_qKRSTDO; } }
		/// <summary>
		/// qGrMajOD - qGrMajOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajOD { get { return data_qGrMajOD; } }
		/// <summary>
		/// qGrmajDO - qGrmajDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrmajDO { get { return data_qGrmajDO; } }
		/// <summary>
		/// qRomajOD - qRomajOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRomajOD { get { return data_qRomajOD; } }
		/// <summary>
		/// qRomajDO - qRomajDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRomajDO { get { return data_qRomajDO; } }
		/// <summary>
		/// qSGWOD - qSGWOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD { get { return data_qSGWOD; } }
		/// <summary>
		/// qSGWDO - qSGWDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO { get { return data_qSGWDO; } }
		/// <summary>
		/// qRodzDzOD - qRodzDzOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD { get { return data_qRodzDzOD; } }
		/// <summary>
		/// qRodzDzDO - qRodzDzDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO { get { return data_qRodzDzDO; } }
		/// <summary>
		/// qTypOD - qTypOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD { get { return data_qTypOD; } }
		/// <summary>
		/// qTypDO - qTypDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO { get { return data_qTypDO; } }
		/// <summary>
		/// qDzOD - qDzOD
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD { get { return data_qDzOD; } }
		/// <summary>
		/// qDzDO - qDzDO
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO { get { return data_qDzDO; } }
		/// <summary>
		/// v-F7 Opcje - v-F7 Opcje
		/// </summary>
		public virtual string Formatv_F7_Opcje { get { return format_v_F7_Opcje; } }
		/// <summary>
		/// v-F7 Opcje - v-F7 Opcje
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje
		{
			get { return field_v_F7_Opcje; }
			set
			{
				// Compares the stored string with the normalised form of the new value. Two inputs
				// that normalise to the same string count as no change, so neither the dirty flag
				// nor the event is triggered.
				if (field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))
				{
					// Stores the normalised form, not the raw input, so the getter only ever
					// returns ZeroStr output.
					field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null);
				}
			}
		}
		/// <summary>
		/// vButtonOK - vButtonOK
		/// </summary>
		public virtual string FormatvButtonOK { get { return format_vButtonOK; } }
		/// <summary>
		/// vButtonOK - vButtonOK
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			set
			{
				// Same change test as v_F7_Opcje, normalised with the vButtonOK format.
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
				{
					// Stores the normalised value; the dirty flag and event follow only after an
					// actual change.
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
				}
			}
		}
		/// <summary>
		/// vOK - vOK
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK { get { return data_vOK; } }

		/// <summary>
		/// Subscribes BindControls to the update event of all 25 values on this form and to the
		/// parent's eventUpdate_v_Opcja_Aktywna. Calling it twice subscribes twice, so BindControls
		/// would run twice per change until UnregisterUpdateHandlers is also called twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok.eventUpdate_Rok += BindControls;
			VE_W_Tysiacach.eventUpdate_Tak_Nie_P += BindControls;
			VE_Wartosci_zerowe.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_VE_poprawiac_DOKOP += BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
			qKRSTOD.eventUpdate_KRST += BindControls;
			qKRSTDO.eventUpdate_KRST += BindControls;
			qGrMajOD.eventUpdate_SySlownik += BindControls;
			qGrmajDO.eventUpdate_SySlownik += BindControls;
			qRomajOD.eventUpdate_SySlownik += BindControls;
			qRomajDO.eventUpdate_SySlownik += BindControls;
			qSGWOD.eventUpdate_SySlownik += BindControls;
			qSGWDO.eventUpdate_SySlownik += BindControls;
			qRodzDzOD.eventUpdate_SySlownik += BindControls;
			qRodzDzDO.eventUpdate_SySlownik += BindControls;
			qTypOD.eventUpdate_SySlownik += BindControls;
			qTypDO.eventUpdate_SySlownik += BindControls;
			qDzOD.eventUpdate_Data += BindControls;
			qDzDO.eventUpdate_Data += BindControls;
			eventUpdate_v_F7_Opcje += BindControls;
			eventUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			// Dereferences parent, so this line throws if the form was built with the
			// parameterless constructor.
			parent.eventUpdate_v_Opcja_Aktywna += BindControls;
		}

		/// <summary>
		/// Must list exactly the same events as RegisterUpdateHandlers; any event added to one and
		/// not the other leaves a handler attached, or removes nothing.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok.eventUpdate_Rok -= BindControls;
			VE_W_Tysiacach.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Wartosci_zerowe.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_VE_poprawiac_DOKOP -= BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
			qKRSTOD.eventUpdate_KRST -= BindControls;
			qKRSTDO.eventUpdate_KRST -= BindControls;
			qGrMajOD.eventUpdate_SySlownik -= BindControls;
			qGrmajDO.eventUpdate_SySlownik -= BindControls;
			qRomajOD.eventUpdate_SySlownik -= BindControls;
			qRomajDO.eventUpdate_SySlownik -= BindControls;
			qSGWOD.eventUpdate_SySlownik -= BindControls;
			qSGWDO.eventUpdate_SySlownik -= BindControls;
			qRodzDzOD.eventUpdate_SySlownik -= BindControls;
			qRodzDzDO.eventUpdate_SySlownik -= BindControls;
			qTypOD.eventUpdate_SySlownik -= BindControls;
			qTypDO.eventUpdate_SySlownik -= BindControls;
			qDzOD.eventUpdate_Data -= BindControls;
			qDzDO.eventUpdate_Data -= BindControls;
			eventUpdate_v_F7_Opcje -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			// Detaching from the parent matters because the parent's event otherwise keeps a
			// reference to this form and keeps calling its BindControls.
			parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
		}

		/// <summary>
		/// Each data object registers itself under a display name, which keeps spaces and hyphens
		/// and so differs from the C# property name. The three field-backed values are registered
		/// with four delegates instead: a getter, a setter through the property that sets the dirty
		/// flag and raises the event, a raw setter that writes the field only, and a dirty-flag
		/// query.
		/// </summary>
		private void RegisterFields()
		{
			// Replaces any earlier FieldStack, so registrations from a previous call are not
			// carried over.
			reflect = new FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			data_VE_W_Tysiacach.Register(reflect, "VE-W Tysiacach");
			data_VE_Wartosci_zerowe.Register(reflect, "VE-Wartosci zerowe");
			// The casts unbox directly: a value that is not a bool throws InvalidCastException,
			// and null throws NullReferenceException.
			reflect.Register("VE - poprawiac DOKOP", null, typeof(bool),
				delegate() { return VE_poprawiac_DOKOP; },
				delegate(object val) { VE_poprawiac_DOKOP = (bool)val; },
				delegate(object val) { field_VE_poprawiac_DOKOP = (bool)val; },
				delegate() { return isDirty_VE_poprawiac_DOKOP; });
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qGrMajOD.Register(reflect, "qGrMajOD");
			data_qGrmajDO.Register(reflect, "qGrmajDO");
			data_qRomajOD.Register(reflect, "qRomajOD");
			data_qRomajDO.Register(reflect, "qRomajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			// A null val passes the string cast. Through the property it is normalised by ZeroStr;
			// through the raw setter it is stored as null without normalisation.
			reflect.Register("v-F7 Opcje", null, typeof(string),
				delegate() { return v_F7_Opcje; },
				delegate(object val) { v_F7_Opcje = (string)val; },
				delegate(object val) { field_v_F7_Opcje = (string)val; },
				delegate() { return isDirty_v_F7_Opcje; });
			// Registered with the same four-delegate pattern as v-F7 Opcje, so its raw setter also
			// skips normalisation.
			reflect.Register("vButtonOK", null, typeof(string),
				delegate() { return vButtonOK; },
				delegate(object val) { vButtonOK = (string)val; },
				delegate(object val) { field_vButtonOK = (string)val; },
				delegate() { return isDirty_vButtonOK; });
			// vOK is a data object, so it registers itself like the other RalsaDex values.
			data_vOK.Register(reflect, "vOK");
		}

		/// <summary>
		/// Clears the same 25 flags that IsDirty reads; the parent's state is not touched. Calling
		/// this after loading values means IsDirty later reports only changes made since then.
		/// </summary>
		private void ResetDirty()
		{
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			VE_W_Tysiacach.isDirty_Tak_Nie_P = false;
			VE_Wartosci_zerowe.isDirty_Tak_Nie_P = false;
			isDirty_VE_poprawiac_DOKOP = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qGrMajOD.isDirty_SySlownik = false;
			qGrmajDO.isDirty_SySlownik = false;
			qRomajOD.isDirty_SySlownik = false;
			qRomajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}

		/// <summary>
		/// Returns true if any of the 25 flags is set, for example when only qDzDO has changed.
		/// Once one flag is true, the || short-circuit skips the remaining reads. It returns false
		/// only when every flag is clear.
		/// </summary>
		private bool IsDirty()
		{
			bool dirty = false;
			dirty = dirty || VE_M_c_obr.isDirty_Miesiac;
			dirty = dirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			dirty = dirty || VE_Rok.isDirty_Rok;
			dirty = dirty || VE_W_Tysiacach.isDirty_Tak_Nie_P;
			dirty = dirty || VE_Wartosci_zerowe.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_VE_poprawiac_DOKOP;
			dirty = dirty || qZakOD.isDirty_SY_zakladu_Z;
			dirty = dirty || qZakDO.isDirty_SY_zakladu_Z;
			dirty = dirty || qKRSTOD.isDirty_KRST;
			dirty = dirty || qKRSTDO.isDirty_KRST;
			dirty = dirty || qGrMajOD.isDirty_SySlownik;
			dirty = dirty || qGrmajDO.isDirty_SySlownik;
			dirty = dirty || qRomajOD.isDirty_SySlownik;
			dirty = dirty || qRomajDO.isDirty_SySlownik;
			dirty = dirty || qSGWOD.isDirty_SySlownik;
			dirty = dirty || qSGWDO.isDirty_SySlownik;
			dirty = dirty || qRodzDzOD.isDirty_SySlownik;
			dirty = dirty || qRodzDzDO.isDirty_SySlownik;
			dirty = dirty || qTypOD.isDirty_SySlownik;
			dirty = dirty || qTypDO.isDirty_SySlownik;
			dirty = dirty || qDzOD.isDirty_Data;
			dirty = dirty || qDzDO.isDirty_Data;
			dirty = dirty || isDirty_v_F7_Opcje;
			dirty = dirty || isDirty_vButtonOK;
			dirty = dirty || vOK.isDirty_Tak_Nie_P;
			return dirty;
		}

		/// <summary>
		/// Factory that always uses the parent constructor, so forms it returns have parent set and
		/// can safely call RegisterUpdateHandlers.
		/// </summary>
		public static Online Provide(PlusF03_Nowy_AK_W parentControl)
		{
			return new Online(parentControl);
		}
	}
}
