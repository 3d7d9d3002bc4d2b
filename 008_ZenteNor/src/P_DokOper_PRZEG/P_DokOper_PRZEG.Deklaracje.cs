using System;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// What the procedure's fragments use and none declares: the stores of the update events
	/// P_DokOper_PRZEG.Properties.cs declares and raises (under the names its accessors use).
	/// </summary>
	public partial class P_DokOper_PRZEG
	{
		private EventHandler handlerUpdate_RET_GrNum, handlerUpdate_RET_SyDok, handlerUpdate_P_Czy_slownik, handlerUpdate_P_PrzychCalk, handlerUpdate_P_PrzychCz, handlerUpdate_P_RozchCalk, handlerUpdate_P_RozchCz, handlerUpdate_P_Przerzuty, handlerUpdate_P_SpecjalneODPISY, handlerUpdate_P_Przekazane, handlerUpdate_P_Nieprzekazane, handlerUpdate_P_SpecjalnePRZECENA, handlerUpdate_v_naglowek, handlerUpdate_v_klucz, handlerUpdate_v_modyfikacja, handlerUpdate_v_GrNum, handlerUpdate_v_1_, handlerUpdate_v_2_, handlerUpdate_v_3_, handlerUpdate_v_4_, handlerUpdate_v_5_, handlerUpdate_v_6_, handlerUpdate_v_naglowek_TXT, handlerUpdate_v_kreska_Top, handlerUpdate_v_kreska_Mid, handlerUpdate_v_kreska_Bottom, handlerUpdate_v_kreski_I, handlerUpdate_v_Aktywny_wydruk_dok;
	}
}
