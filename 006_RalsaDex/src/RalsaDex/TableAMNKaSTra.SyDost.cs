/*
 * Keeps SyDost as a change-tracked long with a text form. The text setter converts with ValLong,
 * passing range_SyDost and 0L, and then goes through the typed setter.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyDost {
		get { return "N##########"; }
	}
	public virtual long SyDost {
		get { return field_SyDost; }
		set {
			if(field_SyDost != value) {
				field_SyDost = value;
				isDirty_SyDost = true;
				// Fires only after an actual change; writing the current value again leaves the
				// flag and subscribers alone.
				if(eventUpdate_SyDost != null) eventUpdate_SyDost(this, null);
			}
		}
	}
        public virtual string SyDost_String {
		get { return Lang.Language.Str(SyDost, "N##########"); }
		set { SyDost = Lang.Language.ValLong(value, "N##########", range_SyDost, 0L); }
	}
    }
}
