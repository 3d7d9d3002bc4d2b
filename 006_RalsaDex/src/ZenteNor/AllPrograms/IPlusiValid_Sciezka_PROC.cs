namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the check of a folder path that the path editor Br_Sciezki runs for each path it
	/// is left on: P_Sciezka is the path (written back), RET_Czy_ok_ tells whether the folder exists.
	/// </summary>
	public interface IPlusiValid_Sciezka_PROC
	{
		bool RET_Czy_ok_ { get; set; }

		RalsaDex.DataPelny_plik P_Sciezka { get; }

		void Run();

		void Run(string ParamP_Sciezka, bool? ParamRET_Czy_ok_);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
