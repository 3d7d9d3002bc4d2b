/*
 * Keeps AmPodBOMM as a change-tracked decimal with a text form. A write that changes the rounded
 * stored value sets isDirty_AmPodBOMM and notifies any subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatAmPodBOMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmPodBOMM {
		get { return field_AmPodBOMM; }
		set {
			if(field_AmPodBOMM != Lang.Numbers.Round(value,2)) {
				field_AmPodBOMM = Lang.Numbers.Round(value,2);
				isDirty_AmPodBOMM = true;
				// The null check skips the call when there are no subscribers, and the event
				// arguments are always null.
				if(eventUpdate_AmPodBOMM != null) eventUpdate_AmPodBOMM(this, null);
			}
		}
	}
        public virtual string AmPodBOMM_String {
		get { return Lang.Language.Str(AmPodBOMM, "N#########.##"); }
		set { AmPodBOMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
