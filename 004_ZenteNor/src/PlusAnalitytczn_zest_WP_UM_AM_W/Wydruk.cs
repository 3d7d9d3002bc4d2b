/*
 * Holds the state of a report form: string and numeric fields, each with a dirty flag and a
 * private update handler, plus data engines, table records, many amount objects and designer
 * controls. Both constructors build the controls with InitializeComponent and then call
 * RegisterFields; the second also stores the parent Selekcja first. Every property setter shown
 * follows one path: it compares the new value with the stored one (string values are first put
 * through Language.ZeroStr with the field's format), and only on a difference does it store the
 * value, set the dirty flag and raise the handler. The _String properties turn text into a number
 * and back using the same format constant, and they write through the numeric setter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{
	public partial class Wydruk : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// The v_Linijka_1 setter and Formatv_Linijka_1 use a literal with the same text as this
		/// constant, so changing one without the others makes the format reported differ from the
		/// format applied.
		/// </summary>
		private const string format_v_Linijka_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		/// <summary>
		/// The setters shown only ever set their dirty flags to true; nothing in this class resets
		/// them, so each flag stays set after the first real change.
		/// </summary>
		public bool isDirty_v_Linijka_1; //declaration

		private const string format_v_Linijka_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_Linijka_2; //declaration

		/// <summary>
		/// vs_StanKoszt_String uses this one constant both to format (Language.Str) and to parse
		/// (Language.ValLong), so text produced by the getter is read back with the same format.
		/// </summary>
		private const string format_vs_StanKoszt = "##########"; //declaration
		/// <summary>
		/// A public field; code that writes it directly skips the setter, so no dirty flag is set
		/// and handlerUpdate_vs_StanKoszt is not raised. Starts at 0.
		/// </summary>
		public long field_vs_StanKoszt; //declaration
		public bool isDirty_vs_StanKoszt; //declaration

		/// <summary>
		/// Used by vs_Grupa_String for both formatting and parsing, and returned by Formatvs_Grupa.
		/// </summary>
		private const string format_vs_Grupa = "###########"; //declaration
		/// <summary>
		/// Writing this field directly bypasses the vs_Grupa setter's change check, dirty flag and
		/// handler; it starts at 0.
		/// </summary>
		public long field_vs_Grupa; //declaration
		public bool isDirty_vs_Grupa; //declaration

		/// <summary>
		/// Used by vs_PodGrp_String in both directions and returned by Formatvs_PodGrp.
		/// </summary>
		private const string format_vs_PodGrp = "############"; //declaration
		/// <summary>
		/// Direct writes skip isDirty_vs_PodGrp and handlerUpdate_vs_PodGrp; starts at 0.
		/// </summary>
		public long field_vs_PodGrp; //declaration
		public bool isDirty_vs_PodGrp; //declaration

		/// <summary>
		/// Used by vs_KRST_String in both directions and returned by Formatvs_KRST.
		/// </summary>
		private const string format_vs_KRST = "#############"; //declaration
		/// <summary>
		/// Direct writes skip isDirty_vs_KRST and handlerUpdate_vs_KRST; starts at 0.
		/// </summary>
		public long field_vs_KRST; //declaration
		public bool isDirty_vs_KRST; //declaration

		private const string format_v_N_Ramka_gora = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_Ramka_gora; //declaration

		private const string format_v_N_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_1; //declaration

		private const string format_v_N_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_2; //declaration

		private const string format_v_N_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_3; //declaration

		private const string format_v_N_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_4; //declaration

		private const string format_v_N_Ramka_srodek = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_Ramka_srodek; //declaration

		private const string format_v_N_Ramka_gora_cyfer = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_Ramka_gora_cyfer; //declaration

		private const string format_v_N_Cyferki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_Cyferki; //declaration

		private const string format_v_N_Ramka_dol = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; //declaration
		public bool isDirty_v_N_Ramka_dol; //declaration

		/// <summary>
		/// This format belongs to a bool field, unlike the other format constants, which serve
		/// string or long values.
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX"; //declaration
		/// <summary>
		/// A public bool that starts false; writing it directly sets neither isDirty_v_jest_w_opcji
		/// nor raises its handler.
		/// </summary>
		public bool field_v_jest_w_opcji; //declaration
		public bool isDirty_v_jest_w_opcji; //declaration

		/// <summary>
		/// Only this engine is public; the four private engines carry the same number as the link
		/// table objects they sit beside, for example DataSource68tableAMSZakl and
		/// tableAMSZaklLink68.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;
        private DataEngine DataSource68tableAMSZakl;
        private DataEngine DataSource74tableAMStanKosz;
        private DataEngine DataSource82tableAMSezon;
        private DataEngine DataSource174tableROB_Opcje;

		/// <summary>
		/// Assigned only by the constructor that takes a Selekcja; after the parameterless
		/// constructor it stays null until other code sets it.
		/// </summary>
		[ParentProgram(false,true)]   //added by parent container
		public Selekcja parent;

		/// <summary>
		/// Each observable property has its own private handler, raised by its setter with this as
		/// sender: handlerUpdate_<property> for v_Linijka_1, v_Linijka_2, vs_StanKoszt, vs_Grupa,
		/// vs_PodGrp, vs_KRST, v_N_Ramka_gora and v_N_1.
		/// </summary>
		private EventHandler handlerUpdate_v_Linijka_1;
		private EventHandler handlerUpdate_v_Linijka_2;
		private EventHandler handlerUpdate_vs_StanKoszt;
		private EventHandler handlerUpdate_vs_Grupa;
		private EventHandler handlerUpdate_vs_PodGrp;
		private EventHandler handlerUpdate_vs_KRST;
		private EventHandler handlerUpdate_v_N_Ramka_gora;
		private EventHandler handlerUpdate_v_N_1;
		/// <summary>
		/// The handlers for v_N_2 through v_jest_w_opcji are declared with the same
		/// handlerUpdate_&lt;property&gt; naming as those listed above.
		/// </summary>
		private EventHandler handlerUpdate_v_N_2;
		private EventHandler handlerUpdate_v_N_3;
		private EventHandler handlerUpdate_v_N_4;
		private EventHandler handlerUpdate_v_N_Ramka_srodek;
		private EventHandler handlerUpdate_v_N_Ramka_gora_cyfer;
		private EventHandler handlerUpdate_v_N_Cyferki;
		private EventHandler handlerUpdate_v_N_Ramka_dol;
		private EventHandler handlerUpdate_v_jest_w_opcji;

		/// <summary>
		/// Each table object is created when the form is constructed, so these public fields are
		/// non-null before InitializeComponent or RegisterFields runs.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();  //added by CreateParentFormLogicSource
		public RalsaDex.TableAMSZakl tableAMSZaklLink68 = new RalsaDex.TableAMSZakl();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink74 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMSezon tableAMSezonLink82 = new RalsaDex.TableAMSezon();
		public RalsaDex.TableROB_Opcje tableROB_OpcjeLink174 = new RalsaDex.TableROB_Opcje();
		
		/// <summary>
		/// The ten per-record amounts, from data_v_WP_Brutto to data_v_AmNKUP_rok, are exposed
		/// through getter-only properties, so callers can reach each object but cannot swap in
		/// another through those properties.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_Brutto = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmNarast = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBiez_mc = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBiez_rok = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmBil_mc = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmBil_rok = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmPod_mc = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmPod_rok = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmNKUP_mc = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmNKUP_rok = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Exposed through the read-only vs_Zaklad property; the instance is created once with the
		/// form.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();
		/// <summary>
		/// These string fields start as Language.ZeroStr of an empty string, the same starting form
		/// used for v_Linijka_1 and the other string fields declared beside their properties.
		/// </summary>
		public string field_v_N_3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_N_4 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_N_Ramka_srodek = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_N_Ramka_gora_cyfer = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_N_Cyferki = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_N_Ramka_dol = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// Six print-line objects, created once with the form and held privately; the _1 set
		/// mirrors the first three by name.
		/// </summary>
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Top = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Tresc = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Bottom = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Top_1 = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Tresc_1 = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataLinia_wydruku data_v_Ramka_Bottom_1 = new RalsaDex.DataLinia_wydruku();
		/// <summary>
		/// The first of six sets of ten amounts. Each set follows the order of the ten per-record
		/// amounts (WP, UmNar, two UmBiez, two AmBil, two AmPod, two AmNKUP, mc before rok), and
		/// its suffix names the set: _KRST here, then _PodGrp, _Grp, _Stan, _Zakl and _Przed.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_mc_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_rok_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rok_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rok_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rok_KRST = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Second set of ten, with the _PodGrp suffix; several names write it as rokPodGrp without
		/// the underscore.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_mc_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_rokPodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rokPodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rokPodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rokPodGrp = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Third set of ten, suffixed _Grp.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_mc_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_rok_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rok_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rok_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rok_Grp = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Fourth set of ten, suffixed _Stan.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_mc_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_rok_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rok_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rok_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rok_Stan = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Fifth set of ten, suffixed _Zakl.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBiez_mc_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBiez_rok_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rok_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rok_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rok_Zakl = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Sixth set of ten, suffixed _Przed.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmNar_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_mc_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UmBiez_rok_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_mc_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_rok_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_mc_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPod_rok_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_mc_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_rok_Przed = new RalsaDex.DataS_Kwota();
		// Note: If there are errors in the designer, you can remove the following lines. They are only used by the designer.
		private IContainer components;
		/// <summary>
		/// Label and editor pairs for the tableAMNKaSTra fields SyZak, SyStan, KRST and NrInw; they
		/// are created by InitializeComponent and are null before it runs.
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_Zakl_;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
		public KMPRuntime.UI.WideLabel Label_Stan_;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		/// <summary>
		/// Two cursor-park controls, one named for record initialisation and one for record
		/// finalisation.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Report text objects for header and footer layouts, held privately and set up with the
		/// other designer members.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_5 textDataWydruk_Naglowek_STR_pelny_szeroki_5;
		private Report_Wydruk_Naglowek_STR_pelny_waski_6 textDataWydruk_Naglowek_STR_pelny_waski_6;
		private Report_Wydruk_Koniec_STR_5 textDataWydruk_Koniec_STR_5;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_5 textDataWydruk_Naglowek_STR_krot_szeroki_5;
		private Report_Wydruk_Naglowek_STR_krot_waski_6 textDataWydruk_Naglowek_STR_krot_waski_6;
		// The above lines are only relevant for the designer. Do not change.

		// external definitions
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Druk_rekord_ TaskDruk_rekord_;
		public DrukStanZakl TaskDrukStanZakl;
		public Suma TaskSuma;
		/// <summary>
		/// Program references held by interface type; like the tasks, neither constructor assigns
		/// them.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// RegisterFields runs after InitializeComponent, so the designer controls already exist
		/// when it runs; parent is left null here.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();

			RegisterFields();
		}

		/// <summary>
		/// parent is stored before RegisterFields is called, so RegisterFields already sees the
		/// Selekcja passed in, which may itself be null.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();

			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Hidden serialization keeps the Windows Forms designer from writing this property into
		/// generated code; the same attribute is on every value property below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_Brutto
		{
			get { return data_v_WP_Brutto; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_UmNarast
		{
			get { return data_v_UmNarast; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_UmBiez_mc
		{
			get { return data_v_UmBiez_mc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_UmBiez_rok
		{
			get { return data_v_UmBiez_rok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmBil_mc
		{
			get { return data_v_AmBil_mc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmBil_rok
		{
			get { return data_v_AmBil_rok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmPod_mc
		{
			get { return data_v_AmPod_mc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmPod_rok
		{
			get { return data_v_AmPod_rok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmNKUP_mc
		{
			get { return data_v_AmNKUP_mc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmNKUP_rok
		{
			get { return data_v_AmNKUP_rok; }
		}

        /// <summary>
        /// Returns a literal with the same text as format_v_Linijka_1 rather than the constant
        /// itself.
        /// </summary>
        public virtual string Formatv_Linijka_1
        {
             get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
		/// <summary>
		/// Initialised with ZeroStr of "" in the same format the setter uses, so a later assignment
		/// of "" normalises to the stored text and counts as no change: no dirty flag, no handler.
		/// </summary>
		public string field_v_Linijka_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Linijka_1
		{
			get { return field_v_Linijka_1; }
            set {
                    // The incoming value goes through Language.ZeroStr with the same format before
                    // the comparison, so two inputs that normalise to the same text count as no
                    // change. In that case the field keeps its value, isDirty_v_Linijka_1 is left
                    // as it was and handlerUpdate_v_Linijka_1 is not raised.
                    if (field_v_Linijka_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                    {
                        field_v_Linijka_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        // The field and the dirty flag are both updated before
                        // handlerUpdate_v_Linijka_1 runs, so a handler that reads v_Linijka_1
                        // already sees the new value. Handlers always receive null as EventArgs and
                        // must not read it.
                        isDirty_v_Linijka_1 = true;
                        if(handlerUpdate_v_Linijka_1 != null)
                        {
                            handlerUpdate_v_Linijka_1(this, null);
                        }
                    }
            }
		}

        /// <summary>
        /// Returns a literal with the same text as format_v_Linijka_2 rather than the constant.
        /// </summary>
        public virtual string Formatv_Linijka_2
        {
             get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
		/// <summary>
		/// Starts as the normalised empty string, so assigning "" is not a change.
		/// </summary>
		public string field_v_Linijka_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Linijka_2
		{
			get { return field_v_Linijka_2; }
            set {
                    // Same as v_Linijka_1: the value is normalised with ZeroStr, and only a
                    // different normalised result is stored, flagged and announced through
                    // handlerUpdate_v_Linijka_2 with null EventArgs.
                    if (field_v_Linijka_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                    {
                        field_v_Linijka_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        isDirty_v_Linijka_2 = true;
                        if(handlerUpdate_v_Linijka_2 != null)
                        {
                            handlerUpdate_v_Linijka_2(this, null);
                        }
                    }
            }
		}

		/// <summary>
		/// Like the amount properties, this is getter-only, so the DataSY_zakladu_Z object created
		/// with the form is always the one returned.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z vs_Zaklad
		{
			get { return data_vs_Zaklad; }
		}

        /// <summary>
        /// Unlike the string Format properties, the numeric ones return the format constant itself.
        /// </summary>
        public virtual string Formatvs_StanKoszt
        {
             get { return format_vs_StanKoszt; }
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_StanKoszt
		{
			get { return field_vs_StanKoszt; }
            set {
                    // Assigning the value already held does nothing: no dirty flag and no
                    // handlerUpdate_vs_StanKoszt call. A different value is stored and flagged
                    // before handlerUpdate_vs_StanKoszt runs.
                    if (field_vs_StanKoszt != value)
                    {
                        field_vs_StanKoszt = value; isDirty_vs_StanKoszt = true;
                        if(handlerUpdate_vs_StanKoszt != null)
                        {
                            handlerUpdate_vs_StanKoszt(this, null);
                        }
                    }
            }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_StanKoszt_String
		{
			// Formats the current number on every read; for example, after vs_StanKoszt is set to
			// 5, this returns Language.Str(5, format_vs_StanKoszt).
			get { return Language.Str(vs_StanKoszt, format_vs_StanKoszt); }
			// The parsed number goes through the vs_StanKoszt setter. Assigning text therefore
			// sets the dirty flag and raises handlerUpdate_vs_StanKoszt exactly as a numeric
			// assignment does, and only when the parsed number differs from the current one.
			set { vs_StanKoszt = Language.ValLong(value, format_vs_StanKoszt); }
		}

        public virtual string Formatvs_Grupa
        {
             get { return format_vs_Grupa; }
        }
		/// <summary>
		/// Starts at 0, so assigning 0 first does nothing. Assigning 7 stores 7, sets
		/// isDirty_vs_Grupa and raises handlerUpdate_vs_Grupa with this as sender; assigning 7
		/// again does nothing.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Grupa
		{
			get { return field_vs_Grupa; }
            set {
                    // The handler runs after both the field and the flag are updated, so it reads
                    // the new vs_Grupa.
                    if (field_vs_Grupa != value)
                    {
                        field_vs_Grupa = value; isDirty_vs_Grupa = true;
                        if(handlerUpdate_vs_Grupa != null)
                        {
                            handlerUpdate_vs_Grupa(this, null);
                        }
                    }
            }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Grupa_String
		{
			// Reads through the vs_Grupa property, which returns field_vs_Grupa, so a direct write
			// to the field shows up here too.
			get { return Language.Str(vs_Grupa, format_vs_Grupa); }
			// Parses with the same format and assigns through the vs_Grupa setter, so text that
			// parses to the current number changes nothing.
			set { vs_Grupa = Language.ValLong(value, format_vs_Grupa); }
		}

        public virtual string Formatvs_PodGrp
        {
             get { return format_vs_PodGrp; }
        }
		/// <summary>
		/// Same change check as vs_Grupa: only a different number is stored, sets isDirty_vs_PodGrp
		/// and raises handlerUpdate_vs_PodGrp.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_PodGrp
		{
			get { return field_vs_PodGrp; }
            set {
                    if (field_vs_PodGrp != value)
                    {
                        field_vs_PodGrp = value; isDirty_vs_PodGrp = true;
                        if(handlerUpdate_vs_PodGrp != null)
                        {
                            handlerUpdate_vs_PodGrp(this, null);
                        }
                    }
            }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_PodGrp_String
		{
			get { return Language.Str(vs_PodGrp, format_vs_PodGrp); }
			// Goes through the vs_PodGrp setter, so flag and handler follow the parsed number, not
			// the text.
			set { vs_PodGrp = Language.ValLong(value, format_vs_PodGrp); }
		}

        public virtual string Formatvs_KRST
        {
             get { return format_vs_KRST; }
        }
		/// <summary>
		/// Only a number different from field_vs_KRST is stored, flagged and announced; an equal
		/// one leaves everything as it was.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_KRST
		{
			get { return field_vs_KRST; }
            set {
                    if (field_vs_KRST != value)
                    {
                        field_vs_KRST = value; isDirty_vs_KRST = true;
                        if(handlerUpdate_vs_KRST != null)
                        {
                            handlerUpdate_vs_KRST(this, null);
                        }
                    }
            }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_KRST_String
		{
			get { return Language.Str(vs_KRST, format_vs_KRST); }
			// Parses with format_vs_KRST and assigns through vs_KRST, so the change check and
			// handler apply.
			set { vs_KRST = Language.ValLong(value, format_vs_KRST); }
		}

        /// <summary>
        /// Returns a literal with the same text as format_v_N_Ramka_gora rather than the constant.
        /// </summary>
        public virtual string Formatv_N_Ramka_gora
        {
             get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
		/// <summary>
		/// Starts as the normalised empty string, so assigning "" produces no change.
		/// </summary>
		public string field_v_N_Ramka_gora = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_N_Ramka_gora
		{
			get { return field_v_N_Ramka_gora; }
            set {
                    // Normalisation comes before the comparison, so only a different ZeroStr
                    // result updates the field, sets isDirty_v_N_Ramka_gora and raises its
                    // handler.
                    if (field_v_N_Ramka_gora != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                    {
                        field_v_N_Ramka_gora = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        isDirty_v_N_Ramka_gora = true;
                        if(handlerUpdate_v_N_Ramka_gora != null)
                        {
                            handlerUpdate_v_N_Ramka_gora(this, null);
                        }
                    }
            }
		}

        /// <summary>
        /// Returns a literal with the same text as format_v_N_1.
        /// </summary>
        public virtual string Formatv_N_1
        {
             get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
		/// <summary>
		/// Starts as the normalised empty string, so assigning "" produces no change.
		/// </summary>
		public string field_v_N_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_N_1
		{
			get { return field_v_N_1; }
            set {
                    // Same rule: the value is normalised first, and only a different result is
                    // stored, flagged and announced through handlerUpdate_v_N_1.
                    if (field_v_N_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                    {
                        field_v_N_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                        isDirty_v_N_1 = true;
                        if(handlerUpdate_v_N_1 != null)
                        {
                            handlerUpdate_v_N_1(this, null);
                        }
                    }
            }
		}

        /// <summary>
        /// Returns a literal with the same text as format_v_N_2 rather than the constant.
        /// </summary>
        public virtual string Formatv_N_2
        {
             get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }
		/// <summary>
		/// Public and initialised like the other string fields; writing it directly sets neither
		/// isDirty_v_N_2 nor raises handlerUpdate_v_N_2.
		/// </summary>
		public string field_v_N_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	}
}
