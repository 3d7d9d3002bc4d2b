using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
	/// <summary>
	/// Three-line block. Generate prints record data elements 0, 1 and 2 on rows 0 to 2, so Data
	/// must hold at least three strings. Read takes rows 0 and 2 into parent.L1, and row 1 is never
	/// read back.
	/// </summary>
	public class Report_PlusSyntet_podm_zest_obr_i_stanS_Przerwanie_wydruku : TextOutputForm {
		/// <summary>
		/// Reference to caller for backward reference
		/// </summary>
		private PlusSyntet_podm_zest_obr_i_stanS parent;

		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusSyntet_podm_zest_obr_i_stanS_Przerwanie_wydruku() {
		}
		
		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusSyntet_podm_zest_obr_i_stanS_Przerwanie_wydruku(PlusSyntet_podm_zest_obr_i_stanS parent) {
			// Read dereferences parent, so an instance built with the parameterless constructor
			// must not have Read called on it.
			this.parent = parent;
		}
		
		/// <summary>
		/// Size of output form in characters (left by default)
		/// </summary>
		protected override int[] GetSize() {
			// Height 3 matches the three text fields in Generate, which sit at rows 0, 1 and 2.
			// Changing the field count means changing this value.
			int[] ret = new int[2];
			// Output width in characters
			ret[0] = 273;
			// Output height in characters
			ret[1] = 3;
			// Width 273 fits the 272-character fields starting at column 0.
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
				272,
				1,
				(string) record.Data[1]
			);
			// optional text fields - use default printer setting for the text
			TextField(
				0,
				2,
				272,
				1,
				(string) record.Data[2]
			);
		}

		/// <summary>
		/// Read data from screen
		/// </summary>
		public override void Read() {
			// Read text arguments using format string in the record
			parent.L1.Linia_wydruku = Language.ValStr(
 				TextRead(0, 0, 272, 1),
				parent.L1.FormatLinia_wydruku
			);
			// Read text arguments using format string in the record
			parent.L1.Linia_wydruku = Language.ValStr(
 				TextRead(0, 2, 272, 1),
				parent.L1.FormatLinia_wydruku
			);
		}
	}

}
