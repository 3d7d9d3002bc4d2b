namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the yes/no question put to the user: callers pass the question text and the
	/// current answer, and read the user's answer back from Odpowiedz. Some callers pass one or two
	/// more flags after the answer.
	/// </summary>
	public interface IiTN_decyzja
	{
		bool Odpowiedz { get; }

		void Run(string ParamP_Pytanie);

		void Run(string ParamP_Pytanie, bool? ParamOdpowiedz);

		void Run(string ParamP_Pytanie, bool? ParamOdpowiedz, bool? ParamP_Flaga_1);

		void Run(string ParamP_Pytanie, bool? ParamOdpowiedz, bool? ParamP_Flaga_1, bool? ParamP_Flaga_2);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
