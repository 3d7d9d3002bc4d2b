/*
 * Declares the data side of a Windows Forms print form that runs under a Selekcja parent. It holds
 * scalar values for four numeric keys and a boolean flag, a large set of DataS_Kwota objects,
 * table buffers with their data engines, report-section holders, and references to child tasks and
 * called programs. Each scalar is kept in a public backing field with a dirty flag and a private
 * change handler. Its property setter writes the field, sets the flag and raises the handler only
 * when the new value differs from the stored one. String views of the numeric keys convert through
 * Language using the same format constant that the matching Format property returns, and the
 * amount objects are created with the form and handed out through getter-only properties.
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
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Masks passed to Language.Str and Language.ValLong by the matching _String properties.
		/// The four numeric masks have 10, 11, 12 and 13 '#' characters, so each key is formatted
		/// and parsed with its own pattern rather than a shared one.
		/// </summary>
		private const string format_vs_StanKoszt = "##########";
		private const string format_vs_Grupa = "###########";
		private const string format_vs_PodGrp = "############";
		private const string format_vs_KRST = "#############";
		/// <summary>
		/// Masks for the boolean values; Formatvs_wydrukowano returns the one-character mask.
		/// </summary>
		private const string format_vs_wydrukowano = "X";
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// The backing fields are public, so code that writes field_vs_StanKoszt directly skips the
		/// dirty flag and the change handler that the vs_StanKoszt setter applies. Write through
		/// the property whenever those side effects matter.
		/// </summary>
		public long field_vs_StanKoszt;
		/// <summary>
		/// The setter only ever sets this to true, on a real change; clearing it is left to other
		/// code.
		/// </summary>
		public bool isDirty_vs_StanKoszt;
		public long field_vs_Grupa;
		public bool isDirty_vs_Grupa;
		public long field_vs_PodGrp;
		public bool isDirty_vs_PodGrp;
		public long field_vs_KRST;
		public bool isDirty_vs_KRST;
		public bool field_vs_wydrukowano;
		public bool isDirty_vs_wydrukowano;
		public bool field_v_jest_w_opcji;
		public bool isDirty_v_jest_w_opcji;
		/// <summary>
		/// Assigned by the Selekcja constructor overload; the parameterless constructor does not
		/// assign it.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;
		
		/// <summary>
		/// Engine for the main table buffer, public unlike the linked tables' engines. The
		/// TableAMNKaSTra buffer below is created with the form, but this field has no initializer,
		/// so it stays null until assigned.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		
		/// <summary>
		/// Each linked table buffer is created eagerly with the form and paired with a private
		/// DataEngine field that has no initializer. The number in each name pairs buffer and
		/// engine, for example tableAMSZaklLink58 with DataSource58tableAMSZakl, so keep both names
		/// in step when editing.
		/// </summary>
		public TableAMSZakl tableAMSZaklLink58 = new TableAMSZakl();
		private DataEngine DataSource58tableAMSZakl;
		
		public TableAMStanKosz tableAMStanKoszLink64 = new TableAMStanKosz();
		private DataEngine DataSource64tableAMStanKosz;
		
		public TableAMSezon tableAMSezonLink72 = new TableAMSezon();
		private DataEngine DataSource72tableAMSezon;
		
		public TableROB_Opcje tableROB_OpcjeLink138 = new TableROB_Opcje();
		private DataEngine DataSource138tableROB_Opcje;
		
		/// <summary>
		/// Report section objects, one field per section type, declared without initializers and
		/// therefore null until assigned.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_11 textDataWydruk_Naglowek_STR_pelny_szeroki_11;
		private Report_Wydruk_Naglowek_STR_pelny_waski_9 textDataWydruk_Naglowek_STR_pelny_waski_9;
		private Report_Wydruk_Koniec_STR_12 textDataWydruk_Koniec_STR_12;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_11 textDataWydruk_Naglowek_STR_krot_szeroki_11;
		private Report_Wydruk_Naglowek_STR_krot_waski_9 textDataWydruk_Naglowek_STR_krot_waski_9;
		private Report_Wydruk_StanKosz_szeroki_3 textDataWydruk_StanKosz_szeroki_3;
		private Report_Wydruk_StanKosz_waski_2 textDataWydruk_StanKosz_waski_2;
		private Report_Wydruk_Gdy_brak_konta_szeroki textDataWydruk_Gdy_brak_konta_szeroki;
		private Report_Wydruk_Gdy_brak_konta_waski textDataWydruk_Gdy_brak_konta_waski;
		
		/// <summary>
		/// Child task references, each typed by its own class and declared without an initializer.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		
		public Pocz_STRONY TaskPocz_STRONY;
		
		public Ogolem TaskOgolem;
		
		public Suma TaskSuma;
		
		public Rekordy TaskRekordy;
		
		public Rekord_DefKont TaskRekord_DefKont;
		
		/// <summary>
		/// Called programs are held through interface types, so any implementation of each
		/// interface can be assigned.
		/// </summary>
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		
		public IiTN_decyzja ProgiTN_decyzja;
		
		/// <summary>
		/// Private change handlers, one per scalar value. Each setter checks for null before
		/// invoking, so a value with no subscriber simply updates its field and flag. Handlers
		/// receive this form as sender and null event arguments.
		/// </summary>
		private EventHandler changed_vs_StanKoszt;
		private EventHandler changed_vs_Grupa;
		private EventHandler changed_vs_PodGrp;
		private EventHandler changed_vs_KRST;
		private EventHandler changed_vs_wydrukowano;
		private EventHandler changed_v_jest_w_opcji;
		
		/// <summary>
		/// Standard Windows Forms designer container for components owned by the form.
		/// </summary>
		private IContainer components;
		
		/// <summary>
		/// Parameterless constructor: builds the controls and registers fields, leaving parent
		/// unassigned.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Order is controls first, then parent, then RegisterFields, so parent is already set when
		/// RegisterFields runs.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();
			
			this.parent = parentControl;
			RegisterFields();
		}
		
		#region fields
		
		/// <summary>
		/// Label and editor pairs for four columns of the main table buffer. SyZak, SyStan and KRST
		/// use NumberEditor, while NrInw uses TextEditor.
		/// </summary>
		public WideLabel Label_Zakl_;
		public NumberEditor EdittableAMNKaSTra_SyZak;
		
		public WideLabel Label_Stan_;
		public NumberEditor EdittableAMNKaSTra_SyStan;
		
		public WideLabel Label_KRST;
		public NumberEditor EdittableAMNKaSTra_KRST;
		
		public WideLabel Label_Nr_inw_;
		public TextEditor EdittableAMNKaSTra_NrInw;
		
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		#endregion
		#region sublayouts
		
		/// <summary>
		/// Getter-only properties over objects created at construction. With no setter, callers
		/// change the returned object in place, and every read yields the same instance. The Hidden
		/// attribute keeps these values out of designer-generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_AmBil
		{
			get
			{
				return data_v_AmBil;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_AmPod
		{
			get
			{
				return data_v_AmPod;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_AMNKUP
		{
			get
			{
				return data_v_AMNKUP;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Ulga
		{
			get
			{
				return data_v_Ulga;
			}
		}
		
		/// <summary>
		/// Unlike its neighbours this one is a DataSY_zakladu_Z, not a DataS_Kwota.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z vs_Zaklad
		{
			get
			{
				return data_vs_Zaklad;
			}
		}
		
		/// <summary>
		/// Each field is a separate instance created when the form is constructed. Past the four v_
		/// values, the names pair a measure (WP, Um, AmBil, AmPodS, AmPodN, Ulga) with a level
		/// suffix (KRST, PodGrp, Grp, Stan, Zakl, Przeds), giving six measures by six levels,
		/// thirty-six objects.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_AmBil = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmPod = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AMNKUP = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Ulga = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataS_Kwota data_v_S_WP_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodS_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodS_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodS_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodS_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodS_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPOdS_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_AmPodN_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Ulga_Przeds = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// SKUP and NKUP pairs at the same six levels, twelve objects in all. Note that the last
		/// two levels use the suffixes Zak and Przed, not Zakl and Przeds, so search by the exact
		/// name.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_SKUP_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_SKUP_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_SKUP_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_SKUP_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_SKUP_Zak = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_Zak = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_SKUP_Przed = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_NKUP_Przed = new RalsaDex.DataS_Kwota();
		
		/// <summary>
		/// Exposes the private mask so callers can read the format of vs_StanKoszt without touching
		/// the constant.
		/// </summary>
		public virtual string Formatvs_StanKoszt
		{
			get
			{
				return format_vs_StanKoszt;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_StanKoszt
		{
			get
			{
				return field_vs_StanKoszt;
			}
			set
			{
				// Equality guard: assigning the current value is a no-op. Example: with
				// field_vs_StanKoszt at 7, setting 7 leaves isDirty_vs_StanKoszt as it was and
				// fires nothing. Setting 8 stores 8, sets the flag and raises changed_vs_StanKoszt
				// once.
				if(field_vs_StanKoszt != value)
				{
					field_vs_StanKoszt = value;
					// The field and flag are both updated before the handler runs, so a handler
					// sees the new value and a true dirty flag.
					isDirty_vs_StanKoszt = true;
					if(changed_vs_StanKoszt != null)
					{
						// Event arguments are null, so handlers must not dereference them.
						changed_vs_StanKoszt(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text view of vs_StanKoszt. Reading formats with Language.Str and the 10-character mask;
		/// writing parses with Language.ValLong and goes through the vs_StanKoszt setter, so dirty
		/// marking and the change handler still apply.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_StanKoszt_String
		{
			get
			{
				return Language.Str(vs_StanKoszt, format_vs_StanKoszt);
			}
			set
			{
				// ValLong receives the same mask, a null string array and 0. The parsed number
				// counts as a change only if it differs from the current value.
				vs_StanKoszt = Language.ValLong(value, format_vs_StanKoszt, (string[])null, 0);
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
		/// Same guarded pattern as vs_StanKoszt, with its own field, dirty flag and handler.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Grupa
		{
			get
			{
				return field_vs_Grupa;
			}
			set
			{
				if(field_vs_Grupa != value)
				{
					field_vs_Grupa = value;
					isDirty_vs_Grupa = true;
					if(changed_vs_Grupa != null)
					{
						changed_vs_Grupa(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Parsing routes through the vs_Grupa setter, so a string that yields the current number
		/// changes nothing.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Grupa_String
		{
			get
			{
				return Language.Str(vs_Grupa, format_vs_Grupa);
			}
			set
			{
				vs_Grupa = Language.ValLong(value, format_vs_Grupa, (string[])null, 0);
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
		/// Same guarded setter. field_vs_PodGrp, isDirty_vs_PodGrp and changed_vs_PodGrp must stay
		/// in step if this block is copied or renamed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_PodGrp
		{
			get
			{
				return field_vs_PodGrp;
			}
			set
			{
				if(field_vs_PodGrp != value)
				{
					field_vs_PodGrp = value;
					isDirty_vs_PodGrp = true;
					if(changed_vs_PodGrp != null)
					{
						changed_vs_PodGrp(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Uses the 12-character mask for both formatting and parsing, keeping the round trip
		/// consistent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_PodGrp_String
		{
			get
			{
				return Language.Str(vs_PodGrp, format_vs_PodGrp);
			}
			set
			{
				vs_PodGrp = Language.ValLong(value, format_vs_PodGrp, (string[])null, 0);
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
		/// Same guarded setter for the KRST key, with the 13-character mask.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_KRST
		{
			get
			{
				return field_vs_KRST;
			}
			set
			{
				if(field_vs_KRST != value)
				{
					field_vs_KRST = value;
					isDirty_vs_KRST = true;
					if(changed_vs_KRST != null)
					{
						changed_vs_KRST(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_KRST_String
		{
			get
			{
				return Language.Str(vs_KRST, format_vs_KRST);
			}
			set
			{
				// A write here reaches vs_KRST, and through it the dirty flag and the
				// changed_vs_KRST handler.
				vs_KRST = Language.ValLong(value, format_vs_KRST, (string[])null, 0);
			}
		}
		
		/// <summary>
		/// KRST-level objects. As with every getter in this group, each returns the single instance
		/// held in its data_ field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_KRST
		{
			get
			{
				return data_v_S_WP_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_KRST
		{
			get
			{
				return data_v_S_Um_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_KRST
		{
			get
			{
				return data_v_S_AmBil_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodS_KRST
		{
			get
			{
				return data_v_S_AmPodS_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_KRST
		{
			get
			{
				return data_v_S_AmPodN_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_KRST
		{
			get
			{
				return data_v_S_Ulga_KRST;
			}
		}
		
		/// <summary>
		/// PodGrp-level objects, following the same measure order as the KRST group.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_PodGrp
		{
			get
			{
				return data_v_S_WP_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_PodGrp
		{
			get
			{
				return data_v_S_Um_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_PodGrp
		{
			get
			{
				return data_v_S_AmBil_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodS_PodGrp
		{
			get
			{
				return data_v_S_AmPodS_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_PodGrp
		{
			get
			{
				return data_v_S_AmPodN_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_PodGrp
		{
			get
			{
				return data_v_S_Ulga_PodGrp;
			}
		}
		
		/// <summary>
		/// Grp-level objects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Grp
		{
			get
			{
				return data_v_S_WP_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Grp
		{
			get
			{
				return data_v_S_Um_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Grp
		{
			get
			{
				return data_v_S_AmBil_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodS_Grp
		{
			get
			{
				return data_v_S_AmPodS_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_Grp
		{
			get
			{
				return data_v_S_AmPodN_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_Grp
		{
			get
			{
				return data_v_S_Ulga_Grp;
			}
		}
		
		/// <summary>
		/// Stan-level objects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Stan
		{
			get
			{
				return data_v_S_WP_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Stan
		{
			get
			{
				return data_v_S_Um_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Stan
		{
			get
			{
				return data_v_S_AmBil_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodS_Stan
		{
			get
			{
				return data_v_S_AmPodS_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_Stan
		{
			get
			{
				return data_v_S_AmPodN_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_Stan
		{
			get
			{
				return data_v_S_Ulga_Stan;
			}
		}
		
		/// <summary>
		/// Zakl-level objects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Zakl
		{
			get
			{
				return data_v_S_WP_Zakl;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Zakl
		{
			get
			{
				return data_v_S_Um_Zakl;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Zakl
		{
			get
			{
				return data_v_S_AmBil_Zakl;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodS_Zakl
		{
			get
			{
				return data_v_S_AmPodS_Zakl;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_Zakl
		{
			get
			{
				return data_v_S_AmPodN_Zakl;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_Zakl
		{
			get
			{
				return data_v_S_Ulga_Zakl;
			}
		}
		
		/// <summary>
		/// Przeds-level objects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Przeds
		{
			get
			{
				return data_v_S_WP_Przeds;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Przeds
		{
			get
			{
				return data_v_S_Um_Przeds;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Przeds
		{
			get
			{
				return data_v_S_AmBil_Przeds;
			}
		}
		
		/// <summary>
		/// The name is spelled AmPOdS with a capital O at this level only; references elsewhere
		/// must use it as it stands.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPOdS_Przeds
		{
			get
			{
				return data_v_S_AmPOdS_Przeds;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPodN_Przeds
		{
			get
			{
				return data_v_S_AmPodN_Przeds;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Ulga_Przeds
		{
			get
			{
				return data_v_S_Ulga_Przeds;
			}
		}
		
		/// <summary>
		/// SKUP and NKUP objects, exposed in pairs per level starting with Grp.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_Grp
		{
			get
			{
				return data_v_S_SKUP_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_Grp
		{
			get
			{
				return data_v_S_NKUP_Grp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_PodGrp
		{
			get
			{
				return data_v_S_SKUP_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_PodGrp
		{
			get
			{
				return data_v_S_NKUP_PodGrp;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_KRST
		{
			get
			{
				return data_v_S_SKUP_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_KRST
		{
			get
			{
				return data_v_S_NKUP_KRST;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_Stan
		{
			get
			{
				return data_v_S_SKUP_Stan;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_Stan
		{
			get
			{
				return data_v_S_NKUP_Stan;
			}
		}
		
		/// <summary>
		/// Property and field here use the Zak suffix, matching data_v_S_SKUP_Zak.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_Zak
		{
			get
			{
				return data_v_S_SKUP_Zak;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_Zak
		{
			get
			{
				return data_v_S_NKUP_Zak;
			}
		}
		
		/// <summary>
		/// Property and field here use the Przed suffix, matching data_v_S_SKUP_Przed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_SKUP_Przed
		{
			get
			{
				return data_v_S_SKUP_Przed;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_NKUP_Przed
		{
			get
			{
				return data_v_S_NKUP_Przed;
			}
		}
		
		/// <summary>
		/// Returns the one-character mask for the boolean flag.
		/// </summary>
		public virtual string Formatvs_wydrukowano
		{
			get
			{
				return format_vs_wydrukowano;
			}
		}
		
		/// <summary>
		/// Boolean value with the same guarded setter as the numeric keys. Writing the current
		/// value, for example false onto false, leaves isDirty_vs_wydrukowano untouched and raises
		/// nothing.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_wydrukowano
		{
			get
			{
				return field_vs_wydrukowano;
			}
			set
			{
				if(field_vs_wydrukowano != value)
				{
					field_vs_wydrukowano = value;
					isDirty_vs_wydrukowano = true;
					if(changed_vs_wydrukowano != null)
					{
						// Raised only after both the field and the flag are updated, with this
						// form as sender.
						changed_vs_wydrukowano(this, null);
					}
				}
			}
		}
		#endregion
	}
}
