/*
 * Keeps DotacNKUPRR as a change-tracked decimal with a text form. The string setter converts with
 * ValDec and delegates to the decimal setter, which rounds, stores, flags and notifies.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// The pattern is duplicated in DotacNKUPRR_String, so an edit here must be mirrored there.
        /// </summary>
        public virtual string FormatDotacNKUPRR {
		get { return "N#########.##"; }
	}
	public virtual decimal DotacNKUPRR {
		get { return field_DotacNKUPRR; }
		set {
			if(field_DotacNKUPRR != Lang.Numbers.Round(value,2)) {
				field_DotacNKUPRR = Lang.Numbers.Round(value,2);
				isDirty_DotacNKUPRR = true;
				if(eventUpdate_DotacNKUPRR != null) eventUpdate_DotacNKUPRR(this, null);
			}
		}
	}
        public virtual string DotacNKUPRR_String {
		get { return Lang.Language.Str(DotacNKUPRR, "N#########.##"); }
		set { DotacNKUPRR = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
