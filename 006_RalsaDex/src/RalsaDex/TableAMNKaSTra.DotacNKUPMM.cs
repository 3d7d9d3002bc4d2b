/*
 * Keeps DotacNKUPMM as a change-tracked decimal with a text form. Every write meets one setter
 * that rounds via Lang.Numbers.Round(value,2), stores the result and reports a change.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDotacNKUPMM {
		get { return "N#########.##"; }
	}
	public virtual decimal DotacNKUPMM {
		get { return field_DotacNKUPMM; }
		set {
			if(field_DotacNKUPMM != Lang.Numbers.Round(value,2)) {
				field_DotacNKUPMM = Lang.Numbers.Round(value,2);
				isDirty_DotacNKUPMM = true;
				// Handlers run after the store and the flag, so they observe the new DotacNKUPMM
				// value.
				if(eventUpdate_DotacNKUPMM != null) eventUpdate_DotacNKUPMM(this, null);
			}
		}
	}
        public virtual string DotacNKUPMM_String {
		get { return Lang.Language.Str(DotacNKUPMM, "N#########.##"); }
		set { DotacNKUPMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
