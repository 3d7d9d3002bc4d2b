/*
 * Holds the state of an options form: a sort-order choice and a monthly-or-cumulative choice kept
 * as formatted strings, many yes/no and dictionary-value holders behind read-only properties,
 * paired from/to range holders, and the values behind the F7 and OK buttons. String and bool
 * values go through setters that normalize the input, set a dirty flag and raise a matching update
 * event only when the stored value changes. Update_VE_Grupa_WNP links the group field to the
 * database. It requeries DataSource18tableAMSGrpWNP for the parent's year and the entered group
 * symbol, copies the first row into tableAMSGrpWNPLink18, sets v_jest_grupa_WNP from whether a row
 * came back, and then rebinds the controls. The lookup reads parent.v0_rok, so parent must be
 * assigned before it runs.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using ZenteNor.AllPrograms;
	
	public partial class Online : System.Windows.Forms.Form {
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Format codes used with Language.ZeroStr, Str and ValBool. Each string field gets its
		/// default from ZeroStr with the same code its setter uses, so the setters always compare
		/// two values normalized the same way.
		/// </summary>
		private const string format_VE_Porzadek = "U";
		private const string format_VE_MiesNaraat = "U";
		private const string format_v_jest_grupa_WNP = "X";
		private const string format_v_F7_Opcje = "XXXXXXXX";
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// Each setter sets its own dirty flag to true when it stores a different value. Nothing
		/// here clears these flags, so once a flag is true it stays true until outside code resets
		/// it.
		/// </summary>
		public bool isDirty_VE_Porzadek;
		public bool isDirty_VE_MiesNaraat;
		/// <summary>
		/// Backing value for v_jest_grupa_WNP. LoadTableRow18tableAMSGrpWNP sets it to true when
		/// the group query returns a row and to false when it returns none.
		/// </summary>
		public bool field_v_jest_grupa_WNP;
		public bool isDirty_v_jest_grupa_WNP;
		public bool isDirty_v_F7_Opcje;
		public bool isDirty_vButtonOK;
		/// <summary>
		/// Owning program. The group lookup reads its v0_rok.Rok as the year for both ends of the
		/// year range in the query.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusAnal_zest_amort_z_ulga_inw_W parent;
		/// <summary>
		/// Query source for the group lookup. While it is null, LoadTableRow18tableAMSGrpWNP skips
		/// both its query and its row handling, so tableAMSGrpWNPLink18 and v_jest_grupa_WNP keep
		/// their previous values.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource18tableAMSGrpWNP;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusSGrupWNP ProgPlusSGrupWNP;
		public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
		public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
		public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
		public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
		public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
		public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
		/// <summary>
		/// Row buffer for the group lookup. Its Prepare methods turn the year and the symbol into
		/// query values, and its Read methods fill its fields from the first returned row.
		/// </summary>
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink18 = new RalsaDex.TableAMSGrpWNP();
		/// <summary>
		/// Each data_ holder is created once here and exposed only through a getter. Callers
		/// therefore change the contents of the holder and never replace the holder itself.
		/// </summary>
		private RalsaDex.DataMiesiac data_VE_M_c_obr =
			new RalsaDex.DataMiesiac();
		private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca =
			new RalsaDex.DataNazwa_miesiaca();
		private RalsaDex.DataRok data_VE_Rok =
			new RalsaDex.DataRok();
		/// <summary>
		/// Starts as the empty string normalized with format "U", the same form the VE_Porzadek
		/// setter compares against.
		/// </summary>
		public string field_VE_Porzadek =
			KMPRuntime.Lang.Language.ZeroStr("", "U");
		/// <summary>
		/// Option labels for the sort-order choice, four in total and lettered A to D.
		/// </summary>
		public string[] range_VE_Porzadek = new string[] {
				"A Nr iwentarzowy",
				"B KRŚT+Nr inwetarzowy",
				"C Zakład+KRŚT+Nr inw.",
				"D Zakład+Stan.koszt.+KRŚT+Nr inw."
			};
		private RalsaDex.DataTak_Nie_P data_VE_Miesiecznie =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Narastajaco =
			new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// Starts as the empty string normalized with format "U", like field_VE_Porzadek.
		/// </summary>
		public string field_VE_MiesNaraat =
			KMPRuntime.Lang.Language.ZeroStr("", "U");
		/// <summary>
		/// Option labels for the monthly-or-cumulative choice, two in total.
		/// </summary>
		public string[] range_VE_MiesNaraat = new string[] {
				"Miesięcznie",
				"Narastająco od pocz.roku"
			};
		private RalsaDex.DataTak_Nie_P data_VE_ST =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_WNP =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataSySlownik data_VE_Grupa_WNP =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataTak_Nie_P data_VE_S_Grupy =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_S_PodGrupy =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_S_Rodzaj =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Szeroki =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Naglowki =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Tylko_ulgi =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Tylko_0_odpis =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Tylko_NKUP =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Calk_umorz =
			new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Rozchodowane =
			new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// From/to holders come in pairs, one OD and one DO for each range: plant, KRST, asset
		/// group, asset kind, SGW, activity kind and type.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_qZakOD =
			new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataSY_zakladu_Z data_qZakDO =
			new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKRST data_qKRSTOD =
			new RalsaDex.DataKRST();
		private RalsaDex.DataKRST data_qKRSTDO =
			new RalsaDex.DataKRST();
		private RalsaDex.DataSySlownik data_qGrMajOd =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qGrMajDO =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRoMajOD =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRoMajDO =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qSGWOD =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qSGWDO =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRodzDzOD =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRodzDzDO =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qTypOD =
			new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qTypDO =
			new RalsaDex.DataSySlownik();
		/// <summary>
		/// From/to dates for the date range shown under LabelPrzyjete_do_ekspl_.
		/// </summary>
		private RalsaDex.DataData data_qDzOD =
			new RalsaDex.DataData();
		private RalsaDex.DataData data_qDzDO =
			new RalsaDex.DataData();
		/// <summary>
		/// Values behind the F7 and OK buttons. Each starts as the empty string normalized with its
		/// own eight- or seven-character format.
		/// </summary>
		public string field_v_F7_Opcje =
			KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
		public string field_vButtonOK =
			KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
		private RalsaDex.DataTak_Nie_P data_vOK =
			new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// Controls are declared here and created and placed by InitializeComponent. Their names
		/// pair each editor, radio panel or check box with the property it shows.
		/// </summary>
		public KMPRuntime.UI.WideLabel
			LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.TextEditor EditVE_Grupa_WNP_SySlownik;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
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
		public KMPRuntime.UI.TextEditor EditqGrMajOd_SySlownik;
		public KMPRuntime.UI.TextEditor EditqGrMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
		public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
		public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
		public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
		public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
		public KMPRuntime.UI.DateEditor EditqDzOD_Data;
		public KMPRuntime.UI.DateEditor EditqDzDO_Data;
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_S_Grupy_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_S_PodGrupy_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_Naglowki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_Tylko_ulgi_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_Tylko_0_odpis_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Tylko_NKUP_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_Calk_umorz_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox
			CheckBoxVE_Rozchodowane_Tak_Nie_P;
		public KMPRuntime.UI.WideButton ButtonF7_Opcje;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Private delegates behind the eventUpdate_ events. The setters invoke them with this as
		/// sender and null as the event arguments, so subscribers must not read e.
		/// </summary>
		private System.EventHandler handlerUpdate_VE_Porzadek;
		private System.EventHandler handlerUpdate_VE_MiesNaraat;
		private System.EventHandler handlerUpdate_v_jest_grupa_WNP;
		private System.EventHandler handlerUpdate_v_F7_Opcje;
		private System.EventHandler handlerUpdate_vButtonOK;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Leaves parent null. The group lookup dereferences parent, so when this overload is used,
		/// parent must be set before Update_VE_Grupa_WNP can run with a data source present.
		/// </summary>
		public Online() {
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Stores the parent after InitializeComponent and before RegisterFields, so parent is
		/// already set when fields are registered.
		/// </summary>
		public Online(PlusAnal_zest_amort_z_ulga_inw_W parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Returns the same holder instance on every call. Values are read and written through that
		/// instance's members, such as the Rok member of VE_Rok.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr {
			get {
				return data_VE_M_c_obr;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca {
			get {
				return data_VE_Naz_m_ca;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok {
			get {
				return data_VE_Rok;
			}
		}
		
		/// <summary>
		/// Exposes the format code so outside code can normalize a value the same way the setter
		/// does.
		/// </summary>
		public virtual string FormatVE_Porzadek {
			get {
				return format_VE_Porzadek;
			}
		}
		
		/// <summary>
		/// Sort-order choice stored as a normalized string.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Porzadek {
			get {
				return field_VE_Porzadek;
			}
			set {
				// Compares the stored string with the normalized input rather than the raw input.
				// Two inputs that normalize to the same string count as no change, so the dirty
				// flag and the event are skipped. For example, assigning the current value again
				// does nothing.
				if (field_VE_Porzadek !=
					KMPRuntime.Lang.Language.ZeroStr(value, format_VE_Porzadek)) {
					field_VE_Porzadek =
						KMPRuntime.Lang.Language.ZeroStr(value, format_VE_Porzadek);
					isDirty_VE_Porzadek = true;
					// Raises the event only when there are subscribers, and only after the field
					// and dirty flag are updated, so handlers see the new value.
					if (handlerUpdate_VE_Porzadek!=null) {
						handlerUpdate_VE_Porzadek(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Miesiecznie {
			get {
				return data_VE_Miesiecznie;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Narastajaco {
			get {
				return data_VE_Narastajaco;
			}
		}
		
		public virtual string FormatVE_MiesNaraat {
			get {
				return format_VE_MiesNaraat;
			}
		}
		
		/// <summary>
		/// Monthly-or-cumulative choice. It keeps the same normalize, compare, flag and raise
		/// sequence as VE_Porzadek.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_MiesNaraat {
			get {
				return field_VE_MiesNaraat;
			}
			set {
				if (field_VE_MiesNaraat !=
					KMPRuntime.Lang.Language.ZeroStr(value,
					format_VE_MiesNaraat)) {
					field_VE_MiesNaraat =
						KMPRuntime.Lang.Language.ZeroStr(value, format_VE_MiesNaraat);
					isDirty_VE_MiesNaraat = true;
					if (handlerUpdate_VE_MiesNaraat!=null) {
						handlerUpdate_VE_MiesNaraat(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST {
			get {
				return data_VE_ST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP {
			get {
				return data_VE_WNP;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik VE_Grupa_WNP {
			get {
				return data_VE_Grupa_WNP;
			}
		}
		
		public virtual string Formatv_jest_grupa_WNP {
			get {
				return format_v_jest_grupa_WNP;
			}
		}
		
		/// <summary>
		/// Plain bool comparison with no normalization. Setting the current value again raises no
		/// event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa_WNP {
			get {
				return field_v_jest_grupa_WNP;
			}
			set {
				if (field_v_jest_grupa_WNP != value) {
					field_v_jest_grupa_WNP = value;
					isDirty_v_jest_grupa_WNP = true;
					if (handlerUpdate_v_jest_grupa_WNP!=null) {
						handlerUpdate_v_jest_grupa_WNP(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// String view of v_jest_grupa_WNP using format "X". The setter parses with ValBool and
		/// assigns through the bool property, so the dirty flag and the event follow the same
		/// change rule.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_grupa_WNP_String {
			get {
				return KMPRuntime.Lang.Language.Str(
					v_jest_grupa_WNP, format_v_jest_grupa_WNP);
			}
			// The final false argument is passed to ValBool as given; the result always goes
			// through the bool setter.
			set {
				v_jest_grupa_WNP = KMPRuntime.Lang.Language.ValBool(
					value, format_v_jest_grupa_WNP, null, false);
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy {
			get {
				return data_VE_S_Grupy;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_PodGrupy {
			get {
				return data_VE_S_PodGrupy;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Rodzaj {
			get {
				return data_VE_S_Rodzaj;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Szeroki {
			get {
				return data_VE_Szeroki;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {
			get {
				return data_VE_Naglowki;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Tylko_ulgi {
			get {
				return data_VE_Tylko_ulgi;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Tylko_0_odpis {
			get {
				return data_VE_Tylko_0_odpis;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Tylko_NKUP {
			get {
				return data_VE_Tylko_NKUP;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Calk_umorz {
			get {
				return data_VE_Calk_umorz;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Rozchodowane {
			get {
				return data_VE_Rozchodowane;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD {
			get {
				return data_qZakOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO {
			get {
				return data_qZakDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD {
			get {
				return data_qKRSTOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO {
			get {
				return data_qKRSTDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajOd {
			get {
				return data_qGrMajOd;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajDO {
			get {
				return data_qGrMajDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajOD {
			get {
				return data_qRoMajOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO {
			get {
				return data_qRoMajDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD {
			get {
				return data_qSGWOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO {
			get {
				return data_qSGWDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD {
			get {
				return data_qRodzDzOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO {
			get {
				return data_qRodzDzDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD {
			get {
				return data_qTypOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO {
			get {
				return data_qTypDO;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD {
			get {
				return data_qDzOD;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO {
			get {
				return data_qDzDO;
			}
		}
		
		public virtual string Formatv_F7_Opcje {
			get {
				return format_v_F7_Opcje;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje {
			get {
				return field_v_F7_Opcje;
			}
			set {
				if (field_v_F7_Opcje !=
					KMPRuntime.Lang.Language.ZeroStr(value, format_v_F7_Opcje)) {
					field_v_F7_Opcje =
						KMPRuntime.Lang.Language.ZeroStr(value, format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if (handlerUpdate_v_F7_Opcje!=null) {
						handlerUpdate_v_F7_Opcje(this, null);
					}
				}
			}
		}
		
		public virtual string FormatvButtonOK {
			get {
				return format_vButtonOK;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get {
				return field_vButtonOK;
			}
			set {
				if (field_vButtonOK !=
					KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK)) {
					field_vButtonOK =
						KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (handlerUpdate_vButtonOK!=null) {
						handlerUpdate_vButtonOK(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK {
			get {
				return data_vOK;
			}
		}
		
		/// <summary>
		/// Explicit accessors over private delegates, so subscribers can attach and detach but only
		/// this class can raise the event.
		/// </summary>
		public event System.EventHandler eventUpdate_VE_Porzadek {
			add {
				handlerUpdate_VE_Porzadek += value;
			}
			remove {
				handlerUpdate_VE_Porzadek -= value;
			}
		}
		
		public event System.EventHandler eventUpdate_VE_MiesNaraat {
			add {
				handlerUpdate_VE_MiesNaraat += value;
			}
			remove {
				handlerUpdate_VE_MiesNaraat -= value;
			}
		}
		
		public event System.EventHandler eventUpdate_v_jest_grupa_WNP {
			add {
				handlerUpdate_v_jest_grupa_WNP += value;
			}
			remove {
				handlerUpdate_v_jest_grupa_WNP -= value;
			}
		}
		
		public event System.EventHandler eventUpdate_v_F7_Opcje {
			add {
				handlerUpdate_v_F7_Opcje += value;
			}
			remove {
				handlerUpdate_v_F7_Opcje -= value;
			}
		}
		
		public event System.EventHandler eventUpdate_vButtonOK {
			add {
				handlerUpdate_vButtonOK += value;
			}
			remove {
				handlerUpdate_vButtonOK -= value;
			}
		}
		
		/// <summary>
		/// Handler that refreshes the group lookup when the group field is updated. The row is
		/// loaded before BindControls so the controls show the fresh values and the new
		/// v_jest_grupa_WNP.
		/// </summary>
		private void Update_VE_Grupa_WNP(System.Object sender, System.EventArgs e) {
			LoadTableRow18tableAMSGrpWNP();
			BindControls();
		}
		
		/// <summary>
		/// Looks up a single group record. Min and Max are set to the same prepared value for both
		/// the year and the symbol, which narrows the query to one exact year and symbol. For
		/// example, parent year Y and symbol S give RokMin = RokMax = Y and SyGrWNPMin = SyGrWNPMax
		/// = S. ReinitSource then runs the query again with these values.
		/// </summary>
		private void LoadTableRow18tableAMSGrpWNP() {
			if (DataSource18tableAMSGrpWNP != null) {
				DataSource18tableAMSGrpWNP.AddQuery("RokMin",
					tableAMSGrpWNPLink18.PrepareRok(parent.v0_rok.Rok));
				DataSource18tableAMSGrpWNP.AddQuery("RokMax",
					tableAMSGrpWNPLink18.PrepareRok(parent.v0_rok.Rok));
				DataSource18tableAMSGrpWNP.AddQuery("SyGrWNPMin",
					tableAMSGrpWNPLink18.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource18tableAMSGrpWNP.AddQuery("SyGrWNPMax",
					tableAMSGrpWNPLink18.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource18tableAMSGrpWNP.ReinitSource();
			}
			// Reads the result only when a source exists. A null source leaves every field
			// unchanged.
			if (DataSource18tableAMSGrpWNP != null) {
				// Only row 0 is used. If the query returns several matching rows, the rest are
				// ignored.
				if (DataSource18tableAMSGrpWNP.HasRow(0)) {
					System.Data.DataRowView RowAMSGrpWNPLink18 =
						DataSource18tableAMSGrpWNP.ReadRow(0);
					// Copies the identity, year, symbol and name from the row into the buffer
					// before setting the flag, so code reacting to the flag's update event sees
					// the loaded values.
					tableAMSGrpWNPLink18.ReadIdentity(RowAMSGrpWNPLink18);
					tableAMSGrpWNPLink18.ReadRok(RowAMSGrpWNPLink18);
					tableAMSGrpWNPLink18.ReadSyGrWNP(RowAMSGrpWNPLink18);
					tableAMSGrpWNPLink18.ReadNaGrWNP(RowAMSGrpWNPLink18);
					// Raises eventUpdate_v_jest_grupa_WNP only if the flag was false before this
					// assignment.
					v_jest_grupa_WNP = true;
				} else {
					// With no matching row, the buffer is cleared to a reset identity, year 0 and
					// empty symbol and name. This stops values from an earlier successful lookup
					// from staying in place.
					tableAMSGrpWNPLink18.ResetIdentity();
					tableAMSGrpWNPLink18.Rok = 0;
					tableAMSGrpWNPLink18.SyGrWNP = "";
					tableAMSGrpWNPLink18.NaGrWNP = "";
					// Raises eventUpdate_v_jest_grupa_WNP only if the flag was true before, that
					// is, when the previous lookup had found a group.
					v_jest_grupa_WNP = false;
				}
			}
		}
	}
}
