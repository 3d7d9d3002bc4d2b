/*
 * Keeps UlgaInwMM as a change-tracked decimal with a text form. Both setters end in one setter
 * that rounds through Lang.Numbers.Round(value,2), stores the result and reports a change.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatUlgaInwMM {
		get { return "N#########.##"; }
	}
	public virtual decimal UlgaInwMM {
		get { return field_UlgaInwMM; }
		set {
			// The comparison uses the rounded value, so input that rounds to the stored amount is
			// ignored.
			if(field_UlgaInwMM != Lang.Numbers.Round(value,2)) {
				field_UlgaInwMM = Lang.Numbers.Round(value,2);
				isDirty_UlgaInwMM = true;
				if(eventUpdate_UlgaInwMM != null) eventUpdate_UlgaInwMM(this, null);
			}
		}
	}
        public virtual string UlgaInwMM_String {
		get { return Lang.Language.Str(UlgaInwMM, "N#########.##"); }
		set { UlgaInwMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
