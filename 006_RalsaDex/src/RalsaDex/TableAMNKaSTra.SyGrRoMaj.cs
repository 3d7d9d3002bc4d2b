/*
 * Keeps SyGrRoMaj as a change-tracked string. Writes are normalised by ZeroStr with XXXXXX before
 * comparison, so only a real change is flagged and announced.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// This pattern is also hard-coded in both ZeroStr calls below, so keep all three the same.
        /// </summary>
        public virtual string FormatSyGrRoMaj {
		get { return "XXXXXX"; }
	}
	public virtual string SyGrRoMaj {
		get { return field_SyGrRoMaj; }
		set {
			if(field_SyGrRoMaj != Lang.Language.ZeroStr(value,"XXXXXX")) {
				field_SyGrRoMaj = Lang.Language.ZeroStr(value,"XXXXXX");
				isDirty_SyGrRoMaj = true;
				if(eventUpdate_SyGrRoMaj != null) eventUpdate_SyGrRoMaj(this, null);
			}
		}
	}
    }
}
