/*
 * Keeps UlgaInwRozCzMM as a change-tracked decimal. Every write is rounded by
 * Lang.Numbers.Round(value,2) and, only if the stored value changes, flagged dirty and announced
 * to subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatUlgaInwRozCzMM {
		get { return "N#########.##"; }
	}
	public virtual decimal UlgaInwRozCzMM {
		get { return field_UlgaInwRozCzMM; }
		set {
			if(field_UlgaInwRozCzMM != Lang.Numbers.Round(value,2)) {
				field_UlgaInwRozCzMM = Lang.Numbers.Round(value,2);
				isDirty_UlgaInwRozCzMM = true;
				if(eventUpdate_UlgaInwRozCzMM != null) eventUpdate_UlgaInwRozCzMM(this, null);
			}
		}
	}
        public virtual string UlgaInwRozCzMM_String {
		get { return Lang.Language.Str(UlgaInwRozCzMM, "N#########.##"); }
		// The converted value goes through the UlgaInwRozCzMM setter, so text input gets the same
		// rounding and change tracking as typed input.
		set { UlgaInwRozCzMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
