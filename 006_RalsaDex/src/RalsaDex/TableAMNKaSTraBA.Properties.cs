/*
 * Holds one record's columns as virtual properties over private fields, and the setters do the
 * change tracking. Decimal columns pass the incoming value through Numbers.Round(value, 2) before
 * comparing and storing it. Text columns are normalized with Language.ZeroStr against a mask
 * literal, and the long and bool columns are compared as given. When a setter finds a real
 * difference, it stores the value, sets that column's isDirty flag and raises that column's update
 * event with the record as sender and null arguments. Each _String companion converts to or from
 * text and writes back through its typed setter, so text input gets the same normalization, dirty
 * marking and notification.
 */
namespace RalsaDex {
	
	
	public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable {
		
		/// <summary>
		/// The getter returns the backing field without rounding it again. Rounding happens once,
		/// when the setter writes the value, so repeated reads cost nothing extra.
		/// </summary>
		public virtual decimal AmBilBiezMM {
			get {
				return this.field_AmBilBiezMM;
			}
			set {
				// The comparison uses the rounded value, not the raw one. If the field holds 12.34
				// and the caller assigns a value that Round(value, 2) also maps to 12.34, the
				// branch is skipped, the dirty flag is left as it was, and no event fires.
				if ((this.field_AmBilBiezMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmBilBiezMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					// The flag is only ever set to true in these setters, never cleared. Once a
					// change is recorded, assigning the old value back leaves the column marked
					// dirty.
					this.isDirty_AmBilBiezMM = true;
					// The null check skips notification when no handler is attached. Handlers run
					// synchronously, after the field and flag are updated, so a handler that reads
					// AmBilBiezMM sees the new value.
					if ((this.eventUpdate_AmBilBiezMM != null)) {
						this.eventUpdate_AmBilBiezMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmBilBiezMM_String {
			get {
				// The getter reads through the virtual property rather than the field. A subclass
				// override of AmBilBiezMM therefore also changes what this text view shows.
				return KMPRuntime.Lang.Language.Str(this.AmBilBiezMM, "N#########.##");
			}
			set {
				// ValDec receives the same mask that the getter formats with, plus decimal zero as
				// its last argument. Its result then goes through the rounding and comparison
				// above, so text that parses to the current value leaves the record untouched.
				this.AmBilBiezMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		/// <summary>
		/// This returns the same literal that AmBilKorMM_String hard-codes. The _String members do
		/// not read the mask from here, so editing this getter alone does not change how the column
		/// is formatted or parsed.
		/// </summary>
		public virtual string FormatAmBilKorMM {
			get {
				return "N#########.##";
			}
		}
		
		/// <summary>
		/// This column has its own field, dirty flag and event, so a change here never marks or
		/// notifies any other column.
		/// </summary>
		public virtual decimal AmBilKorMM {
			get {
				return this.field_AmBilKorMM;
			}
			set {
				if ((this.field_AmBilKorMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmBilKorMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					// Example: the field holds 10.00 and 10.5 is assigned. Round leaves 10.5,
					// which differs from 10.00, so the field is updated, isDirty_AmBilKorMM
					// becomes true and the event fires. Assigning 10.5 a second time finds
					// equality and does nothing.
					this.isDirty_AmBilKorMM = true;
					if ((this.eventUpdate_AmBilKorMM != null)) {
						this.eventUpdate_AmBilKorMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmBilKorMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmBilKorMM, "N#########.##");
			}
			set {
				// Text input goes through the virtual AmBilKorMM setter. An override of that
				// property in a subclass therefore also governs how parsed text is stored.
				this.AmBilKorMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmBilRozCzMM {
			get {
				// This is the same literal as every other decimal mask in the class. The virtual
				// getter lets a subclass report a different mask, but the hard-coded strings in
				// the _String members stay as they are.
				return "N#########.##";
			}
		}
		
		public virtual decimal AmBilRozCzMM {
			get {
				return this.field_AmBilRozCzMM;
			}
			set {
				// Negative and very large inputs pass through the same Round call and comparison.
				// Nothing in this setter rejects or clamps them; a range argument appears only on
				// the SyDost text path.
				if ((this.field_AmBilRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmBilRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmBilRozCzMM = true;
					if ((this.eventUpdate_AmBilRozCzMM != null)) {
						this.eventUpdate_AmBilRozCzMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmBilRozCzMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmBilRozCzMM, "N#########.##");
			}
			set {
				// The setter returns nothing. Callers that need to know whether the text changed
				// the column must check the dirty flag or subscribe to the update event.
				this.AmBilRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmPodBOMM {
			get {
				return "N#########.##";
			}
		}
		
		/// <summary>
		/// Assigning this property from inside another column's update handler is allowed. It
		/// re-enters a setter and can fire this column's event before the first handler has
		/// returned.
		/// </summary>
		public virtual decimal AmPodBOMM {
			get {
				return this.field_AmPodBOMM;
			}
			set {
				if ((this.field_AmPodBOMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmPodBOMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmPodBOMM = true;
					// If a handler throws, the exception leaves the setter after the field and
					// dirty flag have already changed, so the new value stays stored and marked.
					if ((this.eventUpdate_AmPodBOMM != null)) {
						this.eventUpdate_AmPodBOMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmPodBOMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmPodBOMM, "N#########.##");
			}
			set {
				this.AmPodBOMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmPodBiezMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmPodBiezMM {
			get {
				return this.field_AmPodBiezMM;
			}
			set {
				// The decimal != operator compares numeric value and ignores trailing zeros. For
				// example, 2.5 and 2.50 count as equal here, so that reassignment neither marks
				// the column dirty nor notifies.
				if ((this.field_AmPodBiezMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmPodBiezMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmPodBiezMM = true;
					if ((this.eventUpdate_AmPodBiezMM != null)) {
						this.eventUpdate_AmPodBiezMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmPodBiezMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmPodBiezMM, "N#########.##");
			}
			set {
				// The parse uses the same mask and zero argument as the other decimal columns, so
				// text handling for these columns stays uniform as long as the literals match.
				this.AmPodBiezMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmPodKorMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmPodKorMM {
			get {
				return this.field_AmPodKorMM;
			}
			set {
				// Round(value, 2) is evaluated once for the test and again for the assignment. An
				// override of Numbers.Round is not involved, because the call is static.
				if ((this.field_AmPodKorMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmPodKorMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmPodKorMM = true;
					if ((this.eventUpdate_AmPodKorMM != null)) {
						this.eventUpdate_AmPodKorMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmPodKorMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmPodKorMM, "N#########.##");
			}
			set {
				// Text assigned here can only change AmPodKorMM. Unrelated columns keep their
				// values and flags, even those that share the same mask.
				this.AmPodKorMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmPodRozCzMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmPodRozCzMM {
			get {
				return this.field_AmPodRozCzMM;
			}
			set {
				// No event is raised when the rounded value is unchanged. Listeners therefore
				// cannot use this event to observe every assignment, only effective changes.
				if ((this.field_AmPodRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmPodRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmPodRozCzMM = true;
					if ((this.eventUpdate_AmPodRozCzMM != null)) {
						this.eventUpdate_AmPodRozCzMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmPodRozCzMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmPodRozCzMM, "N#########.##");
			}
			set {
				// The getter and setter of this text view are not inverse by construction. A round
				// trip yields the stored value only if Str and ValDec agree on the mask.
				this.AmPodRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmNKUPRR {
			get {
				return "N#########.##";
			}
		}
		
		/// <summary>
		/// Change detection, dirty marking and notification work the same way for this column; only
		/// the field, flag and event names differ.
		/// </summary>
		public virtual decimal AmNKUPRR {
			get {
				return this.field_AmNKUPRR;
			}
			set {
				if ((this.field_AmNKUPRR != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmNKUPRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmNKUPRR = true;
					if ((this.eventUpdate_AmNKUPRR != null)) {
						// The sender passed to the handler is this record. Handlers can use it to
						// read any other column, or to assign one, which fires that column's own
						// event in turn.
						this.eventUpdate_AmNKUPRR(this, null);
					}
				}
			}
		}
		
		public virtual string AmNKUPRR_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmNKUPRR, "N#########.##");
			}
			set {
				this.AmNKUPRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmNKUPMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmNKUPMM {
			get {
				return this.field_AmNKUPMM;
			}
			set {
				// Example: the field holds 0 and 0.001 is assigned. The field changes only if
				// Round(value, 2) returns something other than 0. If it returns 0, the assignment
				// is silently absorbed.
				if ((this.field_AmNKUPMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmNKUPMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmNKUPMM = true;
					if ((this.eventUpdate_AmNKUPMM != null)) {
						this.eventUpdate_AmNKUPMM(this, null);
					}
				}
			}
		}
		
		public virtual string AmNKUPMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmNKUPMM, "N#########.##");
			}
			set {
				// Text parsed for this column is stored with at most the precision that the
				// decimal setter's rounding allows, whatever the text contained.
				this.AmNKUPMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmBilNarast {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmBilNarast {
			get {
				return this.field_AmBilNarast;
			}
			set {
				// Because the stored field is always the rounded result, any total computed from
				// several of these properties adds already-rounded amounts rather than raw inputs.
				if ((this.field_AmBilNarast != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmBilNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmBilNarast = true;
					if ((this.eventUpdate_AmBilNarast != null)) {
						this.eventUpdate_AmBilNarast(this, null);
					}
				}
			}
		}
		
		public virtual string AmBilNarast_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmBilNarast, "N#########.##");
			}
			set {
				// This parse and the getter above both pass the same mask literal. A change to one
				// of them without the other breaks the text round trip for AmBilNarast.
				this.AmBilNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatAmPodNarast {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal AmPodNarast {
			get {
				return this.field_AmPodNarast;
			}
			set {
				if ((this.field_AmPodNarast != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_AmPodNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmPodNarast = true;
					if ((this.eventUpdate_AmPodNarast != null)) {
						// The event is raised with null event arguments. Handlers must not rely on
						// the arguments to learn the old or new value; they should read the
						// property from the sender instead.
						this.eventUpdate_AmPodNarast(this, null);
					}
				}
			}
		}
		
		public virtual string AmPodNarast_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmPodNarast, "N#########.##");
			}
			set {
				this.AmPodNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatDotacNKUPNarast {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal DotacNKUPNarast {
			get {
				return this.field_DotacNKUPNarast;
			}
			set {
				// The write rule is the same as for the Am columns: round, compare, then store,
				// flag and notify only on a difference.
				if ((this.field_DotacNKUPNarast != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_DotacNKUPNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_DotacNKUPNarast = true;
					if ((this.eventUpdate_DotacNKUPNarast != null)) {
						this.eventUpdate_DotacNKUPNarast(this, null);
					}
				}
			}
		}
		
		public virtual string DotacNKUPNarast_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DotacNKUPNarast, "N#########.##");
			}
			set {
				// Text input for this column also routes through the decimal property, so external
				// text cannot store an unrounded amount here.
				this.DotacNKUPNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatDotacNKUPRR {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal DotacNKUPRR {
			get {
				return this.field_DotacNKUPRR;
			}
			set {
				if ((this.field_DotacNKUPRR != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_DotacNKUPRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					// The per-column flag lets code tell exactly which columns were written with a
					// different value, rather than marking the whole record.
					this.isDirty_DotacNKUPRR = true;
					if ((this.eventUpdate_DotacNKUPRR != null)) {
						this.eventUpdate_DotacNKUPRR(this, null);
					}
				}
			}
		}
		
		public virtual string DotacNKUPRR_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DotacNKUPRR, "N#########.##");
			}
			set {
				this.DotacNKUPRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatDotacNKUPMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal DotacNKUPMM {
			get {
				return this.field_DotacNKUPMM;
			}
			set {
				// The rounding inside the setter applies only to writes made through the property.
				// Direct writes to field_DotacNKUPMM from inside the class skip it.
				if ((this.field_DotacNKUPMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_DotacNKUPMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_DotacNKUPMM = true;
					if ((this.eventUpdate_DotacNKUPMM != null)) {
						this.eventUpdate_DotacNKUPMM(this, null);
					}
				}
			}
		}
		
		public virtual string DotacNKUPMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DotacNKUPMM, "N#########.##");
			}
			set {
				// The decimal zero argument here matches every other decimal column's call, so the
				// columns keep the same parsing setup.
				this.DotacNKUPMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatDotacNRozCzRR {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal DotacNRozCzRR {
			get {
				return this.field_DotacNRozCzRR;
			}
			set {
				// An assignment of the same rounded amount is a no-op, so a bulk copy of identical
				// values between records raises no events on the target.
				if ((this.field_DotacNRozCzRR != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_DotacNRozCzRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_DotacNRozCzRR = true;
					if ((this.eventUpdate_DotacNRozCzRR != null)) {
						this.eventUpdate_DotacNRozCzRR(this, null);
					}
				}
			}
		}
		
		public virtual string DotacNRozCzRR_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DotacNRozCzRR, "N#########.##");
			}
			set {
				this.DotacNRozCzRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatDotacNRozCzMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal DotacNRozCzMM {
			get {
				return this.field_DotacNRozCzMM;
			}
			set {
				// Same setter shape as the other decimal columns; when one is changed, the others
				// should be kept in step.
				if ((this.field_DotacNRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_DotacNRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_DotacNRozCzMM = true;
					if ((this.eventUpdate_DotacNRozCzMM != null)) {
						this.eventUpdate_DotacNRozCzMM(this, null);
					}
				}
			}
		}
		
		public virtual string DotacNRozCzMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DotacNRozCzMM, "N#########.##");
			}
			set {
				// Formatting and parsing both depend on the Language helpers with this mask; no
				// per-record state affects the text form of this column.
				this.DotacNRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatUlgaInwNarast {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal UlgaInwNarast {
			get {
				return this.field_UlgaInwNarast;
			}
			set {
				// This column is tracked independently like the rest. A caller updating several
				// related amounts receives one event per column that actually changed.
				if ((this.field_UlgaInwNarast != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_UlgaInwNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UlgaInwNarast = true;
					if ((this.eventUpdate_UlgaInwNarast != null)) {
						this.eventUpdate_UlgaInwNarast(this, null);
					}
				}
			}
		}
		
		public virtual string UlgaInwNarast_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UlgaInwNarast, "N#########.##");
			}
			set {
				// Text set here is parsed once and then handled exactly like a direct decimal
				// assignment to UlgaInwNarast.
				this.UlgaInwNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatUlgaInwRR {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal UlgaInwRR {
			get {
				return this.field_UlgaInwRR;
			}
			set {
				// If the current field holds 7.25 and 7.25 is assigned, the rounded value equals
				// the field, the body is skipped, and isDirty_UlgaInwRR keeps its earlier state.
				if ((this.field_UlgaInwRR != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_UlgaInwRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UlgaInwRR = true;
					if ((this.eventUpdate_UlgaInwRR != null)) {
						this.eventUpdate_UlgaInwRR(this, null);
					}
				}
			}
		}
		
		public virtual string UlgaInwRR_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UlgaInwRR, "N#########.##");
			}
			set {
				this.UlgaInwRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatUlgaInwMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal UlgaInwMM {
			get {
				return this.field_UlgaInwMM;
			}
			set {
				// No locking surrounds the compare-and-store steps. Concurrent writers to this
				// column on the same record are not coordinated by this setter.
				if ((this.field_UlgaInwMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_UlgaInwMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UlgaInwMM = true;
					if ((this.eventUpdate_UlgaInwMM != null)) {
						this.eventUpdate_UlgaInwMM(this, null);
					}
				}
			}
		}
		
		public virtual string UlgaInwMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UlgaInwMM, "N#########.##");
			}
			set {
				this.UlgaInwMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatUlgaInwRozCzRR {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal UlgaInwRozCzRR {
			get {
				return this.field_UlgaInwRozCzRR;
			}
			set {
				// Nothing in the setter relates this column to the other UlgaInw columns; any
				// consistency between them has to be kept by callers.
				if ((this.field_UlgaInwRozCzRR != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_UlgaInwRozCzRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UlgaInwRozCzRR = true;
					if ((this.eventUpdate_UlgaInwRozCzRR != null)) {
						this.eventUpdate_UlgaInwRozCzRR(this, null);
					}
				}
			}
		}
		
		public virtual string UlgaInwRozCzRR_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UlgaInwRozCzRR, "N#########.##");
			}
			set {
				this.UlgaInwRozCzRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatUlgaInwRozCzMM {
			get {
				return "N#########.##";
			}
		}
		
		public virtual decimal UlgaInwRozCzMM {
			get {
				return this.field_UlgaInwRozCzMM;
			}
			set {
				// The flag and event are touched only inside the changed branch, so both stay in
				// step with actual changes of the stored rounded value.
				if ((this.field_UlgaInwRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))) {
					this.field_UlgaInwRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UlgaInwRozCzMM = true;
					if ((this.eventUpdate_UlgaInwRozCzMM != null)) {
						this.eventUpdate_UlgaInwRozCzMM(this, null);
					}
				}
			}
		}
		
		public virtual string UlgaInwRozCzMM_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UlgaInwRozCzMM, "N#########.##");
			}
			set {
				// This is the last decimal text accessor, and it follows the same
				// parse-then-assign route as all the ones before it.
				this.UlgaInwRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", new decimal(0));
			}
		}
		
		public virtual string FormatSyRoMaj {
			get {
				// This mask literal is also the second argument of ZeroStr in the SyRoMaj setter
				// below.
				return "XXXXXX";
			}
		}
		
		public virtual string SyRoMaj {
			get {
				return this.field_SyRoMaj;
			}
			set {
				// What is compared and stored is ZeroStr(value, mask), not the raw input, so two
				// inputs that normalize to the same string count as no change. The != used here is
				// C#'s ordinal, case-sensitive string comparison, so a normalized value differing
				// only in letter case counts as a change.
				if ((this.field_SyRoMaj != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					// ZeroStr is called a second time for the store, so the field holds the
					// normalized string rather than the caller's argument.
					this.field_SyRoMaj = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyRoMaj = true;
					if ((this.eventUpdate_SyRoMaj != null)) {
						this.eventUpdate_SyRoMaj(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSyGrRoMaj {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SyGrRoMaj {
			get {
				return this.field_SyGrRoMaj;
			}
			set {
				// This text column has no _String companion, because the property is already a
				// string; the ZeroStr normalization is its only input processing.
				if ((this.field_SyGrRoMaj != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SyGrRoMaj = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyGrRoMaj = true;
					if ((this.eventUpdate_SyGrRoMaj != null)) {
						this.eventUpdate_SyGrRoMaj(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSyGoWy {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SyGoWy {
			get {
				return this.field_SyGoWy;
			}
			set {
				// The write rule matches SyRoMaj: normalize, compare, then store, flag and notify
				// on a difference.
				if ((this.field_SyGoWy != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SyGoWy = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyGoWy = true;
					if ((this.eventUpdate_SyGoWy != null)) {
						this.eventUpdate_SyGoWy(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSyRodzDz {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SyRodzDz {
			get {
				return this.field_SyRodzDz;
			}
			set {
				// Callers reading SyRodzDz after a write get the normalized form, which may differ
				// from the string they assigned.
				if ((this.field_SyRodzDz != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SyRodzDz = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyRodzDz = true;
					if ((this.eventUpdate_SyRodzDz != null)) {
						this.eventUpdate_SyRodzDz(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSumaIloCzSkl {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SumaIloCzSkl {
			get {
				return this.field_SumaIloCzSkl;
			}
			set {
				// Although typed as string, this column goes through the same ZeroStr
				// normalization as the other text columns and keeps its own flag and event.
				if ((this.field_SumaIloCzSkl != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SumaIloCzSkl = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SumaIloCzSkl = true;
					if ((this.eventUpdate_SumaIloCzSkl != null)) {
						this.eventUpdate_SumaIloCzSkl(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSyGrWNP {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SyGrWNP {
			get {
				return this.field_SyGrWNP;
			}
			set {
				// Assigning the same normalized text again leaves isDirty_SyGrWNP untouched and
				// raises no event.
				if ((this.field_SyGrWNP != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SyGrWNP = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyGrWNP = true;
					if ((this.eventUpdate_SyGrWNP != null)) {
						this.eventUpdate_SyGrWNP(this, null);
					}
				}
			}
		}
		
		public virtual string FormatSyDost {
			get {
				return "N#########";
			}
		}
		
		/// <summary>
		/// Unlike the decimal and text columns, the long setter compares and stores the value
		/// exactly as given, with no rounding or normalization.
		/// </summary>
		public virtual long SyDost {
			get {
				return this.field_SyDost;
			}
			set {
				if ((this.field_SyDost != value)) {
					this.field_SyDost = value;
					this.isDirty_SyDost = true;
					if ((this.eventUpdate_SyDost != null)) {
						this.eventUpdate_SyDost(this, null);
					}
				}
			}
		}
		
		public virtual string SyDost_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.SyDost, "N#########");
			}
			set {
				// Text is parsed by ValLong with the mask, range_SyDost and 0L. The range is
				// passed only on this text path; the long setter itself does not check a value
				// against it.
				this.SyDost = KMPRuntime.Lang.Language.ValLong(value, "N#########", this.range_SyDost, 0L);
			}
		}
		
		public virtual string FormatSyDotacji {
			get {
				return "XXXXXX";
			}
		}
		
		public virtual string SyDotacji {
			get {
				return this.field_SyDotacji;
			}
			set {
				// SyDotacji uses the same six-character mask literal as the other Sy text columns.
				if ((this.field_SyDotacji != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))) {
					this.field_SyDotacji = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
					this.isDirty_SyDotacji = true;
					if ((this.eventUpdate_SyDotacji != null)) {
						this.eventUpdate_SyDotacji(this, null);
					}
				}
			}
		}
		
		public virtual string FormatWskRozchCa {
			get {
				return "XXXXX";
			}
		}
		
		/// <summary>
		/// Boolean columns store the value as given, so assigning the current value again leaves
		/// both the flag and the event untouched.
		/// </summary>
		public virtual bool WskRozchCa {
			get {
				return this.field_WskRozchCa;
			}
			set {
				if ((this.field_WskRozchCa != value)) {
					this.field_WskRozchCa = value;
					this.isDirty_WskRozchCa = true;
					if ((this.eventUpdate_WskRozchCa != null)) {
						this.eventUpdate_WskRozchCa(this, null);
					}
				}
			}
		}
		
		public virtual string WskRozchCa_String {
			get {
				// The explicit cast to object makes the call bind to the object-typed Str overload
				// for this boolean.
				return KMPRuntime.Lang.Language.Str((object)this.WskRozchCa, "XXXXX");
			}
			set {
				// ValBool receives the mask, a null string array and false. Casting null to
				// string[] makes the call bind to the overload that takes that parameter type.
				this.WskRozchCa = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskPrzerzutu {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskPrzerzutu {
			get {
				return this.field_WskPrzerzutu;
			}
			set {
				// A toggle from false to true and back to false fires the event twice and leaves
				// the flag true, even though the final value matches the start.
				if ((this.field_WskPrzerzutu != value)) {
					this.field_WskPrzerzutu = value;
					this.isDirty_WskPrzerzutu = true;
					if ((this.eventUpdate_WskPrzerzutu != null)) {
						this.eventUpdate_WskPrzerzutu(this, null);
					}
				}
			}
		}
		
		public virtual string WskPrzerzutu_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskPrzerzutu, "XXXXX");
			}
			set {
				this.WskPrzerzutu = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskLaczenia {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskLaczenia {
			get {
				return this.field_WskLaczenia;
			}
			set {
				// Like the other flags, this setter only reacts to a real flip of the stored
				// boolean.
				if ((this.field_WskLaczenia != value)) {
					this.field_WskLaczenia = value;
					this.isDirty_WskLaczenia = true;
					if ((this.eventUpdate_WskLaczenia != null)) {
						this.eventUpdate_WskLaczenia(this, null);
					}
				}
			}
		}
		
		public virtual string WskLaczenia_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskLaczenia, "XXXXX");
			}
			set {
				this.WskLaczenia = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskPodzialu {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskPodzialu {
			get {
				return this.field_WskPodzialu;
			}
			set {
				if ((this.field_WskPodzialu != value)) {
					this.field_WskPodzialu = value;
					this.isDirty_WskPodzialu = true;
					if ((this.eventUpdate_WskPodzialu != null)) {
						this.eventUpdate_WskPodzialu(this, null);
					}
				}
			}
		}
		
		public virtual string WskPodzialu_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskPodzialu, "XXXXX");
			}
			set {
				// The parse passes the same null array and false argument as every other boolean
				// column, so all of them parse text the same way.
				this.WskPodzialu = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWspPrzeceny {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WspPrzeceny {
			get {
				return this.field_WspPrzeceny;
			}
			set {
				// WspPrzeceny follows the same boolean pattern, with its own field, flag and
				// event.
				if ((this.field_WspPrzeceny != value)) {
					this.field_WspPrzeceny = value;
					this.isDirty_WspPrzeceny = true;
					if ((this.eventUpdate_WspPrzeceny != null)) {
						this.eventUpdate_WspPrzeceny(this, null);
					}
				}
			}
		}
		
		public virtual string WspPrzeceny_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WspPrzeceny, "XXXXX");
			}
			set {
				this.WspPrzeceny = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskZmianKRST {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskZmianKRST {
			get {
				return this.field_WskZmianKRST;
			}
			set {
				// Only a flip of the stored boolean sets isDirty_WskZmianKRST and fires its event.
				if ((this.field_WskZmianKRST != value)) {
					this.field_WskZmianKRST = value;
					this.isDirty_WskZmianKRST = true;
					if ((this.eventUpdate_WskZmianKRST != null)) {
						this.eventUpdate_WskZmianKRST(this, null);
					}
				}
			}
		}
		
		public virtual string WskZmianKRST_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskZmianKRST, "XXXXX");
			}
			set {
				this.WskZmianKRST = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskModerniz {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskModerniz {
			get {
				return this.field_WskModerniz;
			}
			set {
				if ((this.field_WskModerniz != value)) {
					this.field_WskModerniz = value;
					this.isDirty_WskModerniz = true;
					if ((this.eventUpdate_WskModerniz != null)) {
						this.eventUpdate_WskModerniz(this, null);
					}
				}
			}
		}
		
		public virtual string WskModerniz_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskModerniz, "XXXXX");
			}
			set {
				// Text written here reaches the boolean setter, so parsed values trigger change
				// detection like direct assignments.
				this.WskModerniz = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskDokOper {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskDokOper {
			get {
				return this.field_WskDokOper;
			}
			set {
				if ((this.field_WskDokOper != value)) {
					this.field_WskDokOper = value;
					this.isDirty_WskDokOper = true;
					if ((this.eventUpdate_WskDokOper != null)) {
						this.eventUpdate_WskDokOper(this, null);
					}
				}
			}
		}
		
		public virtual string WskDokOper_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskDokOper, "XXXXX");
			}
			set {
				// The same ValBool call as the other boolean columns, so text accepted here is
				// handled exactly as for them.
				this.WskDokOper = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskWNP {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskWNP {
			get {
				return this.field_WskWNP;
			}
			set {
				// Handlers of this event run before the setter returns, as for every column.
				if ((this.field_WskWNP != value)) {
					this.field_WskWNP = value;
					this.isDirty_WskWNP = true;
					if ((this.eventUpdate_WskWNP != null)) {
						this.eventUpdate_WskWNP(this, null);
					}
				}
			}
		}
		
		public virtual string WskWNP_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskWNP, "XXXXX");
			}
			set {
				this.WskWNP = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatWskModOpis {
			get {
				return "XXXXX";
			}
		}
		
		public virtual bool WskModOpis {
			get {
				return this.field_WskModOpis;
			}
			set {
				// This is the last boolean column and follows the same compare-store-flag-notify
				// order.
				if ((this.field_WskModOpis != value)) {
					this.field_WskModOpis = value;
					this.isDirty_WskModOpis = true;
					if ((this.eventUpdate_WskModOpis != null)) {
						this.eventUpdate_WskModOpis(this, null);
					}
				}
			}
		}
		
		public virtual string WskModOpis_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)this.WskModOpis, "XXXXX");
			}
			set {
				this.WskModOpis = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", (string[])null, false);
			}
		}
		
		public virtual string FormatDzZakup {
			get {
				// This mask literal is longer than the six-character one used by the Sy columns,
				// and the DzZakup setter passes it to ZeroStr.
				return "XXXXXXXX";
			}
		}
		
		public virtual string DzZakup {
			get {
				return this.field_DzZakup;
			}
			set {
				// The comparison uses the normalized string, so any input that ZeroStr maps to the
				// current value counts as unchanged.
				if ((this.field_DzZakup != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX"))) {
					this.field_DzZakup = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX");
					this.isDirty_DzZakup = true;
					if ((this.eventUpdate_DzZakup != null)) {
						this.eventUpdate_DzZakup(this, null);
					}
				}
			}
		}
		
		public virtual string FormatDzPrzych {
			get {
				return "XXXXXXXX";
			}
		}
		
		public virtual string DzPrzych {
			get {
				return this.field_DzPrzych;
			}
			set {
				// Same normalize-then-compare route as DzZakup, with its own field, flag and
				// event.
				if ((this.field_DzPrzych != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX"))) {
					this.field_DzPrzych = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX");
					this.isDirty_DzPrzych = true;
					if ((this.eventUpdate_DzPrzych != null)) {
						this.eventUpdate_DzPrzych(this, null);
					}
				}
			}
		}
		
		public virtual string FormatDzRozch {
			get {
				return "XXXXXXXX";
			}
		}
		
		public virtual string DzRozch {
			get {
				return this.field_DzRozch;
			}
			set {
				// DzRozch shares the longer mask with DzZakup and DzPrzych. Changing the literal
				// here does not affect the other two columns, whose setters each hard-code their
				// own copy.
				if ((this.field_DzRozch != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX"))) {
					this.field_DzRozch = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX");
					this.isDirty_DzRozch = true;
					if ((this.eventUpdate_DzRozch != null)) {
						this.eventUpdate_DzRozch(this, null);
					}
				}
			}
		}
	}
}
