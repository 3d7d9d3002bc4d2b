namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for pressing a key on the user's behalf: callers pass the key's name (EventDefs.KeyEsc).
	/// </summary>
	public interface IPlusiNacisnij_klawisz
	{
		void Run(string ParamP_Klawisz);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
