/*
 * Exposes columns of a table row as typed properties. Each decimal column has a Format accessor
 * returning its mask, a decimal property and a _String twin that formats and parses through that
 * mask. A decimal setter rounds the input (2 places, or 4 for WspSkupNkup) and compares it with
 * the stored field. Only on a difference does it store the value, set that column's isDirty_ flag
 * and raise its eventUpdate_ handler. String setters parse and then assign through the decimal
 * property, so text input follows the same rounding, change check, flag and event path. Yes/no
 * columns are read-only and return their data_ objects.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
public partial class TableINFODOK : KMPRuntime.Database.ISqlTable
{
/// <summary>Wartość Stopa (String)</summary>
public virtual string StopaPod_String
{
// Reads the StopaPod property, not a field, so this text follows whatever that virtual property
// returns; the mask matches the one the setter below parses with.
get
{
return Language.Str(StopaPod, "###.##");
}
set
{
// Assigns through StopaPod so the parsed number takes that property's own path; ValDec gets the
// same mask as Str and 0 as its third argument.
StopaPod = Language.ValDec(value, "###.##", (decimal)0);
}
}
/// <summary>Format Wartość WspPodwBil</summary>
public virtual string FormatWspPodwBil
{
get
{
// This literal mask is repeated in the WspPodwBil_String getter and setter, so changing it means
// editing all three places to keep display and parsing in step.
return "###.##";
}
}
/// <summary>Wartość WspPodwBil</summary>
public virtual decimal WspPodwBil
{
get
{
return field_WspPodwBil;
}
set
{
// The input is rounded to 2 places before the comparison, so a value equal after rounding is
// ignored: with 1.23 stored, assigning 1.2300 compares equal as a decimal and leaves flag and
// event untouched.
if (field_WspPodwBil != Numbers.Round(value, 2))
{
// Round runs a second time for the stored value; it must use the same scale as the comparison
// above, or the field could end up holding something other than what was compared.
field_WspPodwBil = Numbers.Round(value, 2);
// This setter only ever sets the flag and never clears it, so repeated changes leave it true.
isDirty_WspPodwBil = true;
// The handler is called only if one is attached, and only after the field and flag are updated, so
// a handler reading WspPodwBil already sees the new rounded value.
if (eventUpdate_WspPodwBil != null)
{
// Handlers receive this row as sender and null in place of event data, so they must not use the
// second argument.
eventUpdate_WspPodwBil(this, null);
}
}
}
}
/// <summary>Wartość WspPodwBil (String)</summary>
public virtual string WspPodwBil_String
{
get
{
// Formats the virtual property rather than field_WspPodwBil, so a subclass override of WspPodwBil
// also changes this text.
return Language.Str(WspPodwBil, "###.##");
}
set
{
// Parsing ends in the WspPodwBil setter, so text input gets the same 2-place rounding, change
// check, dirty flag and event as a direct decimal assignment.
WspPodwBil = Language.ValDec(value, "###.##", (decimal)0);
}
}
/// <summary>Format Wartość WspPodwPod</summary>
public virtual string FormatWspPodwPod
{
get
{
// Same literal as FormatWspPodwBil but held separately, so editing one mask leaves the other
// column unchanged.
return "###.##";
}
}
/// <summary>Wartość WspPodwPod</summary>
public virtual decimal WspPodwPod
{
get
{
return field_WspPodwPod;
}
set
{
// Same sequence as WspPodwBil: compare after rounding to 2 places, then store, flag and notify in
// that order.
if (field_WspPodwPod != Numbers.Round(value, 2))
{
field_WspPodwPod = Numbers.Round(value, 2);
isDirty_WspPodwPod = true;
if (eventUpdate_WspPodwPod != null)
{
// Raised with this row as sender, so a handler shared by several columns can still tell which row
// changed, but not which column.
eventUpdate_WspPodwPod(this, null);
}
}
}
}
/// <summary>Wartość WspPodwPod (String)</summary>
public virtual string WspPodwPod_String
{
get
{
return Language.Str(WspPodwPod, "###.##");
}
set
{
// A string that parses to the value already stored, after rounding, raises no event and does not
// set the flag.
WspPodwPod = Language.ValDec(value, "###.##", (decimal)0);
}
}
/// <summary>Format Wartość WspSkupNkup</summary>
public virtual string FormatWspSkupNkup
{
get
{
// Unlike the columns above, this mask comes from the format_WspSkupNkup field, which the string
// getter and setter also read, so one assignment to that field changes display and parsing
// together.
return format_WspSkupNkup;
}
}
/// <summary>Wartość WspSkupNkup</summary>
public virtual decimal WspSkupNkup
{
get
{
return field_WspSkupNkup;
}
set
{
// This column keeps 4 decimal places instead of 2; with 0.1234 stored, assigning 0.12340 compares
// equal and is a no-op.
if (field_WspSkupNkup != Numbers.Round(value, 4))
{
// Stores with the same 4-place rounding used in the comparison, so the field and the compared
// value cannot differ.
field_WspSkupNkup = Numbers.Round(value, 4);
isDirty_WspSkupNkup = true;
if (eventUpdate_WspSkupNkup != null)
{
eventUpdate_WspSkupNkup(this, null);
}
}
}
}
/// <summary>Wartość WspSkupNkup (String)</summary>
public virtual string WspSkupNkup_String
{
get
{
// format_WspSkupNkup is read on every call, so changing that field at run time affects the next
// read of this text.
return Language.Str(WspSkupNkup, format_WspSkupNkup);
}
set
{
// Uses the same field mask as the getter, then the 4-place setter above applies its change check.
WspSkupNkup = Language.ValDec(value, format_WspSkupNkup, (decimal)0);
}
}
/// <summary>Wartość OdpisBmcBil (Tak/Nie)</summary>
public virtual DataTak_Nie_P OdpisBmcBil
{
get
{
// Yes/no columns have no setter; callers get the data_OdpisBmcBil object itself and read or change
// the column through DataTak_Nie_P.
return data_OdpisBmcBil;
}
}
/// <summary>Wartość OdpisBpcPod (Tak/Nie)</summary>
public virtual DataTak_Nie_P OdpisBpcPod
{
get
{
// Read-only like OdpisBmcBil; any change to this column goes through the returned object, not
// through this class's setters.
return data_OdpisBpcPod;
}
}
/// <summary>Wartość BlokadaBil (Tak/Nie)</summary>
public virtual DataTak_Nie_P BlokadaBil
{
get
{
// BlokadaBil and BlokadaPod return separate data_ objects, so changing one leaves the other as it
// was.
return data_BlokadaBil;
}
}
/// <summary>Wartość BlokadaPod (Tak/Nie)</summary>
public virtual DataTak_Nie_P BlokadaPod
{
get
{
// No dirty flag or event is touched here; whatever tracking these yes/no columns have lives in the
// returned object.
return data_BlokadaPod;
}
}
/// <summary>Wartość Sezon (Tak/Nie)</summary>
public virtual DataTak_Nie_P Sezon
{
get
{
// Returns data_Sezon; nothing in these accessors ties it to the MiesSezon column below.
return data_Sezon;
}
}
/// <summary>Format Wartość MiesSezon</summary>
public virtual string FormatMiesSezon
{
get
{
// MiesSezon is a string column, so it has no _String twin; this mask is the one the setter passes
// to ZeroStr.
return format_MiesSezon;
}
}
/// <summary>Wartość MiesSezon</summary>
public virtual string MiesSezon
{
get
{
return field_MiesSezon;
}
set
{
// The incoming text is normalized with ZeroStr and the mask before comparing, so two inputs that
// normalize to the same string count as no change.
if (field_MiesSezon != Language.ZeroStr(value, format_MiesSezon))
{
// ZeroStr is applied again for the stored value, so the field holds the normalized form rather
// than the raw input.
field_MiesSezon = Language.ZeroStr(value, format_MiesSezon);
isDirty_MiesSezon = true;
if (eventUpdate_MiesSezon != null)
{
// Fires only after a real change in the normalized string, with this row as sender.
eventUpdate_MiesSezon(this, null);
}
}
}
}
/// <summary>Format Wartość OdpisBil</summary>
public virtual string FormatOdpisBil
{
get
{
// The remaining decimal columns share this longer literal mask, repeated in each Format getter and
// each _String accessor, so changing it means editing every copy.
return "N#########.##C";
}
}
/// <summary>Wartość OdpisBil</summary>
public virtual decimal OdpisBil
{
get
{
return field_OdpisBil;
}
set
{
// Scale 2 again; OdpisBil and OdpisPod have separate fields, flags and events, so updating one
// never marks or notifies the other.
if (field_OdpisBil != Numbers.Round(value, 2))
{
field_OdpisBil = Numbers.Round(value, 2);
isDirty_OdpisBil = true;
if (eventUpdate_OdpisBil != null)
{
eventUpdate_OdpisBil(this, null);
}
}
}
}
/// <summary>Wartość OdpisBil (String)</summary>
public virtual string OdpisBil_String
{
get
{
// Formats the rounded value, so the text never shows more than the 2 decimals the setter kept.
return Language.Str(OdpisBil, "N#########.##C");
}
set
{
// A string that fails to yield a different rounded value leaves OdpisBil, its flag and its event
// untouched.
OdpisBil = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość OdpisPod</summary>
public virtual string FormatOdpisPod
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość OdpisPod</summary>
public virtual decimal OdpisPod
{
get
{
return field_OdpisPod;
}
set
{
// Identical change check to OdpisBil, with OdpisPod's own backing field.
if (field_OdpisPod != Numbers.Round(value, 2))
{
field_OdpisPod = Numbers.Round(value, 2);
isDirty_OdpisPod = true;
if (eventUpdate_OdpisPod != null)
{
eventUpdate_OdpisPod(this, null);
}
}
}
}
/// <summary>Wartość OdpisPod (String)</summary>
public virtual string OdpisPod_String
{
get
{
return Language.Str(OdpisPod, "N#########.##C");
}
set
{
// Text input reaches the OdpisPod setter, so its rounding and event apply here too.
OdpisPod = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmBilKor</summary>
public virtual string FormatAmBilKor
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmBilKor</summary>
public virtual decimal AmBilKor
{
get
{
return field_AmBilKor;
}
set
{
// Rounding happens before the comparison, so the stored value never carries more than 2 decimals.
if (field_AmBilKor != Numbers.Round(value, 2))
{
field_AmBilKor = Numbers.Round(value, 2);
isDirty_AmBilKor = true;
if (eventUpdate_AmBilKor != null)
{
eventUpdate_AmBilKor(this, null);
}
}
}
}
/// <summary>Wartość AmBilKor (String)</summary>
public virtual string AmBilKor_String
{
get
{
// Reads through the virtual AmBilKor getter, so an override also changes this text.
return Language.Str(AmBilKor, "N#########.##C");
}
set
{
AmBilKor = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmPodKor</summary>
public virtual string FormatAmPodKor
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmPodKor</summary>
public virtual decimal AmPodKor
{
get
{
return field_AmPodKor;
}
set
{
// Same store, flag, notify order as AmBilKor, kept for the Pod column separately.
if (field_AmPodKor != Numbers.Round(value, 2))
{
field_AmPodKor = Numbers.Round(value, 2);
isDirty_AmPodKor = true;
if (eventUpdate_AmPodKor != null)
{
eventUpdate_AmPodKor(this, null);
}
}
}
}
/// <summary>Wartość AmPodKor (String)</summary>
public virtual string AmPodKor_String
{
get
{
return Language.Str(AmPodKor, "N#########.##C");
}
set
{
AmPodKor = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBrutto</summary>
public virtual string FormatWPBrutto
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBrutto</summary>
public virtual decimal WPBrutto
{
get
{
return field_WPBrutto;
}
set
{
// WPBrutto is one of several gross-value columns (WPBrutto1, WpBrutto2 below), each with its own
// field, flag and event.
if (field_WPBrutto != Numbers.Round(value, 2))
{
field_WPBrutto = Numbers.Round(value, 2);
isDirty_WPBrutto = true;
if (eventUpdate_WPBrutto != null)
{
// Handlers attached to this event are not called for WPBrutto1 or WpBrutto2 changes.
eventUpdate_WPBrutto(this, null);
}
}
}
}
/// <summary>Wartość WPBrutto (String)</summary>
public virtual string WPBrutto_String
{
get
{
return Language.Str(WPBrutto, "N#########.##C");
}
set
{
WPBrutto = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmNarast</summary>
public virtual string FormatUmNarast
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmNarast</summary>
public virtual decimal UmNarast
{
get
{
return field_UmNarast;
}
set
{
// Equal after rounding means no change: assigning the stored value again never raises
// eventUpdate_UmNarast.
if (field_UmNarast != Numbers.Round(value, 2))
{
field_UmNarast = Numbers.Round(value, 2);
isDirty_UmNarast = true;
if (eventUpdate_UmNarast != null)
{
eventUpdate_UmNarast(this, null);
}
}
}
}
/// <summary>Wartość UmNarast (String)</summary>
public virtual string UmNarast_String
{
get
{
return Language.Str(UmNarast, "N#########.##C");
}
set
{
UmNarast = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmBilNarast</summary>
public virtual string FormatAmBilNarast
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmBilNarast</summary>
public virtual decimal AmBilNarast
{
get
{
return field_AmBilNarast;
}
set
{
// Each Narast column keeps its own dirty flag, so a caller can tell which of them changed.
if (field_AmBilNarast != Numbers.Round(value, 2))
{
field_AmBilNarast = Numbers.Round(value, 2);
isDirty_AmBilNarast = true;
if (eventUpdate_AmBilNarast != null)
{
eventUpdate_AmBilNarast(this, null);
}
}
}
}
/// <summary>Wartość AmBilNarast (String)</summary>
public virtual string AmBilNarast_String
{
get
{
return Language.Str(AmBilNarast, "N#########.##C");
}
set
{
AmBilNarast = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmPodNarast</summary>
public virtual string FormatAmPodNarast
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmPodNarast</summary>
public virtual decimal AmPodNarast
{
get
{
return field_AmPodNarast;
}
set
{
// Store comes before the flag and event, so a handler reading AmPodNarast sees the new value.
if (field_AmPodNarast != Numbers.Round(value, 2))
{
field_AmPodNarast = Numbers.Round(value, 2);
isDirty_AmPodNarast = true;
if (eventUpdate_AmPodNarast != null)
{
eventUpdate_AmPodNarast(this, null);
}
}
}
}
/// <summary>Wartość AmPodNarast (String)</summary>
public virtual string AmPodNarast_String
{
get
{
return Language.Str(AmPodNarast, "N#########.##C");
}
set
{
AmPodNarast = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmNkup</summary>
public virtual string FormatAmNkup
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmNkup</summary>
public virtual decimal AmNkup
{
get
{
return field_AmNkup;
}
set
{
// Same 2-place rule as the other decimal columns in this block.
if (field_AmNkup != Numbers.Round(value, 2))
{
field_AmNkup = Numbers.Round(value, 2);
isDirty_AmNkup = true;
if (eventUpdate_AmNkup != null)
{
eventUpdate_AmNkup(this, null);
}
}
}
}
/// <summary>Wartość AmNkup (String)</summary>
public virtual string AmNkup_String
{
get
{
return Language.Str(AmNkup, "N#########.##C");
}
set
{
AmNkup = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość Dotacja_NKUP</summary>
public virtual string FormatDotacja_NKUP
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość Dotacja_NKUP</summary>
public virtual decimal Dotacja_NKUP
{
get
{
return field_Dotacja_NKUP;
}
set
{
// Dotacja_NKUP follows the same store, flag and notify steps; the underscore in the name is
// carried into every member built from it.
if (field_Dotacja_NKUP != Numbers.Round(value, 2))
{
field_Dotacja_NKUP = Numbers.Round(value, 2);
isDirty_Dotacja_NKUP = true;
if (eventUpdate_Dotacja_NKUP != null)
{
eventUpdate_Dotacja_NKUP(this, null);
}
}
}
}
/// <summary>Wartość Dotacja_NKUP (String)</summary>
public virtual string Dotacja_NKUP_String
{
get
{
return Language.Str(Dotacja_NKUP, "N#########.##C");
}
set
{
Dotacja_NKUP = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UlgaInw</summary>
public virtual string FormatUlgaInw
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UlgaInw</summary>
public virtual decimal UlgaInw
{
get
{
return field_UlgaInw;
}
set
{
// Assigning a value that rounds to the current UlgaInw does nothing at all.
if (field_UlgaInw != Numbers.Round(value, 2))
{
field_UlgaInw = Numbers.Round(value, 2);
isDirty_UlgaInw = true;
if (eventUpdate_UlgaInw != null)
{
eventUpdate_UlgaInw(this, null);
}
}
}
}
/// <summary>Wartość UlgaInw (String)</summary>
public virtual string UlgaInw_String
{
get
{
return Language.Str(UlgaInw, "N#########.##C");
}
set
{
UlgaInw = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WarUlepsz</summary>
public virtual string FormatWarUlepsz
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WarUlepsz</summary>
public virtual decimal WarUlepsz
{
get
{
return field_WarUlepsz;
}
set
{
// Changing WarUlepsz marks only isDirty_WarUlepsz; related totals are not touched here.
if (field_WarUlepsz != Numbers.Round(value, 2))
{
field_WarUlepsz = Numbers.Round(value, 2);
isDirty_WarUlepsz = true;
if (eventUpdate_WarUlepsz != null)
{
eventUpdate_WarUlepsz(this, null);
}
}
}
}
/// <summary>Wartość WarUlepsz (String)</summary>
public virtual string WarUlepsz_String
{
get
{
return Language.Str(WarUlepsz, "N#########.##C");
}
set
{
WarUlepsz = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBORR1</summary>
public virtual string FormatWPBORR1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBORR1</summary>
public virtual decimal WPBORR1
{
get
{
return field_WPBORR1;
}
set
{
// The 1 and 2 columns below are independent pairs: writing WPBORR1 does not update WPBORR2.
if (field_WPBORR1 != Numbers.Round(value, 2))
{
field_WPBORR1 = Numbers.Round(value, 2);
isDirty_WPBORR1 = true;
if (eventUpdate_WPBORR1 != null)
{
eventUpdate_WPBORR1(this, null);
}
}
}
}
/// <summary>Wartość WPBORR1 (String)</summary>
public virtual string WPBORR1_String
{
get
{
return Language.Str(WPBORR1, "N#########.##C");
}
set
{
WPBORR1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBORR2</summary>
public virtual string FormatWPBORR2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBORR2</summary>
public virtual decimal WPBORR2
{
get
{
return field_WPBORR2;
}
set
{
// Second of the pair; compared and stored with the same 2-place rounding as WPBORR1.
if (field_WPBORR2 != Numbers.Round(value, 2))
{
field_WPBORR2 = Numbers.Round(value, 2);
isDirty_WPBORR2 = true;
if (eventUpdate_WPBORR2 != null)
{
eventUpdate_WPBORR2(this, null);
}
}
}
}
/// <summary>Wartość WPBORR2 (String)</summary>
public virtual string WPBORR2_String
{
get
{
return Language.Str(WPBORR2, "N#########.##C");
}
set
{
WPBORR2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBrutto1</summary>
public virtual string FormatWPBrutto1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBrutto1</summary>
public virtual decimal WPBrutto1
{
get
{
return field_WPBrutto1;
}
set
{
// WPBrutto1 has its own backing field, separate from WPBrutto and WpBrutto2.
if (field_WPBrutto1 != Numbers.Round(value, 2))
{
field_WPBrutto1 = Numbers.Round(value, 2);
isDirty_WPBrutto1 = true;
if (eventUpdate_WPBrutto1 != null)
{
eventUpdate_WPBrutto1(this, null);
}
}
}
}
/// <summary>Wartość WPBrutto1 (String)</summary>
public virtual string WPBrutto1_String
{
get
{
return Language.Str(WPBrutto1, "N#########.##C");
}
set
{
WPBrutto1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WpBrutto2</summary>
public virtual string FormatWpBrutto2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WpBrutto2</summary>
public virtual decimal WpBrutto2
{
get
{
return field_WpBrutto2;
}
set
{
// The name's casing (Wp rather than WP) is used consistently for its field, flag, event and
// accessors, so references must match it exactly.
if (field_WpBrutto2 != Numbers.Round(value, 2))
{
field_WpBrutto2 = Numbers.Round(value, 2);
isDirty_WpBrutto2 = true;
if (eventUpdate_WpBrutto2 != null)
{
eventUpdate_WpBrutto2(this, null);
}
}
}
}
/// <summary>Wartość WpBrutto2 (String)</summary>
public virtual string WpBrutto2_String
{
get
{
return Language.Str(WpBrutto2, "N#########.##C");
}
set
{
WpBrutto2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBORR1</summary>
public virtual string FormatUmBORR1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBORR1</summary>
public virtual decimal UmBORR1
{
get
{
return field_UmBORR1;
}
set
{
// Same pattern for the UmBORR pair; each column raises only its own event.
if (field_UmBORR1 != Numbers.Round(value, 2))
{
field_UmBORR1 = Numbers.Round(value, 2);
isDirty_UmBORR1 = true;
if (eventUpdate_UmBORR1 != null)
{
eventUpdate_UmBORR1(this, null);
}
}
}
}
/// <summary>Wartość UmBORR1 (String)</summary>
public virtual string UmBORR1_String
{
get
{
return Language.Str(UmBORR1, "N#########.##C");
}
set
{
UmBORR1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBORR2</summary>
public virtual string FormatUmBORR2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBORR2</summary>
public virtual decimal UmBORR2
{
get
{
return field_UmBORR2;
}
set
{
if (field_UmBORR2 != Numbers.Round(value, 2))
{
field_UmBORR2 = Numbers.Round(value, 2);
isDirty_UmBORR2 = true;
if (eventUpdate_UmBORR2 != null)
{
eventUpdate_UmBORR2(this, null);
}
}
}
}
/// <summary>Wartość UmBORR2 (String)</summary>
public virtual string UmBORR2_String
{
get
{
return Language.Str(UmBORR2, "N#########.##C");
}
set
{
UmBORR2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBiezRR1</summary>
public virtual string FormatUmBiezRR1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBiezRR1</summary>
public virtual decimal UmBiezRR1
{
get
{
return field_UmBiezRR1;
}
set
{
// The UmBiezRR pair repeats the rule: round, compare, then store, flag and notify.
if (field_UmBiezRR1 != Numbers.Round(value, 2))
{
field_UmBiezRR1 = Numbers.Round(value, 2);
isDirty_UmBiezRR1 = true;
if (eventUpdate_UmBiezRR1 != null)
{
eventUpdate_UmBiezRR1(this, null);
}
}
}
}
/// <summary>Wartość UmBiezRR1 (String)</summary>
public virtual string UmBiezRR1_String
{
get
{
return Language.Str(UmBiezRR1, "N#########.##C");
}
set
{
UmBiezRR1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBiezRR2</summary>
public virtual string FormatUmBiezRR2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBiezRR2</summary>
public virtual decimal UmBiezRR2
{
get
{
return field_UmBiezRR2;
}
set
{
if (field_UmBiezRR2 != Numbers.Round(value, 2))
{
field_UmBiezRR2 = Numbers.Round(value, 2);
isDirty_UmBiezRR2 = true;
if (eventUpdate_UmBiezRR2 != null)
{
eventUpdate_UmBiezRR2(this, null);
}
}
}
}
/// <summary>Wartość UmBiezRR2 (String)</summary>
public virtual string UmBiezRR2_String
{
get
{
return Language.Str(UmBiezRR2, "N#########.##C");
}
set
{
UmBiezRR2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmKorRR1</summary>
public virtual string FormatUmKorRR1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmKorRR1</summary>
public virtual decimal UmKorRR1
{
get
{
return field_UmKorRR1;
}
set
{
// The UmKorRR columns follow it as well; nothing here keeps the pair in any relation to each
// other.
if (field_UmKorRR1 != Numbers.Round(value, 2))
{
field_UmKorRR1 = Numbers.Round(value, 2);
isDirty_UmKorRR1 = true;
if (eventUpdate_UmKorRR1 != null)
{
eventUpdate_UmKorRR1(this, null);
}
}
}
}
/// <summary>Wartość UmKorRR1 (String)</summary>
public virtual string UmKorRR1_String
{
get
{
return Language.Str(UmKorRR1, "N#########.##C");
}
set
{
UmKorRR1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmKorRR2</summary>
public virtual string FormatUmKorRR2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmKorRR2</summary>
public virtual decimal UmKorRR2
{
get
{
return field_UmKorRR2;
}
set
{
if (field_UmKorRR2 != Numbers.Round(value, 2))
{
field_UmKorRR2 = Numbers.Round(value, 2);
isDirty_UmKorRR2 = true;
if (eventUpdate_UmKorRR2 != null)
{
eventUpdate_UmKorRR2(this, null);
}
}
}
}
/// <summary>Wartość UmKorRR2 (String)</summary>
public virtual string UmKorRR2_String
{
get
{
return Language.Str(UmKorRR2, "N#########.##C");
}
set
{
UmKorRR2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmNarast1</summary>
public virtual string FormatUmNarast1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmNarast1</summary>
public virtual decimal UmNarast1
{
get
{
return field_UmNarast1;
}
set
{
// UmNarast1 and UmNarast2 are separate from UmNarast; writing one never changes the others.
if (field_UmNarast1 != Numbers.Round(value, 2))
{
field_UmNarast1 = Numbers.Round(value, 2);
isDirty_UmNarast1 = true;
if (eventUpdate_UmNarast1 != null)
{
eventUpdate_UmNarast1(this, null);
}
}
}
}
/// <summary>Wartość UmNarast1 (String)</summary>
public virtual string UmNarast1_String
{
get
{
return Language.Str(UmNarast1, "N#########.##C");
}
set
{
UmNarast1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmNarast2</summary>
public virtual string FormatUmNarast2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmNarast2</summary>
public virtual decimal UmNarast2
{
get
{
return field_UmNarast2;
}
set
{
if (field_UmNarast2 != Numbers.Round(value, 2))
{
field_UmNarast2 = Numbers.Round(value, 2);
isDirty_UmNarast2 = true;
if (eventUpdate_UmNarast2 != null)
{
eventUpdate_UmNarast2(this, null);
}
}
}
}
/// <summary>Wartość UmNarast2 (String)</summary>
public virtual string UmNarast2_String
{
get
{
return Language.Str(UmNarast2, "N#########.##C");
}
set
{
UmNarast2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBOMM1</summary>
public virtual string FormatWPBOMM1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBOMM1</summary>
public virtual decimal WPBOMM1
{
get
{
return field_WPBOMM1;
}
set
{
// The MM columns below mirror the RR ones with their own fields, flags and events.
if (field_WPBOMM1 != Numbers.Round(value, 2))
{
field_WPBOMM1 = Numbers.Round(value, 2);
isDirty_WPBOMM1 = true;
if (eventUpdate_WPBOMM1 != null)
{
eventUpdate_WPBOMM1(this, null);
}
}
}
}
/// <summary>Wartość WPBOMM1 (String)</summary>
public virtual string WPBOMM1_String
{
get
{
return Language.Str(WPBOMM1, "N#########.##C");
}
set
{
WPBOMM1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość WPBOMM2</summary>
public virtual string FormatWPBOMM2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość WPBOMM2</summary>
public virtual decimal WPBOMM2
{
get
{
return field_WPBOMM2;
}
set
{
if (field_WPBOMM2 != Numbers.Round(value, 2))
{
field_WPBOMM2 = Numbers.Round(value, 2);
isDirty_WPBOMM2 = true;
if (eventUpdate_WPBOMM2 != null)
{
eventUpdate_WPBOMM2(this, null);
}
}
}
}
/// <summary>Wartość WPBOMM2 (String)</summary>
public virtual string WPBOMM2_String
{
get
{
return Language.Str(WPBOMM2, "N#########.##C");
}
set
{
WPBOMM2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBOMM1</summary>
public virtual string FormatUmBOMM1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBOMM1</summary>
public virtual decimal UmBOMM1
{
get
{
return field_UmBOMM1;
}
set
{
// A change to UmBOMM1 sets only isDirty_UmBOMM1.
if (field_UmBOMM1 != Numbers.Round(value, 2))
{
field_UmBOMM1 = Numbers.Round(value, 2);
isDirty_UmBOMM1 = true;
if (eventUpdate_UmBOMM1 != null)
{
eventUpdate_UmBOMM1(this, null);
}
}
}
}
/// <summary>Wartość UmBOMM1 (String)</summary>
public virtual string UmBOMM1_String
{
get
{
return Language.Str(UmBOMM1, "N#########.##C");
}
set
{
UmBOMM1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBOMM2</summary>
public virtual string FormatUmBOMM2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBOMM2</summary>
public virtual decimal UmBOMM2
{
get
{
return field_UmBOMM2;
}
set
{
if (field_UmBOMM2 != Numbers.Round(value, 2))
{
field_UmBOMM2 = Numbers.Round(value, 2);
isDirty_UmBOMM2 = true;
if (eventUpdate_UmBOMM2 != null)
{
eventUpdate_UmBOMM2(this, null);
}
}
}
}
/// <summary>Wartość UmBOMM2 (String)</summary>
public virtual string UmBOMM2_String
{
get
{
return Language.Str(UmBOMM2, "N#########.##C");
}
set
{
UmBOMM2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBiezMM1</summary>
public virtual string FormatUmBiezMM1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBiezMM1</summary>
public virtual decimal UmBiezMM1
{
get
{
return field_UmBiezMM1;
}
set
{
// Same change check; assigning the current value is a no-op.
if (field_UmBiezMM1 != Numbers.Round(value, 2))
{
field_UmBiezMM1 = Numbers.Round(value, 2);
isDirty_UmBiezMM1 = true;
if (eventUpdate_UmBiezMM1 != null)
{
eventUpdate_UmBiezMM1(this, null);
}
}
}
}
/// <summary>Wartość UmBiezMM1 (String)</summary>
public virtual string UmBiezMM1_String
{
get
{
return Language.Str(UmBiezMM1, "N#########.##C");
}
set
{
UmBiezMM1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmBiezMM2</summary>
public virtual string FormatUmBiezMM2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmBiezMM2</summary>
public virtual decimal UmBiezMM2
{
get
{
return field_UmBiezMM2;
}
set
{
if (field_UmBiezMM2 != Numbers.Round(value, 2))
{
field_UmBiezMM2 = Numbers.Round(value, 2);
isDirty_UmBiezMM2 = true;
if (eventUpdate_UmBiezMM2 != null)
{
eventUpdate_UmBiezMM2(this, null);
}
}
}
}
/// <summary>Wartość UmBiezMM2 (String)</summary>
public virtual string UmBiezMM2_String
{
get
{
return Language.Str(UmBiezMM2, "N#########.##C");
}
set
{
UmBiezMM2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmKorMM1</summary>
public virtual string FormatUmKorMM1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmKorMM1</summary>
public virtual decimal UmKorMM1
{
get
{
return field_UmKorMM1;
}
set
{
// Stored value and compared value both come from 2-place rounding, so they always match.
if (field_UmKorMM1 != Numbers.Round(value, 2))
{
field_UmKorMM1 = Numbers.Round(value, 2);
isDirty_UmKorMM1 = true;
if (eventUpdate_UmKorMM1 != null)
{
eventUpdate_UmKorMM1(this, null);
}
}
}
}
/// <summary>Wartość UmKorMM1 (String)</summary>
public virtual string UmKorMM1_String
{
get
{
return Language.Str(UmKorMM1, "N#########.##C");
}
set
{
UmKorMM1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość UmKorMM2</summary>
public virtual string FormatUmKorMM2
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość UmKorMM2</summary>
public virtual decimal UmKorMM2
{
get
{
return field_UmKorMM2;
}
set
{
if (field_UmKorMM2 != Numbers.Round(value, 2))
{
field_UmKorMM2 = Numbers.Round(value, 2);
isDirty_UmKorMM2 = true;
if (eventUpdate_UmKorMM2 != null)
{
eventUpdate_UmKorMM2(this, null);
}
}
}
}
/// <summary>Wartość UmKorMM2 (String)</summary>
public virtual string UmKorMM2_String
{
get
{
return Language.Str(UmKorMM2, "N#########.##C");
}
set
{
UmKorMM2 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmBilBORR1</summary>
public virtual string FormatAmBilBORR1
{
get
{
return "N#########.##C";
}
}
/// <summary>Wartość AmBilBORR1</summary>
public virtual decimal AmBilBORR1
{
get
{
return field_AmBilBORR1;
}
set
{
// AmBilBORR1 sets its own flag and event only after a real change.
if (field_AmBilBORR1 != Numbers.Round(value, 2))
{
field_AmBilBORR1 = Numbers.Round(value, 2);
isDirty_AmBilBORR1 = true;
if (eventUpdate_AmBilBORR1 != null)
{
eventUpdate_AmBilBORR1(this, null);
}
}
}
}
/// <summary>Wartość AmBilBORR1 (String)</summary>
public virtual string AmBilBORR1_String
{
get
{
return Language.Str(AmBilBORR1, "N#########.##C");
}
set
{
// Parsed text takes the AmBilBORR1 setter path, including rounding and the event.
AmBilBORR1 = Language.ValDec(value, "N#########.##C", (decimal)0);
}
}
/// <summary>Format Wartość AmBilBORR2</summary>
public virtual string FormatAmBilBORR2
{
get
{
// Returns the same literal mask used by the other decimal columns in this block.
return "N#########.##C";
}
}
}
}
