/*
 * Keeps DotacNRozCzRR as a change-tracked decimal with a text form. Every write is rounded by
 * Lang.Numbers.Round(value,2) before being compared with, and stored in, field_DotacNRozCzRR.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDotacNRozCzRR {
		get { return "N#########.##"; }
	}
	public virtual decimal DotacNRozCzRR {
		get { return field_DotacNRozCzRR; }
		set {
			if(field_DotacNRozCzRR != Lang.Numbers.Round(value,2)) {
				field_DotacNRozCzRR = Lang.Numbers.Round(value,2);
				isDirty_DotacNRozCzRR = true;
				// This runs only when the value changed, and it is skipped when
				// eventUpdate_DotacNRozCzRR has no subscribers.
				if(eventUpdate_DotacNRozCzRR != null) eventUpdate_DotacNRozCzRR(this, null);
			}
		}
	}
        public virtual string DotacNRozCzRR_String {
		get { return Lang.Language.Str(DotacNRozCzRR, "N#########.##"); }
		set { DotacNRozCzRR = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
