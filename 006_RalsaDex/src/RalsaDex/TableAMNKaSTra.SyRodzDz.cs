/*
 * Keeps SyRodzDz as a change-tracked string. Writes are normalised by ZeroStr with XXXXXX, and a
 * different result replaces the field, sets the flag and notifies subscribers.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyRodzDz {
		get { return "XXXXXX"; }
	}
	public virtual string SyRodzDz {
		get { return field_SyRodzDz; }
		set {
			// Comparing the normalised form stops a repeated write of equivalent input from
			// re-raising the event.
			if(field_SyRodzDz != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyRodzDz = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SyRodzDz = true;
				if(eventUpdate_SyRodzDz != null) eventUpdate_SyRodzDz(this, null);
			}
		}
	}
    }
}
