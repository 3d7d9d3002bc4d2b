/*
 * A Windows Forms form that holds the parameters for one run of a report or analysis and shows
 * them in editors, radio panels and check boxes. Most values are get-only data objects from
 * RalsaDex, created once with the form, and callers change what is inside them rather than
 * replacing them. A few plain string and bool values sit in public fields behind properties. Each
 * of their setters normalizes the input, stores it only when it differs from the current value,
 * sets a matching isDirty flag and raises a change event. Both constructors run
 * InitializeComponent and then RegisterFields, and the parent-taking constructor assigns parent
 * between those two calls.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	using System;
	using System.ComponentModel;
	using Conf = System.Configuration.ConfigurationSettings;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using System.Data.Common;
	using System.Data.OleDb;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.UI;
	using RalsaDex;
	public partial class Online : System.Windows.Forms.Form {
		/// <summary>
		/// Each property below normalizes or formats its value through one of these constants. The
		/// setters use the constant directly, not the virtual Format property, so overriding a
		/// Format property in a subclass does not change how values are normalized.
		/// </summary>
		private const string format_VE_Porzadek = "U";
		private const string format_VE_MiesNaraat = "U";
		private const string format_v_jest_grupa_WNP = "X";
		private const string format_v_F7_Opcje = "XXXXXXXX";
		private const string format_vButtonOK = "XXXXXXX";
		private const string format_v_kl_ok = "XXXXXXXXXX";
		private const string format_v_bylo_ok = "X";
		/// <summary>
		/// Public runtime hooks. Nothing in this class assigns them, so they hold whatever the
		/// owning program puts there.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Dirty flags. The setters here only ever set a flag to true, and only when the stored
		/// value really changes. Resetting the flags after the values are read is left to the code
		/// that reads them.
		/// </summary>
		public bool isDirty_VE_Porzadek;
		public bool isDirty_VE_MiesNaraat;
		/// <summary>
		/// Backing store for v_jest_grupa_WNP. It starts as false, so the first assignment of false
		/// raises no event.
		/// </summary>
		public bool field_v_jest_grupa_WNP;
		public System.Boolean isDirty_v_jest_grupa_WNP = false;
		public System.Boolean isDirty_v_F7_Opcje = false;
		public System.Boolean isDirty_vButtonOK = false;
		public System.Boolean isDirty_v_kl_ok = false;
		public bool field_v_bylo_ok;
		public bool isDirty_v_bylo_ok;
		/// <summary>
		/// The attribute marks this field as the link to the owning program. Its arguments are
		/// passed to the runtime as they stand.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public PlusAnalitytczn_zest_obr_i_stanW parent;
		/// <summary>
		/// Declared without an initializer, so it holds null until some other code assigns it.
		/// </summary>
		KMPRuntime.Database.DataEngine DataSource19tableAMSGrpWNP;
		public OK TaskOK;
		/// <summary>
		/// Interface-typed references to other programs. They are public and start as null, so any
		/// code that calls through one must assign it first.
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
		public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		/// <summary>
		/// The change events are backed by these delegates, handlerUpdate_<property> for VE_Porzadek,
		/// VE_MiesNaraat, v_jest_grupa_WNP, v_F7_Opcje, vButtonOK, v_kl_ok and v_bylo_ok.
		/// </summary>
		private System.EventHandler handlerUpdate_VE_Porzadek;
		private System.EventHandler handlerUpdate_VE_MiesNaraat;
		private System.EventHandler handlerUpdate_v_jest_grupa_WNP;
		private System.EventHandler handlerUpdate_v_F7_Opcje;
		private System.EventHandler handlerUpdate_vButtonOK;
		private System.EventHandler handlerUpdate_v_kl_ok;
		private System.EventHandler handlerUpdate_v_bylo_ok;
		/// <summary>
		/// The standard designer container for components that need disposing, filled by
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The controls from here on are created and laid out by InitializeComponent. They are
		/// public, so code outside the form can reach each editor, label and button by name.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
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
		public KMPRuntime.UI.TextEditor EditqNrInwOD_S_Indeks;
		public KMPRuntime.UI.TextEditor EditqNrInwDO_S_Indeks;
		public KMPRuntime.UI.WideLabel LabelNr_inwent_;
		public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
		public KMPRuntime.UI.TextEditor EditqGrMajOD_SySlownik;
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
		/// <summary>
		/// Radio panels for the two string choices VE_Porzadek and VE_MiesNaraat. Their lists of
		/// options are the range arrays declared next to those properties.
		/// </summary>
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
		/// <summary>
		/// The numbered buttons come in pairs, each pair declared just after a check box. Their
		/// handlers are attached outside the code shown here.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Brutto_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_InfOPrzerz_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_OgrWlasn_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__14;
		public KMPRuntime.UI.WideButton Button__15;
		public KMPRuntime.UI.WideButton ButtonF7_Opcje;
		public KMPRuntime.UI.WideButton ButtonOK;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		/// <summary>
		/// Two extra cursor-park controls. InitializeComponent creates them along with the visible
		/// controls.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// The parameterless constructor leaves parent null, so RegisterFields and later code run
		/// without a link to an owning program.
		/// </summary>
		public Online() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// The order matters. InitializeComponent builds every control while parent is still null,
		/// and RegisterFields runs only after parent is set, so it can rely on the link.
		/// </summary>
		public Online(PlusAnalitytczn_zest_obr_i_stanW parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Created with the form and never replaced here. It is public, so other code shares this
		/// one table object.
		/// </summary>
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink19 = new RalsaDex.TableAMSGrpWNP();
		/// <summary>
		/// A pattern repeated for every Data property. A private data object is created when the
		/// form is built, and a virtual get-only property exposes it. Without a setter, every
		/// binding and caller works on the same instance for the whole life of the form.
		/// </summary>
		private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
		/// <summary>
		/// Hidden tells the Windows Forms designer not to write this property into generated code,
		/// so InitializeComponent never tries to assign a get-only property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr {
			get 
			{ return data_VE_M_c_obr; }
		}

		private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca {
			get 
			{ return data_VE_Naz_m_ca; }
		}

		private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok {
			get 
			{ return data_VE_Rok; }
		}

		/// <summary>
		/// The initial value is the empty string passed through ZeroStr, so the field already holds
		/// a normalized value before the first set. The setter's comparison then always compares
		/// two normalized strings.
		/// </summary>
		public string field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr("", format_VE_Porzadek);
		/// <summary>
		/// The four options for VE_Porzadek. Each starts with a letter from A to D followed by a
		/// description of the sort keys. The array is public and can be changed at run time.
		/// </summary>
		public string[] range_VE_Porzadek = {"A Nr iwentarzowy", "B KRŚT+Nr inwetarzowy", "C Zakład+KRŚT+Nr inw.", "D Zakład+Stan.koszt.+KRŚT+Nr inw."};

		/// <summary>
		/// A virtual accessor for the format constant, so other code can ask which format this
		/// value uses.
		/// </summary>
		public virtual string FormatVE_Porzadek {
			get { return format_VE_Porzadek; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Porzadek {
			get {
				return field_VE_Porzadek;
			}

			// A trace of the setter. If the stored value is S and the incoming value normalizes to
			// S, nothing happens. If it normalizes to T, with T different from S, the field
			// becomes T, isDirty_VE_Porzadek becomes true and subscribers are called once.
			set {
				// The comparison is made after normalizing, so inputs that differ only in ways the
				// format removes count as no change and raise no event.
				if (field_VE_Porzadek != KMPRuntime.Lang.Language.ZeroStr(value, format_VE_Porzadek)) {
					// ZeroStr runs a second time here rather than reusing the result from the
					// comparison. Both calls get the same arguments.
					field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr(value, format_VE_Porzadek);
					isDirty_VE_Porzadek = true;
					if (handlerUpdate_VE_Porzadek != null) {
						// Subscribers receive this form as sender and null as the event arguments,
						// so a handler must not read anything from its EventArgs parameter.
						handlerUpdate_VE_Porzadek(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Every DataTak_Nie_P property from here on follows this pattern, one data object per
		/// check box. CheckBoxVE_ST_Tak_Nie_P and its siblings carry the matching names.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_VE_Miesiecznie = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Miesiecznie {
			get 
			{ return data_VE_Miesiecznie; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Narastajaco = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Narastajaco {
			get 
			{ return data_VE_Narastajaco; }
		}

		/// <summary>
		/// Like field_VE_Porzadek, this starts as the normalized empty string.
		/// </summary>
		public string field_VE_MiesNaraat = KMPRuntime.Lang.Language.ZeroStr("", format_VE_MiesNaraat);
		/// <summary>
		/// The two options for VE_MiesNaraat, in the order the radio panel lists them.
		/// </summary>
		public string[] range_VE_MiesNaraat = {"Miesięcznie", "Narastająco od pocz.roku"};

		public virtual string FormatVE_MiesNaraat {
			get { return format_VE_MiesNaraat; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_MiesNaraat {
			get {
				return field_VE_MiesNaraat;
			}

			set {
				// This setter follows the same compare-after-normalize rule as VE_Porzadek, with
				// handlerUpdate_VE_MiesNaraat as the event.
				if (field_VE_MiesNaraat != KMPRuntime.Lang.Language.ZeroStr(value, format_VE_MiesNaraat)) {
					field_VE_MiesNaraat = KMPRuntime.Lang.Language.ZeroStr(value, format_VE_MiesNaraat);
					isDirty_VE_MiesNaraat = true;
					if (handlerUpdate_VE_MiesNaraat != null) {
						handlerUpdate_VE_MiesNaraat(this, null);
					}
				}
			}
		}

		private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST {
			get 
			{ return data_VE_ST; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP {
			get 
			{ return data_VE_WNP; }
		}

		/// <summary>
		/// A dictionary-type data object, like the paired range values further down.
		/// EditVE_Grupa_WNP_SySlownik carries the matching name.
		/// </summary>
		private RalsaDex.DataSySlownik data_VE_Grupa_WNP = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik VE_Grupa_WNP {
			get 
			{ return data_VE_Grupa_WNP; }
		}

		/// <summary>
		/// This format is used both by the string view of the bool property and by its parser.
		/// </summary>
		public virtual string Formatv_jest_grupa_WNP {
			get { return format_v_jest_grupa_WNP; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa_WNP {
			get {
				return field_v_jest_grupa_WNP;
			}

			set {
				// A plain bool compare. Setting the value it already holds neither marks the field
				// dirty nor raises handlerUpdate_v_jest_grupa_WNP.
				if (field_v_jest_grupa_WNP != value) {
					field_v_jest_grupa_WNP = value;
					isDirty_v_jest_grupa_WNP = true;
					if (handlerUpdate_v_jest_grupa_WNP != null) {
						handlerUpdate_v_jest_grupa_WNP(this, null);
					}
				}
			}
		}

		/// <summary>
		/// A text view of v_jest_grupa_WNP. The getter formats the current bool with
		/// format_v_jest_grupa_WNP through Language.Str, and no separate field backs it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_grupa_WNP_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_jest_grupa_WNP, format_v_jest_grupa_WNP);
			}

			set {
				// The text is parsed with ValBool, which takes the same format plus the arguments
				// null and false. The result then goes through the bool setter, so the dirty flag
				// and the event follow the bool rules.
				v_jest_grupa_WNP = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_grupa_WNP, null, false);
			}
		}

		private RalsaDex.DataTak_Nie_P data_VE_S_Grupy = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy {
			get 
			{ return data_VE_S_Grupy; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_S_PodGrupy = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_PodGrupy {
			get 
			{ return data_VE_S_PodGrupy; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_S_Rodzaj = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Rodzaj {
			get 
			{ return data_VE_S_Rodzaj; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Szeroki = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Szeroki {
			get 
			{ return data_VE_Szeroki; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {
			get 
			{ return data_VE_Naglowki; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Brutto = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Brutto {
			get 
			{ return data_VE_Brutto; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Rozchodowane = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Rozchodowane {
			get 
			{ return data_VE_Rozchodowane; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Tylko_calk_umorz_ {
			get 
			{ return data_VE_Tylko_calk_umorz_; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_InfOPrzerz = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_InfOPrzerz {
			get 
			{ return data_VE_InfOPrzerz; }
		}

		private RalsaDex.DataTak_Nie_P data_VE_OgrWlasn = new RalsaDex.DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_OgrWlasn {
			get 
			{ return data_VE_OgrWlasn; }
		}

		/// <summary>
		/// From here on the range values come as pairs of same-typed data objects ending in OD and
		/// DO. Each pair has matching EditqXxxOD and EditqXxxDO editors. Nothing in this class
		/// checks that one bound of a pair is below the other.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD {
			get 
			{ return data_qZakOD; }
		}

		private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO {
			get 
			{ return data_qZakDO; }
		}

		private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD {
			get 
			{ return data_qKRSTOD; }
		}

		private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO {
			get 
			{ return data_qKRSTDO; }
		}

		/// <summary>
		/// Unlike the numeric pairs above, this pair uses DataS_Indeks, which the TextEditor
		/// controls EditqNrInwOD_S_Indeks and EditqNrInwDO_S_Indeks carry in their names.
		/// </summary>
		private RalsaDex.DataS_Indeks data_qNrInwOD = new RalsaDex.DataS_Indeks();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Indeks qNrInwOD {
			get 
			{ return data_qNrInwOD; }
		}

		private RalsaDex.DataS_Indeks data_qNrInwDO = new RalsaDex.DataS_Indeks();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Indeks qNrInwDO {
			get 
			{ return data_qNrInwDO; }
		}

		private RalsaDex.DataSySlownik data_qGrMajOD = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajOD {
			get 
			{ return data_qGrMajOD; }
		}

		private RalsaDex.DataSySlownik data_qGrMajDO = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajDO {
			get 
			{ return data_qGrMajDO; }
		}

		private RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajOD {
			get 
			{ return data_qRoMajOD; }
		}

		private RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO {
			get 
			{ return data_qRoMajDO; }
		}

		private RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD {
			get 
			{ return data_qSGWOD; }
		}

		private RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO {
			get 
			{ return data_qSGWDO; }
		}

		private RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD {
			get 
			{ return data_qRodzDzOD; }
		}

		private RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO {
			get 
			{ return data_qRodzDzDO; }
		}

		private RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD {
			get 
			{ return data_qTypOD; }
		}

		private RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO {
			get 
			{ return data_qTypDO; }
		}

		/// <summary>
		/// The last pair holds DataData objects, matching the DateEditor controls EditqDzOD_Data
		/// and EditqDzDO_Data.
		/// </summary>
		private RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD {
			get 
			{ return data_qDzOD; }
		}

		private RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO {
			get 
			{ return data_qDzDO; }
		}

		/// <summary>
		/// Initialized the same way as the other string fields, so it holds a normalized value from
		/// the start.
		/// </summary>
		public string field_v_F7_Opcje = KMPRuntime.Lang.Language.ZeroStr("", format_v_F7_Opcje);

		public virtual string Formatv_F7_Opcje {
			get { return format_v_F7_Opcje; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje {
			get {
				return field_v_F7_Opcje;
			}

			set {
				// This setter follows the same normalize-then-compare rule, with
				// handlerUpdate_v_F7_Opcje as the event. The normalized form depends on the
				// eight-character format.
				if (field_v_F7_Opcje != KMPRuntime.Lang.Language.ZeroStr(value, format_v_F7_Opcje)) {
					field_v_F7_Opcje = KMPRuntime.Lang.Language.ZeroStr(value, format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if (handlerUpdate_v_F7_Opcje != null) {
						handlerUpdate_v_F7_Opcje(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, with format_vButtonOK used for both the initial value and the setter.
		/// </summary>
		public string field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr("", format_vButtonOK);

		public virtual string FormatvButtonOK {
			get { return format_vButtonOK; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get {
				return field_vButtonOK;
			}

			set {
				// This setter follows the same rule, with handlerUpdate_vButtonOK as the event.
				if (field_vButtonOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK)) {
					field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (handlerUpdate_vButtonOK != null) {
						handlerUpdate_vButtonOK(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, with format_v_kl_ok used for both the initial value and the setter.
		/// </summary>
		public string field_v_kl_ok = KMPRuntime.Lang.Language.ZeroStr("", format_v_kl_ok);

		public virtual string Formatv_kl_ok {
			get { return format_v_kl_ok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_kl_ok {
			get {
				return field_v_kl_ok;
			}

			set {
				// This setter follows the same rule, with handlerUpdate_v_kl_ok as the event.
				if (field_v_kl_ok != KMPRuntime.Lang.Language.ZeroStr(value, format_v_kl_ok)) {
					field_v_kl_ok = KMPRuntime.Lang.Language.ZeroStr(value, format_v_kl_ok);
					isDirty_v_kl_ok = true;
					if (handlerUpdate_v_kl_ok != null) {
						handlerUpdate_v_kl_ok(this, null);
					}
				}
			}
		}

		/// <summary>
		/// The format that the text view v_bylo_ok_String uses in both directions.
		/// </summary>
		public virtual string Formatv_bylo_ok {
			get { return format_v_bylo_ok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_bylo_ok {
			get {
				return field_v_bylo_ok;
			}

			set {
				// Works like v_jest_grupa_WNP but raises handlerUpdate_v_bylo_ok. The field starts
				// out false, so the first assignment of true counts as a change.
				if (field_v_bylo_ok != value) {
					field_v_bylo_ok = value;
					isDirty_v_bylo_ok = true;
					if (handlerUpdate_v_bylo_ok != null) {
						handlerUpdate_v_bylo_ok(this, null);
					}
				}
			}
		}

		/// <summary>
		/// A text view of v_bylo_ok. The getter formats the current bool through Language.Str with
		/// format_v_bylo_ok, and nothing stores the text itself.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_bylo_ok_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_bylo_ok, format_v_bylo_ok);
			}

			set {
				// The text is parsed through the bool property, so only a parsed value that
				// differs from the current one marks the field dirty or raises handlerUpdate_v_bylo_ok.
				v_bylo_ok = KMPRuntime.Lang.Language.ValBool(value, format_v_bylo_ok, null, false);
			}
		}

		/// <summary>
		/// A custom event over a private delegate field, so the setters can test that field for
		/// null and invoke it directly.
		/// </summary>
		public event EventHandler eventUpdate_VE_Porzadek {
			// Synchronized takes a lock on this instance for the accessor, so two threads
			// subscribing at once cannot overwrite each other's combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				// Combine returns a new delegate instead of changing the old one, and the cast
				// back to EventHandler is needed because Combine returns a plain Delegate. Adding
				// the same handler twice makes it run twice on each change.
				handlerUpdate_VE_Porzadek = (EventHandler)
				EventHandler.Combine(handlerUpdate_VE_Porzadek, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Removing the last handler leaves handlerUpdate_VE_Porzadek null. That is why the
				// setter checks for null before invoking.
				handlerUpdate_VE_Porzadek = (EventHandler)
				EventHandler.Remove(handlerUpdate_VE_Porzadek, value);
			}
		}

		/// <summary>
		/// Same accessor pattern, backing handlerUpdate_VE_MiesNaraat, which the VE_MiesNaraat
		/// setter invokes.
		/// </summary>
		public event EventHandler eventUpdate_VE_MiesNaraat {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_VE_MiesNaraat = (EventHandler)
				EventHandler.Combine(handlerUpdate_VE_MiesNaraat, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_VE_MiesNaraat = (EventHandler)
				EventHandler.Remove(handlerUpdate_VE_MiesNaraat, value);
			}
		}

		/// <summary>
		/// Same accessor pattern, backing the event raised when v_jest_grupa_WNP changes, whether
		/// it is set directly or through its text view.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_grupa_WNP {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_jest_grupa_WNP = (EventHandler)
				EventHandler.Combine(handlerUpdate_v_jest_grupa_WNP, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_jest_grupa_WNP = (EventHandler)
				EventHandler.Remove(handlerUpdate_v_jest_grupa_WNP, value);
			}
		}

		/// <summary>
		/// Same accessor pattern for handlerUpdate_v_F7_Opcje. Removing a handler that was never
		/// added leaves the delegate unchanged.
		/// </summary>
		public event EventHandler eventUpdate_v_F7_Opcje {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_F7_Opcje = (EventHandler)
				EventHandler.Combine(handlerUpdate_v_F7_Opcje, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_F7_Opcje = (EventHandler)
				EventHandler.Remove(handlerUpdate_v_F7_Opcje, value);
			}
		}

		/// <summary>
		/// Same accessor pattern for handlerUpdate_vButtonOK, invoked from the vButtonOK setter.
		/// </summary>
		public event EventHandler eventUpdate_vButtonOK {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_vButtonOK = (EventHandler)
				EventHandler.Combine(handlerUpdate_vButtonOK, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_vButtonOK = (EventHandler)
				EventHandler.Remove(handlerUpdate_vButtonOK, value);
			}
		}
	} // Online
} // AMor.PlusAnalitytczn_zest_obr_i_stanW
