namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the footer line of a printout, as the printing procedures name it: given the print
	/// width, RET_Linia_1 returns the line. PlusiStopka_wydruku_WYDRUK builds that line.
	/// </summary>
	public interface IPlusStopka_wydruku_ZENREREX
	{
		int P_szer_wydruku { get; }

		string RET_Linia_1 { get; }

		void Run(int? ParamP_szer_wydruku, string ParamRET_Linia_1);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
