/*
 * Keeps SumaIloCzSkl as a change-tracked string. Every input is passed through
 * Lang.Language.ZeroStr with the XXXXXX pattern before it is compared and stored.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatSumaIloCzSkl {
		get { return "XXXXXX"; }
	}
	public virtual string SumaIloCzSkl {
		get { return field_SumaIloCzSkl; }
		set {
			// The normalised form is compared, so two inputs that ZeroStr maps to the same string
			// count as one.
			if(field_SumaIloCzSkl != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SumaIloCzSkl = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SumaIloCzSkl = true;
				if(eventUpdate_SumaIloCzSkl != null) eventUpdate_SumaIloCzSkl(this, null);
			}
		}
	}
    }
}
