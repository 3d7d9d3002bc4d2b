/*
 * Keeps WskModOpis as a change-tracked bool with a text form. Both setters end in the bool setter,
 * which stores a changed value, marks it dirty and notifies subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWskModOpis {
		get { return "XXXXX"; }
	}
	public virtual bool WskModOpis {
		get { return field_WskModOpis; }
		set {
			if(field_WskModOpis != value) {
				field_WskModOpis = value;
				isDirty_WskModOpis = true;
				if(eventUpdate_WskModOpis != null) eventUpdate_WskModOpis(this, null);
			}
		}
	}
        public virtual string WskModOpis_String {
		get { return Lang.Language.Str(WskModOpis, "XXXXX"); }
		// Delegating to WskModOpis means text input also gets the dirty flag and the event.
		set { WskModOpis = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
