/*
 * Keeps SyDotacji as a change-tracked string. Each write is normalised by ZeroStr with XXXXXX, and
 * only a different normalised value marks it dirty and notifies.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyDotacji {
		get { return "XXXXXX"; }
	}
	public virtual string SyDotacji {
		get { return field_SyDotacji; }
		set {
			// ZeroStr is applied to both the check and the store, so the field never keeps raw
			// input.
			if(field_SyDotacji != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyDotacji = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SyDotacji = true;
				if(eventUpdate_SyDotacji != null) eventUpdate_SyDotacji(this, null);
			}
		}
	}
    }
}
