/*
 * Keeps DzRozch as a change-tracked DateTime with a YYYY/MM/DD text form. Writes are stored
 * unchanged, and only a differing value sets the flag and fires the event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDzRozch {
		get { return "YYYY/MM/DD"; }
	}
	public virtual System.DateTime DzRozch {
		get { return field_DzRozch; }
		set {
			if(field_DzRozch != value) {
				field_DzRozch = value;
				isDirty_DzRozch = true;
				if(eventUpdate_DzRozch != null) eventUpdate_DzRozch(this, null);
			}
		}
	}
        public virtual string DzRozch_String {
		get { return Lang.Language.Str(DzRozch, "YYYY/MM/DD"); }
		// The result of DVal goes through the DzRozch setter, so text input shares the same dirty
		// flag and event.
		set { DzRozch = Lang.Language.DVal(value, "YYYY/MM/DD"); }
	}
    }
}
