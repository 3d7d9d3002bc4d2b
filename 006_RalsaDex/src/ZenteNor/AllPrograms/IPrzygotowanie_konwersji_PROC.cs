namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for preparing the conversion of the asset records.
	/// </summary>
	public interface IPrzygotowanie_konwersji_PROC
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
