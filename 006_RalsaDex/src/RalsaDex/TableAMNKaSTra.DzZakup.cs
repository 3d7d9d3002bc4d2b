/*
 * Keeps DzZakup as a change-tracked DateTime with a YYYY/MM/DD text form. The string setter
 * converts via DVal and delegates to the typed setter.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDzZakup {
		get { return "YYYY/MM/DD"; }
	}
	public virtual System.DateTime DzZakup {
		get { return field_DzZakup; }
		set {
			if(field_DzZakup != value) {
				field_DzZakup = value;
				isDirty_DzZakup = true;
				// Handlers run after field_DzZakup and the flag are updated, so they read the new
				// date.
				if(eventUpdate_DzZakup != null) eventUpdate_DzZakup(this, null);
			}
		}
	}
        public virtual string DzZakup_String {
		get { return Lang.Language.Str(DzZakup, "YYYY/MM/DD"); }
		set { DzZakup = Lang.Language.DVal(value, "YYYY/MM/DD"); }
	}
    }
}
