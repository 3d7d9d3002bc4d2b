namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of classification subgroups (SPodGr): the document review holds one
	/// and passes it keys, terminates and closes it; a caller passes the year and reads the chosen
	/// subgroup back from RET_SPodGrup.
	/// </summary>
	public interface ISlownikPodgrupKRST
	{
		int RET_SPodGrup { get; }
		void Run(int? ParamPAR_Rok);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
