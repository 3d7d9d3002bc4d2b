/*
 * Keeps WskDokOper as a change-tracked bool with a text form. The text setter converts through
 * ValBool with XXXXX, null and false, then assigns through the typed setter.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskDokOper {
		get { return "XXXXX"; }
	}
	public virtual bool WskDokOper {
		get { return field_WskDokOper; }
		set {
			// Only a flip of the value sets the flag and fires the event; writing the same value
			// again does nothing.
			if(field_WskDokOper != value) {
				field_WskDokOper = value;
				isDirty_WskDokOper = true;
				if(eventUpdate_WskDokOper != null) eventUpdate_WskDokOper(this, null);
			}
		}
	}
        public virtual string WskDokOper_String {
		get { return Lang.Language.Str(WskDokOper, "XXXXX"); }
		set { WskDokOper = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
