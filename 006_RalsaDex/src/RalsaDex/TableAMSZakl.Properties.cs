/*
 * Keeps four groups of twelve monthly decimal amounts (WRoz, WZak, WSprz, WZuz) and gives each one
 * a typed property, a text property and a constant format property. A write goes from the text
 * setter to the decimal setter and then to the backing field. The decimal setter rounds to two
 * places and compares the result with the stored value. On a real change it stores the rounded
 * amount, sets that amount's isDirty_ flag and then calls that amount's update callback with the
 * row as sender. The text getter formats the stored field with the pattern the matching Format
 * member reports, so display and parsing use one pattern.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex {
public partial class TableAMSZakl : KMPRuntime.Database.ISqlTable {
/// <summary>
/// The setter compares the stored value with the rounded incoming value, not with the raw one.
/// Setting 1.004 when 1.00 is stored leaves the field, the dirty flag and listeners untouched.
/// Comparing raw values would mark the row dirty and raise the event for changes that vanish after
/// rounding.
/// </summary>
public virtual decimal WRoz08 {get {return field_WRoz08;} set {if (field_WRoz08 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WRoz08=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WRoz08=true;if (handlerUpdate_WRoz08!=null) {handlerUpdate_WRoz08(this,null);}}}}
/// <summary>
/// Text goes through the decimal setter, so parsed input gets the same two-decimal rounding, change
/// check, dirty flag and event as a direct assignment. The 0 passed to ValDec is a fixed argument
/// on every text setter in this class.
/// </summary>
public virtual string WRoz08_String {get {return KMPRuntime.Lang.Language.Str(WRoz08,"N############.##");}set {WRoz08=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// Every Format member returns the same pattern, so all amounts in the four groups share one text
/// format.
/// </summary>
public virtual string FormatWRoz09 {get {return "N############.##";}}
/// <summary>
/// The setter writes the field and the dirty flag before it calls the callback, so a handler that
/// reads WRoz09 sees the new amount and a set flag. Example: with 10.25 stored, setting 10.254
/// rounds to 10.25, compares equal and does nothing; setting 10.26 stores 10.26, marks the field
/// dirty and calls handlerUpdate_WRoz09.
/// </summary>
public virtual decimal WRoz09 {get {return field_WRoz09;} set {if (field_WRoz09 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WRoz09=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WRoz09=true;if (handlerUpdate_WRoz09!=null) {handlerUpdate_WRoz09(this,null);}}}}
/// <summary>
/// The getter formats the stored, already rounded field, not the text that was last set. Reading
/// back after a write therefore gives the formatted rounded amount, which may differ from the input
/// text.
/// </summary>
public virtual string WRoz09_String {get {return KMPRuntime.Lang.Language.Str(WRoz09,"N############.##");}set {WRoz09=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// Returns a constant. Code that formats or parses WRoz10 outside this class can use it so its text
/// matches WRoz10_String, which hardcodes the same pattern.
/// </summary>
public virtual string FormatWRoz10 {get {return "N############.##";}}
/// <summary>
/// This setter only ever sets the dirty flag to true and never clears it. Changing 1.00 to 2.00 and
/// back to 1.00 leaves isDirty_WRoz10 true and calls the callback twice, even though the final
/// amount equals the start.
/// </summary>
public virtual decimal WRoz10 {get {return field_WRoz10;} set {if (field_WRoz10 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WRoz10=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WRoz10=true;if (handlerUpdate_WRoz10!=null) {handlerUpdate_WRoz10(this,null);}}}}
/// <summary>
/// Both directions use one pattern string, so text from the getter can be written back through the
/// setter. That round trip goes through the same rounding and change check as any other write.
/// </summary>
public virtual string WRoz10_String {get {return KMPRuntime.Lang.Language.Str(WRoz10,"N############.##");}set {WRoz10=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWRoz11 {get {return "N############.##";}}
/// <summary>
/// The callback gets the row as sender and null as its arguments. A handler shared by several
/// amounts cannot tell from its arguments which field changed, so it must be attached per field or
/// read the values itself.
/// </summary>
public virtual decimal WRoz11 {get {return field_WRoz11;} set {if (field_WRoz11 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WRoz11=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WRoz11=true;if (handlerUpdate_WRoz11!=null) {handlerUpdate_WRoz11(this,null);}}}}
/// <summary>
/// The setter assigns through the virtual WRoz11 property, so a subclass override of WRoz11 also
/// governs text writes. The reverse does not hold, because WRoz11 never calls this property.
/// </summary>
public virtual string WRoz11_String {get {return KMPRuntime.Lang.Language.Str(WRoz11,"N############.##");}set {WRoz11=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWRoz12 {get {return "N############.##";}}
/// <summary>
/// The twelfth month is handled like every other month, with no carry-over or cross-field rule
/// between months or groups. Each amount changes, becomes dirty and notifies on its own.
/// </summary>
public virtual decimal WRoz12 {get {return field_WRoz12;} set {if (field_WRoz12 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WRoz12=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WRoz12=true;if (handlerUpdate_WRoz12!=null) {handlerUpdate_WRoz12(this,null);}}}}
/// <summary>
/// Reading calls the WRoz12 getter rather than the field, so an override of that getter also
/// changes the text shown here.
/// </summary>
public virtual string WRoz12_String {get {return KMPRuntime.Lang.Language.Str(WRoz12,"N############.##");}set {WRoz12=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// The WZak group reports the same pattern as WRoz, so code that formats amounts from either group
/// can use one pattern for both.
/// </summary>
public virtual string FormatWZak01 {get {return "N############.##";}}
/// <summary>
/// The WZak group follows the same rules as WRoz: two-decimal rounding before the comparison, then
/// the dirty flag, then the event with null arguments.
/// </summary>
public virtual decimal WZak01 {get {return field_WZak01;} set {if (field_WZak01 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak01=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak01=true;if (handlerUpdate_WZak01!=null) {handlerUpdate_WZak01(this,null);}}}}
public virtual string WZak01_String {get {return KMPRuntime.Lang.Language.Str(WZak01,"N############.##");}set {WZak01=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak02 {get {return "N############.##";}}
/// <summary>
/// Round is called twice with the same arguments: once for the comparison and once for the store.
/// The stored value is therefore exactly the value that was compared. Example: with 0 stored,
/// setting 3.333 stores 3.33 and calls handlerUpdate_WZak02.
/// </summary>
public virtual decimal WZak02 {get {return field_WZak02;} set {if (field_WZak02 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak02=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak02=true;if (handlerUpdate_WZak02!=null) {handlerUpdate_WZak02(this,null);}}}}
public virtual string WZak02_String {get {return KMPRuntime.Lang.Language.Str(WZak02,"N############.##");}set {WZak02=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak03 {get {return "N############.##";}}
/// <summary>
/// Negative amounts take the same path. The setter has no range or sign check, so any decimal is
/// stored after rounding.
/// </summary>
public virtual decimal WZak03 {get {return field_WZak03;} set {if (field_WZak03 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak03=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak03=true;if (handlerUpdate_WZak03!=null) {handlerUpdate_WZak03(this,null);}}}}
public virtual string WZak03_String {get {return KMPRuntime.Lang.Language.Str(WZak03,"N############.##");}set {WZak03=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak04 {get {return "N############.##";}}
/// <summary>
/// When no handler is attached, the null check skips the call, and the setter only stores the value
/// and marks the field dirty.
/// </summary>
public virtual decimal WZak04 {get {return field_WZak04;} set {if (field_WZak04 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak04=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak04=true;if (handlerUpdate_WZak04!=null) {handlerUpdate_WZak04(this,null);}}}}
public virtual string WZak04_String {get {return KMPRuntime.Lang.Language.Str(WZak04,"N############.##");}set {WZak04=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak05 {get {return "N############.##";}}
/// <summary>
/// Assigning the amount already stored does nothing. Code that writes every field unconditionally
/// therefore leaves unchanged fields clean and raises no callbacks for them.
/// </summary>
public virtual decimal WZak05 {get {return field_WZak05;} set {if (field_WZak05 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak05=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak05=true;if (handlerUpdate_WZak05!=null) {handlerUpdate_WZak05(this,null);}}}}
public virtual string WZak05_String {get {return KMPRuntime.Lang.Language.Str(WZak05,"N############.##");}set {WZak05=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak06 {get {return "N############.##";}}
/// <summary>
/// A handler that writes WZak06 again re-enters this setter. If it writes the same rounded value,
/// the setter stops at the comparison; a different value stores it and calls the callback again,
/// nested inside the first call.
/// </summary>
public virtual decimal WZak06 {get {return field_WZak06;} set {if (field_WZak06 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak06=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak06=true;if (handlerUpdate_WZak06!=null) {handlerUpdate_WZak06(this,null);}}}}
public virtual string WZak06_String {get {return KMPRuntime.Lang.Language.Str(WZak06,"N############.##");}set {WZak06=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak07 {get {return "N############.##";}}
/// <summary>
/// The property is virtual. An override that does not call this setter skips the rounding, the
/// dirty flag and the callback together, because all three happen only here.
/// </summary>
public virtual decimal WZak07 {get {return field_WZak07;} set {if (field_WZak07 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak07=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak07=true;if (handlerUpdate_WZak07!=null) {handlerUpdate_WZak07(this,null);}}}}
public virtual string WZak07_String {get {return KMPRuntime.Lang.Language.Str(WZak07,"N############.##");}set {WZak07=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak08 {get {return "N############.##";}}
/// <summary>
/// Decimal equality ignores trailing zeros. With 7.50 stored, setting 7.5 compares equal after
/// rounding, so no change is recorded and the scale of the stored value stays as it was.
/// </summary>
public virtual decimal WZak08 {get {return field_WZak08;} set {if (field_WZak08 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak08=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak08=true;if (handlerUpdate_WZak08!=null) {handlerUpdate_WZak08(this,null);}}}}
public virtual string WZak08_String {get {return KMPRuntime.Lang.Language.Str(WZak08,"N############.##");}set {WZak08=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak09 {get {return "N############.##";}}
/// <summary>
/// Each amount has its own dirty flag, so setting WZak09 says nothing about WZak08 or WZak10. Code
/// that needs to know whether any month changed must test each flag.
/// </summary>
public virtual decimal WZak09 {get {return field_WZak09;} set {if (field_WZak09 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak09=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak09=true;if (handlerUpdate_WZak09!=null) {handlerUpdate_WZak09(this,null);}}}}
public virtual string WZak09_String {get {return KMPRuntime.Lang.Language.Str(WZak09,"N############.##");}set {WZak09=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak10 {get {return "N############.##";}}
/// <summary>
/// Same as the other months: no notification is sent unless the rounded value differs from the
/// stored one, so handlers never see a no-op write.
/// </summary>
public virtual decimal WZak10 {get {return field_WZak10;} set {if (field_WZak10 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak10=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak10=true;if (handlerUpdate_WZak10!=null) {handlerUpdate_WZak10(this,null);}}}}
public virtual string WZak10_String {get {return KMPRuntime.Lang.Language.Str(WZak10,"N############.##");}set {WZak10=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak11 {get {return "N############.##";}}
/// <summary>
/// The callback runs synchronously inside the setter. An exception thrown by a handler reaches the
/// caller after the field and dirty flag have already been updated.
/// </summary>
public virtual decimal WZak11 {get {return field_WZak11;} set {if (field_WZak11 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak11=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak11=true;if (handlerUpdate_WZak11!=null) {handlerUpdate_WZak11(this,null);}}}}
public virtual string WZak11_String {get {return KMPRuntime.Lang.Language.Str(WZak11,"N############.##");}set {WZak11=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZak12 {get {return "N############.##";}}
/// <summary>
/// WZak01 through WZak11 call a handlerUpdate_ member, but this setter calls eventUpdate_WZak12, so
/// a listener for this month attaches through that member. The condition, the order of steps and
/// the null arguments are the same as in the other months.
/// </summary>
public virtual decimal WZak12 {get {return field_WZak12;} set {if (field_WZak12 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZak12=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZak12=true;if (eventUpdate_WZak12!=null) {eventUpdate_WZak12(this,null);}}}}
/// <summary>
/// This property reads and writes through WZak12, so text writes also notify through
/// eventUpdate_WZak12.
/// </summary>
public virtual string WZak12_String {get {return KMPRuntime.Lang.Language.Str(WZak12,"N############.##");}set {WZak12=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// The WSprz group reports the same constant pattern, so one format string serves the WRoz, WZak
/// and WSprz amounts.
/// </summary>
public virtual string FormatWSprz01 {get {return "N############.##";}}
/// <summary>
/// The WSprz group follows the same setter rules: a change is recorded only when the rounded value
/// differs from the stored one.
/// </summary>
public virtual decimal WSprz01 {get {return field_WSprz01;} set {if (field_WSprz01 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz01=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz01=true;if (eventUpdate_WSprz01!=null) {eventUpdate_WSprz01(this,null);}}}}
/// <summary>
/// Text writes land in the WSprz01 setter and get its two-decimal rounding before the comparison
/// with the stored value.
/// </summary>
public virtual string WSprz01_String {get {return KMPRuntime.Lang.Language.Str(WSprz01,"N############.##");}set {WSprz01=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz02 {get {return "N############.##";}}
/// <summary>
/// From this group on, every setter calls an eventUpdate_ member, as WZak12 does. The rounding,
/// dirty and ordering rules are the same as in the groups that use handlerUpdate_.
/// </summary>
public virtual decimal WSprz02 {get {return field_WSprz02;} set {if (field_WSprz02 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz02=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz02=true;if (eventUpdate_WSprz02!=null) {eventUpdate_WSprz02(this,null);}}}}
public virtual string WSprz02_String {get {return KMPRuntime.Lang.Language.Str(WSprz02,"N############.##");}set {WSprz02=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz03 {get {return "N############.##";}}
public virtual decimal WSprz03 {get {return field_WSprz03;} set {if (field_WSprz03 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz03=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz03=true;if (eventUpdate_WSprz03!=null) {eventUpdate_WSprz03(this,null);}}}}
public virtual string WSprz03_String {get {return KMPRuntime.Lang.Language.Str(WSprz03,"N############.##");}set {WSprz03=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz04 {get {return "N############.##";}}
/// <summary>
/// Example: with 100.00 stored, writing 99.999 rounds to 100.00, compares equal and changes
/// nothing. Writing 99.99 stores it and calls eventUpdate_WSprz04.
/// </summary>
public virtual decimal WSprz04 {get {return field_WSprz04;} set {if (field_WSprz04 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz04=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz04=true;if (eventUpdate_WSprz04!=null) {eventUpdate_WSprz04(this,null);}}}}
public virtual string WSprz04_String {get {return KMPRuntime.Lang.Language.Str(WSprz04,"N############.##");}set {WSprz04=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz05 {get {return "N############.##";}}
public virtual decimal WSprz05 {get {return field_WSprz05;} set {if (field_WSprz05 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz05=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz05=true;if (eventUpdate_WSprz05!=null) {eventUpdate_WSprz05(this,null);}}}}
public virtual string WSprz05_String {get {return KMPRuntime.Lang.Language.Str(WSprz05,"N############.##");}set {WSprz05=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz06 {get {return "N############.##";}}
/// <summary>
/// The flag and the callback are tied to this amount only. Changing WSprz06 leaves WSprz05 and
/// WSprz07 untouched and does not notify their listeners.
/// </summary>
public virtual decimal WSprz06 {get {return field_WSprz06;} set {if (field_WSprz06 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz06=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz06=true;if (eventUpdate_WSprz06!=null) {eventUpdate_WSprz06(this,null);}}}}
public virtual string WSprz06_String {get {return KMPRuntime.Lang.Language.Str(WSprz06,"N############.##");}set {WSprz06=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz07 {get {return "N############.##";}}
public virtual decimal WSprz07 {get {return field_WSprz07;} set {if (field_WSprz07 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz07=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz07=true;if (eventUpdate_WSprz07!=null) {eventUpdate_WSprz07(this,null);}}}}
public virtual string WSprz07_String {get {return KMPRuntime.Lang.Language.Str(WSprz07,"N############.##");}set {WSprz07=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz08 {get {return "N############.##";}}
/// <summary>
/// Because the callback fires after the store, a handler that reverts WSprz08 to its old value
/// causes a second change and a second notification; it does not cancel the first one.
/// </summary>
public virtual decimal WSprz08 {get {return field_WSprz08;} set {if (field_WSprz08 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz08=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz08=true;if (eventUpdate_WSprz08!=null) {eventUpdate_WSprz08(this,null);}}}}
public virtual string WSprz08_String {get {return KMPRuntime.Lang.Language.Str(WSprz08,"N############.##");}set {WSprz08=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz09 {get {return "N############.##";}}
public virtual decimal WSprz09 {get {return field_WSprz09;} set {if (field_WSprz09 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz09=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz09=true;if (eventUpdate_WSprz09!=null) {eventUpdate_WSprz09(this,null);}}}}
public virtual string WSprz09_String {get {return KMPRuntime.Lang.Language.Str(WSprz09,"N############.##");}set {WSprz09=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz10 {get {return "N############.##";}}
/// <summary>
/// Setting the amount to zero follows the ordinary rule: it counts as a change only when the stored
/// rounded value is not already zero.
/// </summary>
public virtual decimal WSprz10 {get {return field_WSprz10;} set {if (field_WSprz10 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz10=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz10=true;if (eventUpdate_WSprz10!=null) {eventUpdate_WSprz10(this,null);}}}}
public virtual string WSprz10_String {get {return KMPRuntime.Lang.Language.Str(WSprz10,"N############.##");}set {WSprz10=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz11 {get {return "N############.##";}}
public virtual decimal WSprz11 {get {return field_WSprz11;} set {if (field_WSprz11 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz11=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz11=true;if (eventUpdate_WSprz11!=null) {eventUpdate_WSprz11(this,null);}}}}
public virtual string WSprz11_String {get {return KMPRuntime.Lang.Language.Str(WSprz11,"N############.##");}set {WSprz11=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWSprz12 {get {return "N############.##";}}
/// <summary>
/// The last WSprz month has no special handling. It rounds, compares, stores, marks dirty and
/// notifies exactly like WSprz01.
/// </summary>
public virtual decimal WSprz12 {get {return field_WSprz12;} set {if (field_WSprz12 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WSprz12=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WSprz12=true;if (eventUpdate_WSprz12!=null) {eventUpdate_WSprz12(this,null);}}}}
/// <summary>
/// The getter passes the current rounded amount to Str and the setter parses with ValDec using the
/// same pattern, so both sides of the text conversion agree for this amount.
/// </summary>
public virtual string WSprz12_String {get {return KMPRuntime.Lang.Language.Str(WSprz12,"N############.##");}set {WSprz12=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// The WZuz group reports the same pattern as the other three, so all forty-eight amounts share one
/// text format.
/// </summary>
public virtual string FormatWZuz01 {get {return "N############.##";}}
/// <summary>
/// The WZuz group follows the same setter rules. A value that rounds to the stored amount is
/// ignored without notifying listeners.
/// </summary>
public virtual decimal WZuz01 {get {return field_WZuz01;} set {if (field_WZuz01 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz01=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz01=true;if (eventUpdate_WZuz01!=null) {eventUpdate_WZuz01(this,null);}}}}
public virtual string WZuz01_String {get {return KMPRuntime.Lang.Language.Str(WZuz01,"N############.##");}set {WZuz01=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz02 {get {return "N############.##";}}
/// <summary>
/// As in the other groups, rounding comes before the comparison. With 12.30 stored, writing 12.304
/// changes nothing, while writing 12.31 stores it, sets isDirty_WZuz02 and calls
/// eventUpdate_WZuz02.
/// </summary>
public virtual decimal WZuz02 {get {return field_WZuz02;} set {if (field_WZuz02 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz02=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz02=true;if (eventUpdate_WZuz02!=null) {eventUpdate_WZuz02(this,null);}}}}
public virtual string WZuz02_String {get {return KMPRuntime.Lang.Language.Str(WZuz02,"N############.##");}set {WZuz02=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz03 {get {return "N############.##";}}
public virtual decimal WZuz03 {get {return field_WZuz03;} set {if (field_WZuz03 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz03=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz03=true;if (eventUpdate_WZuz03!=null) {eventUpdate_WZuz03(this,null);}}}}
public virtual string WZuz03_String {get {return KMPRuntime.Lang.Language.Str(WZuz03,"N############.##");}set {WZuz03=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz04 {get {return "N############.##";}}
/// <summary>
/// A subclass override of this virtual property can add checks and then call the base setter to
/// keep the rounding, flag and callback behaviour unchanged.
/// </summary>
public virtual decimal WZuz04 {get {return field_WZuz04;} set {if (field_WZuz04 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz04=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz04=true;if (eventUpdate_WZuz04!=null) {eventUpdate_WZuz04(this,null);}}}}
public virtual string WZuz04_String {get {return KMPRuntime.Lang.Language.Str(WZuz04,"N############.##");}set {WZuz04=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz05 {get {return "N############.##";}}
public virtual decimal WZuz05 {get {return field_WZuz05;} set {if (field_WZuz05 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz05=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz05=true;if (eventUpdate_WZuz05!=null) {eventUpdate_WZuz05(this,null);}}}}
public virtual string WZuz05_String {get {return KMPRuntime.Lang.Language.Str(WZuz05,"N############.##");}set {WZuz05=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz06 {get {return "N############.##";}}
/// <summary>
/// Repeated writes of one value mark the field dirty and notify only on the first write; later
/// identical writes stop at the comparison.
/// </summary>
public virtual decimal WZuz06 {get {return field_WZuz06;} set {if (field_WZuz06 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz06=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz06=true;if (eventUpdate_WZuz06!=null) {eventUpdate_WZuz06(this,null);}}}}
public virtual string WZuz06_String {get {return KMPRuntime.Lang.Language.Str(WZuz06,"N############.##");}set {WZuz06=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz07 {get {return "N############.##";}}
public virtual decimal WZuz07 {get {return field_WZuz07;} set {if (field_WZuz07 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz07=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz07=true;if (eventUpdate_WZuz07!=null) {eventUpdate_WZuz07(this,null);}}}}
public virtual string WZuz07_String {get {return KMPRuntime.Lang.Language.Str(WZuz07,"N############.##");}set {WZuz07=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz08 {get {return "N############.##";}}
/// <summary>
/// Example: with 0 stored, writing 0.004 rounds to 0.00, which equals the stored zero, so the field
/// stays clean and no listener is called.
/// </summary>
public virtual decimal WZuz08 {get {return field_WZuz08;} set {if (field_WZuz08 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz08=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz08=true;if (eventUpdate_WZuz08!=null) {eventUpdate_WZuz08(this,null);}}}}
public virtual string WZuz08_String {get {return KMPRuntime.Lang.Language.Str(WZuz08,"N############.##");}set {WZuz08=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz09 {get {return "N############.##";}}
public virtual decimal WZuz09 {get {return field_WZuz09;} set {if (field_WZuz09 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz09=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz09=true;if (eventUpdate_WZuz09!=null) {eventUpdate_WZuz09(this,null);}}}}
public virtual string WZuz09_String {get {return KMPRuntime.Lang.Language.Str(WZuz09,"N############.##");}set {WZuz09=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz10 {get {return "N############.##";}}
/// <summary>
/// The callback receives null as its arguments, so handlers must not read anything from them. The
/// new amount is available from the sender's WZuz10 property.
/// </summary>
public virtual decimal WZuz10 {get {return field_WZuz10;} set {if (field_WZuz10 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz10=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz10=true;if (eventUpdate_WZuz10!=null) {eventUpdate_WZuz10(this,null);}}}}
public virtual string WZuz10_String {get {return KMPRuntime.Lang.Language.Str(WZuz10,"N############.##");}set {WZuz10=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
public virtual string FormatWZuz11 {get {return "N############.##";}}
public virtual decimal WZuz11 {get {return field_WZuz11;} set {if (field_WZuz11 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz11=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz11=true;if (eventUpdate_WZuz11!=null) {eventUpdate_WZuz11(this,null);}}}}
/// <summary>
/// The text setter has no change check of its own; it relies entirely on the WZuz11 setter to
/// decide whether a write counts as a change.
/// </summary>
public virtual string WZuz11_String {get {return KMPRuntime.Lang.Language.Str(WZuz11,"N############.##");}set {WZuz11=KMPRuntime.Lang.Language.ValDec(value,"N############.##",0);}}
/// <summary>
/// The final Format member returns the same constant as every other one, so the WZuz12 text
/// property and external formatting of that amount agree.
/// </summary>
public virtual string FormatWZuz12 {get {return "N############.##";}}
/// <summary>
/// This setter marks only its own dirty flag and raises only its own event. Code that watches
/// several months must subscribe to each one separately.
/// </summary>
public virtual decimal WZuz12 {get {return field_WZuz12;} set {if (field_WZuz12 != KMPRuntime.Lang.Numbers.Round(value,2)) {field_WZuz12=KMPRuntime.Lang.Numbers.Round(value,2);isDirty_WZuz12=true;if (eventUpdate_WZuz12!=null) {eventUpdate_WZuz12(this,null);}}}}
}
}
