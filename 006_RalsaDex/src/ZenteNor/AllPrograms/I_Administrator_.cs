namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract of the administrator procedure as PlusiDaj_nazwe_miesiaca_nr names it: it holds one and
	/// releases or closes it with the procedure.
	/// </summary>
	public interface I_Administrator_
	{
		void Terminate();

		void CloseForm();
	}
}
