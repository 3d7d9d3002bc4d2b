namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for registering one of the paths stored for a logical name.
	/// </summary>
	public interface IPlusiUstaw_sciezki_NAZWALOGPROC
	{
		void Run();
		void Run(string ParamP_Nazwa_Logiczna, string ParamP_1_B_2_Nast_3_Ar);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
