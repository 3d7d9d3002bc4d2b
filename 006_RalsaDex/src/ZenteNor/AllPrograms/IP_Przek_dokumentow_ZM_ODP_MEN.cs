namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for handing over depreciation-change documents from the menu; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Przek_dokumentow_ZM_ODP_MEN
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
