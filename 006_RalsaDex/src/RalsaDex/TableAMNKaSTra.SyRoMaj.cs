/*
 * Keeps SyRoMaj as a change-tracked string. Each input is normalised by ZeroStr with the XXXXXX
 * pattern, and a differing result sets the dirty flag and fires the update event.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyRoMaj {
		get { return "XXXXXX"; }
	}
	public virtual string SyRoMaj {
		get { return field_SyRoMaj; }
		set {
			if(field_SyRoMaj != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyRoMaj = Lang.Language.ZeroStr(value,"XXXXXX");
				// Once set true, the flag is not cleared on this path.
				isDirty_SyRoMaj = true;
				if(eventUpdate_SyRoMaj != null) eventUpdate_SyRoMaj(this, null);
			}
		}
	}
    }
}
