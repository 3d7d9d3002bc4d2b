/*
 * Keeps UlgaInwRR as a change-tracked decimal with a text form. A write whose rounded value
 * differs from field_UlgaInwRR replaces it, sets the flag and raises the event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatUlgaInwRR {
		get { return "N#########.##"; }
	}
	public virtual decimal UlgaInwRR {
		get { return field_UlgaInwRR; }
		set {
			if(field_UlgaInwRR != Lang.Numbers.Round(value,2)) {
				field_UlgaInwRR = Lang.Numbers.Round(value,2);
				isDirty_UlgaInwRR = true;
				// Listeners are called after the field is updated, so they see the new rounded
				// amount.
				if(eventUpdate_UlgaInwRR != null) eventUpdate_UlgaInwRR(this, null);
			}
		}
	}
        public virtual string UlgaInwRR_String {
		get { return Lang.Language.Str(UlgaInwRR, "N#########.##"); }
		set { UlgaInwRR = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
