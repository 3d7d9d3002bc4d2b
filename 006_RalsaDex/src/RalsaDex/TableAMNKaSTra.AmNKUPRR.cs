/*
 * Keeps AmNKUPRR as a change-tracked decimal. Writes pass through Lang.Numbers.Round(value,2), and
 * a changed result sets the dirty flag and raises eventUpdate_AmNKUPRR.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmNKUPRR {
		get { return "N#########.##"; }
	}
	public virtual decimal AmNKUPRR {
		get { return field_AmNKUPRR; }
		set {
			if(field_AmNKUPRR != Lang.Numbers.Round(value,2)) {
				field_AmNKUPRR = Lang.Numbers.Round(value,2);
				isDirty_AmNKUPRR = true;
				if(eventUpdate_AmNKUPRR != null) eventUpdate_AmNKUPRR(this, null);
			}
		}
	}
        public virtual string AmNKUPRR_String {
		get { return Lang.Language.Str(AmNKUPRR, "N#########.##"); }
		// The result is assigned through the AmNKUPRR setter, so text input gets the same
		// rounding, dirty flag and event.
		set { AmNKUPRR = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
