using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;

namespace ZenteNor.PlusHistoria_przesuniec_W {
	/// <summary>
	/// Two-line closing block. Row 0 is 272 characters wide and row 1 is 270, so record data needs
	/// two strings. Read takes only row 1, parsing it into parent.v_Linia_nagl_strony.
	/// </summary>
	public class Report_PlusHistoria_przesuniec_W_KONIEC : TextOutputForm {
		/// <summary>
		/// Reference to caller for backward reference
		/// </summary>
		private PlusHistoria_przesuniec_W parent;

		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusHistoria_przesuniec_W_KONIEC() {
		}
		
		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusHistoria_przesuniec_W_KONIEC(PlusHistoria_przesuniec_W parent) {
			// Read dereferences parent, so an instance built with the parameterless constructor
			// must not have Read called on it.
			this.parent = parent;
		}
		
		/// <summary>
		/// Size of output form in characters (left by default)
		/// </summary>
		protected override int[] GetSize() {
			// Height 2 matches the text fields at rows 0 and 1.
			int[] ret = new int[2];
			// Output width in characters
			ret[0] = 273;
			// Output height in characters
			ret[1] = 2;
			// Width 273 covers the wider row-0 field. Row 1 is narrower, at 270 characters.
			return ret;
		}		
		
		/// <summary>
		/// Layout for single output pass
		/// </summary>
		/// <param name="record"></param>
		protected override void Generate(OutputRecord record) {
			// Generate text is performed in the immediate mode (pass per printed value, left alignment, 
			// top alignmnet by default)
			// optional text fields - use default printer setting for the text
			TextField(
				0,
				0,
				272,
				1,
				(string) record.Data[0]
			);
			// optional text fields - use default printer setting for the text
			TextField(
				0,
				1,
				270,
				1,
				(string) record.Data[1]
			);
		}

		/// <summary>
		/// Read data from screen
		/// </summary>
		public override void Read() {
			// Read text arguments using format string in the record
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(
 				TextRead(0, 1, 270, 1),
				parent.v_Linia_nagl_strony.FormatLinia_wydruku
			);
		}
	}

}
