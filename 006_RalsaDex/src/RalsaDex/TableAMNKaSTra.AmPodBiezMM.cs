/*
 * Keeps AmPodBiezMM as a change-tracked decimal with a text form. Both setters end in one setter
 * that rounds through Lang.Numbers.Round(value,2), then flags and announces a change.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmPodBiezMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmPodBiezMM {
		get { return field_AmPodBiezMM; }
		set {
			// The comparison uses the rounded value, so a repeated write with the same amount is
			// ignored.
			if(field_AmPodBiezMM != Lang.Numbers.Round(value,2)) {
				field_AmPodBiezMM = Lang.Numbers.Round(value,2);
				isDirty_AmPodBiezMM = true;
				if(eventUpdate_AmPodBiezMM != null) eventUpdate_AmPodBiezMM(this, null);
			}
		}
	}
        public virtual string AmPodBiezMM_String {
		get { return Lang.Language.Str(AmPodBiezMM, "N#########.##"); }
		set { AmPodBiezMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
