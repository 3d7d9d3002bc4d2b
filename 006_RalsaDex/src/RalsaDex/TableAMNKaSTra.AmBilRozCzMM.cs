/*
 * Keeps AmBilRozCzMM as a change-tracked decimal. Its setter stores the
 * Lang.Numbers.Round(value,2) result, and only a real change sets isDirty_AmBilRozCzMM and raises
 * eventUpdate_AmBilRozCzMM.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        /// <summary>
        /// The AmBilRozCzMM_String accessors repeat this pattern literal, so changing it here alone
        /// changes neither formatting nor conversion.
        /// </summary>
        public virtual string FormatAmBilRozCzMM {
		get { return "N#########.##"; }
	}
	public virtual decimal AmBilRozCzMM {
		get { return field_AmBilRozCzMM; }
		set {
			if(field_AmBilRozCzMM != Lang.Numbers.Round(value,2)) {
				field_AmBilRozCzMM = Lang.Numbers.Round(value,2);
				isDirty_AmBilRozCzMM = true;
				if(eventUpdate_AmBilRozCzMM != null) eventUpdate_AmBilRozCzMM(this, null);
			}
		}
	}
        public virtual string AmBilRozCzMM_String {
		get { return Lang.Language.Str(AmBilRozCzMM, "N#########.##"); }
		set { AmBilRozCzMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
