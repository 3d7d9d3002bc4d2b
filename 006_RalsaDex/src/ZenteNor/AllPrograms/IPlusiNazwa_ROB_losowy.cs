namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for drawing the name of a working file; callers read the name back from RET_Plik_roboczy.
	/// </summary>
	public interface IPlusiNazwa_ROB_losowy
	{
		RalsaDex.DataPelny_plik RET_Plik_roboczy { get; }

		void Run();

		void Run(string ParamRET_Plik_roboczy);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
