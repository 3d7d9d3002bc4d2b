/*
 * Keeps WskZmianKRST as a change-tracked bool with a text form. The bool setter ignores repeated
 * values; a flip sets isDirty_WskZmianKRST and invokes eventUpdate_WskZmianKRST.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskZmianKRST {
		get { return "XXXXX"; }
	}
	public virtual bool WskZmianKRST {
		get { return field_WskZmianKRST; }
		set {
			if(field_WskZmianKRST != value) {
				field_WskZmianKRST = value;
				isDirty_WskZmianKRST = true;
				if(eventUpdate_WskZmianKRST != null) eventUpdate_WskZmianKRST(this, null);
			}
		}
	}
        public virtual string WskZmianKRST_String {
		get { return Lang.Language.Str(WskZmianKRST, "XXXXX"); }
		// ValBool gets XXXXX, null and false, and its result is assigned through the tracked
		// setter.
		set { WskZmianKRST = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
