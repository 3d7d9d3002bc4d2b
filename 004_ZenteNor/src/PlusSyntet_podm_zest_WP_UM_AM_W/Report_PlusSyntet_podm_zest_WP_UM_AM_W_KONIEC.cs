/*
 * Renders a two-row text block for the parent program and reads part of it back. Generate places
 * the first two record entries on rows 0 and 1. Read parses row 1 into the parent's
 * v_Linia_nagl_strony line, using that line's own format. Read needs the parent constructor,
 * because the empty one leaves parent null.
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
    /// Class Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC
    /// </summary>
	public class Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC : TextOutputForm
	{
 		/// <summary>
		/// Parent program (calling program).
		/// </summary>
        private PlusSyntet_podm_zest_WP_UM_AM_W parent;
		/// <summary>
		/// Empty constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC.
        /// </summary>
        public Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC() {}
		/// <summary>
		/// Constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC.
        /// </summary>
		public Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC(PlusSyntet_podm_zest_WP_UM_AM_W parent)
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
        	// The row count of 2 matches rows 0 and 1 used by Generate, and 273 is one past the
        	// 272-wide field at column 0.
        	result[1] = 2;
        	return result;
        }
		/// <summary>
		/// Generate.
        /// </summary>
		protected override void Generate(OutputRecord record)
		{
            // Data[0] and Data[1] must be strings or null, or the cast throws; the second field is
            // 270 wide, two less than the first.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 270, 1, (string)record.Data[1]);
        }
        /// <summary>
        /// Read.
        /// </summary>
        public override void Read()
		{
			// Only row 1, 270 wide, is parsed back.
			parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }
	}
}
