/*
 * Keeps AmPodNarast as a change-tracked decimal with a text form. Writes are rounded by
 * Lang.Numbers.Round(value,2), and only a changed stored value marks it dirty and fires its update
 * event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// This is the same literal used by AmPodNarast_String, so keep the two in step.
        /// </summary>
        public virtual string FormatAmPodNarast {
		get { return "N#########.##"; }
	}
	public virtual decimal AmPodNarast {
		get { return field_AmPodNarast; }
		set {
			if(field_AmPodNarast != Lang.Numbers.Round(value,2)) {
				field_AmPodNarast = Lang.Numbers.Round(value,2);
				isDirty_AmPodNarast = true;
				if(eventUpdate_AmPodNarast != null) eventUpdate_AmPodNarast(this, null);
			}
		}
	}
        public virtual string AmPodNarast_String {
		get { return Lang.Language.Str(AmPodNarast, "N#########.##"); }
		set { AmPodNarast = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
