/*
 * Keeps WskPodzialu as a change-tracked bool with a text form. A write that flips the value sets
 * isDirty_WskPodzialu and raises eventUpdate_WskPodzialu.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskPodzialu {
		get { return "XXXXX"; }
	}
	public virtual bool WskPodzialu {
		get { return field_WskPodzialu; }
		set {
			if(field_WskPodzialu != value) {
				field_WskPodzialu = value;
				isDirty_WskPodzialu = true;
				if(eventUpdate_WskPodzialu != null) eventUpdate_WskPodzialu(this, null);
			}
		}
	}
        public virtual string WskPodzialu_String {
		get { return Lang.Language.Str(WskPodzialu, "XXXXX"); }
		// Assigning through WskPodzialu keeps every change path inside the one setter that tracks
		// dirtiness and notifies.
		set { WskPodzialu = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
