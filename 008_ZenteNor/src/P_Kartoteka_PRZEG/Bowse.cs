/*
 * Holds a browse form's working variables as typed fields, each with a format mask constant, a
 * dirty flag and a private change event. Each value property setter first normalises the incoming
 * value: text goes through Language.ZeroStr with the field's mask, decimals through Numbers.Round
 * to two places, and integers are used as given. It then compares the result with the stored
 * field, and only on a real change stores it, sets the dirty flag and raises the event. The
 * *_String properties convert between text and the typed value with Language.Str and ValDec or
 * ValInt, and route every write through the typed setter, so rounding and change detection work
 * the same way for text input. The constructors build the controls, optionally link the owning
 * program, register the fields and give the table control a back-reference to this form.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.UI;

namespace ZenteNor.P_Kartoteka_PRZEG
{
	public partial class Bowse: System.Windows.Forms.Form
	{
		static Bowse singleton;
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Created by a field initialiser, so it is already non-null when either constructor body
		/// starts; DataSourcetableAMNKaSTra is the public engine field declared alongside it.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		
		/// <summary>
		/// Second table object, also created at field initialisation; its engine field
		/// DataSource0tableDokPrzerz is private, unlike the main table's engine.
		/// </summary>
		public RalsaDex.TableDokPrzerz tableDokPrzerzLink0 = new RalsaDex.TableDokPrzerz();
		
		/// <summary>
		/// The same mask text goes to ZeroStr in the initialiser and in the setter, so a value
		/// written through the property has the same normalised form as the starting value.
		/// </summary>
		const string format_v_ZMIENNE_START = "X";
		/// <summary>
		/// Starts as ZeroStr of an empty string under the mask, which is exactly what the setter
		/// would store if it were assigned an empty string.
		/// </summary>
		public string field_v_ZMIENNE_START = KMPRuntime.Lang.Language.ZeroStr("", "X");
		/// <summary>
		/// Set to true by the v_ZMIENNE_START setter on each real change; no accessor in this file
		/// ever sets it back to false.
		/// </summary>
		public bool isDirty_v_ZMIENNE_START;
		
		/// <summary>
		/// v_netto_String uses this mask in both directions: Str applies it to render the value,
		/// and ValDec applies it to parse text back.
		/// </summary>
		const string format_v_netto = "N#########.##C";
		/// <summary>
		/// Backing value for v_netto; writes through the property keep it at two decimal places via
		/// Numbers.Round.
		/// </summary>
		public decimal field_v_netto = 0;
		public bool isDirty_v_netto;
		
		/// <summary>
		/// Mask for the rate, used for rendering and parsing in the same way as the net amount
		/// mask.
		/// </summary>
		const string format_v_Stopa_zuzycia = "###.##";
		public decimal field_v_Stopa_zuzycia = 0;
		public bool isDirty_v_Stopa_zuzycia;
		
		/// <summary>
		/// Integer mask; apart from Formatv_Akt_Zak, only v_Akt_Zak_String reads it, because the
		/// integer setter stores values unformatted.
		/// </summary>
		const string format_v_Akt_Zak = "###P0Z0";
		public int field_v_Akt_Zak = 0;
		public bool isDirty_v_Akt_Zak;
		
		/// <summary>
		/// Mask used by v_Akt_StanKosz_String for both Str and ValInt.
		/// </summary>
		const string format_v_Akt_StanKosz = "#######P0Z0";
		public int field_v_Akt_StanKosz = 0;
		public bool isDirty_v_Akt_StanKosz;
		
		/// <summary>
		/// Same text as the v_Akt_StanKosz mask but a separate constant, so the two can be changed
		/// independently.
		/// </summary>
		const string format_v_Akt_SyMod = "#######P0Z0";
		public int field_v_Akt_SyMod = 0;
		public bool isDirty_v_Akt_SyMod;
		
		/// <summary>
		/// One-character mask for the stop marker, handled the same way as the start marker.
		/// </summary>
		const string format_v_ZMIENNE_STOP = "X";
		public string field_v_ZMIENNE_STOP = KMPRuntime.Lang.Language.ZeroStr("", "X");
		public bool isDirty_v_ZMIENNE_STOP;
		
		/// <summary>
		/// Long text mask; the column setters pass a literal of the same text to ZeroStr instead of
		/// this constant, so the two must be kept identical.
		/// </summary>
		const string format_v_kolumna_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_1 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_1;
		
		const string format_v_kolumna_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_2 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_2;
		
		const string format_v_kolumna_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_3 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_3;
		
		const string format_v_kolumna_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_4 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_4;
		
		const string format_v_kolumna_5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_5 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_5;
		
		const string format_v_kolumna_6 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_kolumna_6 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_kolumna_6;
		
		/// <summary>
		/// Same mask text as the columns, applied to v_linia.
		/// </summary>
		const string format_v_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_linia = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_linia;
		
		/// <summary>
		/// Short masks for the key-label variables follow; each one's text is also given to ZeroStr
		/// in the matching initialiser.
		/// </summary>
		const string format_v_KL_TAB_Mies_ = "XXXXXXX";
		public string field_v_KL_TAB_Mies_ = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_v_KL_TAB_Mies_;
		
		/// <summary>
		/// The v_KL_F5_Definicja setter passes this constant itself to ZeroStr, unlike most sibling
		/// setters that repeat the literal.
		/// </summary>
		const string format_v_KL_F5_Definicja = "XXXXXX";
		public string field_v_KL_F5_Definicja = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXX");
		public bool isDirty_v_KL_F5_Definicja;
		
		const string format_v_KL_F6_Druk = "XXXXXXX";
		public string field_v_KL_F6_Druk = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_v_KL_F6_Druk;
		
		const string format_v_KL_F7_Opis = "XXXXXXX";
		public string field_v_KL_F7_Opis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_v_KL_F7_Opis;
		
		const string format_v_KL_F8_Konta = "XXXXXXXX";
		public string field_v_KL_F8_Konta = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_v_KL_F8_Konta;
		
		/// <summary>
		/// The v_KL_F9_Klucz setter also reads this constant directly.
		/// </summary>
		const string format_v_KL_F9_Klucz = "XXXXX";
		public string field_v_KL_F9_Klucz = KMPRuntime.Lang.Language.ZeroStr("", "XXXXX");
		public bool isDirty_v_KL_F9_Klucz;
		
		const string format_v_KL_SF7_Szuk = "XXXXXXXX";
		public string field_v_KL_SF7_Szuk = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
		public bool isDirty_v_KL_SF7_Szuk;
		
		const string format_v_ = "X";
		public string field_v_ = KMPRuntime.Lang.Language.ZeroStr("", "X");
		public bool isDirty_v_;
		
		const string format_v__1 = "X";
		public string field_v__1 = KMPRuntime.Lang.Language.ZeroStr("", "X");
		public bool isDirty_v__1;
		
		const string format_vs_sa_rekordy = "X";
		public bool field_vs_sa_rekordy = false;
		public bool isDirty_vs_sa_rekordy;
		
		/// <summary>
		/// Owning program; only the one-argument constructor assigns it, so after the parameterless
		/// constructor it stays null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram( false, true )]
		public ZenteNor.P_Kartoteka_PRZEG.P_Kartoteka_PRZEG parent;
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
		KMPRuntime.Database.DataEngine DataSource0tableDokPrzerz;
		public Nazwy_definicja TaskNazwy_definicja;
		public ZenteNor.P_Kartoteka_PRZEG.@_ Task_;
		public Klucz TaskKlucz;
		public Szukaj TaskSzukaj;
		public Narastaj_ TaskNarastaj_;
		public Rok_Mies TaskRok_Mies;
		public Zmiana_nazwy TaskZmiana_nazwy;
		public Filtr TaskFiltr;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IKartotekaOpisowa ProgKartotekaOpisowa;
		public ZenteNor.AllPrograms.IWydruk_KASTRA ProgWydruk_KASTRA;
		public ZenteNor.AllPrograms.IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
		
		/// <summary>
		/// One callback per variable, private and null until a handler is attached; setters check
		/// for null and invoke with this form as sender and null event args, so handlers must not
		/// read the args.
		/// </summary>
		EventHandler changed_v_ZMIENNE_START;
		EventHandler changed_v_netto;
		EventHandler changed_v_Stopa_zuzycia;
		EventHandler changed_v_Akt_Zak;
		EventHandler changed_v_Akt_StanKosz;
		EventHandler changed_v_Akt_SyMod;
		EventHandler changed_v_ZMIENNE_STOP;
		EventHandler changed_v_kolumna_1;
		EventHandler changed_v_kolumna_2;
		EventHandler changed_v_kolumna_3;
		EventHandler changed_v_kolumna_4;
		EventHandler changed_v_kolumna_5;
		EventHandler changed_v_kolumna_6;
		EventHandler changed_v_linia;
		EventHandler changed_v_KL_TAB_Mies_;
		EventHandler changed_v_KL_F5_Definicja;
		EventHandler changed_v_KL_F6_Druk;
		EventHandler changed_v_KL_F7_Opis;
		EventHandler changed_v_KL_F8_Konta;
		EventHandler changed_v_KL_F9_Klucz;
		EventHandler changed_v_KL_SF7_Szuk;
		EventHandler changed_v_;
		EventHandler changed_v__1;
		EventHandler changed_vs_sa_rekordy;
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.TextEditor Editparent_v_naglowek;
		/// <summary>
		/// Grid control; both constructors set its parentTask to this form as their last step.
		/// </summary>
		private BowseTable TableBowse;
		public KMPRuntime.UI.TextEditor Editparent_v_naglowek_TXT;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton ButtonTAB_Mies_;
		public KMPRuntime.UI.WideButton ButtonF5_Definicja;
		public KMPRuntime.UI.WideButton ButtonF6_Druk;
		public KMPRuntime.UI.WideButton ButtonF7_Opis;
		public KMPRuntime.UI.WideButton ButtonF8_Konta;
		public KMPRuntime.UI.WideButton ButtonF9_Klucz;
		public KMPRuntime.UI.WideButton ButtonSF7_Szukaj;
		public KMPRuntime.UI.WideButton ButtonF3_filtr;
		public KMPRuntime.UI.WideButton ButtonPobierz;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Builds the controls, registers the fields and links the table, leaving parent null. The
		/// last line dereferences TableBowse, so it relies on InitializeComponent having created
		/// it.
		/// </summary>
		public Bowse() {
			InitializeComponent();
			RegisterFields();
			TableBowse.parentTask = this;
		}
		
		/// <summary>
		/// Assigns parent between InitializeComponent and RegisterFields, so the parent is already
		/// set when registration runs and when the table link is made.
		/// </summary>
		public Bowse(ZenteNor.P_Kartoteka_PRZEG.P_Kartoteka_PRZEG parentControl ) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableBowse.parentTask = this;
		}
		
		/// <summary>
		/// The setters read the constant or literal directly, so overriding this virtual accessor
		/// changes what callers see but not how values are stored.
		/// </summary>
		public virtual string Formatv_ZMIENNE_START {
			get {
				return format_v_ZMIENNE_START;
			}
			
		}
		/// <summary>
		/// Hidden keeps the WinForms designer from writing this property's value into generated
		/// initialisation code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_ZMIENNE_START {
			get {
				return field_v_ZMIENNE_START;
			}
			set {
				// Compares the normalised form, so two inputs that normalise to the same text
				// count as no change: the field, the flag and the event all stay untouched.
				if( field_v_ZMIENNE_START != KMPRuntime.Lang.Language.ZeroStr( value, "X" ) ) {
					field_v_ZMIENNE_START = KMPRuntime.Lang.Language.ZeroStr( value, "X" );
					isDirty_v_ZMIENNE_START = true;
					// Fires only after the field and the dirty flag are updated, so a handler that
					// reads v_ZMIENNE_START sees the new value.
					if( changed_v_ZMIENNE_START != null ) changed_v_ZMIENNE_START( this, null );
				}
			}
		}
		
		public virtual string Formatv_netto {
			get {
				return format_v_netto;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual decimal v_netto {
			get {
				return field_v_netto;
			}
			set {
				// Example: if the field holds 10.00 and 10.004 is assigned, Round gives 10.00, the
				// values compare equal, and nothing is stored, flagged or raised.
				if( field_v_netto != KMPRuntime.Lang.Numbers.Round( value, 2 ) ) {
					field_v_netto = KMPRuntime.Lang.Numbers.Round( value, 2 );
					isDirty_v_netto = true;
					if( changed_v_netto != null ) changed_v_netto( this, null );
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_netto_String {
			get {
				return KMPRuntime.Lang.Language.Str( v_netto, format_v_netto );
			}
			set {
				v_netto = KMPRuntime.Lang.Language.ValDec( value, format_v_netto, (decimal) (0) );
			}
		}
		
		public virtual string Formatv_Stopa_zuzycia {
			get {
				return format_v_Stopa_zuzycia;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual decimal v_Stopa_zuzycia {
			get {
				return field_v_Stopa_zuzycia;
			}
			set {
				// Same two-place rounding and compare-before-store as v_netto; an assignment that
				// differs only beyond the second decimal leaves field, flag and event unchanged.
				if( field_v_Stopa_zuzycia != KMPRuntime.Lang.Numbers.Round( value, 2 ) ) {
					field_v_Stopa_zuzycia = KMPRuntime.Lang.Numbers.Round( value, 2 );
					isDirty_v_Stopa_zuzycia = true;
					if( changed_v_Stopa_zuzycia != null ) changed_v_Stopa_zuzycia( this, null );
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_Stopa_zuzycia_String {
			get {
				return KMPRuntime.Lang.Language.Str( v_Stopa_zuzycia, format_v_Stopa_zuzycia );
			}
			set {
				v_Stopa_zuzycia = KMPRuntime.Lang.Language.ValDec( value, format_v_Stopa_zuzycia, (decimal) (0) );
			}
		}
		
		public virtual string Formatv_Akt_Zak {
			get {
				return format_v_Akt_Zak;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int v_Akt_Zak {
			get {
				return field_v_Akt_Zak;
			}
			set {
				// Integers are compared and stored as given, with no rounding or range check, so
				// any int is accepted and only a different value marks the field dirty.
				if( field_v_Akt_Zak != value ) {
					field_v_Akt_Zak = value;
					isDirty_v_Akt_Zak = true;
					if( changed_v_Akt_Zak != null ) changed_v_Akt_Zak( this, null );
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_Akt_Zak_String {
			get {
				return KMPRuntime.Lang.Language.Str( v_Akt_Zak, format_v_Akt_Zak );
			}
			set {
				v_Akt_Zak = KMPRuntime.Lang.Language.ValInt( value, format_v_Akt_Zak );
			}
		}
		
		public virtual string Formatv_Akt_StanKosz {
			get {
				return format_v_Akt_StanKosz;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int v_Akt_StanKosz {
			get {
				return field_v_Akt_StanKosz;
			}
			set {
				// Same direct compare and store as v_Akt_Zak, without normalisation.
				if( field_v_Akt_StanKosz != value ) {
					field_v_Akt_StanKosz = value;
					isDirty_v_Akt_StanKosz = true;
					if( changed_v_Akt_StanKosz != null ) changed_v_Akt_StanKosz( this, null );
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_Akt_StanKosz_String {
			get {
				return KMPRuntime.Lang.Language.Str( v_Akt_StanKosz, format_v_Akt_StanKosz );
			}
			set {
				// Parsed text is routed through v_Akt_StanKosz, so an unchanged number raises no
				// event.
				v_Akt_StanKosz = KMPRuntime.Lang.Language.ValInt( value, format_v_Akt_StanKosz );
			}
		}
		
		public virtual string Formatv_Akt_SyMod {
			get {
				return format_v_Akt_SyMod;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int v_Akt_SyMod {
			get {
				return field_v_Akt_SyMod;
			}
			set {
				// Direct integer compare; assigning the current value again is a no-op.
				if( field_v_Akt_SyMod != value ) {
					field_v_Akt_SyMod = value;
					isDirty_v_Akt_SyMod = true;
					if( changed_v_Akt_SyMod != null ) changed_v_Akt_SyMod( this, null );
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_Akt_SyMod_String {
			get {
				return KMPRuntime.Lang.Language.Str( v_Akt_SyMod, format_v_Akt_SyMod );
			}
			set {
				// Writes go through v_Akt_SyMod so that text and numeric assignments share one
				// change path.
				v_Akt_SyMod = KMPRuntime.Lang.Language.ValInt( value, format_v_Akt_SyMod );
			}
		}
		
		public virtual string Formatv_ZMIENNE_STOP {
			get {
				return format_v_ZMIENNE_STOP;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_ZMIENNE_STOP {
			get {
				return field_v_ZMIENNE_STOP;
			}
			set {
				// Same normalise, compare and store sequence as the start marker, with the
				// one-character mask.
				if( field_v_ZMIENNE_STOP != KMPRuntime.Lang.Language.ZeroStr( value, "X" ) ) {
					field_v_ZMIENNE_STOP = KMPRuntime.Lang.Language.ZeroStr( value, "X" );
					isDirty_v_ZMIENNE_STOP = true;
					if( changed_v_ZMIENNE_STOP != null ) changed_v_ZMIENNE_STOP( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_1 {
			get {
				return format_v_kolumna_1;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_1 {
			get {
				return field_v_kolumna_1;
			}
			set {
				// Normalises with the long literal mask; the literal must match format_v_kolumna_1
				// for stored values to keep the initialiser's form.
				if( field_v_kolumna_1 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_1 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_1 = true;
					if( changed_v_kolumna_1 != null ) changed_v_kolumna_1( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_2 {
			get {
				return format_v_kolumna_2;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_2 {
			get {
				return field_v_kolumna_2;
			}
			set {
				// Same pattern as the first column: the value is stored, flagged and announced
				// only if its normalised form differs from the field.
				if( field_v_kolumna_2 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_2 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_2 = true;
					if( changed_v_kolumna_2 != null ) changed_v_kolumna_2( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_3 {
			get {
				return format_v_kolumna_3;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_3 {
			get {
				return field_v_kolumna_3;
			}
			set {
				// ZeroStr runs twice per assignment, once for the comparison and once for the
				// store, so it must give the same result for the same input.
				if( field_v_kolumna_3 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_3 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_3 = true;
					if( changed_v_kolumna_3 != null ) changed_v_kolumna_3( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_4 {
			get {
				return format_v_kolumna_4;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_4 {
			get {
				return field_v_kolumna_4;
			}
			set {
				// Column four follows the identical normalise, compare, store, flag, notify order.
				if( field_v_kolumna_4 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_4 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_4 = true;
					if( changed_v_kolumna_4 != null ) changed_v_kolumna_4( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_5 {
			get {
				return format_v_kolumna_5;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_5 {
			get {
				return field_v_kolumna_5;
			}
			set {
				// Column five uses the same sequence; its event fires only after the field holds
				// the new value.
				if( field_v_kolumna_5 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_5 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_5 = true;
					if( changed_v_kolumna_5 != null ) changed_v_kolumna_5( this, null );
				}
			}
		}
		
		public virtual string Formatv_kolumna_6 {
			get {
				return format_v_kolumna_6;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_kolumna_6 {
			get {
				return field_v_kolumna_6;
			}
			set {
				// Column six uses the same sequence with the shared long mask text.
				if( field_v_kolumna_6 != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_kolumna_6 = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_kolumna_6 = true;
					if( changed_v_kolumna_6 != null ) changed_v_kolumna_6( this, null );
				}
			}
		}
		
		public virtual string Formatv_linia {
			get {
				return format_v_linia;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_linia {
			get {
				return field_v_linia;
			}
			set {
				// v_linia normalises with the same long mask as the columns.
				if( field_v_linia != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ) ) {
					field_v_linia = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" );
					isDirty_v_linia = true;
					if( changed_v_linia != null ) changed_v_linia( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_TAB_Mies_ {
			get {
				return format_v_KL_TAB_Mies_;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_TAB_Mies_ {
			get {
				return field_v_KL_TAB_Mies_;
			}
			set {
				// The literal here matches format_v_KL_TAB_Mies_; a real change sets the flag and
				// then raises changed_v_KL_TAB_Mies_.
				if( field_v_KL_TAB_Mies_ != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" ) ) {
					field_v_KL_TAB_Mies_ = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" );
					isDirty_v_KL_TAB_Mies_ = true;
					if( changed_v_KL_TAB_Mies_ != null ) changed_v_KL_TAB_Mies_( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_F5_Definicja {
			get {
				return format_v_KL_F5_Definicja;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_F5_Definicja {
			get {
				return field_v_KL_F5_Definicja;
			}
			set {
				// This setter reads the constant instead of a literal; the stored result is the
				// same because both hold the same text.
				if( field_v_KL_F5_Definicja != KMPRuntime.Lang.Language.ZeroStr( value, format_v_KL_F5_Definicja ) ) {
					field_v_KL_F5_Definicja = KMPRuntime.Lang.Language.ZeroStr( value, format_v_KL_F5_Definicja );
					isDirty_v_KL_F5_Definicja = true;
					if( changed_v_KL_F5_Definicja != null ) changed_v_KL_F5_Definicja( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_F6_Druk {
			get {
				return format_v_KL_F6_Druk;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_F6_Druk {
			get {
				return field_v_KL_F6_Druk;
			}
			set {
				// Normalised with a literal that matches format_v_KL_F6_Druk.
				if( field_v_KL_F6_Druk != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" ) ) {
					field_v_KL_F6_Druk = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" );
					isDirty_v_KL_F6_Druk = true;
					if( changed_v_KL_F6_Druk != null ) changed_v_KL_F6_Druk( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_F7_Opis {
			get {
				return format_v_KL_F7_Opis;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_F7_Opis {
			get {
				return field_v_KL_F7_Opis;
			}
			set {
				// Same sequence for the F7 label, with a literal that matches its constant.
				if( field_v_KL_F7_Opis != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" ) ) {
					field_v_KL_F7_Opis = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXX" );
					isDirty_v_KL_F7_Opis = true;
					if( changed_v_KL_F7_Opis != null ) changed_v_KL_F7_Opis( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_F8_Konta {
			get {
				return format_v_KL_F8_Konta;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_F8_Konta {
			get {
				return field_v_KL_F8_Konta;
			}
			set {
				// Same sequence for the F8 label, whose mask is one character longer than the F7
				// mask.
				if( field_v_KL_F8_Konta != KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXX" ) ) {
					field_v_KL_F8_Konta = KMPRuntime.Lang.Language.ZeroStr( value, "XXXXXXXX" );
					isDirty_v_KL_F8_Konta = true;
					if( changed_v_KL_F8_Konta != null ) changed_v_KL_F8_Konta( this, null );
				}
			}
		}
		
		public virtual string Formatv_KL_F9_Klucz {
			get {
				return format_v_KL_F9_Klucz;
			}
			
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual string v_KL_F9_Klucz {
			get {
				return field_v_KL_F9_Klucz;
			}
			set {
				// Like the F5 setter, this one passes the constant to ZeroStr, so editing
				// format_v_KL_F9_Klucz alone changes both the initialiser and the setter.
				if( field_v_KL_F9_Klucz != KMPRuntime.Lang.Language.ZeroStr( value, format_v_KL_F9_Klucz ) ) {
					field_v_KL_F9_Klucz = KMPRuntime.Lang.Language.ZeroStr( value, format_v_KL_F9_Klucz );
					isDirty_v_KL_F9_Klucz = true;
					if( changed_v_KL_F9_Klucz != null ) changed_v_KL_F9_Klucz( this, null );
				}
			}
		}
		
		/// <summary>
		/// Exposes the search-label mask, whose text matches what field_v_KL_SF7_Szuk's initialiser
		/// passes to ZeroStr.
		/// </summary>
		public virtual string Formatv_KL_SF7_Szuk {
			get {
				return format_v_KL_SF7_Szuk;
			}
			
		}
	}
	
}
