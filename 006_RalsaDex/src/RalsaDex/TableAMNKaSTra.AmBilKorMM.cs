/*
 * Exposes AmBilKorMM as text: Str formats it with N#########.##, and ValDec converts text back
 * into AmBilKorMM.
 */
using Lang = KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string AmBilKorMM_String {
		get { return Lang.Language.Str(AmBilKorMM, "N#########.##"); }
		set { AmBilKorMM = Lang.Language.ValDec(value, "N#########.##", 0m); }
	}
    }
}
