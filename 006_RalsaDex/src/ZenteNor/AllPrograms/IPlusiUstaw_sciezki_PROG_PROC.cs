namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for registering the current, next or previous path of one program under its logical name.
	/// </summary>
	public interface IPlusiUstaw_sciezki_PROG_PROC
	{
		void Run();
		void Run(string ParamP_Nazwa_programu, string ParamP_1_Bie_2_Nast_3_Pop);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
