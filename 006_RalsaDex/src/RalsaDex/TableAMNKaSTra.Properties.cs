/*
 * Exposes each stored column of TableAMNKaSTra as a typed property backed by a field_ member,
 * paired with a Format accessor and, for most columns, a _String property that converts through
 * Language using that same format. Each typed setter first normalizes the incoming value: decimals
 * are rounded by Numbers.Round to four or two places, while booleans are taken as they are. It
 * stores the value only when it differs from what is held, then sets the column's isDirty_ flag
 * and raises the column's handler_ or eventUpdate_ delegate with this as sender and null
 * arguments. Text setters parse first and then call the typed setter, so both input paths follow
 * the same rounding, change detection and notification rules.
 */
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime;
using KMPRuntime.Lang;




namespace RalsaDex
{
    public partial class TableAMNKaSTra : ISqlTable
	
	{
		/// <summary>
		/// Unlike the other Format accessors here, this one returns whatever format_WspSkupNskup
		/// holds at call time instead of a literal, so changing that field changes both parsing and
		/// display of WspSkupNskup_String.
		/// </summary>
		public virtual string FormatWspSkupNskup 
		{ 
			get { return format_WspSkupNskup; } 
		}
		/// <summary>
		/// WspSkupNskup is the only decimal column here kept to four decimal places; the others
		/// round to two. For example, assigning 1.23456 stores 1.2346.
		/// </summary>
		public virtual decimal WspSkupNskup
		{	
			set
			{ 
				// The guard compares the rounded value, so an assignment that differs only beyond
				// the fourth decimal does nothing: with 0.5000 stored, assigning 0.50004 rounds to
				// 0.5000, matches, and neither the dirty flag nor the handler is touched.
				if (field_WspSkupNskup != Numbers.Round(value, 4))
				{
					// The value is rounded again here instead of storing the raw value, so the
					// field never holds more than four places.
					field_WspSkupNskup = Numbers.Round(value, 4);
					// The dirty flag is set before notifying, so a handler already sees the column
					// as changed; this setter only ever sets the flag and never clears it.
					isDirty_WspSkupNskup = true;
					// With no subscriber, the change is still stored and flagged; the notification
					// is simply skipped.
					if (handler_WspSkupNskup!=null)
					{
						// The handler runs synchronously after the field is updated and receives
						// null event arguments. A handler that reads WspSkupNskup sees the new
						// value, and one that assigns a different value re-enters this setter.
						handler_WspSkupNskup(this, null);
					}
				 }
			}
			get
			{ 
				return field_WspSkupNskup;
			}
		}
		/// <summary>
		/// Reading formats the stored, already rounded value with format_WspSkupNskup; writing
		/// parses with the same format and passes the result through the typed setter, so text
		/// input is rounded, compared and flagged exactly like numeric input.
		/// </summary>
		public virtual string WspSkupNskup_String
		{	
			set
			{ 
				// Whatever Language.ValDec returns for this text, with 0M as its last argument, is
				// rounded to four places by the setter above before it is compared.
				this.WspSkupNskup = Language.ValDec(value, format_WspSkupNskup, 0M);
			}
			get
			{ 
				// Because the stored value is already rounded, reading this after assigning
				// 1.23456 formats 1.2346, not the original input.
				return Language.Str(this.WspSkupNskup, format_WspSkupNskup);
			}
		}
		/// <summary>
		/// Boolean columns use a literal format that is repeated in the Format accessor and in both
		/// accessors of the _String property, which does not read this accessor; all three must be
		/// edited together.
		/// </summary>
		public virtual string FormatBlokadaBil 
		{ 
			get { return "XXXXX"; } 
		}
		/// <summary>
		/// A bool needs no normalization, so the guard is plain inequality; assigning the current
		/// value again leaves the dirty flag untouched and raises nothing.
		/// </summary>
		public virtual bool BlokadaBil
		{	
			set
			{ 
				if (field_BlokadaBil != value)
				{
					field_BlokadaBil = value;
					// The flag is set only on a real transition, such as false to true, so it
					// reflects actual edits rather than every assignment.
					isDirty_BlokadaBil = true;
					if (handler_BlokadaBil!=null)
					{
						// The sender is this row and the event arguments are null, the same as for
						// every column in this class.
						handler_BlokadaBil(this, null);
					}
				 }
			}
			get
			{ 
				return field_BlokadaBil;
			}
		}
		public virtual string BlokadaBil_String
		{	
			set
			{ 
				// The parsed result goes through the BlokadaBil setter, so text that parses to the
				// current state is a no-op and marks nothing dirty.
				this.BlokadaBil = Language.ValBool(value, "XXXXX", null, false);
			}
			get
			{ 
				// Display uses the same literal as parsing, so a value written out here can be
				// read back by the setter above.
				return Language.Str(this.BlokadaBil, "XXXXX");
			}
		}
		public virtual string FormatBlokadaPod 
		{ 
			get { return "XXXXX"; } 
		}
		/// <summary>
		/// BlokadaPod has its own field, flag and handler, so a change to it never marks or
		/// notifies BlokadaBil, and the reverse also holds.
		/// </summary>
		public virtual bool BlokadaPod
		{	
			set
			{ 
				if (field_BlokadaPod != value)
				{
					field_BlokadaPod = value;
					isDirty_BlokadaPod = true;
					if (handler_BlokadaPod!=null)
					{
						handler_BlokadaPod(this, null);
					}
				 }
			}
			get
			{ 
				return field_BlokadaPod;
			}
		}
		public virtual string BlokadaPod_String
		{	
			set
			{ 
				// Text input for BlokadaPod is converted with the same literal, null and false
				// arguments as the other boolean columns, then filtered by the inequality guard.
				this.BlokadaPod = Language.ValBool(value, "XXXXX", null, false);
			}
			get
			{ 
				return Language.Str(this.BlokadaPod, "XXXXX");
			}
		}
		public virtual string FormatSezon 
		{ 
			get { return "XXXXX"; } 
		}
		/// <summary>
		/// Sezon follows the same boolean pattern: state changes only on a real transition, and
		/// each transition sets isDirty_Sezon and calls handler_Sezon.
		/// </summary>
		public virtual bool Sezon
		{	
			set
			{ 
				if (field_Sezon != value)
				{
					field_Sezon = value;
					isDirty_Sezon = true;
					if (handler_Sezon!=null)
					{
						handler_Sezon(this, null);
					}
				 }
			}
			get
			{ 
				return field_Sezon;
			}
		}
		public virtual string Sezon_String
		{	
			set
			{ 
				// Parsed text reaches field_Sezon only through the typed setter, so a handler
				// attached to handler_Sezon also fires for text edits.
				this.Sezon = Language.ValBool(value, "XXXXX", null, false);
			}
			get
			{ 
				return Language.Str(this.Sezon, "XXXXX");
			}
		}
		/// <summary>
		/// From here on, the decimal columns share one format literal and two-place rounding; the
		/// literal appears separately in each Format accessor and in both accessors of the matching
		/// _String property.
		/// </summary>
		public virtual string FormatOdpisBil 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// For example, with 10.00 stored, assigning 10.004 rounds to 10.00 and changes nothing,
		/// while assigning 10.006 rounds to 10.01, so the value is stored, flagged and notified.
		/// </summary>
		public virtual decimal OdpisBil
		{	
			set
			{ 
				// Numbers.Round is evaluated for the comparison and again for the assignment on
				// the same input, so the stored value is the one that was compared.
				if (field_OdpisBil != Numbers.Round(value, 2))
				{
					field_OdpisBil = Numbers.Round(value, 2);
					isDirty_OdpisBil = true;
					if (handler_OdpisBil!=null)
					{
						handler_OdpisBil(this, null);
					}
				 }
			}
			get
			{ 
				return field_OdpisBil;
			}
		}
		public virtual string OdpisBil_String
		{	
			set
			{ 
				// The parse result is rounded to two places by the OdpisBil setter, so text
				// carrying more decimals is truncated to the column's precision only through
				// rounding there.
				this.OdpisBil = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.OdpisBil, "N#########.##");
			}
		}
		public virtual string FormatOdpisPod 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// OdpisPod keeps its own state apart from OdpisBil; each column has separate field, flag
		/// and handler members.
		/// </summary>
		public virtual decimal OdpisPod
		{	
			set
			{ 
				if (field_OdpisPod != Numbers.Round(value, 2))
				{
					field_OdpisPod = Numbers.Round(value, 2);
					isDirty_OdpisPod = true;
					if (handler_OdpisPod!=null)
					{
						handler_OdpisPod(this, null);
					}
				 }
			}
			get
			{ 
				return field_OdpisPod;
			}
		}
		public virtual string OdpisPod_String
		{	
			set
			{ 
				// Text input reaches field_OdpisPod only through the rounding setter, never
				// directly.
				this.OdpisPod = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.OdpisPod, "N#########.##");
			}
		}
		public virtual string FormatWPBORR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPBORR: the two-place rounding guard means repeated writes of the same amount, or
		/// amounts equal after rounding, never raise handler_WPBORR.
		/// </summary>
		public virtual decimal WPBORR
		{	
			set
			{ 
				if (field_WPBORR != Numbers.Round(value, 2))
				{
					field_WPBORR = Numbers.Round(value, 2);
					isDirty_WPBORR = true;
					if (handler_WPBORR!=null)
					{
						handler_WPBORR(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPBORR;
			}
		}
		public virtual string WPBORR_String
		{	
			set
			{ 
				// The parsed value is compared after rounding, so, for example, text giving 5.001
				// against a stored 5.00 leaves the row unchanged.
				this.WPBORR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPBORR, "N#########.##");
			}
		}
		public virtual string FormatWPPrzychRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPPrzychRR follows the same store, flag, notify order; its handler sees the updated
		/// field and the set dirty flag.
		/// </summary>
		public virtual decimal WPPrzychRR
		{	
			set
			{ 
				if (field_WPPrzychRR != Numbers.Round(value, 2))
				{
					field_WPPrzychRR = Numbers.Round(value, 2);
					isDirty_WPPrzychRR = true;
					if (handler_WPPrzychRR!=null)
					{
						handler_WPPrzychRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPPrzychRR;
			}
		}
		public virtual string WPPrzychRR_String
		{	
			set
			{ 
				this.WPPrzychRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPPrzychRR, "N#########.##");
			}
		}
		public virtual string FormatWPRozOgRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPRozOgRR is rounded to two places before both the comparison and the store.
		/// </summary>
		public virtual decimal WPRozOgRR
		{	
			set
			{ 
				if (field_WPRozOgRR != Numbers.Round(value, 2))
				{
					field_WPRozOgRR = Numbers.Round(value, 2);
					isDirty_WPRozOgRR = true;
					if (handler_WPRozOgRR!=null)
					{
						handler_WPRozOgRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPRozOgRR;
			}
		}
		public virtual string WPRozOgRR_String
		{	
			set
			{ 
				this.WPRozOgRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPRozOgRR, "N#########.##");
			}
		}
		public virtual string FormatWPRozCzRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPRozCzRR: with no handler attached, a change is still stored and flagged for later use
		/// by whatever reads isDirty_WPRozCzRR.
		/// </summary>
		public virtual decimal WPRozCzRR
		{	
			set
			{ 
				if (field_WPRozCzRR != Numbers.Round(value, 2))
				{
					field_WPRozCzRR = Numbers.Round(value, 2);
					isDirty_WPRozCzRR = true;
					if (handler_WPRozCzRR!=null)
					{
						handler_WPRozCzRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPRozCzRR;
			}
		}
		public virtual string WPRozCzRR_String
		{	
			set
			{ 
				this.WPRozCzRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPRozCzRR, "N#########.##");
			}
		}
		public virtual string FormatWPBrutto 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPBrutto is stored independently of the other WP columns; nothing in this setter
		/// recomputes it from them or updates them from it.
		/// </summary>
		public virtual decimal WPBrutto
		{	
			set
			{ 
				if (field_WPBrutto != Numbers.Round(value, 2))
				{
					field_WPBrutto = Numbers.Round(value, 2);
					isDirty_WPBrutto = true;
					if (handler_WPBrutto!=null)
					{
						handler_WPBrutto(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPBrutto;
			}
		}
		public virtual string WPBrutto_String
		{	
			set
			{ 
				this.WPBrutto = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPBrutto, "N#########.##");
			}
		}
		public virtual string FormatUmBORR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmBORR uses the same two-place rounding guard as the other decimal columns.
		/// </summary>
		public virtual decimal UmBORR
		{	
			set
			{ 
				if (field_UmBORR != Numbers.Round(value, 2))
				{
					field_UmBORR = Numbers.Round(value, 2);
					isDirty_UmBORR = true;
					if (handler_UmBORR!=null)
					{
						handler_UmBORR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmBORR;
			}
		}
		public virtual string UmBORR_String
		{	
			set
			{ 
				this.UmBORR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmBORR, "N#########.##");
			}
		}
		public virtual string FormatUmPrzychRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// For UmPrzychRR, a change raises handler_UmPrzychRR only after the field and flag have
		/// been updated.
		/// </summary>
		public virtual decimal UmPrzychRR
		{	
			set
			{ 
				if (field_UmPrzychRR != Numbers.Round(value, 2))
				{
					field_UmPrzychRR = Numbers.Round(value, 2);
					isDirty_UmPrzychRR = true;
					if (handler_UmPrzychRR!=null)
					{
						handler_UmPrzychRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmPrzychRR;
			}
		}
		public virtual string UmPrzychRR_String
		{	
			set
			{ 
				this.UmPrzychRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmPrzychRR, "N#########.##");
			}
		}
		public virtual string FormatUmRozOgRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmRozOgRR: assigning a value that rounds to what is already stored is silent.
		/// </summary>
		public virtual decimal UmRozOgRR
		{	
			set
			{ 
				if (field_UmRozOgRR != Numbers.Round(value, 2))
				{
					field_UmRozOgRR = Numbers.Round(value, 2);
					isDirty_UmRozOgRR = true;
					if (handler_UmRozOgRR!=null)
					{
						handler_UmRozOgRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmRozOgRR;
			}
		}
		public virtual string UmRozOgRR_String
		{	
			set
			{ 
				this.UmRozOgRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmRozOgRR, "N#########.##");
			}
		}
		public virtual string FormatUmRozCzRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmRozCzRR keeps its precision to two places through Numbers.Round on every write path,
		/// text or typed.
		/// </summary>
		public virtual decimal UmRozCzRR
		{	
			set
			{ 
				if (field_UmRozCzRR != Numbers.Round(value, 2))
				{
					field_UmRozCzRR = Numbers.Round(value, 2);
					isDirty_UmRozCzRR = true;
					if (handler_UmRozCzRR!=null)
					{
						handler_UmRozCzRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmRozCzRR;
			}
		}
		public virtual string UmRozCzRR_String
		{	
			set
			{ 
				this.UmRozCzRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmRozCzRR, "N#########.##");
			}
		}
		public virtual string FormatUmBiezRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// For UmBiezRR, the notification passes null event arguments, so a handler learns only
		/// which row changed, through the sender.
		/// </summary>
		public virtual decimal UmBiezRR
		{	
			set
			{ 
				if (field_UmBiezRR != Numbers.Round(value, 2))
				{
					field_UmBiezRR = Numbers.Round(value, 2);
					isDirty_UmBiezRR = true;
					if (handler_UmBiezRR!=null)
					{
						handler_UmBiezRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmBiezRR;
			}
		}
		public virtual string UmBiezRR_String
		{	
			set
			{ 
				this.UmBiezRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmBiezRR, "N#########.##");
			}
		}
		public virtual string FormatUmKorRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmKorRR: the rounded value is what gets compared, stored, flagged and later formatted.
		/// </summary>
		public virtual decimal UmKorRR
		{	
			set
			{ 
				if (field_UmKorRR != Numbers.Round(value, 2))
				{
					field_UmKorRR = Numbers.Round(value, 2);
					isDirty_UmKorRR = true;
					if (handler_UmKorRR!=null)
					{
						handler_UmKorRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmKorRR;
			}
		}
		public virtual string UmKorRR_String
		{	
			set
			{ 
				this.UmKorRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmKorRR, "N#########.##");
			}
		}
		public virtual string FormatUmNarast 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmNarast is set like any other column here; nothing in this setter derives it from the
		/// other Um columns.
		/// </summary>
		public virtual decimal UmNarast
		{	
			set
			{ 
				if (field_UmNarast != Numbers.Round(value, 2))
				{
					field_UmNarast = Numbers.Round(value, 2);
					isDirty_UmNarast = true;
					if (handler_UmNarast!=null)
					{
						handler_UmNarast(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmNarast;
			}
		}
		public virtual string UmNarast_String
		{	
			set
			{ 
				this.UmNarast = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmNarast, "N#########.##");
			}
		}
		public virtual string FormatWPBOMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPBOMM and the MM columns below mirror the RR columns above, with their own fields,
		/// flags and handlers, so a change to one family never touches the other.
		/// </summary>
		public virtual decimal WPBOMM
		{	
			set
			{ 
				if (field_WPBOMM != Numbers.Round(value, 2))
				{
					field_WPBOMM = Numbers.Round(value, 2);
					isDirty_WPBOMM = true;
					if (handler_WPBOMM!=null)
					{
						handler_WPBOMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPBOMM;
			}
		}
		public virtual string WPBOMM_String
		{	
			set
			{ 
				this.WPBOMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPBOMM, "N#########.##");
			}
		}
		public virtual string FormatWPPrzychMM 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal WPPrzychMM
		{	
			set
			{ 
				// The same guard applies here: a change only beyond the second decimal does not
				// count.
				if (field_WPPrzychMM != Numbers.Round(value, 2))
				{
					field_WPPrzychMM = Numbers.Round(value, 2);
					isDirty_WPPrzychMM = true;
					if (handler_WPPrzychMM!=null)
					{
						handler_WPPrzychMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPPrzychMM;
			}
		}
		public virtual string WPPrzychMM_String
		{	
			set
			{ 
				this.WPPrzychMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPPrzychMM, "N#########.##");
			}
		}
		public virtual string FormatWPRozOgMM 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal WPRozOgMM
		{	
			set
			{ 
				if (field_WPRozOgMM != Numbers.Round(value, 2))
				{
					field_WPRozOgMM = Numbers.Round(value, 2);
					isDirty_WPRozOgMM = true;
					if (handler_WPRozOgMM!=null)
					{
						handler_WPRozOgMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPRozOgMM;
			}
		}
		public virtual string WPRozOgMM_String
		{	
			set
			{ 
				this.WPRozOgMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPRozOgMM, "N#########.##");
			}
		}
		public virtual string FormatWPRozCzMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// WPRozCzMM: a handler that assigns this property again with a different value re-enters
		/// the setter before the outer call returns.
		/// </summary>
		public virtual decimal WPRozCzMM
		{	
			set
			{ 
				if (field_WPRozCzMM != Numbers.Round(value, 2))
				{
					field_WPRozCzMM = Numbers.Round(value, 2);
					isDirty_WPRozCzMM = true;
					if (handler_WPRozCzMM!=null)
					{
						handler_WPRozCzMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_WPRozCzMM;
			}
		}
		public virtual string WPRozCzMM_String
		{	
			set
			{ 
				this.WPRozCzMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.WPRozCzMM, "N#########.##");
			}
		}
		public virtual string FormatUmBOMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmBOMM is rounded, compared, stored and flagged before handler_UmBOMM is called.
		/// </summary>
		public virtual decimal UmBOMM
		{	
			set
			{ 
				if (field_UmBOMM != Numbers.Round(value, 2))
				{
					field_UmBOMM = Numbers.Round(value, 2);
					isDirty_UmBOMM = true;
					if (handler_UmBOMM!=null)
					{
						handler_UmBOMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmBOMM;
			}
		}
		public virtual string UmBOMM_String
		{	
			set
			{ 
				this.UmBOMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmBOMM, "N#########.##");
			}
		}
		public virtual string FormatUmPrzychMM 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal UmPrzychMM
		{	
			set
			{ 
				if (field_UmPrzychMM != Numbers.Round(value, 2))
				{
					field_UmPrzychMM = Numbers.Round(value, 2);
					isDirty_UmPrzychMM = true;
					if (handler_UmPrzychMM!=null)
					{
						handler_UmPrzychMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmPrzychMM;
			}
		}
		public virtual string UmPrzychMM_String
		{	
			set
			{ 
				this.UmPrzychMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmPrzychMM, "N#########.##");
			}
		}
		public virtual string FormatUmRozOgMM 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal UmRozOgMM
		{	
			set
			{ 
				if (field_UmRozOgMM != Numbers.Round(value, 2))
				{
					field_UmRozOgMM = Numbers.Round(value, 2);
					isDirty_UmRozOgMM = true;
					if (handler_UmRozOgMM!=null)
					{
						handler_UmRozOgMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmRozOgMM;
			}
		}
		public virtual string UmRozOgMM_String
		{	
			set
			{ 
				this.UmRozOgMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmRozOgMM, "N#########.##");
			}
		}
		public virtual string FormatUmRozCzMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmRozCzMM: text written through UmRozCzMM_String is parsed with the shared literal and
		/// then follows this setter's rules.
		/// </summary>
		public virtual decimal UmRozCzMM
		{	
			set
			{ 
				if (field_UmRozCzMM != Numbers.Round(value, 2))
				{
					field_UmRozCzMM = Numbers.Round(value, 2);
					isDirty_UmRozCzMM = true;
					if (handler_UmRozCzMM!=null)
					{
						handler_UmRozCzMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmRozCzMM;
			}
		}
		public virtual string UmRozCzMM_String
		{	
			set
			{ 
				this.UmRozCzMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmRozCzMM, "N#########.##");
			}
		}
		public virtual string FormatUmBiezMM 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal UmBiezMM
		{	
			set
			{ 
				if (field_UmBiezMM != Numbers.Round(value, 2))
				{
					field_UmBiezMM = Numbers.Round(value, 2);
					isDirty_UmBiezMM = true;
					if (handler_UmBiezMM!=null)
					{
						handler_UmBiezMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmBiezMM;
			}
		}
		public virtual string UmBiezMM_String
		{	
			set
			{ 
				this.UmBiezMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmBiezMM, "N#########.##");
			}
		}
		public virtual string FormatUmKorMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// UmKorMM: the dirty flag stays set after any real change, whether it came from typed or
		/// from text input.
		/// </summary>
		public virtual decimal UmKorMM
		{	
			set
			{ 
				if (field_UmKorMM != Numbers.Round(value, 2))
				{
					field_UmKorMM = Numbers.Round(value, 2);
					isDirty_UmKorMM = true;
					if (handler_UmKorMM!=null)
					{
						handler_UmKorMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_UmKorMM;
			}
		}
		public virtual string UmKorMM_String
		{	
			set
			{ 
				this.UmKorMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.UmKorMM, "N#########.##");
			}
		}
		public virtual string FormatAmBilBORR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// The AmBil and AmPod columns below use the same two-place rounding and change guard as
		/// the Wp and Um columns.
		/// </summary>
		public virtual decimal AmBilBORR
		{	
			set
			{ 
				if (field_AmBilBORR != Numbers.Round(value, 2))
				{
					field_AmBilBORR = Numbers.Round(value, 2);
					isDirty_AmBilBORR = true;
					if (handler_AmBilBORR!=null)
					{
						handler_AmBilBORR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilBORR;
			}
		}
		public virtual string AmBilBORR_String
		{	
			set
			{ 
				this.AmBilBORR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilBORR, "N#########.##");
			}
		}
		public virtual string FormatAmBilBiezRR 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal AmBilBiezRR
		{	
			set
			{ 
				if (field_AmBilBiezRR != Numbers.Round(value, 2))
				{
					field_AmBilBiezRR = Numbers.Round(value, 2);
					isDirty_AmBilBiezRR = true;
					if (handler_AmBilBiezRR!=null)
					{
						handler_AmBilBiezRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilBiezRR;
			}
		}
		public virtual string AmBilBiezRR_String
		{	
			set
			{ 
				this.AmBilBiezRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilBiezRR, "N#########.##");
			}
		}
		public virtual string FormatAmBilKorRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmBilKorRR: assigning 3.335 and then 3.3349 stores and notifies at most once, unless the
		/// two round to different values.
		/// </summary>
		public virtual decimal AmBilKorRR
		{	
			set
			{ 
				if (field_AmBilKorRR != Numbers.Round(value, 2))
				{
					field_AmBilKorRR = Numbers.Round(value, 2);
					isDirty_AmBilKorRR = true;
					if (handler_AmBilKorRR!=null)
					{
						handler_AmBilKorRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilKorRR;
			}
		}
		public virtual string AmBilKorRR_String
		{	
			set
			{ 
				this.AmBilKorRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilKorRR, "N#########.##");
			}
		}
		public virtual string FormatAmBilRozCzRR 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal AmBilRozCzRR
		{	
			set
			{ 
				if (field_AmBilRozCzRR != Numbers.Round(value, 2))
				{
					field_AmBilRozCzRR = Numbers.Round(value, 2);
					isDirty_AmBilRozCzRR = true;
					if (handler_AmBilRozCzRR!=null)
					{
						handler_AmBilRozCzRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilRozCzRR;
			}
		}
		public virtual string AmBilRozCzRR_String
		{	
			set
			{ 
				this.AmBilRozCzRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilRozCzRR, "N#########.##");
			}
		}
		public virtual string FormatAmPodBORR 
		{ 
			get { return "N#########.##"; } 
		}
		public virtual decimal AmPodBORR
		{	
			set
			{ 
				if (field_AmPodBORR != Numbers.Round(value, 2))
				{
					field_AmPodBORR = Numbers.Round(value, 2);
					isDirty_AmPodBORR = true;
					if (handler_AmPodBORR!=null)
					{
						handler_AmPodBORR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmPodBORR;
			}
		}
		public virtual string AmPodBORR_String
		{	
			set
			{ 
				this.AmPodBORR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmPodBORR, "N#########.##");
			}
		}
		public virtual string FormatAmPodBiezRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// From AmPodBiezRR through the end of the class, setters raise eventUpdate_ delegates
		/// instead of handler_ members, so a subscriber must attach to the eventUpdate_ member of
		/// these columns to hear about changes.
		/// </summary>
		public virtual decimal AmPodBiezRR
		{	
			set
			{ 
				if (field_AmPodBiezRR != Numbers.Round(value, 2))
				{
					field_AmPodBiezRR = Numbers.Round(value, 2);
					isDirty_AmPodBiezRR = true;
					// The null check and call order match the handler_ columns: the field is
					// stored and the flag set first, then the delegate runs with null arguments.
					if (eventUpdate_AmPodBiezRR!=null)
					{
						eventUpdate_AmPodBiezRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmPodBiezRR;
			}
		}
		public virtual string AmPodBiezRR_String
		{	
			set
			{ 
				this.AmPodBiezRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmPodBiezRR, "N#########.##");
			}
		}
		public virtual string FormatAmPodKorRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmPodKorRR notifies through eventUpdate_AmPodKorRR after rounding, storing and flagging.
		/// </summary>
		public virtual decimal AmPodKorRR
		{	
			set
			{ 
				if (field_AmPodKorRR != Numbers.Round(value, 2))
				{
					field_AmPodKorRR = Numbers.Round(value, 2);
					isDirty_AmPodKorRR = true;
					if (eventUpdate_AmPodKorRR!=null)
					{
						eventUpdate_AmPodKorRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmPodKorRR;
			}
		}
		public virtual string AmPodKorRR_String
		{	
			set
			{ 
				this.AmPodKorRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmPodKorRR, "N#########.##");
			}
		}
		public virtual string FormatAmPodRozCzRR 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmPodRozCzRR: a write that rounds to the stored value raises no eventUpdate_ call.
		/// </summary>
		public virtual decimal AmPodRozCzRR
		{	
			set
			{ 
				if (field_AmPodRozCzRR != Numbers.Round(value, 2))
				{
					field_AmPodRozCzRR = Numbers.Round(value, 2);
					isDirty_AmPodRozCzRR = true;
					if (eventUpdate_AmPodRozCzRR!=null)
					{
						eventUpdate_AmPodRozCzRR(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmPodRozCzRR;
			}
		}
		public virtual string AmPodRozCzRR_String
		{	
			set
			{ 
				this.AmPodRozCzRR = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmPodRozCzRR, "N#########.##");
			}
		}
		public virtual string FormatAmBilBOMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmBilBOMM is the first MM amortization column; it follows the same eventUpdate_ pattern
		/// as the AmPod columns above.
		/// </summary>
		public virtual decimal AmBilBOMM
		{	
			set
			{ 
				if (field_AmBilBOMM != Numbers.Round(value, 2))
				{
					field_AmBilBOMM = Numbers.Round(value, 2);
					isDirty_AmBilBOMM = true;
					if (eventUpdate_AmBilBOMM!=null)
					{
						eventUpdate_AmBilBOMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilBOMM;
			}
		}
		public virtual string AmBilBOMM_String
		{	
			set
			{ 
				this.AmBilBOMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilBOMM, "N#########.##");
			}
		}
		public virtual string FormatAmBilBiezMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmBilBiezMM: text input through AmBilBiezMM_String still reaches
		/// eventUpdate_AmBilBiezMM, because the text setter delegates to this property.
		/// </summary>
		public virtual decimal AmBilBiezMM
		{	
			set
			{ 
				if (field_AmBilBiezMM != Numbers.Round(value, 2))
				{
					field_AmBilBiezMM = Numbers.Round(value, 2);
					isDirty_AmBilBiezMM = true;
					if (eventUpdate_AmBilBiezMM!=null)
					{
						eventUpdate_AmBilBiezMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilBiezMM;
			}
		}
		public virtual string AmBilBiezMM_String
		{	
			set
			{ 
				this.AmBilBiezMM = Language.ValDec(value, "N#########.##", 0M);
			}
			get
			{ 
				return Language.Str(this.AmBilBiezMM, "N#########.##");
			}
		}
		public virtual string FormatAmBilKorMM 
		{ 
			get { return "N#########.##"; } 
		}
		/// <summary>
		/// AmBilKorMM rounds to two places, and only on a real change does it store, set
		/// isDirty_AmBilKorMM and raise eventUpdate_AmBilKorMM.
		/// </summary>
		public virtual decimal AmBilKorMM
		{	
			set
			{ 
				if (field_AmBilKorMM != Numbers.Round(value, 2))
				{
					field_AmBilKorMM = Numbers.Round(value, 2);
					isDirty_AmBilKorMM = true;
					if (eventUpdate_AmBilKorMM!=null)
					{
						eventUpdate_AmBilKorMM(this, null);
					}
				 }
			}
			get
			{ 
				return field_AmBilKorMM;
			}
		}
	}
}
