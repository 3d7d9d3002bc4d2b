using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
	/// <summary>
	/// One-line text form for the report line held in parent.L2. Generate prints column 0 of the
	/// record data, and Read parses the line back into L2 with L2's format.
	/// </summary>
	public class Report_PlusSyntet_podm_zest_obr_i_stanS_L2 : TextOutputForm {
		/// <summary>
		/// Reference to caller for backward reference
		/// </summary>
		private PlusSyntet_podm_zest_obr_i_stanS parent;

		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusSyntet_podm_zest_obr_i_stanS_L2() {
		}
		
		/// <summary>
		/// Output record constructor
		/// </summary>
		public Report_PlusSyntet_podm_zest_obr_i_stanS_L2(PlusSyntet_podm_zest_obr_i_stanS parent) {
			// Read dereferences parent, so an instance built with the parameterless constructor
			// must not have Read called on it.
			this.parent = parent;
		}
		
		/// <summary>
		/// Size of output form in characters (left by default)
		/// </summary>
		protected override int[] GetSize() {
			// Width 273 gives columns 0 to 272. The field starts at 0 and spans 272 characters,
			// leaving the final column unused.
			int[] ret = new int[2];
			// Output width in characters
			ret[0] = 273;
			// Output height in characters
			ret[1] = 1;
			// Height 1 matches the single text field in Generate. Adding a row means raising this
			// value too.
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
		}

		/// <summary>
		/// Read data from screen
		/// </summary>
		public override void Read() {
			// Read text arguments using format string in the record
			parent.L2.Linia_wydruku = Language.ValStr(
 				TextRead(0, 0, 272, 1),
				parent.L2.FormatLinia_wydruku
			);
		}
	}

}
