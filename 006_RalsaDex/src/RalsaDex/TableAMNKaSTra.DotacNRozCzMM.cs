/*
 * Keeps DotacNRozCzMM as a change-tracked decimal. Its setter rounds through
 * Lang.Numbers.Round(value,2), and a different result sets the dirty flag and fires the update
 * event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDotacNRozCzMM {
		get { return "N#########.##"; }
	}
	public virtual decimal DotacNRozCzMM {
		get { return field_DotacNRozCzMM; }
		set {
			if(field_DotacNRozCzMM != Lang.Numbers.Round(value,2)) {
				field_DotacNRozCzMM = Lang.Numbers.Round(value,2);
				isDirty_DotacNRozCzMM = true;
				if(eventUpdate_DotacNRozCzMM != null) eventUpdate_DotacNRozCzMM(this, null);
			}
		}
	}
        public virtual string DotacNRozCzMM_String {
		get { return Lang.Language.Str(DotacNRozCzMM, "N#########.##"); }
		// Text input reaches the field only through the DotacNRozCzMM setter, so it shares the
		// same rounding and change tracking.
		set { DotacNRozCzMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
