/*
 * Holds read-write ints, a long and bools, each with a _String twin, plus the plain strings vNrInw
 * and vSyDok. Run has no parameterized form, so values given through this contract go through the
 * setters.
 */
namespace ZenteNor.AllPrograms
{
	public interface IOdtworzenie_dokum_przyjecia
	{
		int vKRST { get; set; }
		string vKRST_String { get; set; }
		string vNrInw { get; set; }
		int vRok { get; set; }
		string vRok_String { get; set; }
		int vMies { get; set; }
		string vMies_String { get; set; }
		string vSyDok { get; set; }
		long vNrDok { get; set; }
		string vNrDok_String { get; set; }
		bool vOK { get; set; }
		string vOK_String { get; set; }
		bool vJestKaSTra { get; set; }
		string vJestKaSTra_String { get; set; }
		bool vJestDokOper { get; set; }
		string vJestDokOper_String { get; set; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IOdtworzenie_dokum_przyjecia
} // AMor.AllPrograms
