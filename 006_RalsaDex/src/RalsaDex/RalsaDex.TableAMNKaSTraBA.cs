/*
 * Exposes one table row's columns as typed properties, and each setter records whether that column
 * changed. Most columns come as a group: a Format property that returns a display format, a typed
 * property backed by a field_ member, and a _String property that turns the value into text and
 * back with KMPRuntime.Lang's Language helpers, using the same format. The typed setters hold the
 * shared state: the backing field, an isDirty_ flag, and a notification delegate. They run only
 * when the incoming value, after any rounding, differs from the stored one. The _String setters
 * always go through the typed setters, so parsed text follows the same rounding, dirty-marking and
 * notification rules.
 */
using KMPRuntime.Lang;
namespace RalsaDex
{
    /// <summary>
    /// Summary description for AMNKaSTraBA: Automatycznie wygenerowana klasa do obsługi
    ///             tabeli SQL - TableAMNKaSTraBA.
    ///             Wszelkie zmiany będą tracone przy automatycznym generowaniu nowej wersji źródła.
    /// </summary>
    public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Both the comparison and the store use Numbers.Round(value, 2), so the field only ever
        /// takes a rounded value through this setter. Suppose the stored value is 1.50 and the
        /// caller assigns 1.5. Both values are equal after rounding, so nothing happens: no store,
        /// no dirty flag, no notification. The handler is called with this as the sender and null
        /// as the arguments, so a subscriber has to read the new value back from the sender. Once
        /// set, isDirty_WspPodwPod stays true, because nothing here clears it.
        /// </summary>
        public virtual decimal WspPodwPod { get { return field_WspPodwPod; } set { if (field_WspPodwPod != Numbers.Round(value, 2)) {field_WspPodwPod = Numbers.Round(value, 2); isDirty_WspPodwPod = true; if (handlerUpdate_WspPodwPod != null) handlerUpdate_WspPodwPod(this, null); }} }
        /// <summary>
        /// The text form uses the literal format "N##.##" in both directions, so the getter's
        /// output can be parsed back by the setter. Parsed text is passed on to the typed setter,
        /// so it is rounded and change-checked like any other assignment.
        /// </summary>
        public virtual string WspPodwPod_String { get { return Language.Str(WspPodwPod, "N##.##"); } set { WspPodwPod = Language.ValDec(value, "N##.##"); }}
        /// <summary>
        /// Returns the format_WspSkupNskup field rather than a literal, unlike the other Format
        /// properties here. The format can therefore differ from one instance to another, depending
        /// on what that field holds.
        /// </summary>
        public virtual string FormatWspSkupNskup {get { return format_WspSkupNskup; } }
        /// <summary>
        /// This is the only property here that rounds at precision 4 instead of 2. Suppose the
        /// stored value is 0.1250 and the caller assigns 0.125. Both round to the same value, so
        /// the dirty flag and handler are left untouched. If you change the precision, change both
        /// Round calls together. Otherwise the comparison and the stored value would disagree, and
        /// an equal assignment could still mark the column dirty.
        /// </summary>
        public virtual decimal WspSkupNskup { get { return field_WspSkupNskup; } set { if (field_WspSkupNskup != Numbers.Round(value, 4)) {field_WspSkupNskup = Numbers.Round(value, 4); isDirty_WspSkupNskup = true; if (handlerUpdate_WspSkupNskup != null) handlerUpdate_WspSkupNskup(this, null); }} }
        /// <summary>
        /// Reads format_WspSkupNskup at each call, so formatting and parsing use the same format at
        /// any given moment. If that field changes between a read and a write, text produced
        /// earlier may not parse the same way afterwards.
        /// </summary>
        public virtual string WspSkupNskup_String { get { return Language.Str(WspSkupNskup, format_WspSkupNskup); } set { WspSkupNskup = Language.ValDec(value, format_WspSkupNskup); }}
        /// <summary>
        /// This format string is returned as is. The BlokadaBil_String pair below also repeats it
        /// as a literal, so keep all three in step when editing.
        /// </summary>
        public virtual string FormatBlokadaBil {get { return "XXXXX"; } }
        /// <summary>
        /// A bool has no rounding, so the change check is a plain inequality. Assigning the current
        /// value again does not set isDirty_BlokadaBil and does not raise handlerUpdate_BlokadaBil.
        /// Only a real true/false flip counts as a change.
        /// </summary>
        public virtual bool BlokadaBil { get { return field_BlokadaBil; } set { if (field_BlokadaBil != value) {field_BlokadaBil = value; isDirty_BlokadaBil = true; if (handlerUpdate_BlokadaBil != null) handlerUpdate_BlokadaBil(this, null); }} }
        /// <summary>
        /// The cast to object selects the object overload of Language.Str for the bool. The setter
        /// parses with Language.ValBool using the same format, then assigns through BlokadaBil, so
        /// parsed text triggers dirty-marking and notification only when it yields the opposite
        /// value.
        /// </summary>
        public virtual string BlokadaBil_String { get { return Language.Str((object)BlokadaBil, "XXXXX"); } set { BlokadaBil = Language.ValBool(value, "XXXXX"); }}
        public virtual string FormatBlokadaPod {get { return "XXXXX"; } }
        /// <summary>
        /// Follows the same flip-only rule as BlokadaBil. Its own dirty flag and handler are
        /// independent, so changing one flag never marks the other.
        /// </summary>
        public virtual bool BlokadaPod { get { return field_BlokadaPod; } set { if (field_BlokadaPod != value) {field_BlokadaPod = value; isDirty_BlokadaPod = true; if (handlerUpdate_BlokadaPod != null) handlerUpdate_BlokadaPod(this, null); }} }
        public virtual string BlokadaPod_String { get { return Language.Str((object)BlokadaPod, "XXXXX"); } set { BlokadaPod = Language.ValBool(value, "XXXXX"); }}
        public virtual string FormatSezon {get { return "XXXXX"; } }
        /// <summary>
        /// Sezon is a boolean column with its own dirty flag and handler. Writing the value it
        /// already holds leaves both untouched.
        /// </summary>
        public virtual bool Sezon { get { return field_Sezon; } set { if (field_Sezon != value) {field_Sezon = value; isDirty_Sezon = true; if (handlerUpdate_Sezon != null) handlerUpdate_Sezon(this, null); }} }
        /// <summary>
        /// Converts to text with the same format literal that FormatSezon returns. Parsed input
        /// goes through the Sezon setter, so its change check applies.
        /// </summary>
        public virtual string Sezon_String { get { return Language.Str((object)Sezon, "XXXXX"); } set { Sezon = Language.ValBool(value, "XXXXX"); }}
        /// <summary>
        /// Every decimal property from here to the end of the file returns this same format
        /// literal. Each also repeats the literal in its _String property instead of reading its
        /// Format property, so a format change has to be made in both places.
        /// </summary>
        public virtual string FormatOdpisBil {get { return "N#########.##"; } }
        /// <summary>
        /// Uses the precision-2 rounding, compare, store, mark dirty and notify sequence described
        /// for WspPodwPod. Each decimal column has its own field, flag and delegate, so setting
        /// OdpisBil never marks or notifies any other column.
        /// </summary>
        public virtual decimal OdpisBil { get { return field_OdpisBil; } set { if (field_OdpisBil != Numbers.Round(value, 2)) {field_OdpisBil = Numbers.Round(value, 2); isDirty_OdpisBil = true; if (handlerUpdate_OdpisBil != null) handlerUpdate_OdpisBil(this, null); }} }
        /// <summary>
        /// Formats OdpisBil for display with the literal format. The setter parses with
        /// Language.ValDec and assigns through OdpisBil, so a parsed value is rounded and compared
        /// before it is stored.
        /// </summary>
        public virtual string OdpisBil_String { get { return Language.Str(OdpisBil, "N#########.##"); } set { OdpisBil = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatOdpisPod {get { return "N#########.##"; } }
        /// <summary>
        /// Follows the OdpisBil pattern with separate state. An assignment that rounds to the
        /// current value produces no dirty flag and no notification.
        /// </summary>
        public virtual decimal OdpisPod { get { return field_OdpisPod; } set { if (field_OdpisPod != Numbers.Round(value, 2)) {field_OdpisPod = Numbers.Round(value, 2); isDirty_OdpisPod = true; if (handlerUpdate_OdpisPod != null) handlerUpdate_OdpisPod(this, null); }} }
        public virtual string OdpisPod_String { get { return Language.Str(OdpisPod, "N#########.##"); } set { OdpisPod = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPBORR {get { return "N#########.##"; } }
        /// <summary>
        /// The WP...RR group below, from here through WPRozCzRR, uses the same precision-2 setter.
        /// Each member only updates its own field, so no totals or cross-column values are
        /// recomputed when one of them is set.
        /// </summary>
        public virtual decimal WPBORR { get { return field_WPBORR; } set { if (field_WPBORR != Numbers.Round(value, 2)) {field_WPBORR = Numbers.Round(value, 2); isDirty_WPBORR = true; if (handlerUpdate_WPBORR != null) handlerUpdate_WPBORR(this, null); }} }
        public virtual string WPBORR_String { get { return Language.Str(WPBORR, "N#########.##"); } set { WPBORR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPPrzychRR {get { return "N#########.##"; } }
        public virtual decimal WPPrzychRR { get { return field_WPPrzychRR; } set { if (field_WPPrzychRR != Numbers.Round(value, 2)) {field_WPPrzychRR = Numbers.Round(value, 2); isDirty_WPPrzychRR = true; if (handlerUpdate_WPPrzychRR != null) handlerUpdate_WPPrzychRR(this, null); }} }
        public virtual string WPPrzychRR_String { get { return Language.Str(WPPrzychRR, "N#########.##"); } set { WPPrzychRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPRozOgRR {get { return "N#########.##"; } }
        public virtual decimal WPRozOgRR { get { return field_WPRozOgRR; } set { if (field_WPRozOgRR != Numbers.Round(value, 2)) {field_WPRozOgRR = Numbers.Round(value, 2); isDirty_WPRozOgRR = true; if (handlerUpdate_WPRozOgRR != null) handlerUpdate_WPRozOgRR(this, null); }} }
        public virtual string WPRozOgRR_String { get { return Language.Str(WPRozOgRR, "N#########.##"); } set { WPRozOgRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPRozCzRR {get { return "N#########.##"; } }
        public virtual decimal WPRozCzRR { get { return field_WPRozCzRR; } set { if (field_WPRozCzRR != Numbers.Round(value, 2)) {field_WPRozCzRR = Numbers.Round(value, 2); isDirty_WPRozCzRR = true; if (handlerUpdate_WPRozCzRR != null) handlerUpdate_WPRozCzRR(this, null); }} }
        public virtual string WPRozCzRR_String { get { return Language.Str(WPRozCzRR, "N#########.##"); } set { WPRozCzRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPBrutto {get { return "N#########.##"; } }
        /// <summary>
        /// WPBrutto is stored independently of the WP...RR columns above. Setting them does not
        /// change it, and setting it does not change them.
        /// </summary>
        public virtual decimal WPBrutto { get { return field_WPBrutto; } set { if (field_WPBrutto != Numbers.Round(value, 2)) {field_WPBrutto = Numbers.Round(value, 2); isDirty_WPBrutto = true; if (handlerUpdate_WPBrutto != null) handlerUpdate_WPBrutto(this, null); }} }
        public virtual string WPBrutto_String { get { return Language.Str(WPBrutto, "N#########.##"); } set { WPBrutto = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmBORR {get { return "N#########.##"; } }
        /// <summary>
        /// The Um...RR group, from here through UmKorRR, repeats the decimal setter pattern
        /// unchanged. Each has its own isDirty_ flag and handlerUpdate_ delegate.
        /// </summary>
        public virtual decimal UmBORR { get { return field_UmBORR; } set { if (field_UmBORR != Numbers.Round(value, 2)) {field_UmBORR = Numbers.Round(value, 2); isDirty_UmBORR = true; if (handlerUpdate_UmBORR != null) handlerUpdate_UmBORR(this, null); }} }
        public virtual string UmBORR_String { get { return Language.Str(UmBORR, "N#########.##"); } set { UmBORR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmPrzychRR {get { return "N#########.##"; } }
        public virtual decimal UmPrzychRR { get { return field_UmPrzychRR; } set { if (field_UmPrzychRR != Numbers.Round(value, 2)) {field_UmPrzychRR = Numbers.Round(value, 2); isDirty_UmPrzychRR = true; if (handlerUpdate_UmPrzychRR != null) handlerUpdate_UmPrzychRR(this, null); }} }
        public virtual string UmPrzychRR_String { get { return Language.Str(UmPrzychRR, "N#########.##"); } set { UmPrzychRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmRozOgRR {get { return "N#########.##"; } }
        public virtual decimal UmRozOgRR { get { return field_UmRozOgRR; } set { if (field_UmRozOgRR != Numbers.Round(value, 2)) {field_UmRozOgRR = Numbers.Round(value, 2); isDirty_UmRozOgRR = true; if (handlerUpdate_UmRozOgRR != null) handlerUpdate_UmRozOgRR(this, null); }} }
        public virtual string UmRozOgRR_String { get { return Language.Str(UmRozOgRR, "N#########.##"); } set { UmRozOgRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmRozCzRR {get { return "N#########.##"; } }
        public virtual decimal UmRozCzRR { get { return field_UmRozCzRR; } set { if (field_UmRozCzRR != Numbers.Round(value, 2)) {field_UmRozCzRR = Numbers.Round(value, 2); isDirty_UmRozCzRR = true; if (handlerUpdate_UmRozCzRR != null) handlerUpdate_UmRozCzRR(this, null); }} }
        public virtual string UmRozCzRR_String { get { return Language.Str(UmRozCzRR, "N#########.##"); } set { UmRozCzRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmBiezRR {get { return "N#########.##"; } }
        public virtual decimal UmBiezRR { get { return field_UmBiezRR; } set { if (field_UmBiezRR != Numbers.Round(value, 2)) {field_UmBiezRR = Numbers.Round(value, 2); isDirty_UmBiezRR = true; if (handlerUpdate_UmBiezRR != null) handlerUpdate_UmBiezRR(this, null); }} }
        public virtual string UmBiezRR_String { get { return Language.Str(UmBiezRR, "N#########.##"); } set { UmBiezRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmKorRR {get { return "N#########.##"; } }
        public virtual decimal UmKorRR { get { return field_UmKorRR; } set { if (field_UmKorRR != Numbers.Round(value, 2)) {field_UmKorRR = Numbers.Round(value, 2); isDirty_UmKorRR = true; if (handlerUpdate_UmKorRR != null) handlerUpdate_UmKorRR(this, null); }} }
        public virtual string UmKorRR_String { get { return Language.Str(UmKorRR, "N#########.##"); } set { UmKorRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmNarast {get { return "N#########.##"; } }
        /// <summary>
        /// UmNarast sits between the RR and MM groups, but its setter and formatting are the same
        /// as theirs.
        /// </summary>
        public virtual decimal UmNarast { get { return field_UmNarast; } set { if (field_UmNarast != Numbers.Round(value, 2)) {field_UmNarast = Numbers.Round(value, 2); isDirty_UmNarast = true; if (handlerUpdate_UmNarast != null) handlerUpdate_UmNarast(this, null); }} }
        public virtual string UmNarast_String { get { return Language.Str(UmNarast, "N#########.##"); } set { UmNarast = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPBOMM {get { return "N#########.##"; } }
        /// <summary>
        /// The WP...MM and Um...MM groups, from here through UmKorMM, mirror the RR groups property
        /// for property. The code keeps no link between an RR column and its MM counterpart.
        /// </summary>
        public virtual decimal WPBOMM { get { return field_WPBOMM; } set { if (field_WPBOMM != Numbers.Round(value, 2)) {field_WPBOMM = Numbers.Round(value, 2); isDirty_WPBOMM = true; if (handlerUpdate_WPBOMM != null) handlerUpdate_WPBOMM(this, null); }} }
        public virtual string WPBOMM_String { get { return Language.Str(WPBOMM, "N#########.##"); } set { WPBOMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPPrzychMM {get { return "N#########.##"; } }
        public virtual decimal WPPrzychMM { get { return field_WPPrzychMM; } set { if (field_WPPrzychMM != Numbers.Round(value, 2)) {field_WPPrzychMM = Numbers.Round(value, 2); isDirty_WPPrzychMM = true; if (handlerUpdate_WPPrzychMM != null) handlerUpdate_WPPrzychMM(this, null); }} }
        public virtual string WPPrzychMM_String { get { return Language.Str(WPPrzychMM, "N#########.##"); } set { WPPrzychMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPRozOgMM {get { return "N#########.##"; } }
        public virtual decimal WPRozOgMM { get { return field_WPRozOgMM; } set { if (field_WPRozOgMM != Numbers.Round(value, 2)) {field_WPRozOgMM = Numbers.Round(value, 2); isDirty_WPRozOgMM = true; if (handlerUpdate_WPRozOgMM != null) handlerUpdate_WPRozOgMM(this, null); }} }
        public virtual string WPRozOgMM_String { get { return Language.Str(WPRozOgMM, "N#########.##"); } set { WPRozOgMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatWPRozCzMM {get { return "N#########.##"; } }
        public virtual decimal WPRozCzMM { get { return field_WPRozCzMM; } set { if (field_WPRozCzMM != Numbers.Round(value, 2)) {field_WPRozCzMM = Numbers.Round(value, 2); isDirty_WPRozCzMM = true; if (handlerUpdate_WPRozCzMM != null) handlerUpdate_WPRozCzMM(this, null); }} }
        public virtual string WPRozCzMM_String { get { return Language.Str(WPRozCzMM, "N#########.##"); } set { WPRozCzMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmBOMM {get { return "N#########.##"; } }
        public virtual decimal UmBOMM { get { return field_UmBOMM; } set { if (field_UmBOMM != Numbers.Round(value, 2)) {field_UmBOMM = Numbers.Round(value, 2); isDirty_UmBOMM = true; if (handlerUpdate_UmBOMM != null) handlerUpdate_UmBOMM(this, null); }} }
        public virtual string UmBOMM_String { get { return Language.Str(UmBOMM, "N#########.##"); } set { UmBOMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmPrzychMM {get { return "N#########.##"; } }
        public virtual decimal UmPrzychMM { get { return field_UmPrzychMM; } set { if (field_UmPrzychMM != Numbers.Round(value, 2)) {field_UmPrzychMM = Numbers.Round(value, 2); isDirty_UmPrzychMM = true; if (handlerUpdate_UmPrzychMM != null) handlerUpdate_UmPrzychMM(this, null); }} }
        public virtual string UmPrzychMM_String { get { return Language.Str(UmPrzychMM, "N#########.##"); } set { UmPrzychMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmRozOgMM {get { return "N#########.##"; } }
        public virtual decimal UmRozOgMM { get { return field_UmRozOgMM; } set { if (field_UmRozOgMM != Numbers.Round(value, 2)) {field_UmRozOgMM = Numbers.Round(value, 2); isDirty_UmRozOgMM = true; if (handlerUpdate_UmRozOgMM != null) handlerUpdate_UmRozOgMM(this, null); }} }
        public virtual string UmRozOgMM_String { get { return Language.Str(UmRozOgMM, "N#########.##"); } set { UmRozOgMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmRozCzMM {get { return "N#########.##"; } }
        public virtual decimal UmRozCzMM { get { return field_UmRozCzMM; } set { if (field_UmRozCzMM != Numbers.Round(value, 2)) {field_UmRozCzMM = Numbers.Round(value, 2); isDirty_UmRozCzMM = true; if (handlerUpdate_UmRozCzMM != null) handlerUpdate_UmRozCzMM(this, null); }} }
        public virtual string UmRozCzMM_String { get { return Language.Str(UmRozCzMM, "N#########.##"); } set { UmRozCzMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmBiezMM {get { return "N#########.##"; } }
        public virtual decimal UmBiezMM { get { return field_UmBiezMM; } set { if (field_UmBiezMM != Numbers.Round(value, 2)) {field_UmBiezMM = Numbers.Round(value, 2); isDirty_UmBiezMM = true; if (handlerUpdate_UmBiezMM != null) handlerUpdate_UmBiezMM(this, null); }} }
        public virtual string UmBiezMM_String { get { return Language.Str(UmBiezMM, "N#########.##"); } set { UmBiezMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatUmKorMM {get { return "N#########.##"; } }
        public virtual decimal UmKorMM { get { return field_UmKorMM; } set { if (field_UmKorMM != Numbers.Round(value, 2)) {field_UmKorMM = Numbers.Round(value, 2); isDirty_UmKorMM = true; if (handlerUpdate_UmKorMM != null) handlerUpdate_UmKorMM(this, null); }} }
        public virtual string UmKorMM_String { get { return Language.Str(UmKorMM, "N#########.##"); } set { UmKorMM = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmBilBORR {get { return "N#########.##"; } }
        /// <summary>
        /// AmBilBORR is the last property here that notifies through a handlerUpdate_ delegate.
        /// From the next property on, the setters invoke eventUpdate_ members instead.
        /// </summary>
        public virtual decimal AmBilBORR { get { return field_AmBilBORR; } set { if (field_AmBilBORR != Numbers.Round(value, 2)) {field_AmBilBORR = Numbers.Round(value, 2); isDirty_AmBilBORR = true; if (handlerUpdate_AmBilBORR != null) handlerUpdate_AmBilBORR(this, null); }} }
        public virtual string AmBilBORR_String { get { return Language.Str(AmBilBORR, "N#########.##"); } set { AmBilBORR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmBilBiezRR {get { return "N#########.##"; } }
        /// <summary>
        /// Same rounding and change check as before, but the notification goes through
        /// eventUpdate_AmBilBiezRR. Anything that subscribes to this column's changes must attach
        /// to that member, not to a handlerUpdate_ one.
        /// </summary>
        public virtual decimal AmBilBiezRR { get { return field_AmBilBiezRR; } set { if (field_AmBilBiezRR != Numbers.Round(value, 2)) {field_AmBilBiezRR = Numbers.Round(value, 2); isDirty_AmBilBiezRR = true; if (eventUpdate_AmBilBiezRR != null) eventUpdate_AmBilBiezRR(this, null); }} }
        public virtual string AmBilBiezRR_String { get { return Language.Str(AmBilBiezRR, "N#########.##"); } set { AmBilBiezRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmBilKorRR {get { return "N#########.##"; } }
        /// <summary>
        /// Like AmBilBiezRR, it notifies through eventUpdate_AmBilKorRR with this as the sender and
        /// null as the arguments, and only when the rounded value differs from the stored one.
        /// </summary>
        public virtual decimal AmBilKorRR { get { return field_AmBilKorRR; } set { if (field_AmBilKorRR != Numbers.Round(value, 2)) {field_AmBilKorRR = Numbers.Round(value, 2); isDirty_AmBilKorRR = true; if (eventUpdate_AmBilKorRR != null) eventUpdate_AmBilKorRR(this, null); }} }
        public virtual string AmBilKorRR_String { get { return Language.Str(AmBilKorRR, "N#########.##"); } set { AmBilKorRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmBilRozCzRR {get { return "N#########.##"; } }
        public virtual decimal AmBilRozCzRR { get { return field_AmBilRozCzRR; } set { if (field_AmBilRozCzRR != Numbers.Round(value, 2)) {field_AmBilRozCzRR = Numbers.Round(value, 2); isDirty_AmBilRozCzRR = true; if (eventUpdate_AmBilRozCzRR != null) eventUpdate_AmBilRozCzRR(this, null); }} }
        public virtual string AmBilRozCzRR_String { get { return Language.Str(AmBilRozCzRR, "N#########.##"); } set { AmBilRozCzRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmPodBORR {get { return "N#########.##"; } }
        /// <summary>
        /// The AmPod...RR group, from here through AmPodRozCzRR, uses eventUpdate_ delegates, while
        /// the dirty flags still follow the isDirty_ naming.
        /// </summary>
        public virtual decimal AmPodBORR { get { return field_AmPodBORR; } set { if (field_AmPodBORR != Numbers.Round(value, 2)) {field_AmPodBORR = Numbers.Round(value, 2); isDirty_AmPodBORR = true; if (eventUpdate_AmPodBORR != null) eventUpdate_AmPodBORR(this, null); }} }
        public virtual string AmPodBORR_String { get { return Language.Str(AmPodBORR, "N#########.##"); } set { AmPodBORR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmPodBiezRR {get { return "N#########.##"; } }
        public virtual decimal AmPodBiezRR { get { return field_AmPodBiezRR; } set { if (field_AmPodBiezRR != Numbers.Round(value, 2)) {field_AmPodBiezRR = Numbers.Round(value, 2); isDirty_AmPodBiezRR = true; if (eventUpdate_AmPodBiezRR != null) eventUpdate_AmPodBiezRR(this, null); }} }
        public virtual string AmPodBiezRR_String { get { return Language.Str(AmPodBiezRR, "N#########.##"); } set { AmPodBiezRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmPodKorRR {get { return "N#########.##"; } }
        public virtual decimal AmPodKorRR { get { return field_AmPodKorRR; } set { if (field_AmPodKorRR != Numbers.Round(value, 2)) {field_AmPodKorRR = Numbers.Round(value, 2); isDirty_AmPodKorRR = true; if (eventUpdate_AmPodKorRR != null) eventUpdate_AmPodKorRR(this, null); }} }
        public virtual string AmPodKorRR_String { get { return Language.Str(AmPodKorRR, "N#########.##"); } set { AmPodKorRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmPodRozCzRR {get { return "N#########.##"; } }
        public virtual decimal AmPodRozCzRR { get { return field_AmPodRozCzRR; } set { if (field_AmPodRozCzRR != Numbers.Round(value, 2)) {field_AmPodRozCzRR = Numbers.Round(value, 2); isDirty_AmPodRozCzRR = true; if (eventUpdate_AmPodRozCzRR != null) eventUpdate_AmPodRozCzRR(this, null); }} }
        public virtual string AmPodRozCzRR_String { get { return Language.Str(AmPodRozCzRR, "N#########.##"); } set { AmPodRozCzRR = Language.ValDec(value, "N#########.##"); }}
        public virtual string FormatAmBilBOMM {get { return "N#########.##"; } }
        /// <summary>
        /// AmBilBOMM opens the MM amortisation columns and keeps the eventUpdate_ notification
        /// style. Its dirty flag is set only on a real change after rounding.
        /// </summary>
        public virtual decimal AmBilBOMM { get { return field_AmBilBOMM; } set { if (field_AmBilBOMM != Numbers.Round(value, 2)) {field_AmBilBOMM = Numbers.Round(value, 2); isDirty_AmBilBOMM = true; if (eventUpdate_AmBilBOMM != null) eventUpdate_AmBilBOMM(this, null); }} }
        public virtual string AmBilBOMM_String { get { return Language.Str(AmBilBOMM, "N#########.##"); } set { AmBilBOMM = Language.ValDec(value, "N#########.##"); }}
        /// <summary>
        /// This format string is returned as is, like the other decimal Format properties. Code
        /// that displays this column and wants to match the other decimal columns should keep using
        /// it.
        /// </summary>
        public virtual string FormatAmBilBiezMM {get { return "N#########.##"; } }
    }
}
