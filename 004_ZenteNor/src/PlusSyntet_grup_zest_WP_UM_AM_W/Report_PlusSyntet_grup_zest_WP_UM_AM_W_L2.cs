/*
 * Defines a one-line print form that places the record's first string in a 272-wide field, and on
 * Read parses the field's text back into L2's print line through L2's format.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_L2 : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_L2() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_L2(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        /// <summary>
        /// The layout is 273 wide and one line high, the same as the other single-line forms.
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
		parent.L2.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L2.FormatLinia_wydruku);
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
