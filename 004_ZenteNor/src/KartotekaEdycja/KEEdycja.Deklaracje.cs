using System;

namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// What KEEdycja's fragments use and none declares: the stores xae to xbm of the form's own
	/// update events, which RegisterUpdateHandlers subscribes to (declared as they stand; no
	/// fragment raises them).
	/// </summary>
	public partial class KEEdycja
	{
		private EventHandler xae, xaf, xag, xah, xai, xaj, xak, xal, xam, xan, xao, xap, xaq, xar, xas, xat, xau, xav, xaw, xax, xay, xaz, xba, xbb, xbc, xbd, xbe, xbf, xbg, xbh, xbi, xbj, xbk, xbl, xbm;
	}
}
