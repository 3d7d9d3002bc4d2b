/*
 * Holds the state of a Windows Forms form: an ordering choice, OD/DO pairs of months, years,
 * codes, dictionary entries and dates, yes/no switches, and two button-related strings. The three
 * string values live directly in fields and pass through Language.ZeroStr with their own format.
 * The rest live in typed holder objects that are created with the form and exposed through
 * getter-only properties. RegisterFields builds the FieldStack in reflect and enrolls every value
 * under a text name. RegisterUpdateHandlers hooks BindControls to each value's update event and to
 * the parent's v_Opcja_Aktywna event, and UnregisterUpdateHandlers undoes this. parent must be set
 * before either handler method runs.
 */
using System;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// Format strings given to Language.ZeroStr for the three string fields; the initial value,
		/// the setter's comparison and the stored value all use the same format, so comparisons
		/// always see normalized values.
		/// </summary>
		private const String format_VE_Porzadek = "U";

		private const String format_v_F7_Opcje = "XXXXXXXX";

		private const String format_vButtonOK = "XXXXXXX";

		public ExecutionControl executionControl;

		public FieldStack reflect;

		/// <summary>
		/// The setters only ever set these flags to true, and only when the normalized value
		/// differs from the stored one; the raw writers registered in RegisterFields bypass them.
		/// </summary>
		public bool isDirty_VE_Porzadek;

		public bool isDirty_v_F7_Opcje;

		public bool isDirty_vButtonOK;

		/// <summary>
		/// Assigned by the one-argument constructor and dereferenced by RegisterUpdateHandlers and
		/// UnregisterUpdateHandlers, so it must be non-null before either of them is called.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusHistoria_przesuniec_W parent;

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
		/// Backing delegates for the three custom events; each stays null until something
		/// subscribes, which is why every setter checks for null before invoking it.
		/// </summary>
		private EventHandler handlerUpdate_VE_Porzadek;

		private EventHandler handlerUpdate_v_F7_Opcje;

		private EventHandler handlerUpdate_vButtonOK;

		private System.ComponentModel.IContainer components;

		public WideLabel LabelUporzadkowanie;

		public NumberEditor EditVE_M_c_obr_OD_Miesiac;

		public NumberEditor EditVE_Rok_OD_Rok;

		public NumberEditor EditVE_M_c_obr_DO_Miesiac;

		public NumberEditor EditVE_Rok_DO_Rok;

		public WideLabel LabelW_okresie_od;

		public TextEditor EditVE_Naz_m_ca_OD_Nazwa_miesiaca;

		public WideLabel Labelr_do;

		public TextEditor EditVE_Naz_m_ca_DO_Nazwa_miesiaca;

		public WideLabel Labelr_;

		private ExtendedPanel LineEmpty_Name;

		private ExtendedPanel LineEmpty_Name_1;

		public ExtendedPanel PanelEmpty_Name;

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

		public TextEditor EditqGrmajOD_SySlownik;

		public TextEditor EditqGrMajDO_SySlownik;

		public WideLabel LabelRodzaj_majatku;

		public TextEditor EditqRoMajOD_SySlownik;

		public TextEditor EditqRomajDO_SySlownik;

		public WideLabel LabelSposob_gosp_wykorz_;

		public TextEditor EditqSGWOD_SySlownik;

		public TextEditor EditqSGWDO_SySlownik;

		public WideLabel LabelRodzaj_dzialalnosci;

		public TextEditor EditqRodzDzOD_SySlownik;

		public TextEditor EditqRodzDzDo_SySlownik;

		public WideLabel LabelTyp_obiektu;

		public TextEditor EditqTypOD_SySlownik;

		public TextEditor EditqTypDO_SySlownik;

		public WideLabel LabelPrzyjete_do_ekspl_;

		public DateEditor EditqDzOD_Data;

		public DateEditor EditqDzDO_Data;

		public MultiRadioButton RadioPanelVE_Porzadek;

		public WideButton Button_;

		public WideButton Button__1;

		public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;

		public WideButton Button__2;

		public WideButton Button__3;

		public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;

		public WideButton Button__4;

		public WideButton Button__5;

		public ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;

		public WideButton Button__6;

		public WideButton Button__7;

		public ExtendedCheckBox CheckBoxv_dod_cechy_Tak_Nie_P;

		public WideButton Button__8;

		public WideButton Button__9;

		public WideButton Button__10;

		public WideButton Button__11;

		public WideButton ButtonF7_Opcje;

		public WideButton Button__12;

		public WideButton Button__13;

		public WideButton ButtonOK;

		public WideButton ButtonAnuluj;

		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Starts as the ZeroStr-normalized empty value, so it is already in the same form the
		/// setter compares against.
		/// </summary>
		public string field_VE_Porzadek = Language.ZeroStr("", format_VE_Porzadek);

		/// <summary>
		/// Eight ordering options, each led by a distinct letter from A to H followed by a space
		/// and a description.
		/// </summary>
		public string[] range_VE_Porzadek = new string[]{ "A Nr inw+Nr kol.przerz", "B Sb.dok+Nr dok", "C Zak+St.Koszt+Mat.odp+Nr inw+Nr kol.przerz", "D Zak+St.Koszt+Mat.odp+KRST+Nr.inw+Nr kol.przerz", "E Zak+Nr inw+Nr kol.przerz", "F Zak+KRST+Nr inw+Nr kol.przerz", "G KRST+Nr inw+Nr kol.przerz", "H Mat.odp+Zak+St.koszt+Nr inw+Nr kol" };

		/// <summary>
		/// Typed value holders: each is created once with the form, exposed through a getter-only
		/// property, enrolled in reflect by RegisterFields and watched by RegisterUpdateHandlers.
		/// </summary>
		private DataMiesiac data_VE_M_c_obr_OD = new DataMiesiac();

		private DataNazwa_miesiaca data_VE_Naz_m_ca_OD = new DataNazwa_miesiaca();

		private DataRok data_VE_Rok_OD = new DataRok();

		private DataMiesiac data_VE_M_c_obr_DO = new DataMiesiac();

		private DataNazwa_miesiaca data_VE_Naz_m_ca_DO = new DataNazwa_miesiaca();

		private DataRok data_VE_Rok_DO = new DataRok();

		private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();

		private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();

		private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();

		private DataTak_Nie_P data_v_dod_cechy = new DataTak_Nie_P();

		private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();

		private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();

		private DataKRST data_qKRSTOD = new DataKRST();

		private DataKRST data_qKRSTDO = new DataKRST();

		private DataSySlownik data_qGrmajOD = new DataSySlownik();

		private DataSySlownik data_qGrMajDO = new DataSySlownik();

		private DataSySlownik data_qRoMajOD = new DataSySlownik();

		private DataSySlownik data_qRomajDO = new DataSySlownik();

		private DataSySlownik data_qSGWOD = new DataSySlownik();

		private DataSySlownik data_qSGWDO = new DataSySlownik();

		private DataSySlownik data_qRodzDzOD = new DataSySlownik();

		private DataSySlownik data_qRodzDzDo = new DataSySlownik();

		private DataSySlownik data_qTypOD = new DataSySlownik();

		private DataSySlownik data_qTypDO = new DataSySlownik();

		private DataData data_qDzOD = new DataData();

		private DataData data_qDzDO = new DataData();

		public String field_v_F7_Opcje = Language.ZeroStr("", format_v_F7_Opcje);

		public String field_vButtonOK = Language.ZeroStr("", format_vButtonOK);

		/// <summary>
		/// A holder separate from the vButtonOK string, with its own property, FieldStack entry and
		/// update subscription.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

		/// <summary>
		/// Leaves parent null, so RegisterUpdateHandlers would throw a NullReferenceException
		/// unless parent is assigned first.
		/// </summary>
		public Online()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is set before RegisterFields runs; RegisterFields does not read it, but the
		/// handler registration does.
		/// </summary>
		public Online(PlusHistoria_przesuniec_W parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Virtual, but the VE_Porzadek setter reads the constant directly, so overriding this
		/// property does not change how values are normalized.
		/// </summary>
		public virtual String FormatVE_Porzadek
		{
			get
			{
				return format_VE_Porzadek;
			}
		}

		/// <summary>
		/// Hidden stops the designer from serializing this value into InitializeComponent code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String VE_Porzadek
		{
			get
			{
				return field_VE_Porzadek;
			}
			set
			{
				// The incoming value is normalized before the comparison, so assigning something
				// that normalizes to the current value does nothing: nothing is stored, the flag
				// is not set and no event is raised. Example: assigning the same string twice
				// marks the field dirty and raises the event only on the first call.
				if (field_VE_Porzadek != Language.ZeroStr(value, format_VE_Porzadek))
				{
					field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
					isDirty_VE_Porzadek = true;
					if (handlerUpdate_VE_Porzadek != null)
					{
						// The event is raised with null EventArgs, so subscribers such as
						// BindControls must not read e.
						handlerUpdate_VE_Porzadek(this, null);
					}
				}
			}
		}

		/// <summary>
		/// There is no setter and the backing field is private, so the holder cannot be swapped
		/// from outside; the subscriptions and the FieldStack entry made for it stay attached to
		/// this instance.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr_OD
		{
			get
			{
				return data_VE_M_c_obr_OD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca_OD
		{
			get
			{
				return data_VE_Naz_m_ca_OD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok_OD
		{
			get
			{
				return data_VE_Rok_OD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr_DO
		{
			get
			{
				return data_VE_M_c_obr_DO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca_DO
		{
			get
			{
				return data_VE_Naz_m_ca_DO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok_DO
		{
			get
			{
				return data_VE_Rok_DO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Szeroki
		{
			get
			{
				return data_VE_Szeroki;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Naglowki
		{
			get
			{
				return data_VE_Naglowki;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Rozchodowane
		{
			get
			{
				return data_VE_Rozchodowane;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P v_dod_cechy
		{
			get
			{
				return data_v_dod_cechy;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakOD
		{
			get
			{
				return data_qZakOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakDO
		{
			get
			{
				return data_qZakDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTOD
		{
			get
			{
				return data_qKRSTOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTDO
		{
			get
			{
				return data_qKRSTDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrmajOD
		{
			get
			{
				return data_qGrmajOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrMajDO
		{
			get
			{
				return data_qGrMajDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRoMajOD
		{
			get
			{
				return data_qRoMajOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRomajDO
		{
			get
			{
				return data_qRomajDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWOD
		{
			get
			{
				return data_qSGWOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWDO
		{
			get
			{
				return data_qSGWDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzOD
		{
			get
			{
				return data_qRodzDzOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzDo
		{
			get
			{
				return data_qRodzDzDo;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTypOD
		{
			get
			{
				return data_qTypOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTypDO
		{
			get
			{
				return data_qTypDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzOD
		{
			get
			{
				return data_qDzOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzDO
		{
			get
			{
				return data_qDzDO;
			}
		}

		/// <summary>
		/// Like FormatVE_Porzadek, this only exposes the constant; the v_F7_Opcje setter reads the
		/// constant itself.
		/// </summary>
		public virtual String Formatv_F7_Opcje
		{
			get
			{
				return format_v_F7_Opcje;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_F7_Opcje
		{
			get
			{
				return field_v_F7_Opcje;
			}
			set
			{
				// Same normalize, compare, mark dirty, notify sequence as VE_Porzadek, using this
				// field's own format, flag and handler.
				if (field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))
				{
					field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if (handlerUpdate_v_F7_Opcje != null)
					{
						handlerUpdate_v_F7_Opcje(this, null);
					}
				}
			}
		}

		public virtual String FormatvButtonOK
		{
			get
			{
				return format_vButtonOK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vButtonOK
		{
			get
			{
				return field_vButtonOK;
			}
			set
			{
				// Same sequence again, using format_vButtonOK, isDirty_vButtonOK and
				// handlerUpdate_vButtonOK.
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
				{
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (handlerUpdate_vButtonOK != null)
					{
						handlerUpdate_vButtonOK(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Holder for the OK state, distinct from the vButtonOK string.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK
		{
			get
			{
				return data_vOK;
			}
		}

		/// <summary>
		/// Custom accessors keep the delegate in handlerUpdate_VE_Porzadek so the property setter and
		/// RegisterUpdateHandlers can reach it directly.
		/// </summary>
		public event EventHandler eventUpdate_VE_Porzadek
		{
			add
			{
				handlerUpdate_VE_Porzadek = (EventHandler)Delegate.Combine(handlerUpdate_VE_Porzadek, value);
			}
			remove
			{
				handlerUpdate_VE_Porzadek = (EventHandler)Delegate.Remove(handlerUpdate_VE_Porzadek, value);
			}
		}

		/// <summary>
		/// Same accessor pattern as eventUpdate_VE_Porzadek. Delegate.Combine keeps duplicates, so
		/// subscribing one handler twice makes it run twice per change; each remove takes away one
		/// instance.
		/// </summary>
		public event EventHandler eventUpdate_v_F7_Opcje
		{
			add
			{
				handlerUpdate_v_F7_Opcje = (EventHandler)Delegate.Combine(handlerUpdate_v_F7_Opcje, value);
			}
			remove
			{
				handlerUpdate_v_F7_Opcje = (EventHandler)Delegate.Remove(handlerUpdate_v_F7_Opcje, value);
			}
		}

		public event EventHandler eventUpdate_vButtonOK
		{
			add
			{
				handlerUpdate_vButtonOK = (EventHandler)Delegate.Combine(handlerUpdate_vButtonOK, value);
			}
			remove
			{
				handlerUpdate_vButtonOK = (EventHandler)Delegate.Remove(handlerUpdate_vButtonOK, value);
			}
		}

		/// <summary>
		/// Subscribes BindControls to the update event of every value the form holds, plus the
		/// parent's v_Opcja_Aktywna event, so any change triggers a rebind. The three string fields
		/// are hooked through their private delegate fields, which has the same effect as using
		/// their events. Calling this twice without unregistering makes BindControls run twice per
		/// change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			handlerUpdate_VE_Porzadek += BindControls;
			VE_M_c_obr_OD.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca_OD.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok_OD.eventUpdate_Rok += BindControls;
			VE_M_c_obr_DO.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca_DO.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok_DO.eventUpdate_Rok += BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += BindControls;
			v_dod_cechy.eventUpdate_Tak_Nie_P += BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
			qKRSTOD.eventUpdate_KRST += BindControls;
			qKRSTDO.eventUpdate_KRST += BindControls;
			qGrmajOD.eventUpdate_SySlownik += BindControls;
			qGrMajDO.eventUpdate_SySlownik += BindControls;
			qRoMajOD.eventUpdate_SySlownik += BindControls;
			qRomajDO.eventUpdate_SySlownik += BindControls;
			qSGWOD.eventUpdate_SySlownik += BindControls;
			qSGWDO.eventUpdate_SySlownik += BindControls;
			qRodzDzOD.eventUpdate_SySlownik += BindControls;
			qRodzDzDo.eventUpdate_SySlownik += BindControls;
			qTypOD.eventUpdate_SySlownik += BindControls;
			qTypDO.eventUpdate_SySlownik += BindControls;
			qDzOD.eventUpdate_Data += BindControls;
			qDzDO.eventUpdate_Data += BindControls;
			handlerUpdate_v_F7_Opcje += BindControls;
			handlerUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			// The only subscription outside the form itself; it requires parent to be non-null.
			parent.eventUpdate_v_Opcja_Aktywna += BindControls;
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. Each -= removes one subscription, and
		/// removing one that was never added leaves the delegate unchanged.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			handlerUpdate_VE_Porzadek -= BindControls;
			VE_M_c_obr_OD.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca_OD.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok_OD.eventUpdate_Rok -= BindControls;
			VE_M_c_obr_DO.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca_DO.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok_DO.eventUpdate_Rok -= BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= BindControls;
			v_dod_cechy.eventUpdate_Tak_Nie_P -= BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
			qKRSTOD.eventUpdate_KRST -= BindControls;
			qKRSTDO.eventUpdate_KRST -= BindControls;
			qGrmajOD.eventUpdate_SySlownik -= BindControls;
			qGrMajDO.eventUpdate_SySlownik -= BindControls;
			qRoMajOD.eventUpdate_SySlownik -= BindControls;
			qRomajDO.eventUpdate_SySlownik -= BindControls;
			qSGWOD.eventUpdate_SySlownik -= BindControls;
			qSGWDO.eventUpdate_SySlownik -= BindControls;
			qRodzDzOD.eventUpdate_SySlownik -= BindControls;
			qRodzDzDo.eventUpdate_SySlownik -= BindControls;
			qTypOD.eventUpdate_SySlownik -= BindControls;
			qTypDO.eventUpdate_SySlownik -= BindControls;
			qDzOD.eventUpdate_Data -= BindControls;
			qDzDO.eventUpdate_Data -= BindControls;
			handlerUpdate_v_F7_Opcje -= BindControls;
			handlerUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
			parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
		}

		/// <summary>
		/// Creates a new FieldStack and stores it in reflect, then enrolls every value under its
		/// text name; a second call replaces the reference in reflect with a fresh stack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// After the type come four delegates: a getter through the property; a setter through
			// the property, which normalizes, marks dirty and raises the event; a raw writer that
			// stores the value as given; and a reader for the dirty flag.
			reflect.Register("VE-Porzadek", null, typeof(String), () =>
			{
				return VE_Porzadek;
			}, delegate(Object val)
			{
				// The cast throws InvalidCastException for a non-string object, while null passes
				// the cast and reaches the setter.
				VE_Porzadek = (String) val;
			}, delegate(Object val)
			{
				// Writes the field directly, so it skips normalization, the dirty flag and the
				// event. A value stored this way is compared as it is by the next setter call.
				field_VE_Porzadek = (String) val;
			}, () =>
			{
				return isDirty_VE_Porzadek;
			});
			// Each holder registers itself. The names are passed with their internal spaces
			// exactly as written, including the padded ones such as "VE-Rok      OD".
			data_VE_M_c_obr_OD.Register(reflect, "VE-M-c obr  OD");
			data_VE_Naz_m_ca_OD.Register(reflect, "VE-Naz m-ca OD");
			data_VE_Rok_OD.Register(reflect, "VE-Rok      OD");
			data_VE_M_c_obr_DO.Register(reflect, "VE-M-c obr  DO");
			data_VE_Naz_m_ca_DO.Register(reflect, "VE-Naz m-ca DO");
			data_VE_Rok_DO.Register(reflect, "VE-Rok      DO");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
			data_v_dod_cechy.Register(reflect, "v-dod.cechy");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qGrmajOD.Register(reflect, "qGrmajOD");
			data_qGrMajDO.Register(reflect, "qGrMajDO");
			data_qRoMajOD.Register(reflect, "qRoMajOD");
			data_qRomajDO.Register(reflect, "qRomajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDo.Register(reflect, "qRodzDzDo");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			// Same four delegates as VE-Porzadek, bound to v_F7_Opcje and isDirty_v_F7_Opcje.
			reflect.Register("v-F7 Opcje", null, typeof(String), () =>
			{
				return v_F7_Opcje;
			}, delegate(Object val)
			{
				v_F7_Opcje = (String) val;
			}, delegate(Object val)
			{
				field_v_F7_Opcje = (String) val;
			}, () =>
			{
				return isDirty_v_F7_Opcje;
			});
			// Same pattern for the OK-button field; its setter raises the event through
			// handlerUpdate_vButtonOK.
			reflect.Register("vButtonOK", null, typeof(String), () =>
			{
				return vButtonOK;
			}, delegate(Object val)
			{
				vButtonOK = (String) val;
			}, delegate(Object val)
			{
				field_vButtonOK = (String) val;
			}, () =>
			{
				return isDirty_vButtonOK;
			});
			// Registered like the other holders; its updates reach BindControls through the
			// subscription in RegisterUpdateHandlers.
			data_vOK.Register(reflect, "vOK");
		}
	}
}
