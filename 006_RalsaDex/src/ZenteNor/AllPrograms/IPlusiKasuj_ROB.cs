namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for deleting a working file that an earlier job created; callers pass its name.
	/// </summary>
	public interface IPlusiKasuj_ROB
	{
		string P_Plik_roboczy { get; }

		void Run();

		void Run(string ParamP_Plik_roboczy);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
