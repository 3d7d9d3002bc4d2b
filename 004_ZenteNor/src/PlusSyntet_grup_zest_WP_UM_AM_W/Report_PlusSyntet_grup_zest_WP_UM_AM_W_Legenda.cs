/*
 * Defines a one-line print form that emits a fixed legend explaining three numbered codes; it
 * takes no data from the output record and reads nothing back.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Report_PlusSyntet_grup_zest_WP_UM_AM_W_Legenda : TextOutputForm {

	PlusSyntet_grup_zest_WP_UM_AM_W parent;
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Legenda() : base() {}
	public Report_PlusSyntet_grup_zest_WP_UM_AM_W_Legenda(PlusSyntet_grup_zest_WP_UM_AM_W parent) : base() {
	this.parent = parent;}

        protected override int[] GetSize() {
		int[] size=new int[2];
                size[0]=273;
                size[1]=1;
                return size;
	}

	protected override void Generate(OutputRecord record) {
		TextField(0,0,92,1, ("Legenda: 1-Niezgodne wart.miesieczne; 2-Niezgodne wartości roczne; 3-Brutto-Umorzenie<>Netto"));
	}

	/// <summary>
	/// Left empty because the legend is constant, so reading this form changes no program state.
	/// </summary>
	public override void Read() {
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
