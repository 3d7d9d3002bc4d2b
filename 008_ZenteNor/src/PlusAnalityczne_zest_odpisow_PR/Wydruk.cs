/*
 * Holds the state of a report form that runs under a Selekcja parent: table buffers, data engines,
 * report section objects, task and sub-program references, and a large set of amount objects. Both
 * constructors call InitializeComponent before RegisterFields, and the Selekcja constructor stores
 * the parent between those calls. Scalar selection values (vs_StanKoszt, vs_Grupa, vs_PodGrp,
 * vs_KRST, v_dodatek_GWIAZDKA) live in public field_ members. Their setters normalize input, set a
 * matching isDirty_ flag and raise a private changed event, but only when the stored value
 * actually changes. Each DataS_Kwota amount is created once with the form and exposed through a
 * get-only property, so callers always work with that one instance and cannot swap it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	public partial class Wydruk : Form {
		/// <summary>
		/// Format string for the WIELKI_LOG flag, in the same one-character form used for
		/// v_dodatek_GWIAZDKA. The flag itself is a plain bool with its own isDirty_ field and
		/// WIELKI_LOGChanged handler.
		/// </summary>
		private const string format_WIELKI_LOG = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public bool field_WIELKI_LOG;
		public bool isDirty_WIELKI_LOG;
		/// <summary>
		/// Only the Selekcja constructor below assigns this field.
		/// </summary>
		[ParentProgram (false, true)]
		public ZenteNor.PlusAnalityczne_zest_odpisow_PR.Selekcja parent;
		/// <summary>
		/// Data engines for the main ROB_KASTRA table and for the linked tables. The numeric tags
		/// 85, 91, 99 and 173 pair each private engine with the table instance of the same tag
		/// declared further down. Only the ROB_KASTRA engine is public.
		/// </summary>
		public DataEngine DataSourcetableROB_KASTRA;
		private DataEngine DataSource85tableAMSZakl;
		private DataEngine DataSource91tableAMStanKosz;
		private DataEngine DataSource99tableAMSezon;
		private DataEngine DataSource173tableDokPrzerz;
		/// <summary>
		/// One object per report section. The header comes in two variants, _pelny_ and _krot_,
		/// alongside the StanKosz, Rekordy and Koniec sections.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_10 textDataWydruk_Naglowek_STR_pelny_szeroki_10;
		private Report_Wydruk_Koniec_STR_11 textDataWydruk_Koniec_STR_11;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_10 textDataWydruk_Naglowek_STR_krot_szeroki_10;
		private Report_Wydruk_StanKosz_szeroki_2 textDataWydruk_StanKosz_szeroki_2;
		private Report_Wydruk_Rekordy_szeroki_3 textDataWydruk_Rekordy_szeroki_3;
		/// <summary>
		/// Task objects are public, so other code that holds this form can reach them directly.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Sumuj_Op TaskSumuj_Op;
		public Legenda TaskLegenda;
		/// <summary>
		/// Sub-programs are held through ZenteNor.AllPrograms interfaces rather than concrete
		/// types, so any implementation of those interfaces can be plugged in.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Change handlers are private and are invoked only by the property setters, which pass
		/// null as the EventArgs. A subscriber must therefore not read its second argument.
		/// </summary>
		private EventHandler v_dodatek_GWIAZDKAChanged;
		private EventHandler vs_StanKosztChanged;
		private EventHandler vs_GrupaChanged;
		private EventHandler vs_PodGrpChanged;
		private EventHandler vs_KRSTChanged;
		private EventHandler WIELKI_LOGChanged;
		/// <summary>
		/// Container for designer-created components, filled by InitializeComponent.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Each label is paired with the editor that follows it: NumberEditor for the SyZak, SyStan
		/// and KRST columns, and TextEditor for NrInw.
		/// </summary>
		public WideLabel Label_Zakl_;
		public NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
		public WideLabel Label_Stan_;
		public NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
		public WideLabel Label_KRST;
		public NumberEditor EdittableROB_KASTRA_KRST_KRST;
		public WideLabel Label_Nr_inw_;
		public TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// These table buffers are field initializers, so they already exist when the constructor
		/// body runs InitializeComponent and RegisterFields.
		/// </summary>
		public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA ();
		public TableAMSZakl tableAMSZaklLink85 = new TableAMSZakl ();
		public TableAMStanKosz tableAMStanKoszLink91 = new TableAMStanKosz ();
		public TableAMSezon tableAMSezonLink99 = new TableAMSezon ();
		public TableDokPrzerz tableDokPrzerzLink173 = new TableDokPrzerz ();
		/// <summary>
		/// Parameterless constructor. It leaves parent unassigned, so code that dereferences parent
		/// needs the Selekcja overload.
		/// </summary>
		public Wydruk () {
			InitializeComponent ();
			RegisterFields ();
		}
		/// <summary>
		/// The parent is stored after InitializeComponent but before RegisterFields, so
		/// registration runs with parent already set.
		/// </summary>
		public Wydruk (Selekcja parentControl) {
			InitializeComponent ();
			parent = parentControl;
			RegisterFields ();
		}
		/// <summary>
		/// Dirty flag for v_dodatek_GWIAZDKA. The setter below sets it to true and never clears it.
		/// </summary>
		public bool isDirty_v_dodatek_GWIAZDKA;
		/// <summary>
		/// Pattern shared by every DataS_Kwota member: a private instance built at construction and
		/// returned by a virtual get-only property. Replacing a value means changing the object's
		/// contents, not the reference.
		/// </summary>
		private DataS_Kwota data_v_WP_BO_P12 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_BO_P12 {
			get {
				return data_v_WP_BO_P12;
			}
		}
		private DataS_Kwota data_v_Am_Pod_BO_P13 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Am_Pod_BO_P13 {
			get {
				return data_v_Am_Pod_BO_P13;
			}
		}
		private DataS_Kwota data_v_Um_Przych_P14 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_Przych_P14 {
			get {
				return data_v_Um_Przych_P14;
			}
		}
		private DataS_Kwota data_v_OG_Rozch_P15 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_OG_Rozch_P15 {
			get {
				return data_v_OG_Rozch_P15;
			}
		}
		private DataS_Kwota data_v_CZ_Rozch_P16 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_CZ_Rozch_P16 {
			get {
				return data_v_CZ_Rozch_P16;
			}
		}
		private DataS_Kwota data_v_AmBiezZaOkres_P17 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_AmBiezZaOkres_P17 {
			get {
				return data_v_AmBiezZaOkres_P17;
			}
		}
		private DataS_Kwota data_v_Am_Pod_Biez = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Am_Pod_Biez {
			get {
				return data_v_Am_Pod_Biez;
			}
		}
		private DataS_Kwota data_v_Am_Pod_Kor = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Am_Pod_Kor {
			get {
				return data_v_Am_Pod_Kor;
			}
		}
		/// <summary>
		/// Format passed to Language.ZeroStr for v_dodatek_GWIAZDKA. It is the same text as the
		/// literal used in the property and setter below.
		/// </summary>
		private const string format_v_dodatek_GWIAZDKA = "X";
		/// <summary>
		/// The starting value comes from ZeroStr applied to an empty input under this format. That
		/// is the same normalization the setter uses, so the first comparison is like with like.
		/// </summary>
		public string field_v_dodatek_GWIAZDKA = Language.ZeroStr ("", "X");
		/// <summary>
		/// Returns the literal "X" rather than format_v_dodatek_GWIAZDKA, so the constant and this
		/// literal must be edited together to stay in step.
		/// </summary>
		public virtual string Formatv_dodatek_GWIAZDKA {
			get {
				return "X";
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string v_dodatek_GWIAZDKA {
			get {
				return field_v_dodatek_GWIAZDKA;
			}
			set {
				// The incoming value is normalized before comparing. Input that normalizes to the
				// stored text therefore neither sets the dirty flag nor raises the event, even if
				// the raw strings differ.
				if (field_v_dodatek_GWIAZDKA != Language.ZeroStr (value, "X")) {
					field_v_dodatek_GWIAZDKA = Language.ZeroStr (value, "X");
					isDirty_v_dodatek_GWIAZDKA = true;
					// The null check skips the raise when nobody has subscribed. The handler
					// receives this form and a null EventArgs.
					if (v_dodatek_GWIAZDKAChanged != null) {
						v_dodatek_GWIAZDKAChanged (this, null);
					}
				}
			}
		}
		//v_dodatek_GWIAZDKA
		private DataS_Kwota data_v_Wartosc_na_wydr = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Wartosc_na_wydr {
			get {
				return data_v_Wartosc_na_wydr;
			}
		}
		private DataS_Kwota data_v_Um_BZ = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_BZ {
			get {
				return data_v_Um_BZ;
			}
		}
		private DataS_Kwota data_v_WP_Przych = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_Przych {
			get {
				return data_v_WP_Przych;
			}
		}
		/// <summary>
		/// Unlike its neighbours, vs_Zaklad is a DataSY_zakladu_Z object, not a scalar. It is
		/// get-only, so it has no dirty flag or change event.
		/// </summary>
		private DataSY_zakladu_Z data_vs_Zaklad = new DataSY_zakladu_Z ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z vs_Zaklad {
			get {
				return data_vs_Zaklad;
			}
		}
		/// <summary>
		/// Shared by Formatvs_StanKoszt and by both directions of vs_StanKoszt_String, so display
		/// and parsing use one pattern.
		/// </summary>
		private const string format_vs_StanKoszt = "##########";
		public bool isDirty_vs_StanKoszt;
		/// <summary>
		/// Stored as a long that starts at 0. It is public, so direct writes bypass the dirty flag
		/// and the change event.
		/// </summary>
		public long field_vs_StanKoszt;
		public virtual string Formatvs_StanKoszt {
			get {
				return format_vs_StanKoszt;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual long vs_StanKoszt {
			get {
				return field_vs_StanKoszt;
			}
			set {
				// Plain numeric comparison. For example, if the field holds 0 and 15 is assigned,
				// the field becomes 15, isDirty_vs_StanKoszt becomes true and the handler fires.
				// Assigning 15 again changes nothing.
				if (field_vs_StanKoszt != value) {
					field_vs_StanKoszt = value;
					isDirty_vs_StanKoszt = true;
					if (vs_StanKosztChanged != null) {
						vs_StanKosztChanged (this, null);
					}
				}
			}
		}
		//vs_StanKoszt
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string vs_StanKoszt_String {
			get {
				// Formats the current number through Language.Str with the shared pattern.
				return Language.Str (vs_StanKoszt, format_vs_StanKoszt);
			}
			set {
				// Parses with Language.ValLong, passing 0L as the last argument, and then goes
				// through the vs_StanKoszt setter. Change detection and the event therefore still
				// apply: a string that parses to the stored number is a no-op.
				vs_StanKoszt = Language.ValLong (value, format_vs_StanKoszt, null, 0L);
			}
		}
		/// <summary>
		/// Group code format. vs_PodGrp and vs_KRST use the same six-character pattern.
		/// </summary>
		private const string format_vs_Grupa = "XXXXXX";
		public bool isDirty_vs_Grupa;
		/// <summary>
		/// Like the other string fields, it starts as the ZeroStr result for an empty input under
		/// its own format.
		/// </summary>
		public string field_vs_Grupa = Language.ZeroStr ("", "XXXXXX");
		public virtual string Formatvs_Grupa {
			get {
				return "XXXXXX";
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Grupa {
			get {
				return field_vs_Grupa;
			}
			set {
				// Same normalize-then-compare rule as v_dodatek_GWIAZDKA, using the six-character
				// format. The event fires only when the normalized group differs.
				if (field_vs_Grupa != Language.ZeroStr (value, "XXXXXX")) {
					field_vs_Grupa = Language.ZeroStr (value, "XXXXXX");
					isDirty_vs_Grupa = true;
					if (vs_GrupaChanged != null) {
						vs_GrupaChanged (this, null);
					}
				}
			}
		}
		//vs_Grupa
		private const string format_vs_PodGrp = "XXXXXX";
		public bool isDirty_vs_PodGrp;
		/// <summary>
		/// Starts normalized the same way as field_vs_Grupa.
		/// </summary>
		public string field_vs_PodGrp = Language.ZeroStr ("", "XXXXXX");
		public virtual string Formatvs_PodGrp {
			get {
				return "XXXXXX";
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string vs_PodGrp {
			get {
				return field_vs_PodGrp;
			}
			set {
				// Normalized before comparing, so equivalent inputs leave isDirty_vs_PodGrp and
				// the event untouched.
				if (field_vs_PodGrp != Language.ZeroStr (value, "XXXXXX")) {
					field_vs_PodGrp = Language.ZeroStr (value, "XXXXXX");
					isDirty_vs_PodGrp = true;
					if (vs_PodGrpChanged != null) {
						vs_PodGrpChanged (this, null);
					}
				}
			}
		}
		//vs_PodGrp
		private const string format_vs_KRST = "XXXXXX";
		public bool isDirty_vs_KRST;
		/// <summary>
		/// Starts normalized the same way as the other six-character string fields.
		/// </summary>
		public string field_vs_KRST = Language.ZeroStr ("", "XXXXXX");
		public virtual string Formatvs_KRST {
			get {
				return "XXXXXX";
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string vs_KRST {
			get {
				return field_vs_KRST;
			}
			set {
				// Same rule again: only a real change after normalization marks KRST dirty and
				// notifies the handler.
				if (field_vs_KRST != Language.ZeroStr (value, "XXXXXX")) {
					field_vs_KRST = Language.ZeroStr (value, "XXXXXX");
					isDirty_vs_KRST = true;
					if (vs_KRSTChanged != null) {
						vs_KRSTChanged (this, null);
					}
				}
			}
		}
		//vs_KRST
		private DataS_Kwota data_v_K_16 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_16 {
			get {
				return data_v_K_16;
			}
		}
		private DataS_Kwota data_v_K_17 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_17 {
			get {
				return data_v_K_17;
			}
		}
		private DataS_Kwota data_v_K_18 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_18 {
			get {
				return data_v_K_18;
			}
		}
		private DataS_Kwota data_v_K_19 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_19 {
			get {
				return data_v_K_19;
			}
		}
		private DataS_Kwota data_v_K_20 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_20 {
			get {
				return data_v_K_20;
			}
		}
		private DataS_Kwota data_v_K_21 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_21 {
			get {
				return data_v_K_21;
			}
		}
		private DataS_Kwota data_v_K_22 = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_K_22 {
			get {
				return data_v_K_22;
			}
		}
		/// <summary>
		/// KRST family: seven amounts numbered 16 to 22, parallel to the v_K_ set.
		/// </summary>
		private DataS_Kwota data_v_S_16_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_KRST {
			get {
				return data_v_S_16_KRST;
			}
		}
		private DataS_Kwota data_v_S_17_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_KRST {
			get {
				return data_v_S_17_KRST;
			}
		}
		private DataS_Kwota data_v_S_18_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_KRST {
			get {
				return data_v_S_18_KRST;
			}
		}
		private DataS_Kwota data_v_S_19_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_19_KRST {
			get {
				return data_v_S_19_KRST;
			}
		}
		private DataS_Kwota data_v_S_20_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_20_KRST {
			get {
				return data_v_S_20_KRST;
			}
		}
		private DataS_Kwota data_v_S_21_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_21_KRST {
			get {
				return data_v_S_21_KRST;
			}
		}
		private DataS_Kwota data_v_S_22_KRST = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_22_KRST {
			get {
				return data_v_S_22_KRST;
			}
		}
		/// <summary>
		/// PodGrp family, numbered 16 to 22 like the KRST family.
		/// </summary>
		private DataS_Kwota data_v_S_16_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_PodGrp {
			get {
				return data_v_S_16_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_17_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_PodGrp {
			get {
				return data_v_S_17_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_18_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_PodGrp {
			get {
				return data_v_S_18_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_19_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_19_PodGrp {
			get {
				return data_v_S_19_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_20_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_20_PodGrp {
			get {
				return data_v_S_20_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_21_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_21_PodGrp {
			get {
				return data_v_S_21_PodGrp;
			}
		}
		private DataS_Kwota data_v_S_22_PodGrp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_22_PodGrp {
			get {
				return data_v_S_22_PodGrp;
			}
		}
		/// <summary>
		/// Grp family, numbered 16 to 22.
		/// </summary>
		private DataS_Kwota data_v_S_16_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_Grp {
			get {
				return data_v_S_16_Grp;
			}
		}
		private DataS_Kwota data_v_S_17_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_Grp {
			get {
				return data_v_S_17_Grp;
			}
		}
		private DataS_Kwota data_v_S_18_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_Grp {
			get {
				return data_v_S_18_Grp;
			}
		}
		private DataS_Kwota data_v_S_19_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_19_Grp {
			get {
				return data_v_S_19_Grp;
			}
		}
		private DataS_Kwota data_v_S_20_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_20_Grp {
			get {
				return data_v_S_20_Grp;
			}
		}
		private DataS_Kwota data_v_S_21_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_21_Grp {
			get {
				return data_v_S_21_Grp;
			}
		}
		private DataS_Kwota data_v_S_22_Grp = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_22_Grp {
			get {
				return data_v_S_22_Grp;
			}
		}
		/// <summary>
		/// Stan family, numbered 16 to 22.
		/// </summary>
		private DataS_Kwota data_v_S_16_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_Stan {
			get {
				return data_v_S_16_Stan;
			}
		}
		private DataS_Kwota data_v_S_17_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_Stan {
			get {
				return data_v_S_17_Stan;
			}
		}
		private DataS_Kwota data_v_S_18_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_Stan {
			get {
				return data_v_S_18_Stan;
			}
		}
		private DataS_Kwota data_v_S_19_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_19_Stan {
			get {
				return data_v_S_19_Stan;
			}
		}
		private DataS_Kwota data_v_S_20_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_20_Stan {
			get {
				return data_v_S_20_Stan;
			}
		}
		private DataS_Kwota data_v_S_21_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_21_Stan {
			get {
				return data_v_S_21_Stan;
			}
		}
		private DataS_Kwota data_v_S_22_Stan = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_22_Stan {
			get {
				return data_v_S_22_Stan;
			}
		}
		/// <summary>
		/// Zakl family, numbered 16 to 22.
		/// </summary>
		private DataS_Kwota data_v_S_16_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_Zakl {
			get {
				return data_v_S_16_Zakl;
			}
		}
		private DataS_Kwota data_v_S_17_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_Zakl {
			get {
				return data_v_S_17_Zakl;
			}
		}
		private DataS_Kwota data_v_S_18_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_Zakl {
			get {
				return data_v_S_18_Zakl;
			}
		}
		private DataS_Kwota data_v_S_19_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_19_Zakl {
			get {
				return data_v_S_19_Zakl;
			}
		}
		private DataS_Kwota data_v_S_20_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_20_Zakl {
			get {
				return data_v_S_20_Zakl;
			}
		}
		private DataS_Kwota data_v_S_21_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_21_Zakl {
			get {
				return data_v_S_21_Zakl;
			}
		}
		private DataS_Kwota data_v_S_22_Zakl = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_22_Zakl {
			get {
				return data_v_S_22_Zakl;
			}
		}
		/// <summary>
		/// Przeds family. Numbers 16 to 18 have public properties here.
		/// </summary>
		private DataS_Kwota data_v_S_16_Przeds = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_16_Przeds {
			get {
				return data_v_S_16_Przeds;
			}
		}
		private DataS_Kwota data_v_S_17_Przeds = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_17_Przeds {
			get {
				return data_v_S_17_Przeds;
			}
		}
		private DataS_Kwota data_v_S_18_Przeds = new DataS_Kwota ();
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_S_18_Przeds {
			get {
				return data_v_S_18_Przeds;
			}
		}
		/// <summary>
		/// Przeds amounts 19 to 22 are private fields with no property, so only code in this class
		/// can reach them.
		/// </summary>
		private DataS_Kwota data_v_S_19_Przeds = new DataS_Kwota ();
		private DataS_Kwota data_v_S_20_Przeds = new DataS_Kwota ();
		private DataS_Kwota data_v_S_21_Przeds = new DataS_Kwota ();
		private DataS_Kwota data_v_S_22_Przeds = new DataS_Kwota ();
	}
}
