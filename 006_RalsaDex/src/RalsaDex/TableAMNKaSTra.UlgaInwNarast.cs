/*
 * Keeps UlgaInwNarast as a change-tracked decimal. The string setter converts with ValDec and
 * delegates, so rounding, isDirty_UlgaInwNarast and eventUpdate_UlgaInwNarast are all handled in
 * the decimal setter.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// The same literal is repeated in UlgaInwNarast_String, so a change here alone leaves
        /// formatting and conversion as they are.
        /// </summary>
        public virtual string FormatUlgaInwNarast {
		get { return "N#########.##"; }
	}
	public virtual decimal UlgaInwNarast {
		get { return field_UlgaInwNarast; }
		set {
			if(field_UlgaInwNarast != Lang.Numbers.Round(value,2)) {
				field_UlgaInwNarast = Lang.Numbers.Round(value,2);
				isDirty_UlgaInwNarast = true;
				if(eventUpdate_UlgaInwNarast != null) eventUpdate_UlgaInwNarast(this, null);
			}
		}
	}
        public virtual string UlgaInwNarast_String {
		get { return Lang.Language.Str(UlgaInwNarast, "N#########.##"); }
		set { UlgaInwNarast = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
