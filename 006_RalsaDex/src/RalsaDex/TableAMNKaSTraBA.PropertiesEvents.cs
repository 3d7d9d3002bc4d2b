/*
 * Holds the per-column accessors of a table row type. Each column has a Format property, a typed
 * value property and, for non-string columns, a _String property that converts to and from text.
 * Every value setter first normalises the incoming value: strings go through ZeroStr with the
 * column's format, and decimals are rounded to two places. The setter stores the value only when
 * it differs from the current one, then sets that column's isDirty_ flag and raises its
 * eventUpdate_ event. The _String setters parse text and assign through the typed setter, so text
 * input follows the same dirty and notification path. The last block declares update events for
 * further columns, each with explicit add and remove accessors over a private delegate field.
 */
namespace RalsaDex
{
    public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Exposes the format DzEkspl is normalised with. It is read-only, so callers can inspect
        /// the format but cannot change how the setter normalises.
        /// </summary>
        public virtual string FormatDzEkspl
        {
            get
            {
                // The format strings are fixed literals. The matching setters and _String
                // accessors repeat the same literals, so changing one of them here means changing
                // the others too.
                return "XXXXXXXX";
            }
        }
        /// <summary>
        /// The getter hands back field_DzEkspl unchanged. Values that arrive through this setter
        /// are already in the normalised ZeroStr form when they are read back.
        /// </summary>
        public virtual string DzEkspl
        {
            get
            {
                return field_DzEkspl;
            }
            set
            {
                // The incoming value is normalised with the field's format before it is compared,
                // so the comparison runs against the stored, already normalised form. Assigning a
                // raw value that normalises to the current content changes nothing: no dirty flag
                // and no notification.
                if (field_DzEkspl != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX"))
                {
                    // ZeroStr is called a second time with the same arguments instead of reusing
                    // the result of the comparison. What is stored is the result of this second
                    // call.
                    field_DzEkspl = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX");
                    // Nothing in this setter ever clears the flag. Assigning A, then B, then A
                    // again leaves isDirty_DzEkspl true even though the content is back where it
                    // started.
                    isDirty_DzEkspl = true;
                    // The notification is raised only after the field and its dirty flag are
                    // updated, so a handler reading the property sees the new value. It passes
                    // null as the event arguments, so handlers must not rely on them.
                    if (eventUpdate_DzEkspl != null) { eventUpdate_DzEkspl(this, null); }
                }
            }
        }
        /// <summary>
        /// Read-only format for RokProd, used by RokProd_String for both printing and parsing.
        /// </summary>
        public virtual string FormatRokProd
        {
            get
            {
                // The same literal is repeated in RokProd_String, so both places must change
                // together.
                return "N#########";
            }
        }
        /// <summary>
        /// Example: with 5 stored, assigning 5 does nothing. Assigning 6 stores 6, sets
        /// isDirty_RokProd and raises eventUpdate_RokProd exactly once.
        /// </summary>
        public virtual long RokProd
        {
            get
            {
                return field_RokProd;
            }
            set
            {
                // Long values are compared as they are, with no normalisation. The dirty flag and
                // notification follow only a real change.
                if (field_RokProd != value)
                {
                    // The field is written before the dirty flag and the event, so a handler
                    // reading RokProd already sees the new number.
                    field_RokProd = value;
                    isDirty_RokProd = true;
                    // As with every column, the event receives null instead of an EventArgs
                    // instance.
                    if (eventUpdate_RokProd != null) { eventUpdate_RokProd(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of RokProd. Both accessors go through the virtual RokProd property rather than
        /// field_RokProd, so an override of RokProd in a derived class also shapes the text form.
        /// </summary>
        public virtual string RokProd_String
        {
            // The number is rendered with the same literal that FormatRokProd returns.
            get { return KMPRuntime.Lang.Language.Str(RokProd, "N#########"); }
            // Text goes through the property setter rather than straight to the field, so parsing
            // from text also marks the field dirty and notifies, but only when the parsed value
            // differs. range_RokProd is handed to the parser together with the 0L fallback.
            set { RokProd = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_RokProd, 0L); }
        }
        /// <summary>
        /// Read-only format for MiesProd. It is the same literal MiesProd_String uses.
        /// </summary>
        public virtual string FormatMiesProd
        {
            get
            {
                return "N#########";
            }
        }
        /// <summary>
        /// MiesProd follows the long-column pattern of RokProd: an exact comparison, then store,
        /// dirty flag and event only on a real change.
        /// </summary>
        public virtual long MiesProd
        {
            get
            {
                return field_MiesProd;
            }
            set
            {
                // The comparison involves no rounding or format step, so any numeric difference
                // counts as a change.
                if (field_MiesProd != value)
                {
                    field_MiesProd = value;
                    isDirty_MiesProd = true;
                    if (eventUpdate_MiesProd != null) { eventUpdate_MiesProd(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of MiesProd. Reads and writes pass through the MiesProd property, not the
        /// field.
        /// </summary>
        public virtual string MiesProd_String
        {
            // The getter prints with the literal FormatMiesProd returns, so the format and the
            // printed text stay consistent.
            get { return KMPRuntime.Lang.Language.Str(MiesProd, "N#########"); }
            // This mirrors RokProd_String, using its own range_MiesProd and the same 0L fallback.
            set { MiesProd = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_MiesProd, 0L); }
        }
        /// <summary>
        /// Unlike the literal formats above, this returns the format_NrFabr member, so its value
        /// depends on what that member holds when it is read.
        /// </summary>
        public virtual string FormatNrFabr
        {
            get
            {
                // The format comes from format_NrFabr instead of a literal. The setter normalises
                // with the same member, so this property and the setter cannot disagree.
                return format_NrFabr;
            }
        }
        /// <summary>
        /// String column whose normalisation format is the format_NrFabr member instead of a fixed
        /// literal.
        /// </summary>
        public virtual string NrFabr
        {
            get
            {
                return field_NrFabr;
            }
            set
            {
                // The value is normalised with format_NrFabr, so anything that changes that format
                // also changes what counts as a change here.
                if (field_NrFabr != KMPRuntime.Lang.Language.ZeroStr(value, format_NrFabr))
                {
                    // Again the normalised value is recomputed for the store. Both calls read
                    // format_NrFabr, so the comparison and the stored value use the same format as
                    // long as that member does not change in between.
                    field_NrFabr = KMPRuntime.Lang.Language.ZeroStr(value, format_NrFabr);
                    isDirty_NrFabr = true;
                    // The event fires only after the store, with null arguments.
                    if (eventUpdate_NrFabr != null) { eventUpdate_NrFabr(this, null); }
                }
            }
        }
        /// <summary>
        /// Read-only format for IloCzSkl, matching the literal used by IloCzSkl_String.
        /// </summary>
        public virtual string FormatIloCzSkl
        {
            get
            {
                return "N#########";
            }
        }
        /// <summary>
        /// Another long column with the exact-compare, store, flag and notify sequence.
        /// </summary>
        public virtual long IloCzSkl
        {
            get
            {
                return field_IloCzSkl;
            }
            set
            {
                // If this check were removed, every assignment would mark the column dirty and
                // notify, even when the value did not change.
                if (field_IloCzSkl != value)
                {
                    field_IloCzSkl = value;
                    isDirty_IloCzSkl = true;
                    if (eventUpdate_IloCzSkl != null) { eventUpdate_IloCzSkl(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of IloCzSkl. Like the other long columns, parsing receives the column's own
        /// range member and a 0L fallback argument.
        /// </summary>
        public virtual string IloCzSkl_String
        {
            // Printing goes through the IloCzSkl property, so the shown text is whatever that
            // property returns.
            get { return KMPRuntime.Lang.Language.Str(IloCzSkl, "N#########"); }
            // This uses range_IloCzSkl and falls back to 0L.
            set { IloCzSkl = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_IloCzSkl, 0L); }
        }
        /// <summary>
        /// Read-only literal format for SyTyp. The SyTyp setter repeats the same literal.
        /// </summary>
        public virtual string FormatSyTyp
        {
            get
            {
                return "XXXXXX";
            }
        }
        /// <summary>
        /// String column normalised with a fixed literal format.
        /// </summary>
        public virtual string SyTyp
        {
            get
            {
                return field_SyTyp;
            }
            set
            {
                // The value is normalised with the six-position format used by FormatSyTyp before
                // it is compared and stored.
                if (field_SyTyp != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))
                {
                    // The stored value is the ZeroStr result, not the raw input, so SyTyp never
                    // returns the caller's original string unless normalisation leaves it
                    // unchanged.
                    field_SyTyp = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
                    isDirty_SyTyp = true;
                    if (eventUpdate_SyTyp != null) { eventUpdate_SyTyp(this, null); }
                }
            }
        }
        /// <summary>
        /// Read-only format for IloKontMPK, repeated in IloKontMPK_String.
        /// </summary>
        public virtual string FormatIloKontMPK
        {
            get
            {
                return "N#########";
            }
        }
        /// <summary>
        /// Long column that follows the same change-detection sequence as RokProd.
        /// </summary>
        public virtual long IloKontMPK
        {
            get
            {
                return field_IloKontMPK;
            }
            set
            {
                if (field_IloKontMPK != value)
                {
                    field_IloKontMPK = value;
                    isDirty_IloKontMPK = true;
                    // Handlers subscribed to eventUpdate_IloKontMPK run synchronously inside the
                    // setter, before it returns to the caller.
                    if (eventUpdate_IloKontMPK != null) { eventUpdate_IloKontMPK(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of IloKontMPK. Reading and writing both pass through the typed property, so
        /// parsed text triggers the same dirty and event handling.
        /// </summary>
        public virtual string IloKontMPK_String
        {
            get { return KMPRuntime.Lang.Language.Str(IloKontMPK, "N#########"); }
            // This uses range_IloKontMPK and falls back to 0L.
            set { IloKontMPK = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_IloKontMPK, 0L); }
        }
        /// <summary>
        /// Returns the format_Komentarz member. It is the same member the Komentarz setter
        /// normalises with.
        /// </summary>
        public virtual string FormatKomentarz
        {
            get
            {
                return format_Komentarz;
            }
        }
        /// <summary>
        /// String column whose normalisation depends on format_Komentarz.
        /// </summary>
        public virtual string Komentarz
        {
            get
            {
                return field_Komentarz;
            }
            set
            {
                // The comparison uses format_Komentarz, the same member FormatKomentarz returns.
                if (field_Komentarz != KMPRuntime.Lang.Language.ZeroStr(value, format_Komentarz))
                {
                    // The normalised result is recomputed here rather than reused from the
                    // comparison.
                    field_Komentarz = KMPRuntime.Lang.Language.ZeroStr(value, format_Komentarz);
                    isDirty_Komentarz = true;
                    // The event is raised only when the normalised value actually differs, so
                    // repeated identical edits stay silent.
                    if (eventUpdate_Komentarz != null) { eventUpdate_Komentarz(this, null); }
                }
            }
        }
        /// <summary>
        /// Read-only format for AmPodRozOgRR, shared with the text accessor.
        /// </summary>
        public virtual string FormatAmPodRozOgRR
        {
            get
            {
                // The two decimal places in this format match the Round(value, 2) in the setter.
                return "N#########.##";
            }
        }
        /// <summary>
        /// Decimal column whose stored value always comes out of Numbers.Round with two places.
        /// </summary>
        public virtual decimal AmPodRozOgRR
        {
            get
            {
                return field_AmPodRozOgRR;
            }
            set
            {
                // The value is rounded to two places before the comparison, matching the ".##"
                // part of the format. For example, with 1.23 stored, assigning 1.2349 rounds to
                // 1.23, which counts as no change: the dirty flag stays as it was and no
                // notification fires.
                if (field_AmPodRozOgRR != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    // The rounded value is stored, never the raw one, so the getter never returns
                    // more than two decimal places.
                    field_AmPodRozOgRR = KMPRuntime.Lang.Numbers.Round(value, 2);
                    // The dirty flag follows the rounded comparison. Example: with 2.34 stored,
                    // assigning 2.3449 rounds to 2.34 and leaves the flag alone, while assigning
                    // 2.3511 rounds to 2.35 and sets it.
                    isDirty_AmPodRozOgRR = true;
                    if (eventUpdate_AmPodRozOgRR != null) { eventUpdate_AmPodRozOgRR(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of AmPodRozOgRR. Both directions use the same literal as FormatAmPodRozOgRR.
        /// </summary>
        public virtual string AmPodRozOgRR_String
        {
            // The getter reads the already rounded property, so the printed value is the two-place
            // value that was stored.
            get { return KMPRuntime.Lang.Language.Str(AmPodRozOgRR, "N#########.##"); }
            // Text is parsed with the same format the getter prints with, so reading the string
            // and writing it back gives the same value. Decimal parsing passes no range argument,
            // unlike the long fields, and falls back to 0M. The result then goes through the
            // rounding setter.
            set { AmPodRozOgRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        /// <summary>
        /// Read-only format for AmPodRozOgMM, the same literal its text accessor uses.
        /// </summary>
        public virtual string FormatAmPodRozOgMM
        {
            get
            {
                return "N#########.##";
            }
        }
        /// <summary>
        /// Decimal column handled like AmPodRozOgRR: the value is rounded to two places before it
        /// is compared and stored.
        /// </summary>
        public virtual decimal AmPodRozOgMM
        {
            get
            {
                return field_AmPodRozOgMM;
            }
            set
            {
                // Rounding happens before the comparison, so differences below the second decimal
                // place never mark the column dirty or notify.
                if (field_AmPodRozOgMM != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    // Only the rounded value is kept. The unrounded input is discarded.
                    field_AmPodRozOgMM = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_AmPodRozOgMM = true;
                    if (eventUpdate_AmPodRozOgMM != null) { eventUpdate_AmPodRozOgMM(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of AmPodRozOgMM. Parsed text is passed to the rounding setter.
        /// </summary>
        public virtual string AmPodRozOgMM_String
        {
            get { return KMPRuntime.Lang.Language.Str(AmPodRozOgMM, "N#########.##"); }
            // ValDec gets the same format the getter prints with and 0M as its fallback argument.
            // Unlike the long columns, no range argument is passed.
            set { AmPodRozOgMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        /// <summary>
        /// Read-only format for NrProgNapr, matching its text accessor.
        /// </summary>
        public virtual string FormatNrProgNapr
        {
            get
            {
                return "N#########.##";
            }
        }
        /// <summary>
        /// Decimal column that applies the two-place rounding on every assignment.
        /// </summary>
        public virtual decimal NrProgNapr
        {
            get
            {
                return field_NrProgNapr;
            }
            set
            {
                // Example: with 0 stored, assigning 0.001 rounds to 0, which counts as no change,
                // so nothing is flagged or raised.
                if (field_NrProgNapr != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    field_NrProgNapr = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_NrProgNapr = true;
                    if (eventUpdate_NrProgNapr != null) { eventUpdate_NrProgNapr(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of NrProgNapr, routed through the rounding setter.
        /// </summary>
        public virtual string NrProgNapr_String
        {
            get { return KMPRuntime.Lang.Language.Str(NrProgNapr, "N#########.##"); }
            // Parsing uses the same format the getter prints with and a 0M fallback argument.
            set { NrProgNapr = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        /// <summary>
        /// Read-only format for Puste111, the same literal used in Puste111_String.
        /// </summary>
        public virtual string FormatPuste111
        {
            get
            {
                return "N#########.##";
            }
        }
        /// <summary>
        /// Decimal column with the same rounding, change check, dirty flag and event sequence.
        /// </summary>
        public virtual decimal Puste111
        {
            get
            {
                return field_Puste111;
            }
            set
            {
                // The comparison is against the rounded input, never the raw one.
                if (field_Puste111 != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    field_Puste111 = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_Puste111 = true;
                    if (eventUpdate_Puste111 != null) { eventUpdate_Puste111(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of Puste111. Writes go through the Puste111 setter.
        /// </summary>
        public virtual string Puste111_String
        {
            get { return KMPRuntime.Lang.Language.Str(Puste111, "N#########.##"); }
            // Parsed text is rounded by the setter, so text with more than two decimal places is
            // stored at two places.
            set { Puste111 = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        /// <summary>
        /// Read-only format for ZmianaZLpNa_D. Both accessors of ZmianaZLpNa_D_String use the same
        /// literal.
        /// </summary>
        public virtual string FormatZmianaZLpNa_D
        {
            get
            {
                return "XXXXX";
            }
        }
        /// <summary>
        /// Boolean column. There is no normalisation, so the only possible change is a flip between
        /// true and false.
        /// </summary>
        public virtual bool ZmianaZLpNa_D
        {
            get
            {
                return field_ZmianaZLpNa_D;
            }
            set
            {
                // Assigning the current value again is ignored, so a repeated true or false never
                // re-fires the event.
                if (field_ZmianaZLpNa_D != value)
                {
                    field_ZmianaZLpNa_D = value;
                    isDirty_ZmianaZLpNa_D = true;
                    if (eventUpdate_ZmianaZLpNa_D != null) { eventUpdate_ZmianaZLpNa_D(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of ZmianaZLpNa_D. Parsed values are assigned through the boolean setter.
        /// </summary>
        public virtual string ZmianaZLpNa_D_String
        {
            // The boolean is rendered with the same literal used for parsing.
            get { return KMPRuntime.Lang.Language.Str(ZmianaZLpNa_D, "XXXXX"); }
            // The boolean is parsed with no range (null) and falls back to false.
            set { ZmianaZLpNa_D = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false); }
        }
        /// <summary>
        /// Read-only format for Puste113, shared with Puste113_String.
        /// </summary>
        public virtual string FormatPuste113
        {
            get
            {
                return "XXXXX";
            }
        }
        /// <summary>
        /// Boolean column following the same flip-detection sequence as ZmianaZLpNa_D.
        /// </summary>
        public virtual bool Puste113
        {
            get
            {
                return field_Puste113;
            }
            set
            {
                if (field_Puste113 != value)
                {
                    field_Puste113 = value;
                    isDirty_Puste113 = true;
                    if (eventUpdate_Puste113 != null) { eventUpdate_Puste113(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of Puste113. Parsed values pass through the Puste113 setter, so dirty marking
        /// and notification still apply.
        /// </summary>
        public virtual string Puste113_String
        {
            // Printing reads the property, not field_Puste113.
            get { return KMPRuntime.Lang.Language.Str(Puste113, "XXXXX"); }
            // This matches ZmianaZLpNa_D_String: null range, false fallback.
            set { Puste113 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false); }
        }
        /// <summary>
        /// Returns the format_Pusste114 member rather than a literal.
        /// </summary>
        public virtual string FormatPusste114
        {
            get
            {
                return format_Pusste114;
            }
        }
        /// <summary>
        /// String column normalised with format_Pusste114.
        /// </summary>
        public virtual string Pusste114
        {
            get
            {
                return field_Pusste114;
            }
            set
            {
                // The comparison uses format_Pusste114, the same member FormatPusste114 returns.
                if (field_Pusste114 != KMPRuntime.Lang.Language.ZeroStr(value, format_Pusste114))
                {
                    // The stored value is produced by a second ZeroStr call with the same
                    // arguments as the comparison.
                    field_Pusste114 = KMPRuntime.Lang.Language.ZeroStr(value, format_Pusste114);
                    isDirty_Pusste114 = true;
                    if (eventUpdate_Pusste114 != null) { eventUpdate_Pusste114(this, null); }
                }
            }
        }
        /// <summary>
        /// Read-only literal format for Oper. The Oper setter repeats this literal.
        /// </summary>
        public virtual string FormatOper
        {
            get
            {
                return "XXXXXXXXXX";
            }
        }
        /// <summary>
        /// String column normalised with a fixed literal format before the change check.
        /// </summary>
        public virtual string Oper
        {
            get
            {
                return field_Oper;
            }
            set
            {
                // Oper is normalised with its ten-position format before it is compared, so values
                // that differ only in ways the format removes count as equal.
                if (field_Oper != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX"))
                {
                    // Only the normalised form is stored, so reading Oper returns the ZeroStr
                    // output.
                    field_Oper = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX");
                    isDirty_Oper = true;
                    if (eventUpdate_Oper != null) { eventUpdate_Oper(this, null); }
                }
            }
        }
        /// <summary>
        /// Returns the format_DataCzas member. DataCzas_String uses the same member for printing
        /// and parsing.
        /// </summary>
        public virtual string FormatDataCzas
        {
            get
            {
                return format_DataCzas;
            }
        }
        /// <summary>
        /// Date and time column. Unlike the string columns, the setter applies no format, so the
        /// format only affects the text form.
        /// </summary>
        public virtual System.DateTime DataCzas
        {
            get
            {
                return field_DataCzas;
            }
            set
            {
                // The DateTime comparison is exact, down to the tick, with no rounding. Two values
                // that print the same under format_DataCzas but differ in finer parts still count
                // as a change.
                if (field_DataCzas != value)
                {
                    // The full DateTime value is kept, including any parts the format does not
                    // print.
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null) { eventUpdate_DataCzas(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of DataCzas. Both accessors read format_DataCzas each time, so changing that
        /// member changes how the value is printed and parsed.
        /// </summary>
        public virtual string DataCzas_String
        {
            get { return KMPRuntime.Lang.Language.Str(DataCzas, format_DataCzas); }
            // The text is read back with format_DataCzas, the format the getter prints with. DVal
            // takes no fallback argument, unlike the numeric and boolean parsers.
            set { DataCzas = KMPRuntime.Lang.Language.DVal(value, format_DataCzas); }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_Rok. It stays null until the first handler is added and
        /// becomes null again once the last handler is removed.
        /// </summary>
        private System.EventHandler handlerUpdate_Rok;
        /// <summary>
        /// These events keep their handlers in separately declared delegates. The accessors only
        /// combine and remove handlers, and nothing in this part raises them.
        /// </summary>
        public event System.EventHandler eventUpdate_Rok
        {
            // Delegate combination appends the handler, so adding the same handler twice makes it
            // run twice per raise.
            add { handlerUpdate_Rok += value; }
            // Removing takes off the last matching registration. Removing a handler that was never
            // added leaves the delegate unchanged.
            remove { handlerUpdate_Rok -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_Miesiac, following the same add and remove pattern as
        /// handlerUpdate_Rok.
        /// </summary>
        private System.EventHandler handlerUpdate_Miesiac;
        public event System.EventHandler eventUpdate_Miesiac
        {
            add { handlerUpdate_Miesiac += value; }
            remove { handlerUpdate_Miesiac -= value; }
        }
        private System.EventHandler handlerUpdate_KRST;
        public event System.EventHandler eventUpdate_KRST
        {
            add { handlerUpdate_KRST += value; }
            remove { handlerUpdate_KRST -= value; }
        }
        private System.EventHandler handlerUpdate_DSP;
        public event System.EventHandler eventUpdate_DSP
        {
            add { handlerUpdate_DSP += value; }
            remove { handlerUpdate_DSP -= value; }
        }
        private System.EventHandler handlerUpdate_SyRodzWNP;
        public event System.EventHandler eventUpdate_SyRodzWNP
        {
            add { handlerUpdate_SyRodzWNP += value; }
            remove { handlerUpdate_SyRodzWNP -= value; }
        }
        /// <summary>
        /// Each column event has its own private delegate, so subscribing to one column never adds
        /// a handler to another column's event.
        /// </summary>
        private System.EventHandler handlerUpdate_NrInw;
        public event System.EventHandler eventUpdate_NrInw
        {
            add { handlerUpdate_NrInw += value; }
            remove { handlerUpdate_NrInw -= value; }
        }
        private System.EventHandler handlerUpdate_Nazwa;
        public event System.EventHandler eventUpdate_Nazwa
        {
            add { handlerUpdate_Nazwa += value; }
            remove { handlerUpdate_Nazwa -= value; }
        }
        private System.EventHandler handlerUpdate_SyZak;
        public event System.EventHandler eventUpdate_SyZak
        {
            add { handlerUpdate_SyZak += value; }
            remove { handlerUpdate_SyZak -= value; }
        }
        private System.EventHandler handlerUpdate_SyStan;
        public event System.EventHandler eventUpdate_SyStan
        {
            add { handlerUpdate_SyStan += value; }
            remove { handlerUpdate_SyStan -= value; }
        }
        private System.EventHandler handlerUpdate_SyMod;
        public event System.EventHandler eventUpdate_SyMod
        {
            add { handlerUpdate_SyMod += value; }
            remove { handlerUpdate_SyMod -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_LiczUmAm. Like the others in this block, it is only
        /// combined and removed, never invoked.
        /// </summary>
        private System.EventHandler handlerUpdate_LiczUmAm;
        public event System.EventHandler eventUpdate_LiczUmAm
        {
            add { handlerUpdate_LiczUmAm += value; }
            remove { handlerUpdate_LiczUmAm -= value; }
        }
        private System.EventHandler handlerUpdate_RachBilPod;
        public event System.EventHandler eventUpdate_RachBilPod
        {
            add { handlerUpdate_RachBilPod += value; }
            remove { handlerUpdate_RachBilPod -= value; }
        }
        private System.EventHandler handlerUpdate_MetodaBil;
        public event System.EventHandler eventUpdate_MetodaBil
        {
            add { handlerUpdate_MetodaBil += value; }
            remove { handlerUpdate_MetodaBil -= value; }
        }
        private System.EventHandler handlerUpdate_MetodaPod;
        public event System.EventHandler eventUpdate_MetodaPod
        {
            add { handlerUpdate_MetodaPod += value; }
            remove { handlerUpdate_MetodaPod -= value; }
        }
        private System.EventHandler handlerUpdate_StopaUstBil;
        public event System.EventHandler eventUpdate_StopaUstBil
        {
            add { handlerUpdate_StopaUstBil += value; }
            remove { handlerUpdate_StopaUstBil -= value; }
        }
        private System.EventHandler handlerUpdate_StopaUstPod;
        public event System.EventHandler eventUpdate_StopaUstPod
        {
            add { handlerUpdate_StopaUstPod += value; }
            remove { handlerUpdate_StopaUstPod -= value; }
        }
        private System.EventHandler handlerUpdate_StopaBil;
        public event System.EventHandler eventUpdate_StopaBil
        {
            add { handlerUpdate_StopaBil += value; }
            remove { handlerUpdate_StopaBil -= value; }
        }
        private System.EventHandler handlerUpdate_StopaPod;
        public event System.EventHandler eventUpdate_StopaPod
        {
            add { handlerUpdate_StopaPod += value; }
            remove { handlerUpdate_StopaPod -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_WspPodwBil, holding the combined handlers added through
        /// its event.
        /// </summary>
        private System.EventHandler handlerUpdate_WspPodwBil;
        public event System.EventHandler eventUpdate_WspPodwBil
        {
            add { handlerUpdate_WspPodwBil += value; }
            remove { handlerUpdate_WspPodwBil -= value; }
        }
        private System.EventHandler handlerUpdate_WspPodwPod;
        public event System.EventHandler eventUpdate_WspPodwPod
        {
            add { handlerUpdate_WspPodwPod += value; }
            remove { handlerUpdate_WspPodwPod -= value; }
        }
        private System.EventHandler handlerUpdate_WspSkupNskup;
        public event System.EventHandler eventUpdate_WspSkupNskup
        {
            add { handlerUpdate_WspSkupNskup += value; }
            remove { handlerUpdate_WspSkupNskup -= value; }
        }
        private System.EventHandler handlerUpdate_BlokadaBil;
        public event System.EventHandler eventUpdate_BlokadaBil
        {
            add { handlerUpdate_BlokadaBil += value; }
            remove { handlerUpdate_BlokadaBil -= value; }
        }
        private System.EventHandler handlerUpdate_BlokadaPod;
        public event System.EventHandler eventUpdate_BlokadaPod
        {
            add { handlerUpdate_BlokadaPod += value; }
            remove { handlerUpdate_BlokadaPod -= value; }
        }
        private System.EventHandler handlerUpdate_Sezon;
        public event System.EventHandler eventUpdate_Sezon
        {
            add { handlerUpdate_Sezon += value; }
            remove { handlerUpdate_Sezon -= value; }
        }
        private System.EventHandler handlerUpdate_OdpisBil;
        public event System.EventHandler eventUpdate_OdpisBil
        {
            add { handlerUpdate_OdpisBil += value; }
            remove { handlerUpdate_OdpisBil -= value; }
        }
        private System.EventHandler handlerUpdate_OdpisPod;
        public event System.EventHandler eventUpdate_OdpisPod
        {
            add { handlerUpdate_OdpisPod += value; }
            remove { handlerUpdate_OdpisPod -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_WPBORR. A subscriber is notified only if some code
        /// calls this delegate.
        /// </summary>
        private System.EventHandler handlerUpdate_WPBORR;
        public event System.EventHandler eventUpdate_WPBORR
        {
            add { handlerUpdate_WPBORR += value; }
            remove { handlerUpdate_WPBORR -= value; }
        }
        private System.EventHandler handlerUpdate_WPPrzychRR;
        public event System.EventHandler eventUpdate_WPPrzychRR
        {
            add { handlerUpdate_WPPrzychRR += value; }
            remove { handlerUpdate_WPPrzychRR -= value; }
        }
        private System.EventHandler handlerUpdate_WPRozOgRR;
        public event System.EventHandler eventUpdate_WPRozOgRR
        {
            add { handlerUpdate_WPRozOgRR += value; }
            remove { handlerUpdate_WPRozOgRR -= value; }
        }
        private System.EventHandler handlerUpdate_WPRozCzRR;
        public event System.EventHandler eventUpdate_WPRozCzRR
        {
            add { handlerUpdate_WPRozCzRR += value; }
            remove { handlerUpdate_WPRozCzRR -= value; }
        }
        private System.EventHandler handlerUpdate_WPBrutto;
        public event System.EventHandler eventUpdate_WPBrutto
        {
            add { handlerUpdate_WPBrutto += value; }
            remove { handlerUpdate_WPBrutto -= value; }
        }
        private System.EventHandler handlerUpdate_UmBORR;
        public event System.EventHandler eventUpdate_UmBORR
        {
            add { handlerUpdate_UmBORR += value; }
            remove { handlerUpdate_UmBORR -= value; }
        }
        private System.EventHandler handlerUpdate_UmPrzychRR;
        public event System.EventHandler eventUpdate_UmPrzychRR
        {
            add { handlerUpdate_UmPrzychRR += value; }
            remove { handlerUpdate_UmPrzychRR -= value; }
        }
        private System.EventHandler handlerUpdate_UmRozOgRR;
        public event System.EventHandler eventUpdate_UmRozOgRR
        {
            add { handlerUpdate_UmRozOgRR += value; }
            remove { handlerUpdate_UmRozOgRR -= value; }
        }
        private System.EventHandler handlerUpdate_UmRozCzRR;
        public event System.EventHandler eventUpdate_UmRozCzRR
        {
            add { handlerUpdate_UmRozCzRR += value; }
            remove { handlerUpdate_UmRozCzRR -= value; }
        }
        private System.EventHandler handlerUpdate_UmBiezRR;
        public event System.EventHandler eventUpdate_UmBiezRR
        {
            add { handlerUpdate_UmBiezRR += value; }
            remove { handlerUpdate_UmBiezRR -= value; }
        }
        private System.EventHandler handlerUpdate_UmKorRR;
        public event System.EventHandler eventUpdate_UmKorRR
        {
            add { handlerUpdate_UmKorRR += value; }
            remove { handlerUpdate_UmKorRR -= value; }
        }
        private System.EventHandler handlerUpdate_UmNarast;
        public event System.EventHandler eventUpdate_UmNarast
        {
            add { handlerUpdate_UmNarast += value; }
            remove { handlerUpdate_UmNarast -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_WPBOMM, following the same add and remove pattern as
        /// the delegates above.
        /// </summary>
        private System.EventHandler handlerUpdate_WPBOMM;
        public event System.EventHandler eventUpdate_WPBOMM
        {
            add { handlerUpdate_WPBOMM += value; }
            remove { handlerUpdate_WPBOMM -= value; }
        }
        private System.EventHandler handlerUpdate_WPPrzychMM;
        public event System.EventHandler eventUpdate_WPPrzychMM
        {
            add { handlerUpdate_WPPrzychMM += value; }
            remove { handlerUpdate_WPPrzychMM -= value; }
        }
        private System.EventHandler handlerUpdate_WPRozOgMM;
        public event System.EventHandler eventUpdate_WPRozOgMM
        {
            add { handlerUpdate_WPRozOgMM += value; }
            remove { handlerUpdate_WPRozOgMM -= value; }
        }
        private System.EventHandler handlerUpdate_WPRozCzMM;
        public event System.EventHandler eventUpdate_WPRozCzMM
        {
            add { handlerUpdate_WPRozCzMM += value; }
            remove { handlerUpdate_WPRozCzMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmBOMM;
        public event System.EventHandler eventUpdate_UmBOMM
        {
            add { handlerUpdate_UmBOMM += value; }
            remove { handlerUpdate_UmBOMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmPrzychMM;
        public event System.EventHandler eventUpdate_UmPrzychMM
        {
            add { handlerUpdate_UmPrzychMM += value; }
            remove { handlerUpdate_UmPrzychMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmRozOgMM;
        public event System.EventHandler eventUpdate_UmRozOgMM
        {
            add { handlerUpdate_UmRozOgMM += value; }
            remove { handlerUpdate_UmRozOgMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmRozCzMM;
        public event System.EventHandler eventUpdate_UmRozCzMM
        {
            add { handlerUpdate_UmRozCzMM += value; }
            remove { handlerUpdate_UmRozCzMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmBiezMM;
        public event System.EventHandler eventUpdate_UmBiezMM
        {
            add { handlerUpdate_UmBiezMM += value; }
            remove { handlerUpdate_UmBiezMM -= value; }
        }
        private System.EventHandler handlerUpdate_UmKorMM;
        public event System.EventHandler eventUpdate_UmKorMM
        {
            add { handlerUpdate_UmKorMM += value; }
            remove { handlerUpdate_UmKorMM -= value; }
        }
        /// <summary>
        /// Backing delegate for eventUpdate_AmBilBORR, the last column event declared in this
        /// block.
        /// </summary>
        private System.EventHandler handlerUpdate_AmBilBORR;
        public event System.EventHandler eventUpdate_AmBilBORR
        {
            // Adding a handler only stores it in handlerUpdate_AmBilBORR. Subscribing causes no
            // immediate call.
            add { handlerUpdate_AmBilBORR += value; }
            remove { handlerUpdate_AmBilBORR -= value; }
        }
    }
}
