/*
 * Keeps AmNKUPMM as a change-tracked decimal with a text form. Both setters meet in the decimal
 * setter, which stores the rounded value, marks it dirty and notifies listeners.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmNKUPMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmNKUPMM {
		get { return field_AmNKUPMM; }
		set {
			if(field_AmNKUPMM != Lang.Numbers.Round(value,2)) {
				field_AmNKUPMM = Lang.Numbers.Round(value,2);
				isDirty_AmNKUPMM = true;
				// The event fires only after the field and flag are updated, so a handler reading
				// AmNKUPMM sees the new amount.
				if(eventUpdate_AmNKUPMM != null) eventUpdate_AmNKUPMM(this, null);
			}
		}
	}
        public virtual string AmNKUPMM_String {
		get { return Lang.Language.Str(AmNKUPMM, "N#########.##"); }
		set { AmNKUPMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
