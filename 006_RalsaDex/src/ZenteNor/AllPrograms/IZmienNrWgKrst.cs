namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the rewrite of an inventory number by its group: callers pass the group (KRST) and the
	/// inventory number, and read the group and the rewritten number back from PAR_KRST and RET_NrInw.
	/// </summary>
	public interface IZmienNrWgKrst
	{
		int PAR_KRST { get; }

		string RET_NrInw { get; }

		void Run();

		void Run(int? ParamPAR_KRST, string ParamRET_NrInw);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
