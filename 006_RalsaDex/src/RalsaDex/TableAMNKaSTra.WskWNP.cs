/*
 * Keeps WskWNP as a change-tracked bool with a text form. Text is converted with ValBool and
 * passed to the typed setter, which records the change.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskWNP {
		get { return "XXXXX"; }
	}
	public virtual bool WskWNP {
		get { return field_WskWNP; }
		set {
			if(field_WskWNP != value) {
				field_WskWNP = value;
				isDirty_WskWNP = true;
				// Handlers run after the store and flag, so WskWNP already holds the new value.
				if(eventUpdate_WskWNP != null) eventUpdate_WskWNP(this, null);
			}
		}
	}
        public virtual string WskWNP_String {
		get { return Lang.Language.Str(WskWNP, "XXXXX"); }
		set { WskWNP = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
