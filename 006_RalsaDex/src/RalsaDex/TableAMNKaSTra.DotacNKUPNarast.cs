/*
 * Keeps DotacNKUPNarast as a change-tracked decimal. A write whose rounded value differs from the
 * field replaces it, sets isDirty_DotacNKUPNarast and raises eventUpdate_DotacNKUPNarast for any
 * subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDotacNKUPNarast {
		get { return "N#########.##"; }
	}
	public virtual decimal DotacNKUPNarast {
		get { return field_DotacNKUPNarast; }
		set {
			// The rounded value is compared, not the raw input, so an input that rounds to the
			// current amount counts as no change.
			if(field_DotacNKUPNarast != Lang.Numbers.Round(value,2)) {
				field_DotacNKUPNarast = Lang.Numbers.Round(value,2);
				isDirty_DotacNKUPNarast = true;
				if(eventUpdate_DotacNKUPNarast != null) eventUpdate_DotacNKUPNarast(this, null);
			}
		}
	}
        public virtual string DotacNKUPNarast_String {
		get { return Lang.Language.Str(DotacNKUPNarast, "N#########.##"); }
		set { DotacNKUPNarast = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
