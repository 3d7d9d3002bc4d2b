/*
 * Prepares and runs one print pass for the parent program, keeping the print settings and a few
 * computed flags as named fields. Run pushes a new ExecutionControl onto the form stack and points
 * TableROB_Opcje at the parent's option file path. TaskInitialize then does the work: it may
 * rebuild the parent's selection range through a sub-program, fetches print parameters, and,
 * unless Esc was reported, sets the header operator, shows a wait message, derives flags and a row
 * height, and runs the Wydruk task and the print-handling program. A single-row load loop follows,
 * then Terminate shuts down every child program and Run undoes the stack and table setup. Scalar
 * fields sit behind properties that set a dirty flag and raise an event only on a real change, and
 * all fields are registered by name in a FieldStack.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;
using RalsaDex;


namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{

	/// <summary>
	/// Instances come from Provide or either constructor; both constructors build the FieldStack,
	/// so every instance can be reached by field name before Run is called.
	/// </summary>
	public class Przygotowanie
	{
		/// <summary>
		/// Run requires this to be non-null because InitDatabaseNames dereferences it first. The
		/// parameterless constructor leaves it null. TaskInitialize both reads and overwrites many
		/// of the parent's range and option values.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusPlan_Amortyzacji_war_2_W parent;
		/// <summary>
		/// Child program references are obtained from ClassRepository inside TaskInitialize and
		/// kept on the instance, so that Terminate, CloseForm and ProcessKeys can reach them later;
		/// each stays null until its branch of TaskInitialize runs.
		/// </summary>
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public IPlusiCentr ProgPlusiCentr;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
		/// <summary>
		/// The nested print task. TaskInitialize terminates any previous instance before providing
		/// a new one, so a repeated Run does not leave an old task running.
		/// </summary>
		public Wydruk TaskWydruk;
		/// <summary>
		/// The picture strings are passed both to Language.Str when formatting and to
		/// Language.ValInt or ValBool when parsing, so each value is converted in both directions
		/// through the same picture.
		/// </summary>
		private const string format_v_Szer_Wydr = "###";
		/// <summary>
		/// The v_Operator setter runs every assigned value through ZeroStr with this picture before
		/// comparing. The field initializer passes a literal of the same length, so the two must
		/// stay in step if the width changes.
		/// </summary>
		private const string format_v_Operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_Dl_nagl_wydr = "##";
		private const string format_v_Numer_Linii = "#######";
		private const string format_v_Numer_Strony = "#######";
		private const string format_v_WysPoz = "##";
		private const string format_v_D01 = "X";
		private const string format_v_D02 = "X";
		private const string format_v_D03 = "X";
		private const string format_v_D04 = "X";
		private const string format_v_D05 = "X";
		private const string format_v_D06 = "X";
		private const string format_v_D07 = "X";
		private const string format_v_D08 = "X";
		private const string format_v_D09 = "X";
		private const string format_v_D10 = "X";
		private const string format_v_D11 = "X";
		private const string format_v_D12 = "X";
		private const string format_v_Pods_Zak = "X";
		private const string format_v_Pods_Stan = "X";
		private const string format_v_Bylo_liczone = "X";
		private const string format_v_Um_B = "X";
		// v-plik
		private DataPelny_plik data_v_plik = new DataPelny_plik();
		// v-Gestosc wydruku
		private DataGestosc_wydruku data_v_Gestosc_wydruku = new DataGestosc_wydruku();
		// v-DL strony wydruku
		private DataDL_strony_wydruku data_v_DL_strony_wydruku = new DataDL_strony_wydruku();
		// v-Ekr/Prn/Plik/View
		private DataEkrPrnPlikView data_v_EkrPrnPlikView = new DataEkrPrnPlikView();
		// v-Kody ster.drukarki
		private DataKody_ster_drukarki data_v_Kody_ster_drukarki = new DataKody_ster_drukarki();
		// v-Szer.Wydr
		public int field_v_Szer_Wydr;
		/// <summary>
		/// Set only by the v_Szer_Wydr setter when the value really changes, and cleared by
		/// ResetDirty; the FieldStack reads it through the delegate registered in RegisterFields.
		/// Writing field_v_Szer_Wydr directly sets neither this flag nor the event.
		/// </summary>
		public bool isDirty_v_Szer_Wydr;
		/// <summary>
		/// The string conversions read the format constant directly rather than this virtual
		/// property, so overriding it changes only what callers read here, not how
		/// v_Szer_Wydr_String formats or parses.
		/// </summary>
		public virtual string Formatv_Szer_Wydr
		{
			get
			{
				return Przygotowanie.format_v_Szer_Wydr;
			}
		}
		// v-Esc
		private DataTak_Nie_P data_v_Esc = new DataTak_Nie_P();
		// v-Operator
		public string field_v_Operator = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// Raised by the v_Operator setter only when the normalized value differs from the stored
		/// one.
		/// </summary>
		public bool isDirty_v_Operator;
		public virtual string Formatv_Operator
		{
			get
			{
				return Przygotowanie.format_v_Operator;
			}
		}
		// v-Linia 1
		private DataLinia_wydruku data_v_Linia_1 = new DataLinia_wydruku();
		// v-Linia 2
		private DataLinia_wydruku data_v_Linia_2 = new DataLinia_wydruku();
		// v-Linia 3
		private DataLinia_wydruku data_v_Linia_3 = new DataLinia_wydruku();
		// v-Linia 4
		private DataLinia_wydruku data_v_Linia_4 = new DataLinia_wydruku();
		// v-Linia 5
		private DataLinia_wydruku data_v_Linia_5 = new DataLinia_wydruku();
		// v-Linia 6
		private DataLinia_wydruku data_v_Linia_6 = new DataLinia_wydruku();
		// v-Dl.nagl.wydr
		public int field_v_Dl_nagl_wydr;
		/// <summary>
		/// Same change-tracking pattern as the other scalar fields: the flag is set in the property
		/// setter and cleared by ResetDirty.
		/// </summary>
		public bool isDirty_v_Dl_nagl_wydr;
		public virtual string Formatv_Dl_nagl_wydr
		{
			get
			{
				return Przygotowanie.format_v_Dl_nagl_wydr;
			}
		}
		// v-Czas/Data (wydruk)
		private DataCzasData_wydruk data_v_CzasData_wydruk = new DataCzasData_wydruk();
		// v-Numer Linii
		public int field_v_Numer_Linii;
		/// <summary>
		/// Line and page numbers are only registered here; the shown code never assigns them, so
		/// any updates come through the FieldStack or the public properties.
		/// </summary>
		public bool isDirty_v_Numer_Linii;
		public virtual string Formatv_Numer_Linii
		{
			get
			{
				return Przygotowanie.format_v_Numer_Linii;
			}
		}
		// v-Numer Strony
		public int field_v_Numer_Strony;
		public bool isDirty_v_Numer_Strony;
		public virtual string Formatv_Numer_Strony
		{
			get
			{
				return Przygotowanie.format_v_Numer_Strony;
			}
		}
		// v-WysPoz
		public int field_v_WysPoz;
		/// <summary>
		/// v_WysPoz is derived in TaskInitialize from parent flags; the largest value that path
		/// produces is 3, which fits the two-position picture.
		/// </summary>
		public bool isDirty_v_WysPoz;
		public virtual string Formatv_WysPoz
		{
			get
			{
				return Przygotowanie.format_v_WysPoz;
			}
		}
		// v-D01
		public bool field_v_D01;
		/// <summary>
		/// The twelve D flags share one pattern: a bool field, a dirty flag, a change event, a
		/// string view parsed with ValBool, and a FieldStack entry named "v-D01" through "v-D12".
		/// </summary>
		public bool isDirty_v_D01;
		public virtual string Formatv_D01
		{
			get
			{
				return Przygotowanie.format_v_D01;
			}
		}
		// v-D02
		public bool field_v_D02;
		public bool isDirty_v_D02;
		public virtual string Formatv_D02
		{
			get
			{
				return Przygotowanie.format_v_D02;
			}
		}
		// v-D03
		public bool field_v_D03;
		public bool isDirty_v_D03;
		public virtual string Formatv_D03
		{
			get
			{
				return Przygotowanie.format_v_D03;
			}
		}
		// v-D04
		public bool field_v_D04;
		public bool isDirty_v_D04;
		public virtual string Formatv_D04
		{
			get
			{
				return Przygotowanie.format_v_D04;
			}
		}
		// v-D05
		public bool field_v_D05;
		public bool isDirty_v_D05;
		public virtual string Formatv_D05
		{
			get
			{
				return Przygotowanie.format_v_D05;
			}
		}
		// v-D06
		public bool field_v_D06;
		public bool isDirty_v_D06;
		public virtual string Formatv_D06
		{
			get
			{
				return Przygotowanie.format_v_D06;
			}
		}
		// v-D07
		public bool field_v_D07;
		public bool isDirty_v_D07;
		public virtual string Formatv_D07
		{
			get
			{
				return Przygotowanie.format_v_D07;
			}
		}
		// v-D08
		public bool field_v_D08;
		public bool isDirty_v_D08;
		public virtual string Formatv_D08
		{
			get
			{
				return Przygotowanie.format_v_D08;
			}
		}
		// v-D09
		public bool field_v_D09;
		public bool isDirty_v_D09;
		public virtual string Formatv_D09
		{
			get
			{
				return Przygotowanie.format_v_D09;
			}
		}
		// v-D10
		public bool field_v_D10;
		public bool isDirty_v_D10;
		public virtual string Formatv_D10
		{
			get
			{
				return Przygotowanie.format_v_D10;
			}
		}
		// v-D11
		public bool field_v_D11;
		public bool isDirty_v_D11;
		public virtual string Formatv_D11
		{
			get
			{
				return Przygotowanie.format_v_D11;
			}
		}
		// v-D12
		public bool field_v_D12;
		public bool isDirty_v_D12;
		public virtual string Formatv_D12
		{
			get
			{
				return Przygotowanie.format_v_D12;
			}
		}
		// v-Pods.Zak
		public bool field_v_Pods_Zak;
		/// <summary>
		/// v_Pods_Zak and v_Pods_Stan are computed in TaskInitialize just before the print task
		/// runs, from the parent's class code and range bounds.
		/// </summary>
		public bool isDirty_v_Pods_Zak;
		public virtual string Formatv_Pods_Zak
		{
			get
			{
				return Przygotowanie.format_v_Pods_Zak;
			}
		}
		// v-Pods.Stan
		public bool field_v_Pods_Stan;
		public bool isDirty_v_Pods_Stan;
		public virtual string Formatv_Pods_Stan
		{
			get
			{
				return Przygotowanie.format_v_Pods_Stan;
			}
		}
		// v-Bylo liczone
		public bool field_v_Bylo_liczone;
		/// <summary>
		/// Registered and reset like the other flags; the shown code never assigns it.
		/// </summary>
		public bool isDirty_v_Bylo_liczone;
		public virtual string Formatv_Bylo_liczone
		{
			get
			{
				return Przygotowanie.format_v_Bylo_liczone;
			}
		}
		// v-WP
		private Datawartosc data_v_WP = new Datawartosc();
		// v-UD
		private Datawartosc data_v_UD = new Datawartosc();
		// v-AMBS
		private Datawartosc data_v_AMBS = new Datawartosc();
		// v-Um-B
		public bool field_v_Um_B;
		public bool isDirty_v_Um_B;
		public virtual string Formatv_Um_B
		{
			get
			{
				return Przygotowanie.format_v_Um_B;
			}
		}
		/// <summary>
		/// Run creates this anew and pushes it onto FormStack; RowLoadData reads and writes its
		/// CurrentDataRow and DisableKeys. RowLoadData therefore must not be called before Run has
		/// created it.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields with this instance as owner; every composite Data object and
		/// every scalar field is registered into it by name.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Leaves parent null; such an instance can still be driven through the FieldStack, but Run
		/// needs parent to be set first.
		/// </summary>
		public Przygotowanie()
		{
			RegisterFields();
		}

		/// <summary>
		/// The factory Provide uses this constructor.
		/// </summary>
		public Przygotowanie(PlusPlan_Amortyzacji_war_2_W parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		// v-plik
		public virtual DataPelny_plik v_plik
		{
			get
			{
				return data_v_plik;
			}
		}

		// v-Gestosc wydruku
		public virtual DataGestosc_wydruku v_Gestosc_wydruku
		{
			get
			{
				return data_v_Gestosc_wydruku;
			}
		}

		// v-DL strony wydruku
		public virtual DataDL_strony_wydruku v_DL_strony_wydruku
		{
			get
			{
				return data_v_DL_strony_wydruku;
			}
		}

		// v-Ekr/Prn/Plik/View
		public virtual DataEkrPrnPlikView v_EkrPrnPlikView
		{
			get
			{
				return data_v_EkrPrnPlikView;
			}
		}

		// v-Kody ster.drukarki
		public virtual DataKody_ster_drukarki v_Kody_ster_drukarki
		{
			get
			{
				return data_v_Kody_ster_drukarki;
			}
		}

		/// <summary>
		/// Raised with a null EventArgs, and only when the assigned width differs from the stored
		/// one.
		/// </summary>
		public event EventHandler eventUpdate_v_Szer_Wydr;

		// v-Szer.Wydr
		public virtual int v_Szer_Wydr
		{
			get
			{
				return field_v_Szer_Wydr;
			}
			set
			{
				// The equality guard means assigning the current value is a no-op: no dirty flag
				// and no event.
				if ( field_v_Szer_Wydr != value ) {
					field_v_Szer_Wydr = value;
					isDirty_v_Szer_Wydr = true;
					if( eventUpdate_v_Szer_Wydr != null ) {
						eventUpdate_v_Szer_Wydr(this, null);
					}
				}
			}
		}

		public virtual string v_Szer_Wydr_String
		{
			get
			{
				return Language.Str(v_Szer_Wydr, Przygotowanie.format_v_Szer_Wydr);
			}
			set
			{
				// Parsing goes through the v_Szer_Wydr property rather than the field, so text
				// input sets the dirty flag and fires the event exactly like an int assignment.
				v_Szer_Wydr = Language.ValInt(value, Przygotowanie.format_v_Szer_Wydr, null, 0);
			}
		}

		// v-Esc
		public virtual DataTak_Nie_P v_Esc
		{
			get
			{
				return data_v_Esc;
			}
		}

		public event EventHandler eventUpdate_v_Operator;

		// v-Operator
		public virtual string v_Operator
		{
			get
			{
				return field_v_Operator;
			}
			set
			{
				// Both the comparison and the store use the ZeroStr-normalized value. A raw value
				// that differs only in what normalization removes therefore counts as unchanged
				// and fires no event.
				if ( field_v_Operator != Language.ZeroStr(value, Przygotowanie.format_v_Operator) ) {
					field_v_Operator = Language.ZeroStr(value, Przygotowanie.format_v_Operator);
					isDirty_v_Operator = true;
					if( eventUpdate_v_Operator != null ) {
						eventUpdate_v_Operator(this, null);
					}
				}
			}
		}

		// v-Linia 1
		public virtual DataLinia_wydruku v_Linia_1
		{
			get
			{
				return data_v_Linia_1;
			}
		}

		// v-Linia 2
		public virtual DataLinia_wydruku v_Linia_2
		{
			get
			{
				return data_v_Linia_2;
			}
		}

		// v-Linia 3
		public virtual DataLinia_wydruku v_Linia_3
		{
			get
			{
				return data_v_Linia_3;
			}
		}

		// v-Linia 4
		public virtual DataLinia_wydruku v_Linia_4
		{
			get
			{
				return data_v_Linia_4;
			}
		}

		// v-Linia 5
		public virtual DataLinia_wydruku v_Linia_5
		{
			get
			{
				return data_v_Linia_5;
			}
		}

		// v-Linia 6
		public virtual DataLinia_wydruku v_Linia_6
		{
			get
			{
				return data_v_Linia_6;
			}
		}

		public event EventHandler eventUpdate_v_Dl_nagl_wydr;

		// v-Dl.nagl.wydr
		public virtual int v_Dl_nagl_wydr
		{
			get
			{
				return field_v_Dl_nagl_wydr;
			}
			set
			{
				if ( field_v_Dl_nagl_wydr != value ) {
					field_v_Dl_nagl_wydr = value;
					isDirty_v_Dl_nagl_wydr = true;
					if( eventUpdate_v_Dl_nagl_wydr != null ) {
						eventUpdate_v_Dl_nagl_wydr(this, null);
					}
				}
			}
		}

		public virtual string v_Dl_nagl_wydr_String
		{
			get
			{
				return Language.Str(v_Dl_nagl_wydr, Przygotowanie.format_v_Dl_nagl_wydr);
			}
			set
			{
				v_Dl_nagl_wydr = Language.ValInt(value, Przygotowanie.format_v_Dl_nagl_wydr, null, 0);
			}
		}

		// v-Czas/Data (wydruk)
		public virtual DataCzasData_wydruk v_CzasData_wydruk
		{
			get
			{
				return data_v_CzasData_wydruk;
			}
		}

		public event EventHandler eventUpdate_v_Numer_Linii;

		// v-Numer Linii
		public virtual int v_Numer_Linii
		{
			get
			{
				return field_v_Numer_Linii;
			}
			set
			{
				if ( field_v_Numer_Linii != value ) {
					field_v_Numer_Linii = value;
					isDirty_v_Numer_Linii = true;
					if( eventUpdate_v_Numer_Linii != null ) {
						eventUpdate_v_Numer_Linii(this, null);
					}
				}
			}
		}

		public virtual string v_Numer_Linii_String
		{
			get
			{
				return Language.Str(v_Numer_Linii, Przygotowanie.format_v_Numer_Linii);
			}
			set
			{
				v_Numer_Linii = Language.ValInt(value, Przygotowanie.format_v_Numer_Linii, null, 0);
			}
		}

		public event EventHandler eventUpdate_v_Numer_Strony;

		// v-Numer Strony
		public virtual int v_Numer_Strony
		{
			get
			{
				return field_v_Numer_Strony;
			}
			set
			{
				if ( field_v_Numer_Strony != value ) {
					field_v_Numer_Strony = value;
					isDirty_v_Numer_Strony = true;
					if( eventUpdate_v_Numer_Strony != null ) {
						eventUpdate_v_Numer_Strony(this, null);
					}
				}
			}
		}

		public virtual string v_Numer_Strony_String
		{
			get
			{
				return Language.Str(v_Numer_Strony, Przygotowanie.format_v_Numer_Strony);
			}
			set
			{
				v_Numer_Strony = Language.ValInt(value, Przygotowanie.format_v_Numer_Strony, null, 0);
			}
		}

		public event EventHandler eventUpdate_v_WysPoz;

		// v-WysPoz
		public virtual int v_WysPoz
		{
			get
			{
				return field_v_WysPoz;
			}
			// TaskInitialize assigns this the count of selected report kinds, plus one in a
			// special case, e.g. one kind selected with the parent's Druk_DzEkspl_ flag set gives
			// 2.
			set
			{
				if ( field_v_WysPoz != value ) {
					field_v_WysPoz = value;
					isDirty_v_WysPoz = true;
					if( eventUpdate_v_WysPoz != null ) {
						eventUpdate_v_WysPoz(this, null);
					}
				}
			}
		}

		public virtual string v_WysPoz_String
		{
			get
			{
				return Language.Str(v_WysPoz, Przygotowanie.format_v_WysPoz);
			}
			set
			{
				v_WysPoz = Language.ValInt(value, Przygotowanie.format_v_WysPoz, null, 0);
			}
		}

		public event EventHandler eventUpdate_v_D01;

		// v-D01
		public virtual bool v_D01
		{
			get
			{
				return field_v_D01;
			}
			set
			{
				if ( field_v_D01 != value ) {
					field_v_D01 = value;
					isDirty_v_D01 = true;
					if( eventUpdate_v_D01 != null ) {
						eventUpdate_v_D01(this, null);
					}
				}
			}
		}

		public virtual string v_D01_String
		{
			get
			{
				return Language.Str(v_D01, Przygotowanie.format_v_D01);
			}
			set
			{
				// ValBool parses through the v_D01 property, so a parsed change marks the flag
				// dirty and raises eventUpdate_v_D01.
				v_D01 = Language.ValBool(value, Przygotowanie.format_v_D01, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D02;

		// v-D02
		public virtual bool v_D02
		{
			get
			{
				return field_v_D02;
			}
			set
			{
				if ( field_v_D02 != value ) {
					field_v_D02 = value;
					isDirty_v_D02 = true;
					if( eventUpdate_v_D02 != null ) {
						eventUpdate_v_D02(this, null);
					}
				}
			}
		}

		public virtual string v_D02_String
		{
			get
			{
				return Language.Str(v_D02, Przygotowanie.format_v_D02);
			}
			set
			{
				v_D02 = Language.ValBool(value, Przygotowanie.format_v_D02, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D03;

		// v-D03
		public virtual bool v_D03
		{
			get
			{
				return field_v_D03;
			}
			set
			{
				if ( field_v_D03 != value ) {
					field_v_D03 = value;
					isDirty_v_D03 = true;
					if( eventUpdate_v_D03 != null ) {
						eventUpdate_v_D03(this, null);
					}
				}
			}
		}

		public virtual string v_D03_String
		{
			get
			{
				return Language.Str(v_D03, Przygotowanie.format_v_D03);
			}
			set
			{
				v_D03 = Language.ValBool(value, Przygotowanie.format_v_D03, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D04;

		// v-D04
		public virtual bool v_D04
		{
			get
			{
				return field_v_D04;
			}
			set
			{
				if ( field_v_D04 != value ) {
					field_v_D04 = value;
					isDirty_v_D04 = true;
					if( eventUpdate_v_D04 != null ) {
						eventUpdate_v_D04(this, null);
					}
				}
			}
		}

		public virtual string v_D04_String
		{
			get
			{
				return Language.Str(v_D04, Przygotowanie.format_v_D04);
			}
			set
			{
				v_D04 = Language.ValBool(value, Przygotowanie.format_v_D04, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D05;

		// v-D05
		public virtual bool v_D05
		{
			get
			{
				return field_v_D05;
			}
			set
			{
				if ( field_v_D05 != value ) {
					field_v_D05 = value;
					isDirty_v_D05 = true;
					if( eventUpdate_v_D05 != null ) {
						eventUpdate_v_D05(this, null);
					}
				}
			}
		}

		public virtual string v_D05_String
		{
			get
			{
				return Language.Str(v_D05, Przygotowanie.format_v_D05);
			}
			set
			{
				v_D05 = Language.ValBool(value, Przygotowanie.format_v_D05, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D06;

		// v-D06
		public virtual bool v_D06
		{
			get
			{
				return field_v_D06;
			}
			set
			{
				if ( field_v_D06 != value ) {
					field_v_D06 = value;
					isDirty_v_D06 = true;
					if( eventUpdate_v_D06 != null ) {
						eventUpdate_v_D06(this, null);
					}
				}
			}
		}

		public virtual string v_D06_String
		{
			get
			{
				return Language.Str(v_D06, Przygotowanie.format_v_D06);
			}
			set
			{
				v_D06 = Language.ValBool(value, Przygotowanie.format_v_D06, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D07;

		// v-D07
		public virtual bool v_D07
		{
			get
			{
				return field_v_D07;
			}
			set
			{
				if ( field_v_D07 != value ) {
					field_v_D07 = value;
					isDirty_v_D07 = true;
					if( eventUpdate_v_D07 != null ) {
						eventUpdate_v_D07(this, null);
					}
				}
			}
		}

		public virtual string v_D07_String
		{
			get
			{
				return Language.Str(v_D07, Przygotowanie.format_v_D07);
			}
			set
			{
				v_D07 = Language.ValBool(value, Przygotowanie.format_v_D07, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D08;

		// v-D08
		public virtual bool v_D08
		{
			get
			{
				return field_v_D08;
			}
			set
			{
				if ( field_v_D08 != value ) {
					field_v_D08 = value;
					isDirty_v_D08 = true;
					if( eventUpdate_v_D08 != null ) {
						eventUpdate_v_D08(this, null);
					}
				}
			}
		}

		public virtual string v_D08_String
		{
			get
			{
				return Language.Str(v_D08, Przygotowanie.format_v_D08);
			}
			set
			{
				v_D08 = Language.ValBool(value, Przygotowanie.format_v_D08, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D09;

		// v-D09
		public virtual bool v_D09
		{
			get
			{
				return field_v_D09;
			}
			set
			{
				if ( field_v_D09 != value ) {
					field_v_D09 = value;
					isDirty_v_D09 = true;
					if( eventUpdate_v_D09 != null ) {
						eventUpdate_v_D09(this, null);
					}
				}
			}
		}

		public virtual string v_D09_String
		{
			get
			{
				return Language.Str(v_D09, Przygotowanie.format_v_D09);
			}
			set
			{
				v_D09 = Language.ValBool(value, Przygotowanie.format_v_D09, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D10;

		// v-D10
		public virtual bool v_D10
		{
			get
			{
				return field_v_D10;
			}
			set
			{
				if ( field_v_D10 != value ) {
					field_v_D10 = value;
					isDirty_v_D10 = true;
					if( eventUpdate_v_D10 != null ) {
						eventUpdate_v_D10(this, null);
					}
				}
			}
		}

		public virtual string v_D10_String
		{
			get
			{
				return Language.Str(v_D10, Przygotowanie.format_v_D10);
			}
			set
			{
				v_D10 = Language.ValBool(value, Przygotowanie.format_v_D10, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D11;

		// v-D11
		public virtual bool v_D11
		{
			get
			{
				return field_v_D11;
			}
			set
			{
				if ( field_v_D11 != value ) {
					field_v_D11 = value;
					isDirty_v_D11 = true;
					if( eventUpdate_v_D11 != null ) {
						eventUpdate_v_D11(this, null);
					}
				}
			}
		}

		public virtual string v_D11_String
		{
			get
			{
				return Language.Str(v_D11, Przygotowanie.format_v_D11);
			}
			set
			{
				v_D11 = Language.ValBool(value, Przygotowanie.format_v_D11, null, false);
			}
		}

		public event EventHandler eventUpdate_v_D12;

		// v-D12
		public virtual bool v_D12
		{
			get
			{
				return field_v_D12;
			}
			set
			{
				if ( field_v_D12 != value ) {
					field_v_D12 = value;
					isDirty_v_D12 = true;
					if( eventUpdate_v_D12 != null ) {
						eventUpdate_v_D12(this, null);
					}
				}
			}
		}

		public virtual string v_D12_String
		{
			get
			{
				return Language.Str(v_D12, Przygotowanie.format_v_D12);
			}
			set
			{
				v_D12 = Language.ValBool(value, Przygotowanie.format_v_D12, null, false);
			}
		}

		/// <summary>
		/// Subscribers see changes made by TaskInitialize, because it assigns v_Pods_Zak through
		/// the property.
		/// </summary>
		public event EventHandler eventUpdate_v_Pods_Zak;

		// v-Pods.Zak
		public virtual bool v_Pods_Zak
		{
			get
			{
				return field_v_Pods_Zak;
			}
			set
			{
				if ( field_v_Pods_Zak != value ) {
					field_v_Pods_Zak = value;
					isDirty_v_Pods_Zak = true;
					if( eventUpdate_v_Pods_Zak != null ) {
						eventUpdate_v_Pods_Zak(this, null);
					}
				}
			}
		}

		public virtual string v_Pods_Zak_String
		{
			get
			{
				return Language.Str(v_Pods_Zak, Przygotowanie.format_v_Pods_Zak);
			}
			set
			{
				v_Pods_Zak = Language.ValBool(value, Przygotowanie.format_v_Pods_Zak, null, false);
			}
		}

		public event EventHandler eventUpdate_v_Pods_Stan;

		// v-Pods.Stan
		public virtual bool v_Pods_Stan
		{
			get
			{
				return field_v_Pods_Stan;
			}
			set
			{
				if ( field_v_Pods_Stan != value ) {
					field_v_Pods_Stan = value;
					isDirty_v_Pods_Stan = true;
					if( eventUpdate_v_Pods_Stan != null ) {
						eventUpdate_v_Pods_Stan(this, null);
					}
				}
			}
		}

		public virtual string v_Pods_Stan_String
		{
			get
			{
				return Language.Str(v_Pods_Stan, Przygotowanie.format_v_Pods_Stan);
			}
			set
			{
				v_Pods_Stan = Language.ValBool(value, Przygotowanie.format_v_Pods_Stan, null, false);
			}
		}

		public event EventHandler eventUpdate_v_Bylo_liczone;

		// v-Bylo liczone
		public virtual bool v_Bylo_liczone
		{
			get
			{
				return field_v_Bylo_liczone;
			}
			// Same guarded setter as the other flags: no event when the value is unchanged.
			set
			{
				if ( field_v_Bylo_liczone != value ) {
					field_v_Bylo_liczone = value;
					isDirty_v_Bylo_liczone = true;
					if( eventUpdate_v_Bylo_liczone != null ) {
						eventUpdate_v_Bylo_liczone(this, null);
					}
				}
			}
		}

		public virtual string v_Bylo_liczone_String
		{
			get
			{
				return Language.Str(v_Bylo_liczone, Przygotowanie.format_v_Bylo_liczone);
			}
			set
			{
				v_Bylo_liczone = Language.ValBool(value, Przygotowanie.format_v_Bylo_liczone, null, false);
			}
		}

		// v-WP
		public virtual Datawartosc v_WP
		{
			get
			{
				return data_v_WP;
			}
		}

		// v-UD
		public virtual Datawartosc v_UD
		{
			get
			{
				return data_v_UD;
			}
		}

		// v-AMBS
		public virtual Datawartosc v_AMBS
		{
			get
			{
				return data_v_AMBS;
			}
		}

		public event EventHandler eventUpdate_v_Um_B;

		// v-Um-B
		public virtual bool v_Um_B
		{
			get
			{
				return field_v_Um_B;
			}
			set
			{
				if ( field_v_Um_B != value ) {
					field_v_Um_B = value;
					isDirty_v_Um_B = true;
					if( eventUpdate_v_Um_B != null ) {
						eventUpdate_v_Um_B(this, null);
					}
				}
			}
		}

		public virtual string v_Um_B_String
		{
			get
			{
				return Language.Str(v_Um_B, Przygotowanie.format_v_Um_B);
			}
			set
			{
				// Parsing routes through the v_Um_B property, so dirty tracking and the event
				// apply as for a direct assignment.
				v_Um_B = Language.ValBool(value, Przygotowanie.format_v_Um_B, null, false);
			}
		}

		private void RegisterFields()
		{
			// Composite Data objects register themselves under their names. Scalar fields register
			// four delegates: a getter through the property, a setter through the property that
			// keeps dirty and event behaviour, a raw setter that writes the field and skips both,
			// and a dirty-flag reader.
			reflect = new FieldStack(this, false);
			data_v_plik.Register(reflect, "v-plik");
			data_v_Gestosc_wydruku.Register(reflect, "v-Gestosc wydruku");
			data_v_DL_strony_wydruku.Register(reflect, "v-DL strony wydruku");
			data_v_EkrPrnPlikView.Register(reflect, "v-Ekr/Prn/Plik/View");
			data_v_Kody_ster_drukarki.Register(reflect, "v-Kody ster.drukarki");
			// The cast in each setter delegate requires the boxed value to be exactly int here; a
			// boxed value of another type throws InvalidCastException.
			reflect.Register("v-Szer.Wydr", null, typeof(int),  delegate() { return v_Szer_Wydr; },  delegate(Object val) { v_Szer_Wydr = (int)val; },  delegate(Object val) { field_v_Szer_Wydr = (int)val; },  delegate() { return isDirty_v_Szer_Wydr; });
			data_v_Esc.Register(reflect, "v-Esc");
			// The property setter normalizes with ZeroStr, but the raw-field delegate stores the
			// string exactly as given.
			reflect.Register("v-Operator", null, typeof(string),  delegate() { return v_Operator; },  delegate(Object val) { v_Operator = (string)val; },  delegate(Object val) { field_v_Operator = (string)val; },  delegate() { return isDirty_v_Operator; });
			data_v_Linia_1.Register(reflect, "v-Linia 1");
			data_v_Linia_2.Register(reflect, "v-Linia 2");
			data_v_Linia_3.Register(reflect, "v-Linia 3");
			data_v_Linia_4.Register(reflect, "v-Linia 4");
			data_v_Linia_5.Register(reflect, "v-Linia 5");
			data_v_Linia_6.Register(reflect, "v-Linia 6");
			reflect.Register("v-Dl.nagl.wydr", null, typeof(int),  delegate() { return v_Dl_nagl_wydr; },  delegate(Object val) { v_Dl_nagl_wydr = (int)val; },  delegate(Object val) { field_v_Dl_nagl_wydr = (int)val; },  delegate() { return isDirty_v_Dl_nagl_wydr; });
			data_v_CzasData_wydruk.Register(reflect, "v-Czas/Data (wydruk)");
			reflect.Register("v-Numer Linii", null, typeof(int),  delegate() { return v_Numer_Linii; },  delegate(Object val) { v_Numer_Linii = (int)val; },  delegate(Object val) { field_v_Numer_Linii = (int)val; },  delegate() { return isDirty_v_Numer_Linii; });
			reflect.Register("v-Numer Strony", null, typeof(int),  delegate() { return v_Numer_Strony; },  delegate(Object val) { v_Numer_Strony = (int)val; },  delegate(Object val) { field_v_Numer_Strony = (int)val; },  delegate() { return isDirty_v_Numer_Strony; });
			reflect.Register("v-WysPoz", null, typeof(int),  delegate() { return v_WysPoz; },  delegate(Object val) { v_WysPoz = (int)val; },  delegate(Object val) { field_v_WysPoz = (int)val; },  delegate() { return isDirty_v_WysPoz; });
			reflect.Register("v-D01", null, typeof(bool),  delegate() { return v_D01; },  delegate(Object val) { v_D01 = (bool)val; },  delegate(Object val) { field_v_D01 = (bool)val; },  delegate() { return isDirty_v_D01; });
			reflect.Register("v-D02", null, typeof(bool),  delegate() { return v_D02; },  delegate(Object val) { v_D02 = (bool)val; },  delegate(Object val) { field_v_D02 = (bool)val; },  delegate() { return isDirty_v_D02; });
			reflect.Register("v-D03", null, typeof(bool),  delegate() { return v_D03; },  delegate(Object val) { v_D03 = (bool)val; },  delegate(Object val) { field_v_D03 = (bool)val; },  delegate() { return isDirty_v_D03; });
			reflect.Register("v-D04", null, typeof(bool),  delegate() { return v_D04; },  delegate(Object val) { v_D04 = (bool)val; },  delegate(Object val) { field_v_D04 = (bool)val; },  delegate() { return isDirty_v_D04; });
			reflect.Register("v-D05", null, typeof(bool),  delegate() { return v_D05; },  delegate(Object val) { v_D05 = (bool)val; },  delegate(Object val) { field_v_D05 = (bool)val; },  delegate() { return isDirty_v_D05; });
			reflect.Register("v-D06", null, typeof(bool),  delegate() { return v_D06; },  delegate(Object val) { v_D06 = (bool)val; },  delegate(Object val) { field_v_D06 = (bool)val; },  delegate() { return isDirty_v_D06; });
			reflect.Register("v-D07", null, typeof(bool),  delegate() { return v_D07; },  delegate(Object val) { v_D07 = (bool)val; },  delegate(Object val) { field_v_D07 = (bool)val; },  delegate() { return isDirty_v_D07; });
			reflect.Register("v-D08", null, typeof(bool),  delegate() { return v_D08; },  delegate(Object val) { v_D08 = (bool)val; },  delegate(Object val) { field_v_D08 = (bool)val; },  delegate() { return isDirty_v_D08; });
			reflect.Register("v-D09", null, typeof(bool),  delegate() { return v_D09; },  delegate(Object val) { v_D09 = (bool)val; },  delegate(Object val) { field_v_D09 = (bool)val; },  delegate() { return isDirty_v_D09; });
			reflect.Register("v-D10", null, typeof(bool),  delegate() { return v_D10; },  delegate(Object val) { v_D10 = (bool)val; },  delegate(Object val) { field_v_D10 = (bool)val; },  delegate() { return isDirty_v_D10; });
			reflect.Register("v-D11", null, typeof(bool),  delegate() { return v_D11; },  delegate(Object val) { v_D11 = (bool)val; },  delegate(Object val) { field_v_D11 = (bool)val; },  delegate() { return isDirty_v_D11; });
			reflect.Register("v-D12", null, typeof(bool),  delegate() { return v_D12; },  delegate(Object val) { v_D12 = (bool)val; },  delegate(Object val) { field_v_D12 = (bool)val; },  delegate() { return isDirty_v_D12; });
			// Lookups by name must use the registered string exactly, here "v-Pods Zak" with a
			// space, which differs from the label in the field's comment.
			reflect.Register("v-Pods Zak", null, typeof(bool),  delegate() { return v_Pods_Zak; },  delegate(Object val) { v_Pods_Zak = (bool)val; },  delegate(Object val) { field_v_Pods_Zak = (bool)val; },  delegate() { return isDirty_v_Pods_Zak; });
			reflect.Register("v-Pods Stan", null, typeof(bool),  delegate() { return v_Pods_Stan; },  delegate(Object val) { v_Pods_Stan = (bool)val; },  delegate(Object val) { field_v_Pods_Stan = (bool)val; },  delegate() { return isDirty_v_Pods_Stan; });
			reflect.Register("v-Bylo liczone", null, typeof(bool),  delegate() { return v_Bylo_liczone; },  delegate(Object val) { v_Bylo_liczone = (bool)val; },  delegate(Object val) { field_v_Bylo_liczone = (bool)val; },  delegate() { return isDirty_v_Bylo_liczone; });
			data_v_WP.Register(reflect, "v-WP");
			data_v_UD.Register(reflect, "v-UD");
			data_v_AMBS.Register(reflect, "v-AMBS");
			reflect.Register("v-Um-B", null, typeof(bool),  delegate() { return v_Um_B; },  delegate(Object val) { v_Um_B = (bool)val; },  delegate(Object val) { field_v_Um_B = (bool)val; },  delegate() { return isDirty_v_Um_B; });
		}

		/// <summary>
		/// Clears the dirty flag of every registered field, including the flags inside the nested
		/// Data objects. RowLoadData calls it after each load, so changes TaskInitialize made
		/// before the loop also end up clean.
		/// </summary>
		private void ResetDirty()
		{
			v_plik.isDirty_Pelny_plik = false;
			v_Gestosc_wydruku.isDirty_Gestosc_wydruku = false;
			v_DL_strony_wydruku.isDirty_DL_strony_wydruku = false;
			v_EkrPrnPlikView.isDirty_EkrPrnPlikView = false;
			v_Kody_ster_drukarki.isDirty_Kody_ster_drukarki = false;
			isDirty_v_Szer_Wydr = false;
			v_Esc.isDirty_Tak_Nie_P = false;
			isDirty_v_Operator = false;
			v_Linia_1.isDirty_Linia_wydruku = false;
			v_Linia_2.isDirty_Linia_wydruku = false;
			v_Linia_3.isDirty_Linia_wydruku = false;
			v_Linia_4.isDirty_Linia_wydruku = false;
			v_Linia_5.isDirty_Linia_wydruku = false;
			v_Linia_6.isDirty_Linia_wydruku = false;
			isDirty_v_Dl_nagl_wydr = false;
			v_CzasData_wydruk.isDirty_CzasData_wydruk = false;
			isDirty_v_Numer_Linii = false;
			isDirty_v_Numer_Strony = false;
			isDirty_v_WysPoz = false;
			isDirty_v_D01 = false;
			isDirty_v_D02 = false;
			isDirty_v_D03 = false;
			isDirty_v_D04 = false;
			isDirty_v_D05 = false;
			isDirty_v_D06 = false;
			isDirty_v_D07 = false;
			isDirty_v_D08 = false;
			isDirty_v_D09 = false;
			isDirty_v_D10 = false;
			isDirty_v_D11 = false;
			isDirty_v_D12 = false;
			isDirty_v_Pods_Zak = false;
			isDirty_v_Pods_Stan = false;
			isDirty_v_Bylo_liczone = false;
			v_WP.isDirty_wartosc = false;
			v_UD.isDirty_wartosc = false;
			v_AMBS.isDirty_wartosc = false;
			isDirty_v_Um_B = false;
		}

		/// <summary>
		/// Factory used by callers to create an instance tied to its parent program.
		/// </summary>
		public static Przygotowanie Provide(PlusPlan_Amortyzacji_war_2_W parentControl)
		{
			return new Przygotowanie(parentControl);
		}

		/// <summary> D A N E - O B L I C Z E N I A </summary>
		private void TaskInitialize()
		{
			// Uzupełnij zakres wydruku W od PROGRAMU
			if ( parent.v_Czy_Opcja ) {
				// Runs only when the parent's v_Czy_Opcja is set. It passes the parent's current
				// range bounds, the current user name uppercased, the Esc flag and fixed widest
				// bounds for the criteria that have no parent field ("" to "zzzzzzzzzz" and
				// DateTime(0) to 31 Dec 9999).
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v_Rok_S.Rok, (int)parent.tableAMParAmorLink2.MIES, (int)parent.tableAMParAmorLink2.ROK, parent.v_Srodki_Trwale, parent.v_WNP, parent.v_Zak_Od.SY_zakladu_Z, parent.v_Zak_Do.SY_zakladu_Z, parent.v_SyStanOd.Konto_anal_, parent.v_SyStanDo.Konto_anal_, parent.v_KRST_Od.KRST, parent.v_KRST_Do.KRST, parent.v_Indeks_Od.S_Indeks, parent.v_Indeks_Do.S_Indeks, "", "zzzzzzzzzz", parent.v_SyRoMaj_Od.SySlownik, parent.v_SyRoMaj_Do.SySlownik, parent.v_SSGW_Od.SySlownik, parent.v_SSGW_Do.SySlownik, "", "zzzzzzzzzz", "", "zzzzzzzzzz", new DateTime(0L), new DateTime(9999, 12, 31, 0, 0, 0, 0), Users.User(0).ToUpper(), parent.v_wybr_Opcja, v_Esc.Tak_Nie_P, "M");
				// Every output is written back into the parent, so after this block the parent's
				// range reflects what the sub-program returned. These reads must follow its Run
				// call.
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				parent.v_Rok_S.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				// Month and year travel into Run as int casts of the table columns and come back
				// from the sub-program's month and year fields.
				parent.tableAMParAmorLink2.MIES = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				parent.tableAMParAmorLink2.ROK = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				parent.v_Srodki_Trwale = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				parent.v_WNP = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				parent.v_Zak_Od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				parent.v_Zak_Do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				parent.v_SyStanOd.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				parent.v_SyStanDo.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				parent.v_KRST_Od.KRST = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				parent.v_KRST_Do.KRST = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				parent.v_Indeks_Od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				parent.v_Indeks_Do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				parent.v_SyRoMaj_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				parent.v_SyRoMaj_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				parent.v_SSGW_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				parent.v_SSGW_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				// The Esc result is stored here, and it is also one of the inputs of the
				// print-parameter call below.
				v_Esc.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// Tla
			v_Szer_Wydr = 264;
			// Starting width and density handed to the parameter program; both are overwritten a
			// few lines below with what that program returns.
			v_Gestosc_wydruku.Gestosc_wydruku = "3";
			// TRWA WYDRUK
			if ( ProgiPobr_PAR_Wydr_WYDRUK != null ) {
				// Any previous parameter program is terminated before a new one is provided, so a
				// repeated Run does not leave an old one running.
				ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			}
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
			// In/out pattern: current values go in and the program's result fields are copied back
			// afterwards. File path, density, page length, destination, printer codes, width and
			// Esc are all replaced.
			ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik.Pelny_plik, v_Gestosc_wydruku.Gestosc_wydruku, v_DL_strony_wydruku.DL_strony_wydruku, v_EkrPrnPlikView.EkrPrnPlikView, v_Kody_ster_drukarki.Kody_ster_drukarki, v_Szer_Wydr, v_Esc.Tak_Nie_P);
			v_plik.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			v_Gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			v_DL_strony_wydruku.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			v_EkrPrnPlikView.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_Kody_ster_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			v_Szer_Wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			v_Esc.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			// If the parameter program reports Esc, the whole print branch is skipped. Run still
			// goes on to the row loop and Terminate.
			if ( !(v_Esc.Tak_Nie_P) ) {
				// Nazwa Operatora w naglowku -> PROGRAM
				ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
				// The current operator text goes in and the returned line replaces it, through the
				// property, so the value is ZeroStr-normalized and the change event may fire.
				ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Operator);
				v_Operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
				/***************************************************
				Wyswietla komunikat o koniecznosci chwilowego oczekiwania
				- komunikat naklada sie na ekran
				***************************************************/
				if ( ProgPlusiCentr != null ) {
					// Terminated before a new instance is provided, as with the other re-created
					// children.
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Proszę czekać - trwa wydruk");
				// True only for class code "B" or "C" with a plant range that spans more than one
				// value. For example, "B" with Od equal to Do gives false, and "K" always gives
				// false.
				v_Pods_Zak = (Strings.StrEquals(parent.v_KlA_K_B_ZK_C_ZSK, "B") || Strings.StrEquals(parent.v_KlA_K_B_ZK_C_ZSK, "C")) && !(parent.v_Zak_Od.SY_zakladu_Z == parent.v_Zak_Do.SY_zakladu_Z);
				// True only for class code "C" with differing account bounds; "B" never sets it,
				// even if the account bounds differ.
				v_Pods_Stan = Strings.StrEquals(parent.v_KlA_K_B_ZK_C_ZSK, "C") && !(parent.v_SyStanOd.Konto_anal_ == parent.v_SyStanDo.Konto_anal_);
				// Counts the selected report kinds among Bilansowa, Podatkowa and NKUP, giving 0
				// to 3.
				v_WysPoz =(parent.v_Bilansowa ?1 :0) + (parent.v_Podatkowa ?1 :0) + (parent.v_NKUP ?1 :0);
				// The extra row is added only when exactly one kind is selected and the
				// Druk_DzEkspl_ flag is set. For example, Bilansowa alone with the flag gives 1 +
				// 1 = 2, while all three selected stay at 3.
				if ( (parent.v_Bilansowa ?1 :0) + (parent.v_Podatkowa ?1 :0) + (parent.v_NKUP ?1 :0) == 1 && parent.v_Druk_DzEkspl_.Tak_Nie_P ) {
					v_WysPoz = v_WysPoz + 1;
				}
				if ( TaskWydruk != null ) {
					TaskWydruk.Terminate();
				}
				TaskWydruk = Wydruk.Provide(this);
				// The print task is given this instance only after the flags, row height and
				// operator are set, so any values it reads from here are the ones computed above.
				TaskWydruk.Run();
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				// Runs after the print task with the file path, destination and density from the
				// parameter step, then writes all three back from its result fields.
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik.Pelny_plik, v_EkrPrnPlikView.EkrPrnPlikView, v_Gestosc_wydruku.Gestosc_wydruku);
				v_plik.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
				v_EkrPrnPlikView.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
				v_Gestosc_wydruku.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
			}
		}

		// Database path initializations
		private void InitDatabaseNames()
		{
			// Runs before TaskInitialize, so the table source uses the parent's option path as it
			// was before the range sub-program may replace it. Run resets the source at the end.
			TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		}

		/* <summary>
		Run Method - this method executes the code that runs the control screen to handle the main
		data entry
		</summary> */
		public virtual void Run()
		{
			// Control Construct for Processing
			executionControl = new ExecutionControl('M', false, false, true, false);
			// The control is pushed before any child program starts and removed only after
			// Terminate, so children run while it is on the stack.
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			// The loop ends on the first false from RowLoadData; given DataInitialize and the
			// CurrentDataRow check, the body runs at most once.
			for ( int recnum = 0; RowLoadData(recnum); recnum++ ) {
				// This loop prevents lockup during large processing loops
				executionControl.ApplicationEvents();
			}
			// Terminate shuts down and closes the children before the control leaves the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			TableROB_Opcje.ResetSource();
		}

		/* <summary>
		Terminate method - clean up after the run
		</summary> */
		public virtual void Terminate()
		{
			// Each child is terminated if it was ever created, then CloseForm is called on the
			// same set. The references are not cleared, so calling Terminate again reaches the
			// same instances.
			if ( TaskWydruk != null ) {
				TaskWydruk.Terminate();
			}
			if ( ProgPlusBudowanie_zakresu_PROC != null ) {
				ProgPlusBudowanie_zakresu_PROC.Terminate();
			}
			if ( ProgiPobr_PAR_Wydr_WYDRUK != null ) {
				ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			}
			if ( ProgPlusiNazwa_operatora_w_nagl_PROC != null ) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			}
			if ( ProgPlusiCentr != null ) {
				ProgPlusiCentr.Terminate();
			}
			if ( ProgiObsluga_wydrukow_WYDRUK != null ) {
				ProgiObsluga_wydrukow_WYDRUK.Terminate();
			}
			CloseForm();
		}

		// Close any forms opened by this form
		public virtual void CloseForm()
		{
			// Delegates to each created child's CloseForm; this class has no form of its own to
			// close here.
			if ( TaskWydruk != null ) {
				TaskWydruk.CloseForm();
			}
			if ( ProgPlusBudowanie_zakresu_PROC != null ) {
				ProgPlusBudowanie_zakresu_PROC.CloseForm();
			}
			if ( ProgiPobr_PAR_Wydr_WYDRUK != null ) {
				ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
			}
			if ( ProgPlusiNazwa_operatora_w_nagl_PROC != null ) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			}
			if ( ProgPlusiCentr != null ) {
				ProgPlusiCentr.CloseForm();
			}
			if ( ProgiObsluga_wydrukow_WYDRUK != null ) {
				ProgiObsluga_wydrukow_WYDRUK.CloseForm();
			}
		}

		/// <summary>
		/// Keys stay disabled while a row loads and are re-enabled on every return path. Trace:
		/// with CurrentDataRow at -1, call 0 runs DataInitialize, stores 0, clears dirty flags and
		/// returns true; call 1 sees row 0 and returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// data is loaded into the database fetch row by row
			executionControl.DisableKeys = true;
			bool theReturn;
			// Once any row number has been stored, further calls return false without loading
			// again.
			if ( executionControl.CurrentDataRow != -1 ) {
				if (true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			theReturn = DataInitialize(RowNumber);
			// Stored whether DataInitialize succeeds or not, so a failed load also blocks later
			// loads.
			executionControl.CurrentDataRow = RowNumber;
			if ( theReturn ) {
				ResetDirty();
        		executionControl.DisableKeys = false;
				return true;
			}
			else {
				ResetDirty();
        		executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Returns true for every row number, so the single loaded row never carries data from a
		/// table.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/* This is the key processing routine for this screen */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Key processing is forwarded only to the range, operator-name and print-handling
			// programs, whose results are ignored; the method itself returns false in every case.
			if ( ProgPlusBudowanie_zakresu_PROC != null ) {
				ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			}
			if ( ProgPlusiNazwa_operatora_w_nagl_PROC != null ) {
				ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
			}
			if ( ProgiObsluga_wydrukow_WYDRUK != null ) {
				ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}

}
