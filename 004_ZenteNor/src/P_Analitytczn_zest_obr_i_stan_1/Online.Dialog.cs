/*
 * Holds the data side of a Windows Forms dialog: one runtime data object per dialog field, exposed
 * through read-only virtual properties, plus one plain string field, vButtonOK, with its own
 * change event. Both constructors run InitializeComponent and then RegisterFields, which creates
 * the FieldStack in reflect and registers every data object and vButtonOK under a text name.
 * RegisterUpdateHandlers attaches BindControls to the update event of every data object and to
 * eventUpdate_vButtonOK, and UnregisterUpdateHandlers detaches the same set. Calls to these two
 * must stay paired, because each extra registration adds another BindControls call per update.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public partial class Online : Form
	{
		/// <summary>
		/// Format passed with every value to Language.ZeroStr for vButtonOK, both for its initial
		/// value and in its setter; FormatvButtonOK returns it.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";

		/// <summary>
		/// Public handle with no assignment in this file; anything reading it must set it first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Set only by RegisterFields, so it is null until a constructor has finished
		/// InitializeComponent and reached that call.
		/// </summary>
		public FieldStack reflect;

		// track update of variables for repeated GUI refreshes
		public bool isDirty_vButtonOK;

		/// <summary>
		/// Reference to the owning program; the parameterless constructor leaves it null, and the
		/// other constructor sets it from its argument.
		/// </summary>
		[ParentProgram(false, true)]
		public P_Analitytczn_zest_obr_i_stan_1 parent;

		/// <summary>
		/// Interface references to other programs; none is assigned in this class, so callers must
		/// not assume they are set.
		/// </summary>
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

		/// <summary>
		/// Designer container kept in the standard Windows Forms way for components created by
		/// InitializeComponent.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Controls for the dialog's fields; most ranges come as an OD/DO pair of editors under one
		/// label, matching the paired qXxxOD/qXxxDO data objects below.
		/// </summary>
		public WideLabel LabelAktualny_okres_obrotowy;
		public NumberEditor Editparent_tableAMParAmorLink70_MIES;
		public WideLabel LabelEmpty_Name;
		public TextEditor Editv_nazwa_mc_paramor_Nazwa_miesiaca;
		public WideLabel LabelEmpty_Name_1;
		public NumberEditor Editparent_tableAMParAmorLink70_ROK;
		public WideLabel LabelOkres_obrotowy_od;
		public NumberEditor EditVE_M_c_obr_Od_Miesiac;
		public WideLabel LabelEmpty_Name_2;
		public TextEditor EditVE_Naz_m_ca_Od_Nazwa_miesiaca;
		public WideLabel LabelEmpty_Name_3;
		public NumberEditor EditVE_Rok_Od_Rok;
		public WideLabel Labelr_;
		public WideLabel Labeldo;
		public NumberEditor EditVE_M_c_obr_Do_Miesiac;
		public WideLabel LabelEmpty_Name_4;
		public TextEditor EditVE_Naz_m_ca_Do_Nazwa_miesiaca;
		public WideLabel LabelEmpty_Name_5;
		public NumberEditor EditVE_Rok_Do_Rok;
		public WideLabel Labelr__1;
		/// <summary>
		/// Panel and two line panels; the line panels are private, unlike the other controls.
		/// </summary>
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
		/// Check boxes named after the Tak_Nie_P data objects VE_ST through VE_Druk_zerowe.
		/// </summary>
		public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
		/// <summary>
		/// Buttons Button_ through Button__13 sit among the check boxes in the declaration order.
		/// </summary>
		public WideButton Button_;
		public WideButton Button__1;
		public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		public WideButton Button__2;
		public WideButton Button__3;
		public ExtendedCheckBox CheckBoxVE_Podkresl_Mc_Tak_Nie_P;
		public WideButton Button__4;
		public WideButton Button__5;
		public ExtendedCheckBox CheckBoxVE_Podkresl_Obkt_Tak_Nie_P;
		public WideButton Button__6;
		public WideButton Button__7;
		public ExtendedCheckBox CheckBoxVE_Druk_Legende_Tak_Nie_P;
		public WideButton Button__8;
		public WideButton Button__9;
		public ExtendedCheckBox CheckBoxVE_Druk_zerowe_Tak_Nie_P;
		public WideButton Button__10;
		public WideButton Button__11;
		public WideButton Button__12;
		public WideButton Button__13;
		/// <summary>
		/// The two dialog-closing style buttons, declared after the numbered buttons.
		/// </summary>
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		/// <summary>
		/// Two CursorParkControl instances declared as public fields.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Designer-friendly constructor; parent stays null, so code reached through it must handle
		/// a missing owner.
		/// </summary>
		public Online()
		{
			InitializeComponent();

			RegisterFields();
		}
		/// <summary>
		/// Sets parent after InitializeComponent but before RegisterFields, so parent is already
		/// available when fields are registered.
		/// </summary>
		public Online(P_Analitytczn_zest_obr_i_stan_1 parentControl)
		{
			InitializeComponent();
			parent = parentControl;

			RegisterFields();
		}

		#region Data
		/// <summary>
		/// Field initializers run before any constructor body, so every data object already exists
		/// when RegisterFields calls Register on it; replacing one later would leave the old
		/// instance registered in reflect and subscribed to by BindControls.
		/// </summary>
		RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_paramor = new RalsaDex.DataNazwa_miesiaca();
		RalsaDex.DataMiesiac data_VE_M_c_obr_Od = new RalsaDex.DataMiesiac();
		RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca_Od = new RalsaDex.DataNazwa_miesiaca();
		RalsaDex.DataRok data_VE_Rok_Od = new RalsaDex.DataRok();
		RalsaDex.DataMiesiac data_VE_M_c_obr_Do = new RalsaDex.DataMiesiac();
		RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca_Do = new RalsaDex.DataNazwa_miesiaca();
		RalsaDex.DataRok data_VE_Rok_Do = new RalsaDex.DataRok();
		RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_S_Grupy = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Podkresl_Mc = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Podkresl_Obkt = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Druk_Legende = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Druk_zerowe = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
		RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
		RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
		RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
		RalsaDex.DataSySlownik data_qGrMajOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qGrMajDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
		RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
		#region vButtonOK
		/// <summary>
		/// Starts as the ZeroStr result of an empty string under the field's format, not as a raw
		/// empty string.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		#endregion vButtonOK
		/// <summary>
		/// Registered and subscribed like the other data objects.
		/// </summary>
		RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();

		/// <summary>
		/// Hidden keeps the Windows Forms designer from writing these getter-only properties into
		/// generated code; each property returns the same instance for the form's life.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_paramor {
			get { return data_v_nazwa_mc_paramor; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr_Od {
			get { return data_VE_M_c_obr_Od; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca_Od {
			get { return data_VE_Naz_m_ca_Od; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok_Od {
			get { return data_VE_Rok_Od; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr_Do {
			get { return data_VE_M_c_obr_Do; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca_Do {
			get { return data_VE_Naz_m_ca_Do; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok_Do {
			get { return data_VE_Rok_Do; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST {
			get { return data_VE_ST; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP {
			get { return data_VE_WNP; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy {
			get { return data_VE_S_Grupy; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {
			get { return data_VE_Naglowki; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Podkresl_Mc {
			get { return data_VE_Podkresl_Mc; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Podkresl_Obkt {
			get { return data_VE_Podkresl_Obkt; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Druk_Legende {
			get { return data_VE_Druk_Legende; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Druk_zerowe {
			get { return data_VE_Druk_zerowe; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD {
			get { return data_qZakOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO {
			get { return data_qZakDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD {
			get { return data_qKRSTOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO {
			get { return data_qKRSTDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajOD {
			get { return data_qGrMajOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajDO {
			get { return data_qGrMajDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajOD {
			get { return data_qRoMajOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO {
			get { return data_qRoMajDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD {
			get { return data_qSGWOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO {
			get { return data_qSGWDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD {
			get { return data_qRodzDzOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO {
			get { return data_qRodzDzDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD {
			get { return data_qTypOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO {
			get { return data_qTypDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD {
			get { return data_qDzOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO {
			get { return data_qDzDO; }
		}
		/// <summary>
		/// Read-only access to the format constant, for code that needs to apply the same
		/// formatting.
		/// </summary>
		public virtual string FormatvButtonOK {
			get { return format_vButtonOK; }
		}
		/// <summary>
		/// The only field kept as a bare string, with change tracking done here instead of inside a
		/// data object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get { return field_vButtonOK; }
			set {
				// The incoming value is normalized before comparing, so assigning a value whose
				// ZeroStr result equals the stored one changes nothing: no dirty flag, no event.
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
					// Stores the normalized form, not the raw value, so the getter always returns
					// a ZeroStr result.
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					// Marks the field as changed; this setter only ever sets the flag to true.
					isDirty_vButtonOK = true;
					// Raised only on a real change, with null as the EventArgs, so handlers such
					// as BindControls must not rely on e; the null check covers the case with no
					// subscribers.
					if (eventUpdate_vButtonOK != null)
						eventUpdate_vButtonOK(this, null);
				}
			}
		}
		/// <summary>
		/// Tak_Nie_P data object registered last in RegisterFields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK {
			get { return data_vOK; }
		}
		#endregion Data

		#region Events
		/// <summary>
		/// Raised by the vButtonOK setter; RegisterUpdateHandlers subscribes BindControls to it
		/// alongside the data objects' own update events.
		/// </summary>
		public event EventHandler eventUpdate_vButtonOK;
		#endregion Events

		#region Event handlers
		/// <summary>
		/// Every data object's update event and eventUpdate_vButtonOK lead to BindControls, so a
		/// change to any registered field triggers that call; calling this twice without
		/// unregistering makes each change call BindControls twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// application events
			v_nazwa_mc_paramor.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			// Each data type exposes its own event name, so a new field of a different type needs
			// the matching event here.
			VE_M_c_obr_Od.eventUpdate_Miesiac += new EventHandler(BindControls);
			VE_Naz_m_ca_Od.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			VE_Rok_Od.eventUpdate_Rok += new EventHandler(BindControls);
			VE_M_c_obr_Do.eventUpdate_Miesiac += new EventHandler(BindControls);
			VE_Naz_m_ca_Do.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			VE_Rok_Do.eventUpdate_Rok += new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Podkresl_Mc.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Podkresl_Obkt.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Druk_Legende.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Druk_zerowe.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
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
			// The form subscribes to its own event so that vButtonOK changes take the same path as
			// data object changes.
			eventUpdate_vButtonOK += new EventHandler(BindControls);
			// Last subscription, mirroring the last entry in RegisterFields.
			vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		}
		/// <summary>
		/// A new EventHandler for the same instance method compares equal to the subscribed one in
		/// C#, so each -= removes one earlier subscription; the list must match
		/// RegisterUpdateHandlers exactly or some handlers stay attached.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// application events
			v_nazwa_mc_paramor.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			VE_M_c_obr_Od.eventUpdate_Miesiac -= new EventHandler(BindControls);
			VE_Naz_m_ca_Od.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			VE_Rok_Od.eventUpdate_Rok -= new EventHandler(BindControls);
			VE_M_c_obr_Do.eventUpdate_Miesiac -= new EventHandler(BindControls);
			VE_Naz_m_ca_Do.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			VE_Rok_Do.eventUpdate_Rok -= new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Podkresl_Mc.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Podkresl_Obkt.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Druk_Legende.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Druk_zerowe.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
			qGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
			qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
			// Removing a handler that was never added is a no-op for a C# event, so calling this
			// before registering does not throw.
			eventUpdate_vButtonOK -= new EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		}
		#endregion Event handlers

		#region Bind fields
		/// <summary>
		/// Creates reflect and fills it; called from both constructors after InitializeComponent.
		/// </summary>
		private void RegisterFields()
		{
			// Builds the FieldStack around this form; every Register call below depends on it
			// existing.
			reflect = new FieldStack (this, false);

			// Each data object registers itself under a text name that differs from its C#
			// property name, with hyphens and spaces in place of underscores.
			data_v_nazwa_mc_paramor.Register(reflect, "v-nazwa mc paramor");
			data_VE_M_c_obr_Od.Register(reflect, "VE-M-c obr  Od");
			data_VE_Naz_m_ca_Od.Register(reflect, "VE-Naz m-ca Od");
			// The name keeps its inner run of spaces exactly as written, and its Do counterpart
			// has the same run.
			data_VE_Rok_Od.Register(reflect, "VE-Rok      Od");
			data_VE_M_c_obr_Do.Register(reflect, "VE-M-c obr  Do");
			data_VE_Naz_m_ca_Do.Register(reflect, "VE-Naz m-ca Do");
			data_VE_Rok_Do.Register(reflect, "VE-Rok      Do");
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
			// The registered name contains a non-ASCII letter that the C# identifier spells
			// without it.
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Podkresl_Mc.Register(reflect, "VE-Podkresl Mc");
			data_VE_Podkresl_Obkt.Register(reflect, "VE-Podkresl Obkt");
			data_VE_Druk_Legende.Register(reflect, "VE-Druk Legende");
			data_VE_Druk_zerowe.Register(reflect, "VE-Druk zerowe");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qGrMajOD.Register(reflect, "qGrMajOD");
			data_qGrMajDO.Register(reflect, "qGrMajDO");
			data_qRoMajOD.Register(reflect, "qRoMajOD");
			data_qRoMajDO.Register(reflect, "qRoMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			// Registers vButtonOK by hand: a getter, a setter through the property that
			// normalizes, sets the dirty flag and raises the event, a raw setter that writes
			// field_vButtonOK directly with none of those steps, and a query of isDirty_vButtonOK;
			// the casts throw for a non-string value, while null passes through.
			reflect.Register("vButtonOK", null,
				typeof(string),
				delegate() { return vButtonOK; },
				delegate(object val) { vButtonOK = (string)val; },
				delegate(object val) { field_vButtonOK = (string)val; },
				delegate() { return isDirty_vButtonOK; });
			// vOK is registered after vButtonOK, so the registration order matches the declaration
			// order in the data region.
			data_vOK.Register(reflect, "vOK");
		}
		#endregion Bind fields
	}
}
