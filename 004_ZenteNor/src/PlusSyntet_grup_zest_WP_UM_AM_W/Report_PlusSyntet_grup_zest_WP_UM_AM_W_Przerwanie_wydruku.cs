/*
 * Defines a three-line print form: Generate places the first three strings of the output record on
 * consecutive 272-wide lines, and Read parses text from the first and third lines into the
 * parent's L1 print line using L1's format.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_Przerwanie_wydruku : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Przerwanie_wydruku() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Przerwanie_wydruku(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        protected override int[] GetSize() {
		int[] size=new int[2];
                // A height of 3 gives one line for each of the three fields that Generate fills.
                size[0]=273;
                size[1]=3;
                return size;
	}

	protected override void Generate(OutputRecord record) {
		TextField(0,0,272,1,(string)record.Data[0]);
		TextField(0,1,272,1,(string)record.Data[1]);
		TextField(0,2,272,1,(string)record.Data[2]);
	}

	public override void Read() {
		parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L1.FormatLinia_wydruku);
		parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,2,272,1),parent.L1.FormatLinia_wydruku);
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
