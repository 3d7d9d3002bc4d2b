namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	using System.Data.OleDb;

	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	using ZenteNor.AllPrograms;
	using RalsaDex;

    /// <summary>
    /// Class Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda
    /// </summary>
	public class Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda : TextOutputForm
	{
 		/// <summary>
		/// Parent program (calling program).
		/// </summary>
        private PlusSyntet_podm_zest_WP_UM_AM_W parent;
		/// <summary>
		/// Empty constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda.
        /// </summary>
        public Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda() {}
		/// <summary>
		/// Constructor Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda.
        /// </summary>
		public Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda(PlusSyntet_podm_zest_WP_UM_AM_W parent)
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
        	result[1] = 1;
        	return result;
        }
		/// <summary>
		/// Generate.
        /// </summary>
		protected override void Generate(OutputRecord record)
		{
            // Fixed 82-column legend explaining mismatch codes 1 to 3; the record data is ignored,
            // and Read has nothing to restore.
            TextField(0, 0, 82, 1, "Legenda: 1-Brutto-Umorzenie<>Netto; 2-niezgodna amort.bil.; 3-niezgodna amort.pod.");
        }
        /// <summary>
        /// Read.
        /// </summary>
        public override void Read()
		{
        }
	}
}
