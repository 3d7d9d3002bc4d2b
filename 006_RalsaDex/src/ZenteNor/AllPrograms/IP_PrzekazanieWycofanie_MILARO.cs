namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the shared routine that hands over or withdraws documents; the menu procedures
	/// pass the mode letter ("P", "W", "Z" or "O").
	/// </summary>
	public interface IP_PrzekazanieWycofanie_MILARO
	{
		void Run(string ParamPAR_PrzekazWycof);

		void Terminate();

		void CloseForm();
	}
}
