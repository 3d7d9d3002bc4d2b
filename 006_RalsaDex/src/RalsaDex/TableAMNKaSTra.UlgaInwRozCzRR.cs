/*
 * Keeps UlgaInwRozCzRR as a change-tracked decimal with a text form. Writes are compared and
 * stored after Lang.Numbers.Round(value,2), so only a change in the rounded amount is flagged.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatUlgaInwRozCzRR {
		get { return "N#########.##"; }
	}
	public virtual decimal UlgaInwRozCzRR {
		get { return field_UlgaInwRozCzRR; }
		set {
			if(field_UlgaInwRozCzRR != Lang.Numbers.Round(value,2)) {
				field_UlgaInwRozCzRR = Lang.Numbers.Round(value,2);
				isDirty_UlgaInwRozCzRR = true;
				// Skipped when there are no subscribers; the event arguments are always null.
				if(eventUpdate_UlgaInwRozCzRR != null) eventUpdate_UlgaInwRozCzRR(this, null);
			}
		}
	}
        public virtual string UlgaInwRozCzRR_String {
		get { return Lang.Language.Str(UlgaInwRozCzRR, "N#########.##"); }
		set { UlgaInwRozCzRR = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
