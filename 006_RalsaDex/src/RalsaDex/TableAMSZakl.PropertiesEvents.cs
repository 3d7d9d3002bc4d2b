/*
 * Holds a set of typed values for TableAMSZakl, including decimal amounts, fixed-pattern text and
 * one DateTime, and lets callers observe changes to them. Each value lives in a field_ member. Its
 * setter normalises the input, rounding amounts to two places and passing text through
 * Language.ZeroStr, and then compares it with what is stored. Only a real change stores the value,
 * sets the matching isDirty_ flag and invokes that value's eventUpdate_ delegate. The _String and
 * Format companions turn values into text and back through the KMPRuntime Language helpers.
 * Nothing here clears a dirty flag. The event accessors at the end only add handlers to delegate
 * fields or remove them.
 */
namespace RalsaDex
{
#region Using directives

using System;
using System.Data.Odbc;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Remoting.Lifetime;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;




#endregion

    public partial class TableAMSZakl : ISqlTable
    {
        /// <summary>
        /// This is the text view of WZuz12, using the same pattern as the other amounts. The setter
        /// assigns through WZuz12, so whatever that setter does on change also applies to text
        /// input.
        /// </summary>
        public virtual string WZuz12_String
        {
            // The text comes from whatever the WZuz12 getter returns, formatted with the fixed
            // amount pattern. This getter has no rounding or caching of its own.
            get
            {
                return Language.Str(this.WZuz12, "N############.##");
            }

            set
            {
                // The call goes through the virtual WZuz12 property, not a field. If a subclass
                // overrides WZuz12, its setter also governs text written here.
                this.WZuz12 = Language.ValDec(value, "N############.##",0);
            }
        }

        /// <summary>
        /// This pattern is repeated as a literal in WBORRUB_String for both formatting and parsing.
        /// Changing one copy without the others makes the reported format, the displayed text and
        /// the parsed text disagree. The same holds for every amount below.
        /// </summary>
        public virtual string FormatWBORRUB { get{ return @"N############.##"; }}
        /// <summary>
        /// The change test uses decimal's numeric equality, which ignores scale. With 5.5 stored,
        /// assigning 5.50 rounds to 5.50, compares equal to 5.5 and leaves the field, the flag and
        /// the handler untouched.
        /// </summary>
        public virtual decimal WBORRUB
        {
            // The stored field is returned as is, so the value is only as rounded as the writes
            // that reach field_WBORRUB.
            get{ return this.field_WBORRUB; }

            // The incoming value is rounded to two places before the comparison as well as before
            // the store. An assignment that differs only beyond the second decimal therefore
            // changes nothing: with 12.34 stored, assigning 12.3449 leaves the field, the dirty
            // flag and the notification untouched. The handler runs only after the field and flag
            // are set, so it sees the new value. It receives this as sender and null as the event
            // arguments, so handlers must not read e.
            set{ if (this.field_WBORRUB != Numbers.Round(value,2)) { this.field_WBORRUB = Numbers.Round(value,2); this.isDirty_WBORRUB = true; if (this.eventUpdate_WBORRUB != null) this.eventUpdate_WBORRUB(this, null); } }
        }

        /// <summary>
        /// Reading and writing the text form works on the rounded stored value. Reading it back
        /// after writing "12.3449" yields the text for 12.34, not the input string.
        /// </summary>
        public virtual string WBORRUB_String
        {
            get
            {
                // The text is built on each read from the current property value. No text is
                // cached, so it never lags behind a direct assignment to WBORRUB.
                return Language.Str(this.WBORRUB, "N############.##");
            }

            set
            {
                // Text input goes through the WBORRUB setter rather than the field. Parsed values
                // are therefore rounded, marked dirty and announced exactly like a direct
                // assignment.
                this.WBORRUB = Language.ValDec(value, "N############.##",0);
            }
        }

        /// <summary>
        /// Like FormatWBORRUB, this is its own copy of the amount pattern, independent of the
        /// literals in WBORR_String.
        /// </summary>
        public virtual string FormatWBORR { get{ return @"N############.##"; }}
        /// <summary>
        /// WBORR follows the WBORRUB rules exactly: two-place rounding, numeric comparison, its own
        /// dirty flag and its own delegate.
        /// </summary>
        public virtual decimal WBORR
        {
            get{ return this.field_WBORR; }

            // The field and the dirty flag are set before the handler runs. If a handler throws,
            // the new value is already stored and marked dirty, and the exception reaches whoever
            // assigned WBORR.
            set{ if (this.field_WBORR != Numbers.Round(value,2)) { this.field_WBORR = Numbers.Round(value,2); this.isDirty_WBORR = true; if (this.eventUpdate_WBORR != null) this.eventUpdate_WBORR(this, null); } }
        }

        /// <summary>
        /// Text written here reaches the virtual WBORR setter, so the rounding, dirty marking and
        /// notification above apply to parsed input too.
        /// </summary>
        public virtual string WBORR_String
        {
            get
            {
                // The same pattern literal as FormatWBORR, repeated; the two are not linked.
                return Language.Str(this.WBORR, "N############.##");
            }

            set
            {
                // Any exception thrown by a WBORR handler surfaces from this text setter as well,
                // after the parsed value has been stored.
                this.WBORR = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWBZOO { get{ return @"N############.##"; }}
        /// <summary>
        /// WBZOO uses the same round, compare, store and notify sequence as the other amounts.
        /// </summary>
        public virtual decimal WBZOO
        {
            get{ return this.field_WBZOO; }

            // A handler that assigns WBZOO again sees the value already stored. Assigning the same
            // value back does nothing. Assigning a different one stores it and calls the handlers
            // again, nested inside the first call.
            set{ if (this.field_WBZOO != Numbers.Round(value,2)) { this.field_WBZOO = Numbers.Round(value,2); this.isDirty_WBZOO = true; if (this.eventUpdate_WBZOO != null) this.eventUpdate_WBZOO(this, null); } }
        }

        /// <summary>
        /// The text view of WBZOO, formatted and parsed with the same amount pattern as its Format
        /// property returns.
        /// </summary>
        public virtual string WBZOO_String
        {
            get
            {
                return Language.Str(this.WBZOO, "N############.##");
            }

            set
            {
                // Parsing feeds the virtual WBZOO setter, so an unchanged amount typed in again
                // does not mark the field dirty.
                this.WBZOO = Language.ValDec(value, "N############.##",0);
            }
        }

        /// <summary>
        /// The pattern reported for WSprS01, held as a separate literal from the one used in
        /// WSprS01_String.
        /// </summary>
        public virtual string FormatWSprS01 { get{ return @"N############.##"; }}
        /// <summary>
        /// The twelve WSprS amounts repeat the WBORRUB logic: round to two places, compare, store,
        /// mark dirty and raise their own handler. A change to that logic has to be repeated in
        /// each of them and in their text accessors.
        /// </summary>
        public virtual decimal WSprS01
        {
            get{ return this.field_WSprS01; }

            // Numbers.Round is called twice with the same arguments, once for the comparison and
            // once for the store. The stored value is therefore the same rounded value that was
            // compared.
            set{ if (this.field_WSprS01 != Numbers.Round(value,2)) { this.field_WSprS01 = Numbers.Round(value,2); this.isDirty_WSprS01 = true; if (this.eventUpdate_WSprS01 != null) this.eventUpdate_WSprS01(this, null); } }
        }

        public virtual string WSprS01_String
        {
            get
            {
                // The text is formatted from the stored, already rounded amount.
                return Language.Str(this.WSprS01, "N############.##");
            }

            set
            {
                this.WSprS01 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS02 { get{ return @"N############.##"; }}
        /// <summary>
        /// WSprS02 keeps its own field, dirty flag and delegate. Setting it never touches the state
        /// of WSprS01 or WSprS03.
        /// </summary>
        public virtual decimal WSprS02
        {
            get{ return this.field_WSprS02; }

            set{ if (this.field_WSprS02 != Numbers.Round(value,2)) { this.field_WSprS02 = Numbers.Round(value,2); this.isDirty_WSprS02 = true; if (this.eventUpdate_WSprS02 != null) this.eventUpdate_WSprS02(this, null); } }
        }

        public virtual string WSprS02_String
        {
            get
            {
                // The display text for WSprS02 uses the shared amount pattern literal.
                return Language.Str(this.WSprS02, "N############.##");
            }

            set
            {
                this.WSprS02 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS03 { get{ return @"N############.##"; }}
        /// <summary>
        /// The third of the WSprS series. Its rounding and notification rules match WSprS01.
        /// </summary>
        public virtual decimal WSprS03
        {
            get{ return this.field_WSprS03; }

            set{ if (this.field_WSprS03 != Numbers.Round(value,2)) { this.field_WSprS03 = Numbers.Round(value,2); this.isDirty_WSprS03 = true; if (this.eventUpdate_WSprS03 != null) this.eventUpdate_WSprS03(this, null); } }
        }

        public virtual string WSprS03_String
        {
            get
            {
                return Language.Str(this.WSprS03, "N############.##");
            }

            set
            {
                this.WSprS03 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS04 { get{ return @"N############.##"; }}
        /// <summary>
        /// The fourth WSprS amount. An assignment that rounds to the stored value raises nothing.
        /// </summary>
        public virtual decimal WSprS04
        {
            get{ return this.field_WSprS04; }

            set{ if (this.field_WSprS04 != Numbers.Round(value,2)) { this.field_WSprS04 = Numbers.Round(value,2); this.isDirty_WSprS04 = true; if (this.eventUpdate_WSprS04 != null) this.eventUpdate_WSprS04(this, null); } }
        }

        public virtual string WSprS04_String
        {
            get
            {
                return Language.Str(this.WSprS04, "N############.##");
            }

            set
            {
                this.WSprS04 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS05 { get{ return @"N############.##"; }}
        /// <summary>
        /// The fifth WSprS amount, with the same two-place rounding before comparing.
        /// </summary>
        public virtual decimal WSprS05
        {
            get{ return this.field_WSprS05; }

            set{ if (this.field_WSprS05 != Numbers.Round(value,2)) { this.field_WSprS05 = Numbers.Round(value,2); this.isDirty_WSprS05 = true; if (this.eventUpdate_WSprS05 != null) this.eventUpdate_WSprS05(this, null); } }
        }

        public virtual string WSprS05_String
        {
            get
            {
                return Language.Str(this.WSprS05, "N############.##");
            }

            set
            {
                this.WSprS05 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS06 { get{ return @"N############.##"; }}
        /// <summary>
        /// The sixth WSprS amount. Each setter call is checked against the current value alone, not
        /// against earlier assignments.
        /// </summary>
        public virtual decimal WSprS06
        {
            get{ return this.field_WSprS06; }

            set{ if (this.field_WSprS06 != Numbers.Round(value,2)) { this.field_WSprS06 = Numbers.Round(value,2); this.isDirty_WSprS06 = true; if (this.eventUpdate_WSprS06 != null) this.eventUpdate_WSprS06(this, null); } }
        }

        public virtual string WSprS06_String
        {
            get
            {
                return Language.Str(this.WSprS06, "N############.##");
            }

            set
            {
                this.WSprS06 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS07 { get{ return @"N############.##"; }}
        /// <summary>
        /// The seventh WSprS amount. Its handler gets this as sender and no event arguments, like
        /// the others.
        /// </summary>
        public virtual decimal WSprS07
        {
            get{ return this.field_WSprS07; }

            set{ if (this.field_WSprS07 != Numbers.Round(value,2)) { this.field_WSprS07 = Numbers.Round(value,2); this.isDirty_WSprS07 = true; if (this.eventUpdate_WSprS07 != null) this.eventUpdate_WSprS07(this, null); } }
        }

        public virtual string WSprS07_String
        {
            get
            {
                return Language.Str(this.WSprS07, "N############.##");
            }

            set
            {
                this.WSprS07 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS08 { get{ return @"N############.##"; }}
        /// <summary>
        /// The eighth WSprS amount, following the same store-then-notify order.
        /// </summary>
        public virtual decimal WSprS08
        {
            get{ return this.field_WSprS08; }

            set{ if (this.field_WSprS08 != Numbers.Round(value,2)) { this.field_WSprS08 = Numbers.Round(value,2); this.isDirty_WSprS08 = true; if (this.eventUpdate_WSprS08 != null) this.eventUpdate_WSprS08(this, null); } }
        }

        public virtual string WSprS08_String
        {
            get
            {
                return Language.Str(this.WSprS08, "N############.##");
            }

            set
            {
                this.WSprS08 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS09 { get{ return @"N############.##"; }}
        /// <summary>
        /// The ninth WSprS amount. A repeated identical assignment leaves its dirty flag as it was.
        /// </summary>
        public virtual decimal WSprS09
        {
            get{ return this.field_WSprS09; }

            set{ if (this.field_WSprS09 != Numbers.Round(value,2)) { this.field_WSprS09 = Numbers.Round(value,2); this.isDirty_WSprS09 = true; if (this.eventUpdate_WSprS09 != null) this.eventUpdate_WSprS09(this, null); } }
        }

        public virtual string WSprS09_String
        {
            get
            {
                return Language.Str(this.WSprS09, "N############.##");
            }

            set
            {
                this.WSprS09 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS10 { get{ return @"N############.##"; }}
        /// <summary>
        /// The tenth WSprS amount, rounded to two places before it is compared and stored.
        /// </summary>
        public virtual decimal WSprS10
        {
            get{ return this.field_WSprS10; }

            set{ if (this.field_WSprS10 != Numbers.Round(value,2)) { this.field_WSprS10 = Numbers.Round(value,2); this.isDirty_WSprS10 = true; if (this.eventUpdate_WSprS10 != null) this.eventUpdate_WSprS10(this, null); } }
        }

        public virtual string WSprS10_String
        {
            get
            {
                return Language.Str(this.WSprS10, "N############.##");
            }

            set
            {
                this.WSprS10 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS11 { get{ return @"N############.##"; }}
        /// <summary>
        /// The eleventh WSprS amount, with the same logic as the rest of the series.
        /// </summary>
        public virtual decimal WSprS11
        {
            get{ return this.field_WSprS11; }

            set{ if (this.field_WSprS11 != Numbers.Round(value,2)) { this.field_WSprS11 = Numbers.Round(value,2); this.isDirty_WSprS11 = true; if (this.eventUpdate_WSprS11 != null) this.eventUpdate_WSprS11(this, null); } }
        }

        public virtual string WSprS11_String
        {
            get
            {
                return Language.Str(this.WSprS11, "N############.##");
            }

            set
            {
                this.WSprS11 = Language.ValDec(value, "N############.##",0);
            }
        }

        public virtual string FormatWSprS12 { get{ return @"N############.##"; }}
        /// <summary>
        /// The last of the twelve WSprS amounts. Its text accessor below is the final
        /// amount-to-text pair in this class.
        /// </summary>
        public virtual decimal WSprS12
        {
            get{ return this.field_WSprS12; }

            set{ if (this.field_WSprS12 != Numbers.Round(value,2)) { this.field_WSprS12 = Numbers.Round(value,2); this.isDirty_WSprS12 = true; if (this.eventUpdate_WSprS12 != null) this.eventUpdate_WSprS12(this, null); } }
        }

        public virtual string WSprS12_String
        {
            get
            {
                return Language.Str(this.WSprS12, "N############.##");
            }

            set
            {
                // Like every amount text setter here, this calls ValDec with the pattern and a
                // literal 0 and passes the result to the virtual property.
                this.WSprS12 = Language.ValDec(value, "N############.##",0);
            }
        }

        /// <summary>
        /// GrZak uses a six-character pattern, and the setter passes the same pattern to ZeroStr.
        /// </summary>
        public virtual string FormatGrZak { get{ return @"XXXXXX"; }}
        public virtual string GrZak
        {
            // GrZak has no _String companion; the property itself is already text. The getter
            // returns what the last changing assignment stored after ZeroStr.
            get{ return this.field_GrZak; }

            // The value is normalised with ZeroStr against the six-character pattern before both
            // the comparison and the store. Assigning text that normalises to what is already held
            // does not mark the field dirty or notify.
            set{ if (this.field_GrZak != Language.ZeroStr(value, "XXXXXX")) { this.field_GrZak = Language.ZeroStr(value, "XXXXXX"); this.isDirty_GrZak = true; if (this.eventUpdate_GrZak != null) this.eventUpdate_GrZak(this, null); } }
        }

        public virtual string FormatKodPoczt { get{ return @"XXXXXX"; }}
        public virtual string KodPoczt
        {
            get{ return this.field_KodPoczt; }

            // The change test is C# string inequality, which is ordinal and case-sensitive. Two
            // inputs that differ only in letter case count as a change unless ZeroStr makes them
            // equal.
            set{ if (this.field_KodPoczt != Language.ZeroStr(value, "XXXXXX")) { this.field_KodPoczt = Language.ZeroStr(value, "XXXXXX"); this.isDirty_KodPoczt = true; if (this.eventUpdate_KodPoczt != null) this.eventUpdate_KodPoczt(this, null); } }
        }

        /// <summary>
        /// The twenty-character pattern is repeated in the Poczta setter and again in Miasto and
        /// FormatMiasto.
        /// </summary>
        public virtual string FormatPoczta { get{ return @"XXXXXXXXXXXXXXXXXXXX"; }}
        public virtual string Poczta
        {
            get{ return this.field_Poczta; }

            // This follows the same normalise-then-compare rule as GrZak, against a
            // twenty-character pattern. Miasto uses the identical pattern.
            set{ if (this.field_Poczta != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) { this.field_Poczta = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"); this.isDirty_Poczta = true; if (this.eventUpdate_Poczta != null) this.eventUpdate_Poczta(this, null); } }
        }

        public virtual string FormatMiasto { get{ return @"XXXXXXXXXXXXXXXXXXXX"; }}
        /// <summary>
        /// Miasto is checked for changes with the same ZeroStr normalisation as Poczta, and it
        /// keeps its own flag and delegate.
        /// </summary>
        public virtual string Miasto
        {
            get{ return this.field_Miasto; }

            set{ if (this.field_Miasto != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) { this.field_Miasto = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"); this.isDirty_Miasto = true; if (this.eventUpdate_Miasto != null) this.eventUpdate_Miasto(this, null); } }
        }

        /// <summary>
        /// format_Oper is read on every call, so a change to it on this instance shows up here at
        /// once.
        /// </summary>
        public virtual string FormatOper { get{ return format_Oper; }}
        public virtual string Oper
        {
            // The getter returns text normalised with whatever format_Oper held when it was
            // stored. A later change to format_Oper does not re-normalise it.
            get{ return this.field_Oper; }

            // Unlike the other text fields, the pattern comes from the per-instance format_Oper
            // rather than a literal. Two records can therefore normalise the same input
            // differently, and FormatOper reports that same per-instance pattern.
            set{ if (this.field_Oper != Language.ZeroStr(value, format_Oper)) { this.field_Oper = Language.ZeroStr(value, format_Oper); this.isDirty_Oper = true; if (this.eventUpdate_Oper != null) this.eventUpdate_Oper(this, null); } }
        }

        /// <summary>
        /// Like FormatOper, this reads the per-instance format_DataCzas, which both DataCzas_String
        /// accessors also use.
        /// </summary>
        public virtual string FormatDataCzas { get{ return format_DataCzas; }}
        /// <summary>
        /// DateTime inequality compares ticks only and ignores DateTimeKind. A value with the same
        /// ticks but a different Kind counts as unchanged, and the Kind already stored is kept.
        /// </summary>
        public virtual DateTime DataCzas
        {
            get{ return this.field_DataCzas; }

            // There is no rounding or normalising here. DateTime values are compared exactly, down
            // to the tick, so a value that differs only in milliseconds still marks the field
            // dirty and notifies.
            set{ if (this.field_DataCzas != value) { this.field_DataCzas = value; this.isDirty_DataCzas = true; if (this.eventUpdate_DataCzas != null) this.eventUpdate_DataCzas(this, null); } }
        }

        public virtual string DataCzas_String
        {
            get
            {
                // The text depends on format_DataCzas at the moment of reading. Changing that
                // format changes the displayed text even though the stored DateTime stays the
                // same.
                return Language.Str(this.DataCzas, format_DataCzas);
            }

            set
            {
                // Parsing uses the same format_DataCzas as the getter, so only what that format
                // carries survives a text round trip. If the format leaves out part of the time,
                // writing the displayed text back can change the stored value and mark it dirty.
                this.DataCzas = Language.DVal(value, format_DataCzas);
            }
        }
   
		/// <summary>
		/// Each event only adds to or removes from a private delegate field, and ordinary delegate
		/// combination applies. A handler subscribed twice runs twice per raise, and each remove
		/// takes away one subscription.
		/// </summary>
		public event EventHandler eventUpdate_Rok { add {onRokChanged += value;} remove {onRokChanged -= value;}}
		/// <summary>
		/// Like eventUpdate_Rok, this only changes onSyZakChanged. Adding null or removing a
		/// handler that was never added leaves that delegate as it was.
		/// </summary>
		public event EventHandler eventUpdate_SyZak { add {onSyZakChanged += value;} remove {onSyZakChanged -= value;}}
		public event EventHandler eventUpdate_NaZak { add {onNaZakChanged += value;} remove {onNaZakChanged -= value;}}
		public event EventHandler eventUpdate_AdZakUlica { add {onAdZakUlicaChanged += value;} remove {onAdZakUlicaChanged -= value;}}
		public event EventHandler eventUpdate_IlMag { add {onIlMagChanged += value;} remove {onIlMagChanged -= value;}}
		/// <summary>
		/// WMilaro01 through WMilaro12 each forward to their own onWMilaroNNChanged delegate, so
		/// subscribing to one month's event never receives another's.
		/// </summary>
		public event EventHandler eventUpdate_WMilaro01 { add {onWMilaro01Changed += value;} remove {onWMilaro01Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro02 { add {onWMilaro02Changed += value;} remove {onWMilaro02Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro03 { add {onWMilaro03Changed += value;} remove {onWMilaro03Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro04 { add {onWMilaro04Changed += value;} remove {onWMilaro04Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro05 { add {onWMilaro05Changed += value;} remove {onWMilaro05Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro06 { add {onWMilaro06Changed += value;} remove {onWMilaro06Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro07 { add {onWMilaro07Changed += value;} remove {onWMilaro07Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro08 { add {onWMilaro08Changed += value;} remove {onWMilaro08Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro09 { add {onWMilaro09Changed += value;} remove {onWMilaro09Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro10 { add {onWMilaro10Changed += value;} remove {onWMilaro10Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro11 { add {onWMilaro11Changed += value;} remove {onWMilaro11Changed -= value;}}
		public event EventHandler eventUpdate_WMilaro12 { add {onWMilaro12Changed += value;} remove {onWMilaro12Changed -= value;}}
		/// <summary>
		/// The WRoz events from 01 to 07 forward to onWRozNNChanged fields. From WRoz08 on, the
		/// events use handlerUpdate_ fields instead.
		/// </summary>
		public event EventHandler eventUpdate_WRoz01 { add {onWRoz01Changed += value;} remove {onWRoz01Changed -= value;}}
		public event EventHandler eventUpdate_WRoz02 { add {onWRoz02Changed += value;} remove {onWRoz02Changed -= value;}}
		public event EventHandler eventUpdate_WRoz03 { add {onWRoz03Changed += value;} remove {onWRoz03Changed -= value;}}
		public event EventHandler eventUpdate_WRoz04 { add {onWRoz04Changed += value;} remove {onWRoz04Changed -= value;}}
		public event EventHandler eventUpdate_WRoz05 { add {onWRoz05Changed += value;} remove {onWRoz05Changed -= value;}}
		public event EventHandler eventUpdate_WRoz06 { add {onWRoz06Changed += value;} remove {onWRoz06Changed -= value;}}
		public event EventHandler eventUpdate_WRoz07 { add {onWRoz07Changed += value;} remove {onWRoz07Changed -= value;}}
		/// <summary>
		/// This delegate is private and starts as null. Only code inside TableAMSZakl can invoke
		/// it, and it holds no handlers until the first add.
		/// </summary>
		private EventHandler handlerUpdate_WRoz08;
		/// <summary>
		/// Adding and removing here act on handlerUpdate_WRoz08 alone, and delegate combination
		/// keeps handlers in the order they were added.
		/// </summary>
		public event EventHandler eventUpdate_WRoz08 { add {handlerUpdate_WRoz08 += value;} remove {handlerUpdate_WRoz08 -= value;}}
		private EventHandler handlerUpdate_WRoz09;
		public event EventHandler eventUpdate_WRoz09 { add {handlerUpdate_WRoz09 += value;} remove {handlerUpdate_WRoz09 -= value;}}
		private EventHandler handlerUpdate_WRoz10;
		public event EventHandler eventUpdate_WRoz10 { add {handlerUpdate_WRoz10 += value;} remove {handlerUpdate_WRoz10 -= value;}}
		private EventHandler handlerUpdate_WRoz11;
		public event EventHandler eventUpdate_WRoz11 { add {handlerUpdate_WRoz11 += value;} remove {handlerUpdate_WRoz11 -= value;}}
		private EventHandler handlerUpdate_WRoz12;
		/// <summary>
		/// The last WRoz event. It keeps its own handlerUpdate_WRoz12 field in the same way as
		/// WRoz08 to WRoz11.
		/// </summary>
		public event EventHandler eventUpdate_WRoz12 { add {handlerUpdate_WRoz12 += value;} remove {handlerUpdate_WRoz12 -= value;}}
		/// <summary>
		/// The WZak events start here, each paired with a private handlerUpdate_WZakNN field placed
		/// just above it.
		/// </summary>
		private EventHandler handlerUpdate_WZak01;
		public event EventHandler eventUpdate_WZak01 { add {handlerUpdate_WZak01 += value;} remove {handlerUpdate_WZak01 -= value;}}
		private EventHandler handlerUpdate_WZak02;
		public event EventHandler eventUpdate_WZak02 { add {handlerUpdate_WZak02 += value;} remove {handlerUpdate_WZak02 -= value;}}
		private EventHandler handlerUpdate_WZak03;
		public event EventHandler eventUpdate_WZak03 { add {handlerUpdate_WZak03 += value;} remove {handlerUpdate_WZak03 -= value;}}
		private EventHandler handlerUpdate_WZak04;
		public event EventHandler eventUpdate_WZak04 { add {handlerUpdate_WZak04 += value;} remove {handlerUpdate_WZak04 -= value;}}
		private EventHandler handlerUpdate_WZak05;
		/// <summary>
		/// As with the other WZak events, removing the last handler leaves handlerUpdate_WZak05
		/// null again.
		/// </summary>
		public event EventHandler eventUpdate_WZak05 { add {handlerUpdate_WZak05 += value;} remove {handlerUpdate_WZak05 -= value;}}
		private EventHandler handlerUpdate_WZak06;
		public event EventHandler eventUpdate_WZak06 { add {handlerUpdate_WZak06 += value;} remove {handlerUpdate_WZak06 -= value;}}
		private EventHandler handlerUpdate_WZak07;
		public event EventHandler eventUpdate_WZak07 { add {handlerUpdate_WZak07 += value;} remove {handlerUpdate_WZak07 -= value;}}
		private EventHandler handlerUpdate_WZak08;
		public event EventHandler eventUpdate_WZak08 { add {handlerUpdate_WZak08 += value;} remove {handlerUpdate_WZak08 -= value;}}
		private EventHandler handlerUpdate_WZak09;
		public event EventHandler eventUpdate_WZak09 { add {handlerUpdate_WZak09 += value;} remove {handlerUpdate_WZak09 -= value;}}
		private EventHandler handlerUpdate_WZak10;
		public event EventHandler eventUpdate_WZak10 { add {handlerUpdate_WZak10 += value;} remove {handlerUpdate_WZak10 -= value;}}
		private EventHandler handlerUpdate_WZak11;
		/// <summary>
		/// The final event accessor. Its delegate handlerUpdate_WZak11 follows the same add and
		/// remove rules as every handlerUpdate_ field above it.
		/// </summary>
		public event EventHandler eventUpdate_WZak11 { add {handlerUpdate_WZak11 += value;} remove {handlerUpdate_WZak11 -= value;}}
    }
}
