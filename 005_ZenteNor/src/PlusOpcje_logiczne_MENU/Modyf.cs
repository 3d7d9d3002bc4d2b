/*
 * Holds the editable state of a Windows Forms dialog over an option record. That state is a few
 * scalar values (a modification flag, a name, an existence flag and others) kept in public backing
 * fields with matching isDirty flags, plus a long series of RalsaDex.DataTak_Nie_P objects and one
 * DataOperator exposed through getter-only properties. Each scalar setter writes its field only
 * when the new value differs, then marks it dirty, then raises its private change handler. The
 * *_String properties convert text to and from the bool through Language, using the field's format
 * string. Both constructors run InitializeComponent before RegisterFields, and the one taking a
 * Browse stores it in parent between the two.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	public partial class Modyf : Form
	{
		/// <summary>
		/// Created together with the form, so the table object exists as soon as the instance does.
		/// Because the field is public, code outside the form reaches this same object rather than
		/// a copy held by the form.
		/// </summary>
		public RalsaDex.TableOpcje_raportow tableOpcje_raportowLink8 = new RalsaDex.TableOpcje_raportow();
		/// <summary>
		/// Format strings handed to the Language helpers and returned by the Format* properties.
		/// The setters and string converters read these, so changing one changes how the matching
		/// value is normalized, printed and parsed.
		/// </summary>
		private string format_PAR_Modyfikacja = "X";
		private string format_v_nazwa = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Exposed through the getter-only v_operator property, so outside code can change the
		/// object's contents but cannot swap in another instance through that property.
		/// </summary>
		private RalsaDex.DataOperator data_v_operator = new RalsaDex.DataOperator();
		private string format_v_jest = "X";
		private string format_v_zapis = "X";
		/// <summary>
		/// Start of the two-state value objects. Each is instantiated at field initialization, and
		/// the ones with a property below are reachable only through a getter, so callers work on
		/// the existing object instead of assigning a new one.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_v_LiczUmAm_UA = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_LiczUmAm_U = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_LiczUmAm_NN = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBil_L = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBil_D = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBil_LD = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBil_S = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBil_K = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetPod_L = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetPod_D = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetPod_LD = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetPod_S = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetPod_K = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_MetBilPod_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rach_B = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rach_P = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rach_O = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaBilUst_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaBilust_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaPodUst_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaPodUst_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaUstBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaUstBilPod_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_StopaBilPod_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Blokada_Bil_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Blokada_Bil_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Blokada_Pod_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Blokada_Pod_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_BlokadaOdpBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_BlokadaOpdBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodBil1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodBil1_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodPod1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodPod1_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodwBilPod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspPodwBilPod_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspSKUPNKUP1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WspSKUPNKUP1_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_SezCzynne_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_SezCzynne_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozchodow_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozchodow_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Wartosc_NKUP0 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Wartosc_NKUP0_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozch_poprz_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozch_poprz_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozch_biez_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Rozch_biez_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Dotowane_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Dotowane_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Ulgi_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Ulgi_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Odpis_UmorzAmort = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_Odpis_UmorzAmort_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_CzSklad_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_CzSklad_Nie = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WieleKont_Tak = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_v_WieleKont_Nie = new RalsaDex.DataTak_Nie_P();
		private string format_vOK = "XXXXX";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Each public field_* holds the raw value behind the property of the same name and has an
		/// isDirty_* companion. Where a property wraps them (PAR_Modyfikacja, v_nazwa, v_jest
		/// below), writing the field directly bypasses the change check, the dirty flag and the
		/// change handler that the setter applies.
		/// </summary>
		public bool field_PAR_Modyfikacja=false;
		public bool isDirty_PAR_Modyfikacja=  false;
		/// <summary>
		/// Starts as the empty string passed through Language.ZeroStr with the same format the
		/// v_nazwa setter uses. The first comparison in that setter therefore compares two values
		/// normalized the same way, rather than a raw default against a normalized input.
		/// </summary>
		public string field_v_nazwa=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_nazwa=  false;
		public bool field_v_jest=false;
		public bool isDirty_v_jest=  false;
		public bool field_v_zapis=false;
		public bool isDirty_v_zapis=  false;
		/// <summary>
		/// Initialized the same way as field_v_nazwa: an empty string normalized with this field's
		/// own format.
		/// </summary>
		public string field_vOK=Language.ZeroStr("","XXXXX");
		public bool isDirty_vOK=  false;
		/// <summary>
		/// Private delegate fields rather than events, so only code inside the class can assign or
		/// invoke them. A null value means nobody is listening.
		/// </summary>
		private EventHandler v_zapisChanged;
		private EventHandler vOKChanged;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The parameterless constructor does not assign parent. Only the Modyf(Browse) overload
		/// sets it, so with the parameterless constructor it stays null after construction.
		/// </summary>
		[ParentProgram(false,true)]
		public Browse parent;
		public WideLabel LabelNazwa_opcji;
		public TextEditor Editv_nazwa;
		public WideLabel LabelWsk_liczenia_umorz_amort_;
		public WideLabel LabelMetoda_bilansowa_liczenia_odpisow;
		public WideLabel LabelP;
		public WideLabel LabelMetoda_podatkowa_liczenia_odpisow;
		public WideLabel LabelRachunki;
		public WideLabel LabelMetoda_bilansowa_podatkowej;
		public WideLabel LabelStopa_ustawowa;
		public WideLabel LabelBilans_Podatk_;
		public WideLabel LabelStopa_ustawowa_1;
		public WideLabel LabelProcent_stopy;
		public WideLabel LabelBilans_Podatk__1;
		public WideLabel LabelBilans_Podatk__2;
		public WideLabel LabelBlokada_odpisow;
		public WideLabel LabelBilans_Podatk__3;
		public WideLabel LabelBlokada_ospisow;
		public WideLabel LabelBilans_Podatk__4;
		public WideLabel LabelWsp_podw_stopy1_Bilans_Podatk_;
		public WideLabel LabelWsp_podw_stopy;
		public WideLabel LabelBilans_Podatk__5;
		public WideLabel LabelWsp_podzialu_SKUPNKUP1;
		public WideLabel LabelSezonowo_czynny;
		public WideLabel LabelCalkowicie_umorzone;
		public WideLabel LabelWartosc_odpisu_NKUP0;
		public WideLabel LabelRozchodowane_w_poprz_mc_biez_mc;
		public WideLabel LabelDodowane_dofinans_;
		public WideLabel Labelz_ulga_inwest_;
		public WideLabel LabelOdpis_umorz_amort_;
		public WideLabel LabelZ_czesciami_sklad_wiele_kont_MPK;
		public ExtendedCheckBox CheckBoxv_LiczUmAm_UA_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_LiczUmAm_U_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_LiczUmAm_NN_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBil_L_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBil_D_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBil_LD_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBil_S_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBil_K_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetPod_L_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetPod_D_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetPod_LD_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetPod_S_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetPod_K_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_MetBilPod_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rach_B_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rach_P_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rach_O_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaBilUst_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaBilust_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaPodUst_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaPodUst_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaUstBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaUstBilPod_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_StopaBilPod_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodBil1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodBil1_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodPod1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodPod1_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodwBilPod_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspPodwBilPod_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspSKUPNKUP1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_SezCzynne_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_SezCzynne_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozchodow_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozchodow_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Wartosc_NKUP0_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozch_biez_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Rozch_biez_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Dotowane_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Dotowane_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Ulgi_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Ulgi_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_CzSklad_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_CzSklad_Nie_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WieleKont_Tak_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxv_WieleKont_Nie_Tak_Nie_P;
		public WideButton ButtonO_K_;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		DataEngine DataSource8tableOpcje_raportow;
		public Zapis TaskZapis;
		public Odczyt TaskOdczyt;
		public ZenteNor.PlusOpcje_logiczne_MENU.Nowy_60 TaskNowy_60;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		public ZenteNor.AllPrograms.IPlusUstaw_domyslna_PROC_1 ProgPlusUstaw_domyslna_PROC_1;
		/// <summary>
		/// Builds the controls first and registers fields second, so RegisterFields runs against a
		/// form whose components already exist.
		/// </summary>
		public Modyf()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Process External Entities
			//
			RegisterFields();

		}

		/// <summary>
		/// Same sequence as the parameterless constructor, with the caller's Browse stored in
		/// parent before registration.
		/// </summary>
		public Modyf(Browse parentControl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Process External Entities
			//
			this.parent = parentControl;
			// Runs after parent is assigned, so anything RegisterFields reads from parent already
			// sees the Browse passed in. Swapping the two statements would run registration while
			// parent is still null.
			RegisterFields();

		}

		/// <summary>
		/// Virtual, and read by PAR_Modyfikacja_String in both directions, so an override that
		/// returns another format changes both how the flag is printed and how text is parsed back.
		/// </summary>
		public virtual string FormatPAR_Modyfikacja
		{
			get
			{
				return format_PAR_Modyfikacja;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Modyfikacja
		{
			get
			{
				return field_PAR_Modyfikacja;
			}
			set
			{
				// Comparing first makes a repeated assignment of the same value a no-op: the dirty
				// flag stays as it was and no handler runs.
				if(field_PAR_Modyfikacja != value)
				{
					field_PAR_Modyfikacja = value;
					// Set only on a real change. Nothing in this class clears it, so once true it
					// reports that the value was changed at some point since construction.
					isDirty_PAR_Modyfikacja = true;
					// The field is already updated here, so a handler that reads PAR_Modyfikacja
					// inside the callback gets the new value.
					if(PAR_ModyfikacjaChanged != null)
					{
						// Handlers receive this form as sender and null instead of an EventArgs
						// instance, so they must not dereference the second argument.
						PAR_ModyfikacjaChanged.Invoke(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Declared after the property but still an ordinary class field; the setter's null check
		/// covers the case where nothing has been assigned.
		/// </summary>
		private EventHandler PAR_ModyfikacjaChanged;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Modyfikacja_String
		{
			get
			{
				// Reads through the virtual PAR_Modyfikacja and FormatPAR_Modyfikacja properties
				// rather than the fields, so overrides of either are honoured when the value is
				// printed.
				return
					Language.Str(PAR_Modyfikacja, FormatPAR_Modyfikacja);
			}
			set
			{
				// Parses with Language.ValBool and assigns through the property, not the field. A
				// text edit that changes the value therefore still sets isDirty_PAR_Modyfikacja
				// and raises PAR_ModyfikacjaChanged, while text that parses to the current value
				// changes nothing.
				PAR_Modyfikacja =
					Language.ValBool(value, FormatPAR_Modyfikacja);
			}
		}
		/// <summary>
		/// Getter only; returns the DataOperator instance created with the form.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataOperator v_operator
		{
			get
			{
				return data_v_operator;
			}
		}
		/// <summary>
		/// Format handed to Language.ZeroStr by the v_nazwa setter; the setter reads the private
		/// field directly, so overriding this property does not change that normalization.
		/// </summary>
		public virtual string Formatv_nazwa
		{
			get
			{
				return format_v_nazwa;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_nazwa
		{
			get
			{
				return field_v_nazwa;
			}
			set
			{
				// The incoming text is normalized with Language.ZeroStr before the comparison, so
				// two inputs that normalize to the same stored string count as no change and do
				// not mark the name dirty.
				if(field_v_nazwa != Language.ZeroStr(value, format_v_nazwa))
				{
					// The normalized result, not the raw argument, is what gets stored, so the
					// getter returns ZeroStr's output. ZeroStr is called a second time here with
					// the same arguments as in the comparison.
					field_v_nazwa =
						Language.ZeroStr(value, format_v_nazwa);
					isDirty_v_nazwa = true;
					if(v_nazwaChanged != null)
					{
						// As with the other setters, the new value is stored and flagged dirty
						// before the handler runs, and the handler gets null for its EventArgs.
						v_nazwaChanged.Invoke(this, null);
					}
				}
			}
		}
		private EventHandler v_nazwaChanged;

		/// <summary>
		/// Read by v_jest_String for both printing and parsing the flag.
		/// </summary>
		public virtual string Formatv_jest
		{
			get
			{
				return format_v_jest;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Same rule as PAR_Modyfikacja: no dirty flag and no handler call when the
				// assigned bool equals the stored one.
				if(field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if(v_jestChanged != null)
					{
						// Invoked only after field_v_jest and isDirty_v_jest are both updated.
						v_jestChanged.Invoke(this, null);
					}
				}
			}
		}
		private EventHandler v_jestChanged;

		/// <summary>
		/// Text view of v_jest with the same round-trip behaviour as PAR_Modyfikacja_String.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String
		{
			get
			{
				return
					Language.Str(v_jest, Formatv_jest);
			}
			set
			{
				// Goes through the v_jest setter, so parsed text is subject to the same change
				// check, dirty flag and handler call as a direct bool assignment.
				v_jest =
					Language.ValBool(value, Formatv_jest);
			}
		}
		/// <summary>
		/// Getter-only property returning the object created with the form. The form keeps no dirty
		/// flag or change handler for these objects, so any change tracking must come from the
		/// object itself.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_LiczUmAm_UA
		{
			get
			{
				return data_v_LiczUmAm_UA;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_LiczUmAm_U
		{
			get
			{
				return data_v_LiczUmAm_U;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_LiczUmAm_NN
		{
			get
			{
				return data_v_LiczUmAm_NN;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBil_L
		{
			get
			{
				return data_v_MetBil_L;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBil_D
		{
			get
			{
				return data_v_MetBil_D;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBil_LD
		{
			get
			{
				return data_v_MetBil_LD;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBil_S
		{
			get
			{
				return data_v_MetBil_S;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBil_K
		{
			get
			{
				return data_v_MetBil_K;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetPod_L
		{
			get
			{
				return data_v_MetPod_L;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetPod_D
		{
			get
			{
				return data_v_MetPod_D;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetPod_LD
		{
			get
			{
				return data_v_MetPod_LD;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetPod_S
		{
			get
			{
				return data_v_MetPod_S;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetPod_K
		{
			get
			{
				return data_v_MetPod_K;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBilPod
		{
			get
			{
				return data_v_MetBilPod;
			}
		}
		/// <summary>
		/// A second, separate instance of the same type as v_MetBilPod; the two share no state in
		/// this class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_MetBilPod_1
		{
			get
			{
				return data_v_MetBilPod_1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rach_B
		{
			get
			{
				return data_v_Rach_B;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rach_P
		{
			get
			{
				return data_v_Rach_P;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rach_O
		{
			get
			{
				return data_v_Rach_O;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaBilUst_Tak
		{
			get
			{
				return data_v_StopaBilUst_Tak;
			}
		}
		/// <summary>
		/// The name uses a lower-case "ust", unlike v_StopaBilUst_Tak. C# names are case-sensitive,
		/// so references must keep this exact spelling.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaBilust_Nie
		{
			get
			{
				return data_v_StopaBilust_Nie;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaPodUst_Tak
		{
			get
			{
				return data_v_StopaPodUst_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaPodUst_Nie
		{
			get
			{
				return data_v_StopaPodUst_Nie;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaUstBilPod
		{
			get
			{
				return data_v_StopaUstBilPod;
			}
		}
		/// <summary>
		/// Separate instance from v_StopaUstBilPod, created independently at field initialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaUstBilPod_1
		{
			get
			{
				return data_v_StopaUstBilPod_1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaBilPod
		{
			get
			{
				return data_v_StopaBilPod;
			}
		}
		/// <summary>
		/// Separate instance from v_StopaBilPod; changing one leaves the other untouched.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_StopaBilPod_1
		{
			get
			{
				return data_v_StopaBilPod_1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Blokada_Bil_Tak
		{
			get
			{
				return data_v_Blokada_Bil_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Blokada_Bil_Nie
		{
			get
			{
				return data_v_Blokada_Bil_Nie;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Blokada_Pod_Tak
		{
			get
			{
				return data_v_Blokada_Pod_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Blokada_Pod_Nie
		{
			get
			{
				return data_v_Blokada_Pod_Nie;
			}
		}
		/// <summary>
		/// Returns data_v_BlokadaOdpBilPod, which is a different field from data_v_BlokadaOpdBilPod
		/// even though the names differ only in the order of "d" and "p". The two hold separate
		/// objects, so swapping the spellings would read or change the other value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_BlokadaOdpBilPod
		{
			get
			{
				return data_v_BlokadaOdpBilPod;
			}
		}
	}
}
