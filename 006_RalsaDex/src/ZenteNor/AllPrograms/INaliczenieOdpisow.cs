/*
 * Holds three ints and a bool, each with a _String twin, and a plain string vWynik.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaliczenieOdpisow
	{
		int v0_rok { get; set; }
		string v0_rok_String { get; set; }
		int v0Mies { get; set; }
		string v0Mies_String { get; set; }
		int vOkresO { get; set; }
		string vOkresO_String { get; set; }
		bool RET_OK { get; set; }
		string RET_OK_String { get; set; }
		string vWynik { get; set; }

		void Run ();
		/// <summary>
		/// The four nullable arguments follow the typed properties in declaration order, v0_rok
		/// through RET_OK; vWynik gets no argument.
		/// </summary>
		void Run (int? Paramv0_rok, int? Paramv0Mies, int? ParamvOkresO, bool? ParamRET_OK);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaliczenieOdpisow
} // AMor.AllPrograms
