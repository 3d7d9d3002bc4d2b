/*
 * Keeps WskRozchCa as a change-tracked bool with a text form. Only a change of the stored value
 * sets the dirty flag and raises the update event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// Str and ValBool in WskRozchCa_String use this same literal, so keep all copies
        /// identical.
        /// </summary>
        public virtual string FormatWskRozchCa {
		get { return "XXXXX"; }
	}
	public virtual bool WskRozchCa {
		get { return field_WskRozchCa; }
		set {
			if(field_WskRozchCa != value) {
				field_WskRozchCa = value;
				isDirty_WskRozchCa = true;
				if(eventUpdate_WskRozchCa != null) eventUpdate_WskRozchCa(this, null);
			}
		}
	}
        public virtual string WskRozchCa_String {
		get { return Lang.Language.Str(WskRozchCa, "XXXXX"); }
		set { WskRozchCa = Lang.Language.ValBool(value, "XXXXX", null, false); }
	}
    }
}
