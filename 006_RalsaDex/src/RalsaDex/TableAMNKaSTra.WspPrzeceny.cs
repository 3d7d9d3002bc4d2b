/*
 * Keeps WspPrzeceny as a change-tracked bool with a text form. Both setters end in the bool
 * setter, which stores a changed value, marks it dirty and notifies subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatWspPrzeceny {
		get { return "XXXXX"; }
	}
	public virtual bool WspPrzeceny {
		get { return field_WspPrzeceny; }
		set {
			if(field_WspPrzeceny != value) {
				field_WspPrzeceny = value;
				isDirty_WspPrzeceny = true;
				// Called after the field and flag change, and skipped when no handler is attached.
				if(eventUpdate_WspPrzeceny != null) eventUpdate_WspPrzeceny(this, null);
			}
		}
	}
        public virtual string WspPrzeceny_String {
		get { return Lang.Language.Str(WspPrzeceny, "XXXXX"); }
		set { WspPrzeceny = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
