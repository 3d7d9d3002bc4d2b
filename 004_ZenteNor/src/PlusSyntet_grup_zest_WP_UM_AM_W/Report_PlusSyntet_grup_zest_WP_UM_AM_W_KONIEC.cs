/*
 * Defines a two-line text print form: Generate writes three strings from the output record into
 * the layout, and Read parses only the second line back into the parent's L1 print line using L1's
 * format.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_KONIEC : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_KONIEC() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_KONIEC(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        protected override int[] GetSize() {
		int[] size=new int[2];
                size[0]=273;
                size[1]=2;
                return size;
	}

	protected override void Generate(OutputRecord record) {
		TextField(0,0,272,1,(string)record.Data[0]);
		TextField(0,1,272,1,(string)record.Data[1]);
		// This one-wide field sits at column 271 of the second line, so the third value covers a
		// position that the 272-wide field above has already filled.
		TextField(271,1,1,1,(string)record.Data[2]);
	}

	public override void Read() {
		parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,1,272,1),parent.L1.FormatLinia_wydruku);
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
