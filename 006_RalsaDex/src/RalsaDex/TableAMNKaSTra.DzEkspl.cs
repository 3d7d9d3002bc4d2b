/*
 * Keeps DzEkspl as a change-tracked DateTime with a YYYY/MM/DD text form. The value is stored as
 * given, with no rounding.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDzEkspl {
		get { return "YYYY/MM/DD"; }
	}
	public virtual System.DateTime DzEkspl {
		get { return field_DzEkspl; }
		set {
			// DateTime inequality compares ticks only, so a value that differs just in Kind counts
			// as unchanged.
			if(field_DzEkspl != value) {
				field_DzEkspl = value;
				isDirty_DzEkspl = true;
				if(eventUpdate_DzEkspl != null) eventUpdate_DzEkspl(this, null);
			}
		}
	}
        public virtual string DzEkspl_String {
		get { return Lang.Language.Str(DzEkspl, "YYYY/MM/DD"); }
		// Converts via DVal and assigns through the DzEkspl setter, so text input is also flagged
		// and announced.
		set { DzEkspl = Lang.Language.DVal(value, "YYYY/MM/DD"); }
	}
    }
}
