/*
 * Keeps SyGrWNP as a change-tracked string. Each write runs through ZeroStr with XXXXXX, and only
 * a new normalised value updates the field, flag and event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyGrWNP {
		get { return "XXXXXX"; }
	}
	public virtual string SyGrWNP {
		get { return field_SyGrWNP; }
		set {
			if(field_SyGrWNP != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyGrWNP = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SyGrWNP = true;
				// Handlers run after the store, so reading SyGrWNP inside one gives the normalised
				// string.
				if(eventUpdate_SyGrWNP != null) eventUpdate_SyGrWNP(this, null);
			}
		}
	}
    }
}
