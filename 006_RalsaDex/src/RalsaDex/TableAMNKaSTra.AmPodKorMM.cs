/*
 * Keeps AmPodKorMM as a change-tracked decimal. Its text form converts with ValDec and writes back
 * through the decimal setter, so one place applies rounding, the dirty flag and the event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmPodKorMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmPodKorMM {
		get { return field_AmPodKorMM; }
		set {
			if(field_AmPodKorMM != Lang.Numbers.Round(value,2)) {
				field_AmPodKorMM = Lang.Numbers.Round(value,2);
				// Once set, the flag stays true here; no path in this setter clears it.
				isDirty_AmPodKorMM = true;
				if(eventUpdate_AmPodKorMM != null) eventUpdate_AmPodKorMM(this, null);
			}
		}
	}
        public virtual string AmPodKorMM_String {
		get { return Lang.Language.Str(AmPodKorMM, "N#########.##"); }
		set { AmPodKorMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
