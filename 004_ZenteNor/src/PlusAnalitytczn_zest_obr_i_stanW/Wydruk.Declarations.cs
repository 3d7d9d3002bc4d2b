/*
 * Declares the state of the Wydruk printout form: data engines with their table records,
 * per-record amounts, the grouping keys StanKoszt, Grupa, PodGrp and KRST, running totals at six
 * levels, and the report sections, tasks and program links it works with. Both constructors build
 * the designer controls first and call RegisterFields last, and the Selekcja constructor stores
 * its caller in parent between those two steps. Amount properties hand out DataS_Kwota instances
 * fixed at construction, which callers change in place. Key properties hold plain values whose
 * setters store the input, raise the matching isDirty flag and call the matching change handler
 * only when the stored value really changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Wydruk : System.Windows.Forms.Form 
	{
		
		/// <summary>
		/// Engine for the ROB_KASTRA table; unlike the record object on the next line it is not
		/// created here, so it stays null until other code assigns it.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_KASTRA;
		/// <summary>
		/// Record object created together with the form, so its fields can be read before any
		/// engine is attached; being public, it can still be replaced from outside.
		/// </summary>
		public RalsaDex.TableROB_KASTRA tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();
		/// <summary>
		/// Flow control object, public and not assigned by these declarations.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Backing value of vs_StanKoszt; being public, a direct write skips the equality check,
		/// the isDirty_vs_StanKoszt flag and the change handler that the property setter applies.
		/// </summary>
		public long field_vs_StanKoszt;
		/// <summary>
		/// Picture used both to print vs_StanKoszt_String and to parse it back, so editing it
		/// changes both directions at once.
		/// </summary>
		private const string format_vs_StanKoszt = "##########";
		/// <summary>
		/// Raised by the vs_StanKoszt setter on a real change only; nothing in these declarations
		/// lowers it again, so the code that reads it also owns clearing it.
		/// </summary>
		public bool isDirty_vs_StanKoszt;
		/// <summary>
		/// Flags for the three text keys, each raised only when the normalized new value differs
		/// from the stored one.
		/// </summary>
		public bool isDirty_vs_Grupa;
		public bool isDirty_vs_PodGrp;
		public bool isDirty_vs_KRST;
		/// <summary>
		/// WIELKI_LOG is a plain bool kept beside its one-position picture and its own dirty flag.
		/// </summary>
		public bool field_WIELKI_LOG;
		private const string format_WIELKI_LOG = "X";
		public bool isDirty_WIELKI_LOG;
		public bool isDirty_v_dodatek;
		/// <summary>
		/// Set only by the Selekcja constructor; the parameterless constructor leaves it null, so
		/// code reaching parent must allow for a form built without a caller.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]	
		public Selekcja parent;
		/// <summary>
		/// Each numbered pair (65, 71, 79, 150) couples a private engine with a public record
		/// object of the matching table type; the record objects exist from construction, while the
		/// engines are left null here.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource65tableAMSZakl;
		public RalsaDex.TableAMSZakl tableAMSZaklLink65 = new RalsaDex.TableAMSZakl();
		private KMPRuntime.Database.DataEngine DataSource71tableAMStanKosz;
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink71 = new RalsaDex.TableAMStanKosz();
		private KMPRuntime.Database.DataEngine DataSource79tableAMSezon;
		public RalsaDex.TableAMSezon tableAMSezonLink79 = new RalsaDex.TableAMSezon();
		private KMPRuntime.Database.DataEngine DataSource150tableDokPrzerz;
		public RalsaDex.TableDokPrzerz tableDokPrzerzLink150 = new RalsaDex.TableDokPrzerz();
		/// <summary>
		/// Per-record amounts: each DataS_Kwota is created once and exposed through a getter with
		/// no setter, so callers always work on this same object and change its contents rather
		/// than swapping it.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_BO = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BO = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Przych = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Przych = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Rozch = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Rozch = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Biez = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Kor = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Wartosc_na_wydr = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBiezZaOkres = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WB_BZ = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BZ = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Kontrola_1 = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Kontrola_2 = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Held in a DataSY_zakladu_Z object rather than a DataS_Kwota, but exposed the same
		/// read-only way through vs_Zaklad.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();
		/// <summary>
		/// Started through the same ZeroStr call and picture that the vs_Grupa setter applies, so
		/// the setter's first comparison measures like against like; PodGrp and KRST below follow
		/// the same rule.
		/// </summary>
		public string field_vs_Grupa = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXX");
		private const string format_vs_Grupa = "XXXXXX";
		public string field_vs_PodGrp = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXX");
		private const string format_vs_PodGrp = "XXXXXX";
		public string field_vs_KRST = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXX");
		private const string format_vs_KRST = "XXXXXX";
		/// <summary>
		/// Report section objects, one per layout named after its section and width; none is
		/// created in these declarations, so each stays null until other code builds it.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_18 textDataWydruk_Naglowek_STR_pelny_szeroki_18;
		private Report_Wydruk_Naglowek_STR_pelny_waski_14 textDataWydruk_Naglowek_STR_pelny_waski_14;
		private Report_Wydruk_Koniec_STR_23 textDataWydruk_Koniec_STR_23;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_18 textDataWydruk_Naglowek_STR_krot_szeroki_18;
		private Report_Wydruk_Naglowek_STR_krot_waski_14 textDataWydruk_Naglowek_STR_krot_waski_14;
		private Report_Wydruk_StanKosz_szeroki_6 textDataWydruk_StanKosz_szeroki_6;
		private Report_Wydruk_StanKosz_waski_4 textDataWydruk_StanKosz_waski_4;
		private Report_Wydruk_Rekordy_szeroki_7 textDataWydruk_Rekordy_szeroki_7;
		private Report_Wydruk_Rekordy_waski_4 textDataWydruk_Rekordy_waski_4;
		/// <summary>
		/// Sub-task references, public and not assigned by these declarations.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Sumuj_Op TaskSumuj_Op;
		/// <summary>
		/// Running totals: the same nine amounts are kept for each of six levels, with the suffixes
		/// KRST, PodGrp, Grp, Stan, Zakl and Przeds, giving 6 × 9 = 54 fields. Every block lists
		/// its amounts in the same order: WP_BO, Um_BO, WP_Milaro, Um_Milaro, WP_Roz, Um_Roz, UB_Okr,
		/// WP_BZ, Um_BZ. A new amount has to be added at all six levels, or that level's total goes
		/// missing.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_KRST = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// PodGrp block: the same nine amounts in the same order as the KRST block above.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_PodGrp = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Grp block, the third of the six levels.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Grp = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Stan block, the fourth level.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Stan = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Zakl block, the fifth level.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Zakl = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Przeds block, the sixth and last level.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Przeds = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Nine-position text value, initialized through ZeroStr with the same picture as its
		/// format constant so it starts in normalized form.
		/// </summary>
		public string field_v_dodatek = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXX");
		private const string format_v_dodatek = "XXXXXXXXX";
		/// <summary>
		/// Links to other programs through interfaces; not assigned here, so each stays null until
		/// other code supplies an implementation.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Change handlers, one per scalar property; the setters call them with this form as sender
		/// and null event arguments, so a handler must not read the EventArgs parameter.
		/// </summary>
		private System.EventHandler vs_StanKosztChangedHandler;
		private System.EventHandler vs_GrupaChangedHandler;
		private System.EventHandler vs_PodGrpChangedHandler;
		private System.EventHandler vs_KRSTChangedHandler;
		private System.EventHandler WIELKI_LOGChangedHandler;
		private System.EventHandler v_dodatekChangedHandler;
		private System.ComponentModel.IContainer components;
		// The update handlers subscribe to these under their hidden names; nothing here raises them.
		private System.EventHandler tow, tox, toy, toz, tpa, tpb;
		
		/// <summary>
		/// Parameterless form, built without a caller: parent keeps its default null.
		/// </summary>
		public Wydruk()
		{
			// Controls come first so that RegisterFields, called next, runs against a fully built
			// form.
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Form opened from a Selekcja screen.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();
			// parent is stored after the controls exist and before RegisterFields, so whatever
			// RegisterFields does already sees the caller set.
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// The attribute keeps the designer from writing this property into generated code; there
		/// is no setter, and the getter returns the instance created in the field initializer.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_BO
		{
			get
			{
				// Same object on every call, so two readers of v_WP_BO always see each other's
				// changes.
				return data_v_WP_BO;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_BO
		{
			get
			{
				return data_v_Um_BO;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_Przych
		{
			get
			{
				return data_v_WP_Przych;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Przych
		{
			get
			{
				return data_v_Um_Przych;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_Rozch
		{
			get
			{
				return data_v_WP_Rozch;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Rozch
		{
			get
			{
				return data_v_Um_Rozch;
			}
		}
		
		/// <summary>
		/// Virtual like its neighbours, so a subclass may return a different object than the
		/// backing field holds.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Biez
		{
			get
			{
				return data_v_Um_Biez;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Kor
		{
			get
			{
				return data_v_Um_Kor;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Wartosc_na_wydr
		{
			get
			{
				return data_v_Wartosc_na_wydr;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_UmBiezZaOkres
		{
			get
			{
				return data_v_UmBiezZaOkres;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WB_BZ
		{
			get
			{
				return data_v_WB_BZ;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_BZ
		{
			get
			{
				return data_v_Um_BZ;
			}
		}
		
		/// <summary>
		/// v_Kontrola_1 and v_Kontrola_2 are exposed the same way as the other amounts: read-only
		/// reference, mutable contents.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Kontrola_1
		{
			get
			{
				return data_v_Kontrola_1;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Kontrola_2
		{
			get
			{
				return data_v_Kontrola_2;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z vs_Zaklad
		{
			get
			{
				return data_vs_Zaklad;
			}
		}
		
		/// <summary>
		/// Read-only view of the picture constant, so callers can format or parse with the same
		/// picture the property uses.
		/// </summary>
		public virtual string Formatvs_StanKoszt
		{
			get
			{
				return format_vs_StanKoszt;
			}
		}
		
		/// <summary>
		/// Numeric key with change tracking; also the target that vs_StanKoszt_String's setter
		/// writes through.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_StanKoszt
		{
			get
			{
				return field_vs_StanKoszt;
			}
			set
			{
				// Equal values fall through: repeating the current value neither raises the dirty
				// flag nor calls the handler, so no spurious change notice is sent.
				if(field_vs_StanKoszt != value)
				{
					// The value is stored before the flag and handler, so a handler reading
					// vs_StanKoszt already sees the new value.
					field_vs_StanKoszt = value;
					isDirty_vs_StanKoszt = true;
					if(vs_StanKosztChangedHandler != null)
					{
						// Sender is this form; the event arguments are null.
						vs_StanKosztChangedHandler(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text view of vs_StanKoszt for code that exchanges strings instead of numbers.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_StanKoszt_String
		{
			get
			{
				// Formats the current number through the format_vs_StanKoszt picture.
				return KMPRuntime.Lang.Language.Str(vs_StanKoszt, format_vs_StanKoszt);
			}
			set
			{
				// Parses through the same picture and writes through vs_StanKoszt, so a parsed
				// number equal to the current one leaves the dirty flag and handler untouched.
				vs_StanKoszt = KMPRuntime.Lang.Language.ValLong(value, format_vs_StanKoszt, null, 0L);
			}
		}
		
		public virtual string Formatvs_Grupa
		{
			get
			{
				return format_vs_Grupa;
			}
		}
		
		/// <summary>
		/// Text key normalized by ZeroStr with the format_vs_Grupa picture on every write.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Grupa
		{
			get
			{
				return field_vs_Grupa;
			}
			set
			{
				// Compares against the normalized input, not the raw one: two inputs that ZeroStr
				// turns into the same string count as no change.
				if(field_vs_Grupa != KMPRuntime.Lang.Language.ZeroStr(value, format_vs_Grupa))
				{
					// Stores the normalized form, so a value set through this property is always
					// in the shape ZeroStr gives; ZeroStr runs a second time here rather than
					// reusing the compared result.
					field_vs_Grupa = KMPRuntime.Lang.Language.ZeroStr(value, format_vs_Grupa);
					// Raised only after a real change; the handler then runs with the new value in
					// place.
					isDirty_vs_Grupa = true;
					if(vs_GrupaChangedHandler != null)
					{
						vs_GrupaChangedHandler(this, null);
					}
				}
			}
		}
		
		public virtual string Formatvs_PodGrp
		{
			get
			{
				return format_vs_PodGrp;
			}
		}
		
		/// <summary>
		/// Same rules as vs_Grupa: normalize, compare, store, flag, notify.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_PodGrp
		{
			get
			{
				return field_vs_PodGrp;
			}
			set
			{
				// Normalized comparison; equal results leave isDirty_vs_PodGrp as it was.
				if(field_vs_PodGrp != KMPRuntime.Lang.Language.ZeroStr(value, format_vs_PodGrp))
				{
					field_vs_PodGrp = KMPRuntime.Lang.Language.ZeroStr(value, format_vs_PodGrp);
					isDirty_vs_PodGrp = true;
					if(vs_PodGrpChangedHandler != null)
					{
						vs_PodGrpChangedHandler(this, null);
					}
				}
			}
		}
		
		public virtual string Formatvs_KRST
		{
			get
			{
				return format_vs_KRST;
			}
		}
		
		/// <summary>
		/// Third text key, same pattern with its own flag and handler.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_KRST
		{
			get
			{
				return field_vs_KRST;
			}
			set
			{
				// Equal after normalization means no flag and no handler call.
				if(field_vs_KRST != KMPRuntime.Lang.Language.ZeroStr(value, format_vs_KRST))
				{
					field_vs_KRST = KMPRuntime.Lang.Language.ZeroStr(value, format_vs_KRST);
					isDirty_vs_KRST = true;
					if(vs_KRSTChangedHandler != null)
					{
						vs_KRSTChangedHandler(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Total getters: each returns its fixed field instance, so adding to the returned object
		/// changes the KRST-level running total itself.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_KRST
		{
			get
			{
				return data_v_S_WP_BO_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_KRST
		{
			get
			{
				return data_v_S_Um_BO_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_KRST
		{
			get
			{
				return data_v_S_WP_Milaro_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_KRST
		{
			get
			{
				return data_v_S_Um_Milaro_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_KRST
		{
			get
			{
				return data_v_S_WP_Roz_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_KRST
		{
			get
			{
				return data_v_S_Um_Roz_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_KRST
		{
			get
			{
				return data_v_S_UB_Okr_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_KRST
		{
			get
			{
				return data_v_S_WP_BZ_KRST;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_KRST
		{
			get
			{
				return data_v_S_Um_BZ_KRST;
			}
		}
		
		/// <summary>
		/// First of the PodGrp-level getters; same fixed-instance rule as the KRST ones.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_PodGrp
		{
			get
			{
				return data_v_S_WP_BO_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_PodGrp
		{
			get
			{
				return data_v_S_Um_BO_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_PodGrp
		{
			get
			{
				return data_v_S_WP_Milaro_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_PodGrp
		{
			get
			{
				return data_v_S_Um_Milaro_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_PodGrp
		{
			get
			{
				return data_v_S_WP_Roz_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_PodGrp
		{
			get
			{
				return data_v_S_Um_Roz_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_PodGrp
		{
			get
			{
				return data_v_S_UB_Okr_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_PodGrp
		{
			get
			{
				return data_v_S_WP_BZ_PodGrp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_PodGrp
		{
			get
			{
				return data_v_S_Um_BZ_PodGrp;
			}
		}
		
		/// <summary>
		/// Grp-level getters start here, each tied to one field of the Grp block.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Grp
		{
			get
			{
				return data_v_S_WP_BO_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Grp
		{
			get
			{
				return data_v_S_Um_BO_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Grp
		{
			get
			{
				return data_v_S_WP_Milaro_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Grp
		{
			get
			{
				return data_v_S_Um_Milaro_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Grp
		{
			get
			{
				return data_v_S_WP_Roz_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Grp
		{
			get
			{
				return data_v_S_Um_Roz_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Grp
		{
			get
			{
				return data_v_S_UB_Okr_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Grp
		{
			get
			{
				return data_v_S_WP_BZ_Grp;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Grp
		{
			get
			{
				return data_v_S_Um_BZ_Grp;
			}
		}
		
		/// <summary>
		/// Stan-level getters start here, each tied to one field of the Stan block.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Stan
		{
			get
			{
				return data_v_S_WP_BO_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Stan
		{
			get
			{
				return data_v_S_Um_BO_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Stan
		{
			get
			{
				return data_v_S_WP_Milaro_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Stan
		{
			get
			{
				return data_v_S_Um_Milaro_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Stan
		{
			get
			{
				return data_v_S_WP_Roz_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Stan
		{
			get
			{
				return data_v_S_Um_Roz_Stan;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Stan
		{
			get
			{
				return data_v_S_UB_Okr_Stan;
			}
		}
		
		/// <summary>
		/// Returns the Stan-level WP_BZ total object held since construction.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Stan
		{
			get
			{
				return data_v_S_WP_BZ_Stan;
			}
		}
	}
}
