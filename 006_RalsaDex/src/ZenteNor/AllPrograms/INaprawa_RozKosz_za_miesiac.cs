/*
 * Holds two ints, three bools and a plain string vWynik, with each int and bool mirrored by a
 * _String property.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaprawa_RozKosz_za_miesiac
	{
		int PARRok { get; set; }
		string PARRok_String { get; set; }
		int PARMiesiac { get; set; }
		string PARMiesiac_String { get; set; }
		bool vWykonac { get; set; }
		string vWykonac_String { get; set; }
		bool vBezCzytania { get; set; }
		string vBezCzytania_String { get; set; }
		string vWynik { get; set; }
		bool vCZY_FK { get; set; }
		string vCZY_FK_String { get; set; }

		void Run ();
		/// <summary>
		/// Only the two ints, PARRok and PARMiesiac by parameter name, can be passed, both as
		/// nullable values; the bools and vWynik have no argument.
		/// </summary>
		void Run (int? ParamPARRok, int? ParamPARMiesiac);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaprawa_RozKosz_za_miesiac
} // AMor.AllPrograms
