/*
 * Keeps DzPrzych as a change-tracked DateTime with a YYYY/MM/DD text form. Any change to the
 * stored ticks sets isDirty_DzPrzych and raises eventUpdate_DzPrzych.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatDzPrzych {
		get { return "YYYY/MM/DD"; }
	}
	public virtual System.DateTime DzPrzych {
		get { return field_DzPrzych; }
		set {
			if(field_DzPrzych != value) {
				field_DzPrzych = value;
				isDirty_DzPrzych = true;
				if(eventUpdate_DzPrzych != null) eventUpdate_DzPrzych(this, null);
			}
		}
	}
        public virtual string DzPrzych_String {
		// Str receives the same pattern that FormatDzPrzych returns, so the literal has to be kept
		// identical in both places.
		get { return Lang.Language.Str(DzPrzych, "YYYY/MM/DD"); }
		set { DzPrzych = Lang.Language.DVal(value, "YYYY/MM/DD"); }
	}
    }
}
