/*
 * Keeps WskLaczenia as a change-tracked bool with a text form. A change in the value sets
 * isDirty_WskLaczenia and invokes eventUpdate_WskLaczenia for any subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// WskLaczenia_String repeats this literal for both Str and ValBool, so the two must be
        /// edited together.
        /// </summary>
        public virtual string FormatWskLaczenia {
		get { return "XXXXX"; }
	}
	public virtual bool WskLaczenia {
		get { return field_WskLaczenia; }
		set {
			if(field_WskLaczenia != value) {
				field_WskLaczenia = value;
				isDirty_WskLaczenia = true;
				if(eventUpdate_WskLaczenia != null) eventUpdate_WskLaczenia(this, null);
			}
		}
	}
        public virtual string WskLaczenia_String {
		get { return Lang.Language.Str(WskLaczenia, "XXXXX"); }
		set { WskLaczenia = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
