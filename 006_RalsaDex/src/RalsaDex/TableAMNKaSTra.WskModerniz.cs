/*
 * Keeps WskModerniz as a change-tracked bool. Its text form formats with Str and converts back via
 * ValBool with XXXXX, null and false before assigning.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskModerniz {
		get { return "XXXXX"; }
	}
	public virtual bool WskModerniz {
		get { return field_WskModerniz; }
		set {
			if(field_WskModerniz != value) {
				field_WskModerniz = value;
				isDirty_WskModerniz = true;
				// Handlers run after the field and flag are set, so they read the new WskModerniz
				// value.
				if(eventUpdate_WskModerniz != null) eventUpdate_WskModerniz(this, null);
			}
		}
	}
        public virtual string WskModerniz_String {
		get { return Lang.Language.Str(WskModerniz, "XXXXX"); }
		set { WskModerniz = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
