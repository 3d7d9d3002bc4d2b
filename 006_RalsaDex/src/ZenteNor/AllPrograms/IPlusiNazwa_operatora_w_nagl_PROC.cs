namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the operator's line in a printout header: callers pass the current line and the
	/// width, and read the line back from RET_Linia.
	/// </summary>
	public interface IPlusiNazwa_operatora_w_nagl_PROC
	{
		RalsaDex.DataLinia_wydruku RET_Linia { get; }

		void Run(string ParamRET_Linia);

		void Run(string ParamRET_Linia, int? ParamP_Szerokosc);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
