/*
 * Declares what a caller can set, read and invoke on one program object: read-write state plus
 * Run, Terminate, CloseForm and ProcessKeys. Every int and bool property is paired with a string
 * property of the same name plus _String, so the same value can be handled in either form, while
 * plain string properties have no such pair.
 */
namespace ZenteNor.AllPrograms
{
	public interface IKartoteka_Wybor
	{
		string PAR_Tryb { get; set; }
		int v0_Rok { get; set; }
		string v0_Rok_String { get; set; }
		int v_RokPARAMOR { get; set; }
		string v_RokPARAMOR_String { get; set; }
		int v_Mc_PARAMOR { get; set; }
		string v_Mc_PARAMOR_String { get; set; }
		string v_Nazwa { get; set; }
		int v_Rok { get; set; }
		string v_Rok_String { get; set; }
		int v_Mc { get; set; }
		string v_Mc_String { get; set; }
		string v_Nazwa_1 { get; set; }
		int v_KRST { get; set; }
		string v_KRST_String { get; set; }
		string v_DSP { get; set; }
		string v_NrInw { get; set; }
		bool vs_saDokumenty { get; set; }
		string vs_saDokumenty_String { get; set; }
		bool vs_esc { get; set; }
		string vs_esc_String { get; set; }
		bool vs_bojuzbylST { get; set; }
		string vs_bojuzbylST_String { get; set; }
		bool vs_boZapisz_TAK { get; set; }
		string vs_boZapisz_TAK_String { get; set; }

		void Run ();
		/// <summary>
		/// The single parameter of this overload is named after PAR_Tryb, the first property above.
		/// </summary>
		void Run (string ParamPAR_Tryb);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IKartoteka_Wybor
} // AMor.AllPrograms
