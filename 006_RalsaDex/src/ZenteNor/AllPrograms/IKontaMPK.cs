/*
 * Holds read-write state that mixes RET_, P_ and v-prefixed values; each int and bool has a
 * _String twin, while the plain strings RET_KontoMPK, v0_KontoMPK and v0_Nazwa do not.
 */
namespace ZenteNor.AllPrograms
{
	public interface IKontaMPK
	{
		int RET_Rok { get; set; }
		string RET_Rok_String { get; set; }
		string RET_KontoMPK { get; set; }
		bool P_CzySlownik { get; set; }
		string P_CzySlownik_String { get; set; }
		bool v0_Modyfikacja { get; set; }
		string v0_Modyfikacja_String { get; set; }
		int v0_Rok { get; set; }
		string v0_Rok_String { get; set; }
		string v0_KontoMPK { get; set; }
		string v0_Nazwa { get; set; }
		int v0_Klucz { get; set; }
		string v0_Klucz_String { get; set; }
		int v_OkresO { get; set; }
		string v_OkresO_String { get; set; }
		bool vJestFK { get; set; }
		string vJestFK_String { get; set; }

		void Run ();
		/// <summary>
		/// All three arguments are nullable and are named after RET_Rok, RET_KontoMPK and
		/// P_CzySlownik, so a caller may leave any of them null.
		/// </summary>
		void Run (int? ParamRET_Rok, string ParamRET_KontoMPK, bool? ParamP_CzySlownik);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IKontaMPK
} // AMor.AllPrograms
