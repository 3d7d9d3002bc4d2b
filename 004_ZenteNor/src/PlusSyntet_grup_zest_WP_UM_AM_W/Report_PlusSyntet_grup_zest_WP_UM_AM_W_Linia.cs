/*
 * Defines a one-line print form that writes the record's first string into a 272-wide field;
 * unlike the numbered line forms, Read parses the text back into the parent's v_linia print line
 * instead of an L-line.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_Linia : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Linia() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Linia(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        protected override int[] GetSize() {
		int[] size=new int[2];
                // The size is 273 by 1, like the other single-line forms.
                size[0]=273;
                size[1]=1;
                return size;
	}

	protected override void Generate(OutputRecord record) {
		TextField(0,0,272,1,(string)record.Data[0]);
	}

	public override void Read() {
		parent.v_linia.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.v_linia.FormatLinia_wydruku);
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
