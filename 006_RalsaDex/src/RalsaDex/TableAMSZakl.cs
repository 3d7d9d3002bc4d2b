/*
 * Holds one row of a SQL table as typed in-memory columns, as one part of a partial class
 * implementing ISqlTable. Each column has a picture-format constant, a public backing field, a
 * public dirty flag and a private change handler. A virtual property ties these together: its
 * setter compares the new value, stores it, sets the flag and raises the handler. Integer and
 * decimal columns also have a _String property that formats with Language.Str and parses back
 * through ValLong or ValDec into the typed setter, so text input follows the same change rules.
 * The SQL table name comes from SourceName, which prefers the newest temporary name over the
 * original.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Drawing.Printing;

namespace RalsaDex
{
	public partial class TableAMSZakl: ISqlTable
	{
		/// <summary>
		/// Integer pictures like this one go to Language.Str for display and to ValLong for
		/// parsing. Changing one alters both the text shown and the text accepted for that column.
		/// </summary>
		private const string format_Rok = "N##########";
		private const string format_SyZak = "N##########";
		/// <summary>
		/// Text pictures are passed to ZeroStr in the setters, so they shape the stored string and
		/// not only how it looks.
		/// </summary>
		private const string format_NaZak = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_AdZakUlica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_IlMag = "N##########";
		/// <summary>
		/// Decimal pictures end in ".##", which matches the two-place rounding the decimal setters
		/// apply. If the picture and the rounding disagree, text round trips may differ from stored
		/// values.
		/// </summary>
		private const string format_WMilaro01 = "N############.##";
		private const string format_WMilaro02 = "N############.##";
		private const string format_WMilaro03 = "N############.##";
		private const string format_WMilaro04 = "N############.##";
		private const string format_WMilaro05 = "N############.##";
		private const string format_WMilaro06 = "N############.##";
		private const string format_WMilaro07 = "N############.##";
		private const string format_WMilaro08 = "N############.##";
		private const string format_WMilaro09 = "N############.##";
		private const string format_WMilaro10 = "N############.##";
		private const string format_WMilaro11 = "N############.##";
		private const string format_WMilaro12 = "N############.##";
		private const string format_WRoz01 = "N############.##";
		private const string format_WRoz02 = "N############.##";
		private const string format_WRoz03 = "N############.##";
		private const string format_WRoz04 = "N############.##";
		private const string format_WRoz05 = "N############.##";
		private const string format_WRoz06 = "N############.##";
		private const string format_WRoz07 = "N############.##";
		private const string format_WRoz08 = "N############.##";
		private const string format_WRoz09 = "N############.##";
		private const string format_WRoz10 = "N############.##";
		private const string format_WRoz11 = "N############.##";
		private const string format_WRoz12 = "N############.##";
		private const string format_WZak01 = "N############.##";
		private const string format_WZak02 = "N############.##";
		private const string format_WZak03 = "N############.##";
		private const string format_WZak04 = "N############.##";
		private const string format_WZak05 = "N############.##";
		private const string format_WZak06 = "N############.##";
		private const string format_WZak07 = "N############.##";
		private const string format_WZak08 = "N############.##";
		private const string format_WZak09 = "N############.##";
		private const string format_WZak10 = "N############.##";
		private const string format_WZak11 = "N############.##";
		private const string format_WZak12 = "N############.##";
		private const string format_WSprz01 = "N############.##";
		private const string format_WSprz02 = "N############.##";
		private const string format_WSprz03 = "N############.##";
		private const string format_WSprz04 = "N############.##";
		private const string format_WSprz05 = "N############.##";
		private const string format_WSprz06 = "N############.##";
		private const string format_WSprz07 = "N############.##";
		private const string format_WSprz08 = "N############.##";
		private const string format_WSprz09 = "N############.##";
		private const string format_WSprz10 = "N############.##";
		private const string format_WSprz11 = "N############.##";
		private const string format_WSprz12 = "N############.##";
		private const string format_WZuz01 = "N############.##";
		private const string format_WZuz02 = "N############.##";
		private const string format_WZuz03 = "N############.##";
		private const string format_WZuz04 = "N############.##";
		private const string format_WZuz05 = "N############.##";
		private const string format_WZuz06 = "N############.##";
		private const string format_WZuz07 = "N############.##";
		private const string format_WZuz08 = "N############.##";
		private const string format_WZuz09 = "N############.##";
		private const string format_WZuz10 = "N############.##";
		private const string format_WZuz11 = "N############.##";
		private const string format_WZuz12 = "N############.##";
		/// <summary>
		/// These three columns sit between the monthly groups but use the same decimal picture as
		/// them.
		/// </summary>
		private const string format_WBORRUB = "N############.##";
		private const string format_WBORR = "N############.##";
		private const string format_WBZOO = "N############.##";
		private const string format_WSprS01 = "N############.##";
		private const string format_WSprS02 = "N############.##";
		private const string format_WSprS03 = "N############.##";
		private const string format_WSprS04 = "N############.##";
		private const string format_WSprS05 = "N############.##";
		private const string format_WSprS06 = "N############.##";
		private const string format_WSprS07 = "N############.##";
		private const string format_WSprS08 = "N############.##";
		private const string format_WSprS09 = "N############.##";
		private const string format_WSprS10 = "N############.##";
		private const string format_WSprS11 = "N############.##";
		private const string format_WSprS12 = "N############.##";
		/// <summary>
		/// The pictures from here on belong to string columns and are also fed to ZeroStr in their
		/// setters.
		/// </summary>
		private const string format_GrZak = "XXXXXX";
		private const string format_KodPoczt = "XXXXXX";
		private const string format_Poczta = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Miasto = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Same text-picture role as the columns above it.
		/// </summary>
		private const string format_Oper = "XXXXXXXXXX";
		/// <summary>
		/// A slash-separated digit picture for this column; it is kept with the other pictures so
		/// one place controls its format.
		/// </summary>
		private const string format_DataCzas = "##/##/####";

		/// <summary>
		/// Public backing field. Writing it directly skips the Rok setter, so no dirty flag is set
		/// and no change handler is raised.
		/// </summary>
		public long field_Rok;
		/// <summary>
		/// Dirty flags start false and the setters only ever set them to true; none of the setters
		/// here clears a flag.
		/// </summary>
		public bool isDirty_Rok = false;

		public long field_SyZak;
		public bool isDirty_SyZak = false;

		/// <summary>
		/// Flag for NaZak. The NaZak property reads and writes field_NaZak, and this flag records
		/// only changes made through that setter.
		/// </summary>
		public bool isDirty_NaZak = false;

		public bool isDirty_AdZakUlica = false;

		public long field_IlMag;
		public bool isDirty_IlMag = false;

		/// <summary>
		/// WMilaro fields hold the two-place value when set through their properties. A direct
		/// write to the field can keep more decimal places and leaves the flag unset.
		/// </summary>
		public decimal field_WMilaro01;
		public bool isDirty_WMilaro01 = false;

		public decimal field_WMilaro02;
		public bool isDirty_WMilaro02 = false;

		public decimal field_WMilaro03;
		public bool isDirty_WMilaro03 = false;

		public decimal field_WMilaro04;
		public bool isDirty_WMilaro04 = false;

		public decimal field_WMilaro05;
		public bool isDirty_WMilaro05 = false;

		public decimal field_WMilaro06;
		public bool isDirty_WMilaro06 = false;

		public decimal field_WMilaro07;
		public bool isDirty_WMilaro07 = false;

		public decimal field_WMilaro08;
		public bool isDirty_WMilaro08 = false;

		public decimal field_WMilaro09;
		public bool isDirty_WMilaro09 = false;

		public decimal field_WMilaro10;
		public bool isDirty_WMilaro10 = false;

		public decimal field_WMilaro11;
		public bool isDirty_WMilaro11 = false;

		public decimal field_WMilaro12;
		public bool isDirty_WMilaro12 = false;

		/// <summary>
		/// WRoz backing fields follow the same rule as the WMilaro fields: rounding only happens on
		/// the property path.
		/// </summary>
		public decimal field_WRoz01;
		public bool isDirty_WRoz01 = false;

		public decimal field_WRoz02;
		public bool isDirty_WRoz02 = false;

		public decimal field_WRoz03;
		public bool isDirty_WRoz03 = false;

		public decimal field_WRoz04;
		public bool isDirty_WRoz04 = false;

		public decimal field_WRoz05;
		public bool isDirty_WRoz05 = false;

		public decimal field_WRoz06;
		public bool isDirty_WRoz06 = false;

		public decimal field_WRoz07;
		public bool isDirty_WRoz07 = false;

		public decimal field_WRoz08;
		public bool isDirty_WRoz08 = false;

		public decimal field_WRoz09;
		public bool isDirty_WRoz09 = false;

		public decimal field_WRoz10;
		public bool isDirty_WRoz10 = false;

		public decimal field_WRoz11;
		public bool isDirty_WRoz11 = false;

		public decimal field_WRoz12;
		public bool isDirty_WRoz12 = false;

		/// <summary>
		/// WZak backing fields; each month has its own field, flag and handler, as with the groups
		/// above.
		/// </summary>
		public decimal field_WZak01;
		public bool isDirty_WZak01 = false;

		public decimal field_WZak02;
		public bool isDirty_WZak02 = false;

		public decimal field_WZak03;
		public bool isDirty_WZak03 = false;

		public decimal field_WZak04;
		public bool isDirty_WZak04 = false;

		public decimal field_WZak05;
		public bool isDirty_WZak05 = false;

		public decimal field_WZak06;
		public bool isDirty_WZak06 = false;

		public decimal field_WZak07;
		public bool isDirty_WZak07 = false;

		public decimal field_WZak08;
		public bool isDirty_WZak08 = false;

		public decimal field_WZak09;
		public bool isDirty_WZak09 = false;

		public decimal field_WZak10;
		public bool isDirty_WZak10 = false;

		public decimal field_WZak11;
		public bool isDirty_WZak11 = false;

		public decimal field_WZak12;
		public bool isDirty_WZak12 = false;

		/// <summary>
		/// WSprz backing fields; the same per-month layout as the groups above.
		/// </summary>
		public decimal field_WSprz01;
		public bool isDirty_WSprz01 = false;

		public decimal field_WSprz02;
		public bool isDirty_WSprz02 = false;

		public decimal field_WSprz03;
		public bool isDirty_WSprz03 = false;

		public decimal field_WSprz04;
		public bool isDirty_WSprz04 = false;

		public decimal field_WSprz05;
		public bool isDirty_WSprz05 = false;

		public decimal field_WSprz06;
		public bool isDirty_WSprz06 = false;

		public decimal field_WSprz07;
		public bool isDirty_WSprz07 = false;

		public decimal field_WSprz08;
		public bool isDirty_WSprz08 = false;

		public decimal field_WSprz09;
		public bool isDirty_WSprz09 = false;

		public decimal field_WSprz10;
		public bool isDirty_WSprz10 = false;

		public decimal field_WSprz11;
		public bool isDirty_WSprz11 = false;

		public decimal field_WSprz12;
		public bool isDirty_WSprz12 = false;

		/// <summary>
		/// WZuz backing fields; the same per-month layout as the groups above.
		/// </summary>
		public decimal field_WZuz01;
		public bool isDirty_WZuz01 = false;

		public decimal field_WZuz02;
		public bool isDirty_WZuz02 = false;

		public decimal field_WZuz03;
		public bool isDirty_WZuz03 = false;

		public decimal field_WZuz04;
		public bool isDirty_WZuz04 = false;

		public decimal field_WZuz05;
		public bool isDirty_WZuz05 = false;

		public decimal field_WZuz06;
		public bool isDirty_WZuz06 = false;

		public decimal field_WZuz07;
		public bool isDirty_WZuz07 = false;

		public decimal field_WZuz08;
		public bool isDirty_WZuz08 = false;

		public decimal field_WZuz09;
		public bool isDirty_WZuz09 = false;

		public decimal field_WZuz10;
		public bool isDirty_WZuz10 = false;

		public decimal field_WZuz11;
		public bool isDirty_WZuz11 = false;

		public decimal field_WZuz12;
		public bool isDirty_WZuz12 = false;

		/// <summary>
		/// Three single decimal columns, each with its own flag, outside the monthly groups.
		/// </summary>
		public decimal field_WBORRUB;
		public bool isDirty_WBORRUB = false;

		public decimal field_WBORR;
		public bool isDirty_WBORR = false;

		public decimal field_WBZOO;
		public bool isDirty_WBZOO = false;

		/// <summary>
		/// WSprS backing fields; another twelve-entry monthly group with its own flags.
		/// </summary>
		public decimal field_WSprS01;
		public bool isDirty_WSprS01 = false;

		public decimal field_WSprS02;
		public bool isDirty_WSprS02 = false;

		public decimal field_WSprS03;
		public bool isDirty_WSprS03 = false;

		public decimal field_WSprS04;
		public bool isDirty_WSprS04 = false;

		public decimal field_WSprS05;
		public bool isDirty_WSprS05 = false;

		public decimal field_WSprS06;
		public bool isDirty_WSprS06 = false;

		public decimal field_WSprS07;
		public bool isDirty_WSprS07 = false;

		public decimal field_WSprS08;
		public bool isDirty_WSprS08 = false;

		public decimal field_WSprS09;
		public bool isDirty_WSprS09 = false;

		public decimal field_WSprS10;
		public bool isDirty_WSprS10 = false;

		public decimal field_WSprS11;
		public bool isDirty_WSprS11 = false;

		public decimal field_WSprS12;
		public bool isDirty_WSprS12 = false;

		/// <summary>
		/// Flags for the string columns from GrZak to DataCzas. Like the others, they start false.
		/// </summary>
		public bool isDirty_GrZak = false;

		public bool isDirty_KodPoczt = false;

		public bool isDirty_Poczta = false;

		public bool isDirty_Miasto = false;

		public bool isDirty_Oper = false;

		public bool isDirty_DataCzas = false;

		/// <summary>
		/// One handler slot per column. The setters invoke the slot with this as sender and null
		/// EventArgs, so a subscriber must not dereference its second argument.
		/// </summary>
		private EventHandler onRokChanged;
		private EventHandler onSyZakChanged;
		private EventHandler onNaZakChanged;
		private EventHandler onAdZakUlicaChanged;
		private EventHandler onIlMagChanged;
		private EventHandler onWMilaro01Changed;
		private EventHandler onWMilaro02Changed;
		private EventHandler onWMilaro03Changed;
		private EventHandler onWMilaro04Changed;
		private EventHandler onWMilaro05Changed;
		private EventHandler onWMilaro06Changed;
		private EventHandler onWMilaro07Changed;
		private EventHandler onWMilaro08Changed;
		private EventHandler onWMilaro09Changed;
		private EventHandler onWMilaro10Changed;
		private EventHandler onWMilaro11Changed;
		private EventHandler onWMilaro12Changed;
		private EventHandler onWRoz01Changed;
		private EventHandler onWRoz02Changed;
		private EventHandler onWRoz03Changed;
		private EventHandler onWRoz04Changed;
		private EventHandler onWRoz05Changed;
		private EventHandler onWRoz06Changed;
		private EventHandler onWRoz07Changed;
		private EventHandler onWRoz08Changed;
		private EventHandler onWRoz09Changed;
		private EventHandler onWRoz10Changed;
		private EventHandler onWRoz11Changed;
		private EventHandler onWRoz12Changed;
		private EventHandler onWZak01Changed;
		private EventHandler onWZak02Changed;
		private EventHandler onWZak03Changed;
		private EventHandler onWZak04Changed;
		private EventHandler onWZak05Changed;
		private EventHandler onWZak06Changed;
		private EventHandler onWZak07Changed;
		private EventHandler onWZak08Changed;
		private EventHandler onWZak09Changed;
		private EventHandler onWZak10Changed;
		private EventHandler onWZak11Changed;
		private EventHandler onWZak12Changed;
		private EventHandler onWSprz01Changed;
		private EventHandler onWSprz02Changed;
		private EventHandler onWSprz03Changed;
		private EventHandler onWSprz04Changed;
		private EventHandler onWSprz05Changed;
		private EventHandler onWSprz06Changed;
		private EventHandler onWSprz07Changed;
		private EventHandler onWSprz08Changed;
		private EventHandler onWSprz09Changed;
		private EventHandler onWSprz10Changed;
		private EventHandler onWSprz11Changed;
		private EventHandler onWSprz12Changed;
		private EventHandler onWZuz01Changed;
		private EventHandler onWZuz02Changed;
		private EventHandler onWZuz03Changed;
		private EventHandler onWZuz04Changed;
		private EventHandler onWZuz05Changed;
		private EventHandler onWZuz06Changed;
		private EventHandler onWZuz07Changed;
		private EventHandler onWZuz08Changed;
		private EventHandler onWZuz09Changed;
		private EventHandler onWZuz10Changed;
		private EventHandler onWZuz11Changed;
		private EventHandler onWZuz12Changed;
		private EventHandler onWBORRUBChanged;
		private EventHandler onWBORRChanged;
		private EventHandler onWBZOOChanged;
		private EventHandler onWSprS01Changed;
		private EventHandler onWSprS02Changed;
		private EventHandler onWSprS03Changed;
		private EventHandler onWSprS04Changed;
		private EventHandler onWSprS05Changed;
		private EventHandler onWSprS06Changed;
		private EventHandler onWSprS07Changed;
		private EventHandler onWSprS08Changed;
		private EventHandler onWSprS09Changed;
		private EventHandler onWSprS10Changed;
		private EventHandler onWSprS11Changed;
		private EventHandler onWSprS12Changed;
		private EventHandler onGrZakChanged;
		private EventHandler onKodPocztChanged;
		private EventHandler onPocztaChanged;
		private EventHandler onMiastoChanged;
		private EventHandler onOperChanged;
		private EventHandler onDataCzasChanged;

		/// <summary>
		/// These three strings start empty rather than null.
		/// </summary>
		private string whereFilter = "";
		private string fields = "";
		private string order = "";
		/// <summary>
		/// Starts null; nothing in the setters here touches it.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// The last entry of tempSourceName overrides origSourceName while the list is non-empty.
		/// With two pushed names, the latest one appended wins.
		/// </summary>
		private string SourceName {
			get {
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}

		/// <summary>
		/// Recomputed on every read from SourceName, so it follows any name pushed onto or removed
		/// from tempSourceName. MakeSafeName is applied each time rather than cached.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Virtual, but Rok_String uses format_Rok directly, so overriding this getter changes only
		/// what callers read here and not how Rok is formatted or parsed.
		/// </summary>
		public virtual string FormatRok {
			get {
				return format_Rok;
			}
		}

		public virtual long Rok {
			get {
				return field_Rok;
			}
			// An equal value returns without effect. For example, setting Rok to 5 when field_Rok
			// is already 5 leaves isDirty_Rok and the handler untouched.
			set {
				if (field_Rok != value)
				{
					field_Rok = value;
					isDirty_Rok = true;
					// The handler runs after both the field and the flag are updated, so a
					// subscriber reading Rok or isDirty_Rok sees the new state.
					if (onRokChanged != null)
						onRokChanged(this,null);
				}
			}
		}
		/// <summary>
		/// Nullable so that "no value" stays distinct from 0. It starts null.
		/// </summary>
		private long? identityRok = null;

		/// <summary>
		/// The getter goes through the Rok property rather than field_Rok, so an override of Rok
		/// also shapes this text.
		/// </summary>
		public virtual string Rok_String {
			get {
				return KMPRuntime.Lang.Language.Str(Rok, format_Rok);
			}
			set {
				// The parse passes range_Rok and 0 to ValLong, then assigns through the Rok
				// setter. Unchanged input therefore raises nothing, and changed input marks the
				// column dirty.
				Rok = KMPRuntime.Lang.Language.ValLong(value, format_Rok, range_Rok, 0);
			}
		}

		public virtual string FormatSyZak {
			get {
				return format_SyZak;
			}
		}

		/// <summary>
		/// Same compare, store, flag and notify sequence as Rok, with its own flag and handler.
		/// </summary>
		public virtual long SyZak {
			get {
				return field_SyZak;
			}
			set {
				if (field_SyZak != value)
				{
					field_SyZak = value;
					isDirty_SyZak = true;
					if (onSyZakChanged != null)
						onSyZakChanged(this,null);
				}
			}
		}
		/// <summary>
		/// Nullable companion for SyZak, starting null like identityRok.
		/// </summary>
		private long? identitySyZak = null;

		public virtual string SyZak_String {
			get {
				return KMPRuntime.Lang.Language.Str(SyZak, format_SyZak);
			}
			set {
				// As with Rok_String, parsing goes through ValLong with range_SyZak and then
				// through the SyZak setter.
				SyZak = KMPRuntime.Lang.Language.ValLong(value, format_SyZak, range_SyZak, 0);
			}
		}

		public virtual string FormatNaZak {
			get {
				return format_NaZak;
			}
		}

		/// <summary>
		/// String column. The getter returns the stored value, which has already been through
		/// ZeroStr when it was set via this property.
		/// </summary>
		public virtual string NaZak {
			get {
				return field_NaZak;
			}
			set {
				// The comparison uses the normalized value, not the raw input. An input that
				// normalizes to the current string does not mark the column dirty. ZeroStr is
				// called again on the next line to get the value that is stored.
				if (field_NaZak != KMPRuntime.Lang.Language.ZeroStr(value, format_NaZak))
				{
					field_NaZak = KMPRuntime.Lang.Language.ZeroStr(value, format_NaZak);
					isDirty_NaZak = true;
					// Raised only when the normalized value actually changed, with the same null
					// EventArgs as the numeric setters.
					if (onNaZakChanged != null)
						onNaZakChanged(this,null);
				}
			}
		}

		public virtual string FormatAdZakUlica {
			get {
				return format_AdZakUlica;
			}
		}

		/// <summary>
		/// Same normalize-then-compare setter as NaZak, using the AdZakUlica picture and its own
		/// flag and handler.
		/// </summary>
		public virtual string AdZakUlica {
			get {
				return field_AdZakUlica;
			}
			set {
				// Both calls to ZeroStr receive the same value and picture. Keep them in step if
				// either one is changed.
				if (field_AdZakUlica != KMPRuntime.Lang.Language.ZeroStr(value, format_AdZakUlica))
				{
					field_AdZakUlica = KMPRuntime.Lang.Language.ZeroStr(value, format_AdZakUlica);
					isDirty_AdZakUlica = true;
					if (onAdZakUlicaChanged != null)
						onAdZakUlicaChanged(this,null);
				}
			}
		}

		public virtual string FormatIlMag {
			get {
				return format_IlMag;
			}
		}

		/// <summary>
		/// Integer column with the same setter shape as Rok. No nullable identity companion is
		/// declared beside it.
		/// </summary>
		public virtual long IlMag {
			get {
				return field_IlMag;
			}
			set {
				if (field_IlMag != value)
				{
					field_IlMag = value;
					isDirty_IlMag = true;
					if (onIlMagChanged != null)
						onIlMagChanged(this,null);
				}
			}
		}

		public virtual string IlMag_String {
			get {
				return KMPRuntime.Lang.Language.Str(IlMag, format_IlMag);
			}
			set {
				// Parsed with range_IlMag. Out-of-picture or out-of-range text is handled by
				// ValLong before the setter sees a number.
				IlMag = KMPRuntime.Lang.Language.ValLong(value, format_IlMag, range_IlMag, 0);
			}
		}

		public virtual string FormatWMilaro01 {
			get {
				return format_WMilaro01;
			}
		}

		public virtual decimal WMilaro01 {
			get {
				return field_WMilaro01;
			}
			set {
				// Rounding happens before the comparison, so changes smaller than a cent never
				// mark the column dirty or raise onWMilaro01Changed.
				if (field_WMilaro01 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					// The stored value is the rounded one. For example, with field_WMilaro01 at
					// 10.00, setting 10.004 rounds to 10.00, so nothing happens; setting 10.006
					// rounds to 10.01, which is stored, flagged and announced.
					field_WMilaro01 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro01 = true;
					if (onWMilaro01Changed != null)
						onWMilaro01Changed(this,null);
				}
			}
		}

		/// <summary>
		/// Text form of WMilaro01. Parsing uses ValDec with the column picture and 0, then routes
		/// through the setter, so rounding and change detection apply to typed input too.
		/// </summary>
		public virtual string WMilaro01_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro01, format_WMilaro01);
			}
			set {
				WMilaro01 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro01, 0);
			}
		}

		public virtual string FormatWMilaro02 {
			get {
				return format_WMilaro02;
			}
		}

		/// <summary>
		/// Same rule as WMilaro01: stored rounded to two decimals, and dirty and changed only when the
		/// rounded value differs.
		/// </summary>
		public virtual decimal WMilaro02 {
			get {
				return field_WMilaro02;
			}
			set {
				if (field_WMilaro02 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro02 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro02 = true;
					// The handler fires once per effective change, after the rounded value has
					// been stored.
					if (onWMilaro02Changed != null)
						onWMilaro02Changed(this,null);
				}
			}
		}

		public virtual string WMilaro02_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro02, format_WMilaro02);
			}
			set {
				// Unlike the integer columns, the decimal text setters pass no range argument to
				// ValDec, only the picture and 0.
				WMilaro02 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro02, 0);
			}
		}

		public virtual string FormatWMilaro03 {
			get {
				return format_WMilaro03;
			}
		}

		/// <summary>
		/// WMilaro03 follows the same two-place rule; its flag and handler are separate from months
		/// 01 and 02.
		/// </summary>
		public virtual decimal WMilaro03 {
			get {
				return field_WMilaro03;
			}
			set {
				if (field_WMilaro03 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro03 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro03 = true;
					if (onWMilaro03Changed != null)
						onWMilaro03Changed(this,null);
				}
			}
		}

		public virtual string WMilaro03_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro03, format_WMilaro03);
			}
			set {
				WMilaro03 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro03, 0);
			}
		}

		public virtual string FormatWMilaro04 {
			get {
				return format_WMilaro04;
			}
		}

		/// <summary>
		/// Rounding uses KMPRuntime.Lang.Numbers.Round with 2 places, the same call as in the other
		/// monthly setters.
		/// </summary>
		public virtual decimal WMilaro04 {
			get {
				return field_WMilaro04;
			}
			set {
				// The rounded value is computed once for the comparison and again for the
				// assignment. Both calls must use the same number of places, or a value could be
				// flagged dirty while storing the old amount.
				if (field_WMilaro04 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro04 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro04 = true;
					if (onWMilaro04Changed != null)
						onWMilaro04Changed(this,null);
				}
			}
		}

		public virtual string WMilaro04_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro04, format_WMilaro04);
			}
			set {
				WMilaro04 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro04, 0);
			}
		}

		public virtual string FormatWMilaro05 {
			get {
				return format_WMilaro05;
			}
		}

		public virtual decimal WMilaro05 {
			get {
				return field_WMilaro05;
			}
			set {
				if (field_WMilaro05 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro05 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro05 = true;
					if (onWMilaro05Changed != null)
						onWMilaro05Changed(this,null);
				}
			}
		}

		/// <summary>
		/// The text getter formats the already rounded field, so the text never shows more than the
		/// two places held in the field.
		/// </summary>
		public virtual string WMilaro05_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro05, format_WMilaro05);
			}
			set {
				WMilaro05 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro05, 0);
			}
		}

		public virtual string FormatWMilaro06 {
			get {
				return format_WMilaro06;
			}
		}

		/// <summary>
		/// Same pattern as the other WMilaro months; only the field, flag and handler names differ.
		/// </summary>
		public virtual decimal WMilaro06 {
			get {
				return field_WMilaro06;
			}
			set {
				if (field_WMilaro06 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro06 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro06 = true;
					if (onWMilaro06Changed != null)
						onWMilaro06Changed(this,null);
				}
			}
		}

		/// <summary>
		/// A text value such as one that parses to 7.5 is stored as 7.50, and it marks the column
		/// dirty only if the stored amount was different.
		/// </summary>
		public virtual string WMilaro06_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro06, format_WMilaro06);
			}
			set {
				WMilaro06 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro06, 0);
			}
		}

		public virtual string FormatWMilaro07 {
			get {
				return format_WMilaro07;
			}
		}

		public virtual decimal WMilaro07 {
			get {
				return field_WMilaro07;
			}
			set {
				if (field_WMilaro07 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro07 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro07 = true;
					if (onWMilaro07Changed != null)
						onWMilaro07Changed(this,null);
				}
			}
		}

		public virtual string WMilaro07_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro07, format_WMilaro07);
			}
			set {
				WMilaro07 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro07, 0);
			}
		}

		public virtual string FormatWMilaro08 {
			get {
				return format_WMilaro08;
			}
		}

		/// <summary>
		/// Month 08 of the WMilaro group; an edit here leaves the flags of the other months
		/// unchanged.
		/// </summary>
		public virtual decimal WMilaro08 {
			get {
				return field_WMilaro08;
			}
			set {
				if (field_WMilaro08 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro08 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro08 = true;
					if (onWMilaro08Changed != null)
						onWMilaro08Changed(this,null);
				}
			}
		}

		public virtual string WMilaro08_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro08, format_WMilaro08);
			}
			set {
				WMilaro08 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro08, 0);
			}
		}

		public virtual string FormatWMilaro09 {
			get {
				return format_WMilaro09;
			}
		}

		/// <summary>
		/// Like the other decimal setters, assigning the value that is already stored raises no
		/// handler, which avoids repeated notifications on redundant writes.
		/// </summary>
		public virtual decimal WMilaro09 {
			get {
				return field_WMilaro09;
			}
			set {
				if (field_WMilaro09 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro09 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro09 = true;
					if (onWMilaro09Changed != null)
						onWMilaro09Changed(this,null);
				}
			}
		}

		public virtual string WMilaro09_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro09, format_WMilaro09);
			}
			set {
				WMilaro09 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro09, 0);
			}
		}

		public virtual string FormatWMilaro10 {
			get {
				return format_WMilaro10;
			}
		}

		/// <summary>
		/// Month 10 follows the same compare-round-store order as month 01.
		/// </summary>
		public virtual decimal WMilaro10 {
			get {
				return field_WMilaro10;
			}
			set {
				if (field_WMilaro10 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro10 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro10 = true;
					if (onWMilaro10Changed != null)
						onWMilaro10Changed(this,null);
				}
			}
		}

		public virtual string WMilaro10_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro10, format_WMilaro10);
			}
			set {
				// Text input is routed through the WMilaro10 setter, so rounding and the dirty
				// flag apply to it as well.
				WMilaro10 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro10, 0);
			}
		}

		public virtual string FormatWMilaro11 {
			get {
				return format_WMilaro11;
			}
		}

		public virtual decimal WMilaro11 {
			get {
				return field_WMilaro11;
			}
			set {
				if (field_WMilaro11 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro11 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro11 = true;
					if (onWMilaro11Changed != null)
						onWMilaro11Changed(this,null);
				}
			}
		}

		public virtual string WMilaro11_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro11, format_WMilaro11);
			}
			set {
				WMilaro11 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro11, 0);
			}
		}

		public virtual string FormatWMilaro12 {
			get {
				return format_WMilaro12;
			}
		}

		/// <summary>
		/// The last WMilaro month. The WRoz group below repeats the same structure.
		/// </summary>
		public virtual decimal WMilaro12 {
			get {
				return field_WMilaro12;
			}
			set {
				if (field_WMilaro12 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WMilaro12 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WMilaro12 = true;
					if (onWMilaro12Changed != null)
						onWMilaro12Changed(this,null);
				}
			}
		}

		public virtual string WMilaro12_String {
			get {
				return KMPRuntime.Lang.Language.Str(WMilaro12, format_WMilaro12);
			}
			set {
				// Parsed with format_WMilaro12 rather than FormatWMilaro12, so an override of the
				// Format property does not affect parsing.
				WMilaro12 = KMPRuntime.Lang.Language.ValDec(value, format_WMilaro12, 0);
			}
		}

		/// <summary>
		/// The WRoz group repeats the WMilaro pattern for months 01 to 12. Each month has its own flag
		/// and handler, so a change to one month never marks another dirty.
		/// </summary>
		public virtual string FormatWRoz01 {
			get {
				return format_WRoz01;
			}
		}

		/// <summary>
		/// The first WRoz month. Its setter uses the same two-place rounding as the WMilaro months.
		/// </summary>
		public virtual decimal WRoz01 {
			get {
				return field_WRoz01;
			}
			set {
				if (field_WRoz01 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz01 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz01 = true;
					if (onWRoz01Changed != null)
						onWRoz01Changed(this,null);
				}
			}
		}

		public virtual string WRoz01_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz01, format_WRoz01);
			}
			set {
				// ValDec parses with the WRoz01 picture; the result then passes through the
				// rounding setter before it is stored.
				WRoz01 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz01, 0);
			}
		}

		public virtual string FormatWRoz02 {
			get {
				return format_WRoz02;
			}
		}

		/// <summary>
		/// Month 02 of WRoz; the dirty flag is set only when the rounded value differs from
		/// field_WRoz02.
		/// </summary>
		public virtual decimal WRoz02 {
			get {
				return field_WRoz02;
			}
			set {
				if (field_WRoz02 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz02 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz02 = true;
					if (onWRoz02Changed != null)
						onWRoz02Changed(this,null);
				}
			}
		}

		public virtual string WRoz02_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz02, format_WRoz02);
			}
			set {
				WRoz02 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz02, 0);
			}
		}

		public virtual string FormatWRoz03 {
			get {
				return format_WRoz03;
			}
		}

		public virtual decimal WRoz03 {
			get {
				return field_WRoz03;
			}
			set {
				// As in the other months, rounding comes before the comparison, so a change
				// smaller than the rounding step is ignored.
				if (field_WRoz03 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz03 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz03 = true;
					if (onWRoz03Changed != null)
						onWRoz03Changed(this,null);
				}
			}
		}

		public virtual string WRoz03_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz03, format_WRoz03);
			}
			set {
				WRoz03 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz03, 0);
			}
		}

		public virtual string FormatWRoz04 {
			get {
				return format_WRoz04;
			}
		}

		/// <summary>
		/// Month 04 of WRoz, with the same setter behaviour as the months around it.
		/// </summary>
		public virtual decimal WRoz04 {
			get {
				return field_WRoz04;
			}
			set {
				if (field_WRoz04 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz04 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz04 = true;
					if (onWRoz04Changed != null)
						onWRoz04Changed(this,null);
				}
			}
		}

		public virtual string WRoz04_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz04, format_WRoz04);
			}
			set {
				WRoz04 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz04, 0);
			}
		}

		public virtual string FormatWRoz05 {
			get {
				return format_WRoz05;
			}
		}

		public virtual decimal WRoz05 {
			get {
				return field_WRoz05;
			}
			set {
				if (field_WRoz05 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz05 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz05 = true;
					if (onWRoz05Changed != null)
						onWRoz05Changed(this,null);
				}
			}
		}

		/// <summary>
		/// The text getter reads through the WRoz05 property, so an override of that property also
		/// shapes the formatted text.
		/// </summary>
		public virtual string WRoz05_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz05, format_WRoz05);
			}
			set {
				WRoz05 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz05, 0);
			}
		}

		public virtual string FormatWRoz06 {
			get {
				return format_WRoz06;
			}
		}

		/// <summary>
		/// Month 06 of WRoz; the handler is raised after both field_WRoz06 and isDirty_WRoz06 have
		/// been updated.
		/// </summary>
		public virtual decimal WRoz06 {
			get {
				return field_WRoz06;
			}
			set {
				if (field_WRoz06 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz06 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz06 = true;
					if (onWRoz06Changed != null)
						onWRoz06Changed(this,null);
				}
			}
		}

		public virtual string WRoz06_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz06, format_WRoz06);
			}
			set {
				WRoz06 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz06, 0);
			}
		}

		public virtual string FormatWRoz07 {
			get {
				return format_WRoz07;
			}
		}

		/// <summary>
		/// Month 07 of WRoz; a write of an equal rounded amount leaves both the flag and the
		/// handler untouched.
		/// </summary>
		public virtual decimal WRoz07 {
			get {
				return field_WRoz07;
			}
			set {
				if (field_WRoz07 != KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WRoz07 = KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WRoz07 = true;
					if (onWRoz07Changed != null)
						onWRoz07Changed(this,null);
				}
			}
		}

		public virtual string WRoz07_String {
			get {
				return KMPRuntime.Lang.Language.Str(WRoz07, format_WRoz07);
			}
			set {
				WRoz07 = KMPRuntime.Lang.Language.ValDec(value, format_WRoz07, 0);
			}
		}

		/// <summary>
		/// Returns the constant picture for month 08 of WRoz. Like the other Format getters it is
		/// virtual, but the text properties read the constant directly.
		/// </summary>
		public virtual string FormatWRoz08 {
			get {
				return format_WRoz08;
			}
		}
	}
}
