namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for handing a finished print file to its destination (screen, printer or file):
	/// callers pass the file, the destination and the density.
	/// </summary>
	public interface IiObsluga_wydrukow_WYDRUK : Terminatable
	{
		RalsaDex.DataPelny_plik P_plik_los { get; }

		RalsaDex.DataEkrPrnPlikView P_gdzie_wydruk { get; }

		RalsaDex.DataGestosc_wydruku P_gestosc_wydruku { get; }

		void Run(string ParamP_plik_los, string ParamP_gdzie_wydruk, string ParamP_gestosc_wydruku);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
