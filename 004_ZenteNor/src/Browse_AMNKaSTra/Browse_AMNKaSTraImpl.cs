
namespace ZenteNor.Browse_AMNKaSTra
{
	///<summary>
	///Logika okna przegl―dania sk―adnikⅳ majので瀬ⅵwczego (AMNKaSTra)
	///</summary>
	///<remarks>
	///Created automatically by KBLCompiler
	///</remarks>
	public partial class Browse_AMNKaSTraImpl: PlatformAgnosticEventSink, Browse_AMNKaSTraEventSink
	{
	}
}
