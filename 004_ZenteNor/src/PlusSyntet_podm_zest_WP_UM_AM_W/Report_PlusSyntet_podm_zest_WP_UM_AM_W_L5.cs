/*
 * Single-row text form tied to the parent's L5 line. Generate writes record entry 0 as one
 * 272-wide field on row 0, and Read parses that same field back into L5.Linia_wydruku using L5's
 * format string. Read needs the parent constructor, because the empty one leaves parent null.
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
    /// Class Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5
    /// </summary>
	public class Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5 : TextOutputForm
	{
 		/// <summary>
		/// Parent program (calling program).
		/// </summary>
        private PlusSyntet_podm_zest_WP_UM_AM_W parent;
		/// <summary>
		/// Empty constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5.
        /// </summary>
        public Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5() {}
		/// <summary>
		/// Constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5.
        /// </summary>
		public Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5(PlusSyntet_podm_zest_WP_UM_AM_W parent)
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
        	// One row, matching the single field Generate writes, and 273 is one past that field's
        	// 272 width.
        	result[1] = 1;
        	return result;
        }
		/// <summary>
		/// Generate.
        /// </summary>
		protected override void Generate(OutputRecord record)
		{
            // Data[0] must be a string or null, or the cast throws.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }
        /// <summary>
        /// Read.
        /// </summary>
        public override void Read()
		{
			parent.L5.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
        }
	}
}
