/*
 * Mostly get-only DataRok, DataData, DataTytul and DataMiesiac wrappers, plus two bools with
 * _String twins.
 */
namespace ZenteNor.AllPrograms
{
	public interface INowa_warstwa
	{
		RalsaDex.DataRok PAR_Rok_S_Stary { get; }
		RalsaDex.DataRok PAR_Rok_S_Nowy { get; }
		bool PAR_Zerowac { get; set; }
		string PAR_Zerowac_String { get; set; }
		RalsaDex.DataData PAR_Data_BO { get; }
		RalsaDex.DataData PAR_Data_BZ { get; }
		RalsaDex.DataTytul PAR_Nazwa { get; }
		RalsaDex.DataMiesiac v_akt_mc { get; }
		RalsaDex.DataRok v_akt_rok { get; }
		bool v_wykazub { get; set; }
		string v_wykazub_String { get; set; }

		void Run ();
		/// <summary>
		/// Seven nullable arguments follow the properties in order from PAR_Rok_S_Stary to
		/// v_akt_mc, with DataData passed as DateTime? and DataTytul as string; v_akt_rok and
		/// v_wykazub have no argument.
		/// </summary>
		void Run (int? ParamPAR_Rok_S_Stary, int? ParamPAR_Rok_S_Nowy, bool? ParamPAR_Zerowac, System.DateTime? ParamPAR_Data_BO, System.DateTime? ParamPAR_Data_BZ, string ParamPAR_Nazwa, int? Paramv_akt_mc);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INowa_warstwa
} // AMor.AllPrograms
