using System;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// What PlusEdycja's fragments use and none declares: the stores xjf to xkk of the form's own
	/// update events, which RegisterUpdateHandlers subscribes to (declared as they stand, as the
	/// sibling KEEdycja's xae to xbm; no fragment raises them).
	/// </summary>
	public partial class PlusEdycja
	{
		private EventHandler xjf, xjg, xjh, xji, xjj, xjk, xjl, xjm, xjn, xjo, xjp, xjq, xjr, xjs, xjt, xju, xjv, xjw, xjx, xjy, xjz, xka, xkb, xkc, xkd, xke, xkf, xkg, xkh, xki, xkj, xkk;
	}
}
