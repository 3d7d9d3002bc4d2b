/*
 * Keeps AmBilNarast as a change-tracked decimal with a text form. Every write, typed or text, ends
 * in one setter that stores the value from Lang.Numbers.Round(value,2), sets the dirty flag and
 * fires the update event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmBilNarast {
		get { return "N#########.##"; }
	}
	public virtual decimal AmBilNarast {
		get { return field_AmBilNarast; }
		set {
			// The check runs on the rounded result, so input that rounds to the stored amount
			// leaves the flag and event untouched.
			if(field_AmBilNarast != Lang.Numbers.Round(value,2)) {
				field_AmBilNarast = Lang.Numbers.Round(value,2);
				isDirty_AmBilNarast = true;
				if(eventUpdate_AmBilNarast != null) eventUpdate_AmBilNarast(this, null);
			}
		}
	}
        public virtual string AmBilNarast_String {
		get { return Lang.Language.Str(AmBilNarast, "N#########.##"); }
		set { AmBilNarast = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
