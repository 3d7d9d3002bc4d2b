namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for reading the PnB setting; callers read the answer back from RET_PnB.
	/// </summary>
	public interface IPlusDaj_parametr_PnB_proc
	{
		bool RET_PnB { get; }

		void Run();

		void Run(bool? ParamRET_PnB);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
