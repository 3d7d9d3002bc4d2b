/*
 * Holds two bools and an int, each with a _String twin, and offers only the parameterless Run.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaprawa_AmPodNarast
	{
		bool vOK { get; set; }
		string vOK_String { get; set; }
		bool vJestUmorzone { get; set; }
		string vJestUmorzone_String { get; set; }
		int vLicynik { get; set; }
		string vLicynik_String { get; set; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaprawa_AmPodNarast
} // AMor.AllPrograms
