/*
 * Keeps AmPodRozCzMM as a change-tracked decimal. The decimal setter stores the rounded value and,
 * only on an actual change, sets isDirty_AmPodRozCzMM and invokes eventUpdate_AmPodRozCzMM.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmPodRozCzMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmPodRozCzMM {
		get { return field_AmPodRozCzMM; }
		set {
			if(field_AmPodRozCzMM != Lang.Numbers.Round(value,2)) {
				field_AmPodRozCzMM = Lang.Numbers.Round(value,2);
				isDirty_AmPodRozCzMM = true;
				if(eventUpdate_AmPodRozCzMM != null) eventUpdate_AmPodRozCzMM(this, null);
			}
		}
	}
        public virtual string AmPodRozCzMM_String {
		get { return Lang.Language.Str(AmPodRozCzMM, "N#########.##"); }
		// The text goes through ValDec and then the AmPodRozCzMM setter, so rounding, the flag and
		// the event apply to text input too.
		set { AmPodRozCzMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
