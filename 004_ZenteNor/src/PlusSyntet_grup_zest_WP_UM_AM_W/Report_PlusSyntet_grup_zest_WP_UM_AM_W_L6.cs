/*
 * Defines a one-line print form that writes the first string of each output record into a 272-wide
 * field and, on Read, stores the parsed text in L6's print line using L6's format.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_L6 : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_L6() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_L6(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        /// <summary>
        /// The size is 273 by 1, one position wider than the field it contains.
        /// </summary>
        protected override int[] GetSize() {
		int[] size=new int[2];
                size[0]=273;
                size[1]=1;
                return size;
	}

	protected override void Generate(OutputRecord record) {
		TextField(0,0,272,1,(string)record.Data[0]);
	}

	public override void Read() {
		parent.L6.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L6.FormatLinia_wydruku);
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
