namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the structural upgrade of the databases from version 1 to 2: callers pass the
	/// current result flag and read back from RET_Czy_sie_udalo whether every step went through.
	/// </summary>
	public interface IZ_wersji_1_na_2
	{
		bool RET_Czy_sie_udalo { get; }

		void Run(bool? ParamRET_Czy_sie_udalo);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
