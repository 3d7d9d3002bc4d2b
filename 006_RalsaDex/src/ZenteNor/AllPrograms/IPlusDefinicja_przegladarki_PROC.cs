namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for editing the browser definition of a database and identifier.
	/// </summary>
	public interface IPlusDefinicja_przegladarki_PROC
	{
		void Run();
		void Run(string ParamP_BAZA, string ParamP_IDENT);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
