/*
 * Keeps WskPrzerzutu as a change-tracked bool with a text form. The string setter converts via
 * ValBool and delegates to the typed setter, which flags and announces changes.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskPrzerzutu {
		get { return "XXXXX"; }
	}
	public virtual bool WskPrzerzutu {
		get { return field_WskPrzerzutu; }
		set {
			if(field_WskPrzerzutu != value) {
				field_WskPrzerzutu = value;
				isDirty_WskPrzerzutu = true;
				// Fires only when the value actually changed, and only if at least one handler is
				// attached.
				if(eventUpdate_WskPrzerzutu != null) eventUpdate_WskPrzerzutu(this, null);
			}
		}
	}
        public virtual string WskPrzerzutu_String {
		get { return Lang.Language.Str(WskPrzerzutu, "XXXXX"); }
		set { WskPrzerzutu = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
