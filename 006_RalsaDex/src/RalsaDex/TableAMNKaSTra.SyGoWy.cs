/*
 * Keeps SyGoWy as a change-tracked string. Input passes through ZeroStr with XXXXXX, and a changed
 * result sets isDirty_SyGoWy and invokes eventUpdate_SyGoWy.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSyGoWy {
		get { return "XXXXXX"; }
	}
	public virtual string SyGoWy {
		get { return field_SyGoWy; }
		set {
			if(field_SyGoWy != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyGoWy = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SyGoWy = true;
				// The event arguments are always null, and the call is skipped when there are no
				// subscribers.
				if(eventUpdate_SyGoWy != null) eventUpdate_SyGoWy(this, null);
			}
		}
	}
    }
}
