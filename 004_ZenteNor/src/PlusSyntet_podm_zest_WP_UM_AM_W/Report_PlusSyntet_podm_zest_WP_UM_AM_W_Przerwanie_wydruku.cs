/*
 * Three-row text form for the parent program. Generate writes record entries 0 to 2 onto rows 0 to
 * 2, each as a 272-wide field. Read parses rows back into the parent's L1 line using L1's format.
 * Read needs the parent constructor, because the empty one leaves parent null.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	using System.Data.OleDb;

	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	using ZenteNor.AllPrograms;
	using RalsaDex;

    ///<summary>
    /// Class Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku
    /// </summary>
	public class Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku : TextOutputForm
	{
 		/// <summary>
		/// Parent program (calling program).
		/// </summary>
        private PlusSyntet_podm_zest_WP_UM_AM_W parent;
		/// <summary>
		/// Empty constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku.
        /// </summary>
        public Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku() {}
		/// <summary>
		/// Constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku.
        /// </summary>
		public Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku(PlusSyntet_podm_zest_WP_UM_AM_W parent)
		{
            this.parent = parent;
        }
		/// <summary>
		/// GetSize.
        /// </summary>
		protected override int[] GetSize()
		{
        	int[] result = new int[2];
        	result[0] = 273;
        	// Three rows, one for each field Generate writes, and 273 is one past the 272-wide
        	// fields.
        	result[1] = 3;
        	return result;
        }
		/// <summary>
		/// Generate.
        /// </summary>
		protected override void Generate(OutputRecord record)
		{
            // Data must hold at least three entries, each a string or null, or the index or the
            // cast throws.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 272, 1, (string)record.Data[2]);
        }
        /// <summary>
        /// Read.
        /// </summary>
        public override void Read()
		{
			// Rows 0 and 2 are parsed in that order, both into L1.Linia_wydruku, and row 1 is not
			// read.
			parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
        }
	}
}
