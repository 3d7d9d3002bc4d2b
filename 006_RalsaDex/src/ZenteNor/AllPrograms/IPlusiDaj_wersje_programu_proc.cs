namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for looking up the version number of a program module: callers pass the program name
	/// and read the version back from RET_Nr_wersji_.
	/// </summary>
	public interface IPlusiDaj_wersje_programu_proc
	{
		string P_Program { get; }

		decimal RET_Nr_wersji_ { get; }

		void Run(string ParamP_Program, decimal? ParamRET_Nr_wersji_);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
