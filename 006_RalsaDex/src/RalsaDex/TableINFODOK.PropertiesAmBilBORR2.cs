/*
 * Exposes a run of two-decimal amount columns of the INFODOK record as properties, and each amount
 * comes in three forms. A Format property returns the shared format string. A decimal property is
 * backed by a field_ member. A _String property formats and parses through
 * KMPRuntime.Lang.Language. Every decimal setter rounds with Numbers.Round, and only on a real
 * change writes the field, sets the matching isDirty_ flag and calls the matching eventUpdate_
 * delegate. Update reads those isDirty_ flags to choose the columns of its SET clause, so an
 * assignment that leaves the rounded value unchanged never reaches the database.
 */
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;



namespace RalsaDex
{
	/// <summary>
	/// Table 'INFODOK' model
	/// </summary>
	
	public partial class TableINFODOK: ISqlTable
	{
		
		#region Binds
		
		
		
		
		
		
		/// <summary>
		/// The value is rounded to two decimals before it is compared, so only a change that
		/// survives rounding counts. If 10.00 is stored and 10.004 is assigned, both sides compare
		/// as 10.00. The field stays as it is, the dirty flag is not touched and no event is
		/// raised. If 10.006 is assigned, it is stored as 10.01, marked dirty and announced. Every
		/// amount setter below follows this same rule.
		/// </summary>
		public virtual decimal AmBilBORR2 { get {return field_AmBilBORR2;} set {  if (field_AmBilBORR2 != Numbers.Round(value,2)) { field_AmBilBORR2 = Numbers.Round(value,2); isDirty_AmBilBORR2 = true; if (eventUpdate_AmBilBORR2 != null) eventUpdate_AmBilBORR2(this,null); }} }
		/// <summary>
		/// The text form is a view over the decimal property and has no storage of its own. Reading
		/// it formats the current rounded amount with the shared amount format.
		/// </summary>
		public virtual string AmBilBORR2_String { get {return KMPRuntime.Lang.Language.Str(AmBilBORR2,"N#########.##C");} set {AmBilBORR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// This format string must stay identical to the one passed to Str and ValDec in the paired
		/// text property. If they drift apart, a caller that formats with this property would
		/// produce text that the text setter reads differently.
		/// </summary>
		public virtual string FormatAmBilBiezRR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// The RR and MM groups share one pattern for bilans, podatek and the other amounts. Each
		/// member is a decimal with two-decimal rounding, its own dirty flag and its own change
		/// event, so setting one amount never marks or announces another.
		/// </summary>
		public virtual decimal AmBilBiezRR1 { get {return field_AmBilBiezRR1;} set {  if (field_AmBilBiezRR1 != Numbers.Round(value,2)) { field_AmBilBiezRR1 = Numbers.Round(value,2); isDirty_AmBilBiezRR1 = true; if (eventUpdate_AmBilBiezRR1 != null) eventUpdate_AmBilBiezRR1(this,null); }} }
		/// <summary>
		/// Assigning text parses it with ValDec and passes the result to the decimal setter, so
		/// text input gets the same rounding, dirty flag and event as a direct assignment. For
		/// example, if ValDec yields 12.349, the stored value becomes 12.35.
		/// </summary>
		public virtual string AmBilBiezRR1_String { get {return KMPRuntime.Lang.Language.Str(AmBilBiezRR1,"N#########.##C");} set {AmBilBiezRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// Returns a constant and has no setter, so the format cannot be changed per record or at
		/// run time.
		/// </summary>
		public virtual string FormatAmBilBiezRR2 { get {return "N#########.##C";}  }
		/// <summary>
		/// The rounded input is compared with the stored field, so assigning the value the field
		/// already holds is a no-op: no flag, no event.
		/// </summary>
		public virtual decimal AmBilBiezRR2 { get {return field_AmBilBiezRR2;} set {  if (field_AmBilBiezRR2 != Numbers.Round(value,2)) { field_AmBilBiezRR2 = Numbers.Round(value,2); isDirty_AmBilBiezRR2 = true; if (eventUpdate_AmBilBiezRR2 != null) eventUpdate_AmBilBiezRR2(this,null); }} }
		public virtual string AmBilBiezRR2_String { get {return KMPRuntime.Lang.Language.Str(AmBilBiezRR2,"N#########.##C");} set {AmBilBiezRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// Every Format member in this region returns the same literal. Changing one alone gives
		/// that amount a text form different from its neighbours.
		/// </summary>
		public virtual string FormatAmBilKorRR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// The event is raised only after the field and the dirty flag are written, so a handler
		/// that reads AmBilKorRR1 during the event already sees the new rounded value.
		/// </summary>
		public virtual decimal AmBilKorRR1 { get {return field_AmBilKorRR1;} set {  if (field_AmBilKorRR1 != Numbers.Round(value,2)) { field_AmBilKorRR1 = Numbers.Round(value,2); isDirty_AmBilKorRR1 = true; if (eventUpdate_AmBilKorRR1 != null) eventUpdate_AmBilKorRR1(this,null); }} }
		/// <summary>
		/// Reading goes through the virtual AmBilKorRR1 getter, not the field, so a subclass that
		/// overrides the decimal property also changes the text this yields.
		/// </summary>
		public virtual string AmBilKorRR1_String { get {return KMPRuntime.Lang.Language.Str(AmBilKorRR1,"N#########.##C");} set {AmBilKorRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilKorRR2 { get {return "N#########.##C";}  }
		/// <summary>
		/// The handler receives this record as sender and null as the event data. Subscribers learn
		/// which amount changed only from the delegate they attached to, not from the arguments.
		/// </summary>
		public virtual decimal AmBilKorRR2 { get {return field_AmBilKorRR2;} set {  if (field_AmBilKorRR2 != Numbers.Round(value,2)) { field_AmBilKorRR2 = Numbers.Round(value,2); isDirty_AmBilKorRR2 = true; if (eventUpdate_AmBilKorRR2 != null) eventUpdate_AmBilKorRR2(this,null); }} }
		/// <summary>
		/// Setting text that parses to the amount already stored leaves the record untouched,
		/// because the decimal setter then finds no difference.
		/// </summary>
		public virtual string AmBilKorRR2_String { get {return KMPRuntime.Lang.Language.Str(AmBilKorRR2,"N#########.##C");} set {AmBilKorRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// AmPodBORR1 uses the same literal as the AmBil amounts, so book and tax amounts share one
		/// text form.
		/// </summary>
		public virtual string FormatAmPodBORR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// The setters never compare against other fields. Any relation between the book amounts
		/// and the tax amounts is not enforced here, so a caller may store values that disagree.
		/// </summary>
		public virtual decimal AmPodBORR1 { get {return field_AmPodBORR1;} set {  if (field_AmPodBORR1 != Numbers.Round(value,2)) { field_AmPodBORR1 = Numbers.Round(value,2); isDirty_AmPodBORR1 = true; if (eventUpdate_AmPodBORR1 != null) eventUpdate_AmPodBORR1(this,null); }} }
		public virtual string AmPodBORR1_String { get {return KMPRuntime.Lang.Language.Str(AmPodBORR1,"N#########.##C");} set {AmPodBORR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBORR2 { get {return "N#########.##C";}  }
		/// <summary>
		/// Decimal equality ignores trailing zeros, so a stored 5.0 and an assigned 5.00 compare
		/// equal, and nothing is marked dirty or announced.
		/// </summary>
		public virtual decimal AmPodBORR2 { get {return field_AmPodBORR2;} set {  if (field_AmPodBORR2 != Numbers.Round(value,2)) { field_AmPodBORR2 = Numbers.Round(value,2); isDirty_AmPodBORR2 = true; if (eventUpdate_AmPodBORR2 != null) eventUpdate_AmPodBORR2(this,null); }} }
		public virtual string AmPodBORR2_String { get {return KMPRuntime.Lang.Language.Str(AmPodBORR2,"N#########.##C");} set {AmPodBORR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBiezRR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// No sign or range check is made. A negative amount such as -250.555 is simply rounded to
		/// -250.56, stored and flagged.
		/// </summary>
		public virtual decimal AmPodBiezRR1 { get {return field_AmPodBiezRR1;} set {  if (field_AmPodBiezRR1 != Numbers.Round(value,2)) { field_AmPodBiezRR1 = Numbers.Round(value,2); isDirty_AmPodBiezRR1 = true; if (eventUpdate_AmPodBiezRR1 != null) eventUpdate_AmPodBiezRR1(this,null); }} }
		public virtual string AmPodBiezRR1_String { get {return KMPRuntime.Lang.Language.Str(AmPodBiezRR1,"N#########.##C");} set {AmPodBiezRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBiezRR2 { get {return "N#########.##C";}  }
		/// <summary>
		/// The null test on the delegate means an assignment with no subscribers still updates the
		/// field and sets the flag; only the notification is skipped.
		/// </summary>
		public virtual decimal AmPodBiezRR2 { get {return field_AmPodBiezRR2;} set {  if (field_AmPodBiezRR2 != Numbers.Round(value,2)) { field_AmPodBiezRR2 = Numbers.Round(value,2); isDirty_AmPodBiezRR2 = true; if (eventUpdate_AmPodBiezRR2 != null) eventUpdate_AmPodBiezRR2(this,null); }} }
		public virtual string AmPodBiezRR2_String { get {return KMPRuntime.Lang.Language.Str(AmPodBiezRR2,"N#########.##C");} set {AmPodBiezRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodKorRR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// Numbers.Round is called twice with the same input and digits, once for the test and once
		/// for the store. The two calls must stay identical, or the stored value could differ from
		/// the one that was compared.
		/// </summary>
		public virtual decimal AmPodKorRR1 { get {return field_AmPodKorRR1;} set {  if (field_AmPodKorRR1 != Numbers.Round(value,2)) { field_AmPodKorRR1 = Numbers.Round(value,2); isDirty_AmPodKorRR1 = true; if (eventUpdate_AmPodKorRR1 != null) eventUpdate_AmPodKorRR1(this,null); }} }
		public virtual string AmPodKorRR1_String { get {return KMPRuntime.Lang.Language.Str(AmPodKorRR1,"N#########.##C");} set {AmPodKorRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodKorRR2 { get {return "N#########.##C";}  }
		public virtual decimal AmPodKorRR2 { get {return field_AmPodKorRR2;} set {  if (field_AmPodKorRR2 != Numbers.Round(value,2)) { field_AmPodKorRR2 = Numbers.Round(value,2); isDirty_AmPodKorRR2 = true; if (eventUpdate_AmPodKorRR2 != null) eventUpdate_AmPodKorRR2(this,null); }} }
		public virtual string AmPodKorRR2_String { get {return KMPRuntime.Lang.Language.Str(AmPodKorRR2,"N#########.##C");} set {AmPodKorRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// The MM members below repeat the RR members one for one, each with its own field, flag
		/// and event.
		/// </summary>
		public virtual string FormatAmBilBOMM1 { get {return "N#########.##C";}  }
		/// <summary>
		/// Assigning 1234.5678 stores 1234.57 and sets isDirty_AmBilBOMM1. Assigning 1234.571
		/// afterwards rounds to the same 1234.57 and is ignored.
		/// </summary>
		public virtual decimal AmBilBOMM1 { get {return field_AmBilBOMM1;} set {  if (field_AmBilBOMM1 != Numbers.Round(value,2)) { field_AmBilBOMM1 = Numbers.Round(value,2); isDirty_AmBilBOMM1 = true; if (eventUpdate_AmBilBOMM1 != null) eventUpdate_AmBilBOMM1(this,null); }} }
		public virtual string AmBilBOMM1_String { get {return KMPRuntime.Lang.Language.Str(AmBilBOMM1,"N#########.##C");} set {AmBilBOMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilBOMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmBilBOMM2 { get {return field_AmBilBOMM2;} set {  if (field_AmBilBOMM2 != Numbers.Round(value,2)) { field_AmBilBOMM2 = Numbers.Round(value,2); isDirty_AmBilBOMM2 = true; if (eventUpdate_AmBilBOMM2 != null) eventUpdate_AmBilBOMM2(this,null); }} }
		public virtual string AmBilBOMM2_String { get {return KMPRuntime.Lang.Language.Str(AmBilBOMM2,"N#########.##C");} set {AmBilBOMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilBiezMM1 { get {return "N#########.##C";}  }
		public virtual decimal AmBilBiezMM1 { get {return field_AmBilBiezMM1;} set {  if (field_AmBilBiezMM1 != Numbers.Round(value,2)) { field_AmBilBiezMM1 = Numbers.Round(value,2); isDirty_AmBilBiezMM1 = true; if (eventUpdate_AmBilBiezMM1 != null) eventUpdate_AmBilBiezMM1(this,null); }} }
		public virtual string AmBilBiezMM1_String { get {return KMPRuntime.Lang.Language.Str(AmBilBiezMM1,"N#########.##C");} set {AmBilBiezMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilBiezMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmBilBiezMM2 { get {return field_AmBilBiezMM2;} set {  if (field_AmBilBiezMM2 != Numbers.Round(value,2)) { field_AmBilBiezMM2 = Numbers.Round(value,2); isDirty_AmBilBiezMM2 = true; if (eventUpdate_AmBilBiezMM2 != null) eventUpdate_AmBilBiezMM2(this,null); }} }
		public virtual string AmBilBiezMM2_String { get {return KMPRuntime.Lang.Language.Str(AmBilBiezMM2,"N#########.##C");} set {AmBilBiezMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilKorMM1 { get {return "N#########.##C";}  }
		public virtual decimal AmBilKorMM1 { get {return field_AmBilKorMM1;} set {  if (field_AmBilKorMM1 != Numbers.Round(value,2)) { field_AmBilKorMM1 = Numbers.Round(value,2); isDirty_AmBilKorMM1 = true; if (eventUpdate_AmBilKorMM1 != null) eventUpdate_AmBilKorMM1(this,null); }} }
		public virtual string AmBilKorMM1_String { get {return KMPRuntime.Lang.Language.Str(AmBilKorMM1,"N#########.##C");} set {AmBilKorMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmBilKorMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmBilKorMM2 { get {return field_AmBilKorMM2;} set {  if (field_AmBilKorMM2 != Numbers.Round(value,2)) { field_AmBilKorMM2 = Numbers.Round(value,2); isDirty_AmBilKorMM2 = true; if (eventUpdate_AmBilKorMM2 != null) eventUpdate_AmBilKorMM2(this,null); }} }
		public virtual string AmBilKorMM2_String { get {return KMPRuntime.Lang.Language.Str(AmBilKorMM2,"N#########.##C");} set {AmBilKorMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBOMM1 { get {return "N#########.##C";}  }
		/// <summary>
		/// No upper bound is applied; any decimal the caller supplies is rounded and kept.
		/// </summary>
		public virtual decimal AmPodBOMM1 { get {return field_AmPodBOMM1;} set {  if (field_AmPodBOMM1 != Numbers.Round(value,2)) { field_AmPodBOMM1 = Numbers.Round(value,2); isDirty_AmPodBOMM1 = true; if (eventUpdate_AmPodBOMM1 != null) eventUpdate_AmPodBOMM1(this,null); }} }
		public virtual string AmPodBOMM1_String { get {return KMPRuntime.Lang.Language.Str(AmPodBOMM1,"N#########.##C");} set {AmPodBOMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBOMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmPodBOMM2 { get {return field_AmPodBOMM2;} set {  if (field_AmPodBOMM2 != Numbers.Round(value,2)) { field_AmPodBOMM2 = Numbers.Round(value,2); isDirty_AmPodBOMM2 = true; if (eventUpdate_AmPodBOMM2 != null) eventUpdate_AmPodBOMM2(this,null); }} }
		public virtual string AmPodBOMM2_String { get {return KMPRuntime.Lang.Language.Str(AmPodBOMM2,"N#########.##C");} set {AmPodBOMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBiezMM1 { get {return "N#########.##C";}  }
		public virtual decimal AmPodBiezMM1 { get {return field_AmPodBiezMM1;} set {  if (field_AmPodBiezMM1 != Numbers.Round(value,2)) { field_AmPodBiezMM1 = Numbers.Round(value,2); isDirty_AmPodBiezMM1 = true; if (eventUpdate_AmPodBiezMM1 != null) eventUpdate_AmPodBiezMM1(this,null); }} }
		public virtual string AmPodBiezMM1_String { get {return KMPRuntime.Lang.Language.Str(AmPodBiezMM1,"N#########.##C");} set {AmPodBiezMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodBiezMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmPodBiezMM2 { get {return field_AmPodBiezMM2;} set {  if (field_AmPodBiezMM2 != Numbers.Round(value,2)) { field_AmPodBiezMM2 = Numbers.Round(value,2); isDirty_AmPodBiezMM2 = true; if (eventUpdate_AmPodBiezMM2 != null) eventUpdate_AmPodBiezMM2(this,null); }} }
		public virtual string AmPodBiezMM2_String { get {return KMPRuntime.Lang.Language.Str(AmPodBiezMM2,"N#########.##C");} set {AmPodBiezMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodKorMM1 { get {return "N#########.##C";}  }
		public virtual decimal AmPodKorMM1 { get {return field_AmPodKorMM1;} set {  if (field_AmPodKorMM1 != Numbers.Round(value,2)) { field_AmPodKorMM1 = Numbers.Round(value,2); isDirty_AmPodKorMM1 = true; if (eventUpdate_AmPodKorMM1 != null) eventUpdate_AmPodKorMM1(this,null); }} }
		public virtual string AmPodKorMM1_String { get {return KMPRuntime.Lang.Language.Str(AmPodKorMM1,"N#########.##C");} set {AmPodKorMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmPodKorMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmPodKorMM2 { get {return field_AmPodKorMM2;} set {  if (field_AmPodKorMM2 != Numbers.Round(value,2)) { field_AmPodKorMM2 = Numbers.Round(value,2); isDirty_AmPodKorMM2 = true; if (eventUpdate_AmPodKorMM2 != null) eventUpdate_AmPodKorMM2(this,null); }} }
		/// <summary>
		/// Like every _String member here, this has no backing field and reflects AmPodKorMM2 on
		/// every read.
		/// </summary>
		public virtual string AmPodKorMM2_String { get {return KMPRuntime.Lang.Language.Str(AmPodKorMM2,"N#########.##C");} set {AmPodKorMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// The NKUP amounts use the same rounding and change rules as the depreciation amounts
		/// above.
		/// </summary>
		public virtual string FormatAmNKUPRR1 { get {return "N#########.##C";}  }
		public virtual decimal AmNKUPRR1 { get {return field_AmNKUPRR1;} set {  if (field_AmNKUPRR1 != Numbers.Round(value,2)) { field_AmNKUPRR1 = Numbers.Round(value,2); isDirty_AmNKUPRR1 = true; if (eventUpdate_AmNKUPRR1 != null) eventUpdate_AmNKUPRR1(this,null); }} }
		public virtual string AmNKUPRR1_String { get {return KMPRuntime.Lang.Language.Str(AmNKUPRR1,"N#########.##C");} set {AmNKUPRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmNKUPRR2 { get {return "N#########.##C";}  }
		public virtual decimal AmNKUPRR2 { get {return field_AmNKUPRR2;} set {  if (field_AmNKUPRR2 != Numbers.Round(value,2)) { field_AmNKUPRR2 = Numbers.Round(value,2); isDirty_AmNKUPRR2 = true; if (eventUpdate_AmNKUPRR2 != null) eventUpdate_AmNKUPRR2(this,null); }} }
		public virtual string AmNKUPRR2_String { get {return KMPRuntime.Lang.Language.Str(AmNKUPRR2,"N#########.##C");} set {AmNKUPRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// The MM variants of the AmNKUP amounts are separate columns with separate flags, so an RR
		/// change does not bring an MM column into a save.
		/// </summary>
		public virtual string FormatAmNKUPMM1 { get {return "N#########.##C";}  }
		public virtual decimal AmNKUPMM1 { get {return field_AmNKUPMM1;} set {  if (field_AmNKUPMM1 != Numbers.Round(value,2)) { field_AmNKUPMM1 = Numbers.Round(value,2); isDirty_AmNKUPMM1 = true; if (eventUpdate_AmNKUPMM1 != null) eventUpdate_AmNKUPMM1(this,null); }} }
		public virtual string AmNKUPMM1_String { get {return KMPRuntime.Lang.Language.Str(AmNKUPMM1,"N#########.##C");} set {AmNKUPMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatAmNKUPMM2 { get {return "N#########.##C";}  }
		public virtual decimal AmNKUPMM2 { get {return field_AmNKUPMM2;} set {  if (field_AmNKUPMM2 != Numbers.Round(value,2)) { field_AmNKUPMM2 = Numbers.Round(value,2); isDirty_AmNKUPMM2 = true; if (eventUpdate_AmNKUPMM2 != null) eventUpdate_AmNKUPMM2(this,null); }} }
		public virtual string AmNKUPMM2_String { get {return KMPRuntime.Lang.Language.Str(AmNKUPMM2,"N#########.##C");} set {AmNKUPMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// The Dotacja amounts keep the Nar, RR and MM split, with a pair numbered 1 and 2 for
		/// each. The rounding, dirty tracking and change event work per member exactly as in the
		/// first property.
		/// </summary>
		public virtual string FormatDotacjaNKUPNar1 { get {return "N#########.##C";}  }
		/// <summary>
		/// Each Dotacja member is tested by Update under its own isDirty_ flag, so one change here
		/// becomes one SET pair named exactly after the property.
		/// </summary>
		public virtual decimal DotacjaNKUPNar1 { get {return field_DotacjaNKUPNar1;} set {  if (field_DotacjaNKUPNar1 != Numbers.Round(value,2)) { field_DotacjaNKUPNar1 = Numbers.Round(value,2); isDirty_DotacjaNKUPNar1 = true; if (eventUpdate_DotacjaNKUPNar1 != null) eventUpdate_DotacjaNKUPNar1(this,null); }} }
		public virtual string DotacjaNKUPNar1_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPNar1,"N#########.##C");} set {DotacjaNKUPNar1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatDotacjaNKUPNar2 { get {return "N#########.##C";}  }
		public virtual decimal DotacjaNKUPNar2 { get {return field_DotacjaNKUPNar2;} set {  if (field_DotacjaNKUPNar2 != Numbers.Round(value,2)) { field_DotacjaNKUPNar2 = Numbers.Round(value,2); isDirty_DotacjaNKUPNar2 = true; if (eventUpdate_DotacjaNKUPNar2 != null) eventUpdate_DotacjaNKUPNar2(this,null); }} }
		public virtual string DotacjaNKUPNar2_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPNar2,"N#########.##C");} set {DotacjaNKUPNar2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatDotacjaNKUPRR1 { get {return "N#########.##C";}  }
		/// <summary>
		/// The amount is stored as a rounded decimal; the text format matters only when the value
		/// is read or written through DotacjaNKUPRR1_String.
		/// </summary>
		public virtual decimal DotacjaNKUPRR1 { get {return field_DotacjaNKUPRR1;} set {  if (field_DotacjaNKUPRR1 != Numbers.Round(value,2)) { field_DotacjaNKUPRR1 = Numbers.Round(value,2); isDirty_DotacjaNKUPRR1 = true; if (eventUpdate_DotacjaNKUPRR1 != null) eventUpdate_DotacjaNKUPRR1(this,null); }} }
		public virtual string DotacjaNKUPRR1_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPRR1,"N#########.##C");} set {DotacjaNKUPRR1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatDotacjaNKUPRR2 { get {return "N#########.##C";}  }
		public virtual decimal DotacjaNKUPRR2 { get {return field_DotacjaNKUPRR2;} set {  if (field_DotacjaNKUPRR2 != Numbers.Round(value,2)) { field_DotacjaNKUPRR2 = Numbers.Round(value,2); isDirty_DotacjaNKUPRR2 = true; if (eventUpdate_DotacjaNKUPRR2 != null) eventUpdate_DotacjaNKUPRR2(this,null); }} }
		public virtual string DotacjaNKUPRR2_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPRR2,"N#########.##C");} set {DotacjaNKUPRR2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatDotacjaNKUPMM1 { get {return "N#########.##C";}  }
		public virtual decimal DotacjaNKUPMM1 { get {return field_DotacjaNKUPMM1;} set {  if (field_DotacjaNKUPMM1 != Numbers.Round(value,2)) { field_DotacjaNKUPMM1 = Numbers.Round(value,2); isDirty_DotacjaNKUPMM1 = true; if (eventUpdate_DotacjaNKUPMM1 != null) eventUpdate_DotacjaNKUPMM1(this,null); }} }
		public virtual string DotacjaNKUPMM1_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPMM1,"N#########.##C");} set {DotacjaNKUPMM1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatDotacjaNKUPMM2 { get {return "N#########.##C";}  }
		public virtual decimal DotacjaNKUPMM2 { get {return field_DotacjaNKUPMM2;} set {  if (field_DotacjaNKUPMM2 != Numbers.Round(value,2)) { field_DotacjaNKUPMM2 = Numbers.Round(value,2); isDirty_DotacjaNKUPMM2 = true; if (eventUpdate_DotacjaNKUPMM2 != null) eventUpdate_DotacjaNKUPMM2(this,null); }} }
		/// <summary>
		/// The text setter rounds through DotacjaNKUPMM2. Text that parses to 0.001 while 0.00 is
		/// stored therefore changes nothing.
		/// </summary>
		public virtual string DotacjaNKUPMM2_String { get {return KMPRuntime.Lang.Language.Str(DotacjaNKUPMM2,"N#########.##C");} set {DotacjaNKUPMM2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// The UlgaInw amounts follow the same pattern. A value is stored rounded to two decimals
		/// and announced only when the rounded value changes.
		/// </summary>
		public virtual string FormatUlgaInwNar1 { get {return "N#########.##C";}  }
		/// <summary>
		/// The setter only ever sets the flag to true. Once isDirty_UlgaInwNar1 is set, changing
		/// the amount back to its old value does not clear it.
		/// </summary>
		public virtual decimal UlgaInwNar1 { get {return field_UlgaInwNar1;} set {  if (field_UlgaInwNar1 != Numbers.Round(value,2)) { field_UlgaInwNar1 = Numbers.Round(value,2); isDirty_UlgaInwNar1 = true; if (eventUpdate_UlgaInwNar1 != null) eventUpdate_UlgaInwNar1(this,null); }} }
		public virtual string UlgaInwNar1_String { get {return KMPRuntime.Lang.Language.Str(UlgaInwNar1,"N#########.##C");} set {UlgaInwNar1 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		public virtual string FormatUlgaInwNar2 { get {return "N#########.##C";}  }
		/// <summary>
		/// Two assignments that round to different values, such as 99.994 and then 99.996, store
		/// 99.99 and then 100.00 and raise the event twice.
		/// </summary>
		public virtual decimal UlgaInwNar2 { get {return field_UlgaInwNar2;} set {  if (field_UlgaInwNar2 != Numbers.Round(value,2)) { field_UlgaInwNar2 = Numbers.Round(value,2); isDirty_UlgaInwNar2 = true; if (eventUpdate_UlgaInwNar2 != null) eventUpdate_UlgaInwNar2(this,null); }} }
		/// <summary>
		/// The getter calls Str on every read and caches nothing, so the text always follows the
		/// current decimal value.
		/// </summary>
		public virtual string UlgaInwNar2_String { get {return KMPRuntime.Lang.Language.Str(UlgaInwNar2,"N#########.##C");} set {UlgaInwNar2 = KMPRuntime.Lang.Language.ValDec(value,"N#########.##C",0);}}
		/// <summary>
		/// This is the format for UlgaInwRR1. It must match the format string used by the text form
		/// of that amount.
		/// </summary>
		public virtual string FormatUlgaInwRR1 { get {return "N#########.##C";}  }
		#endregion
		
	}
}
