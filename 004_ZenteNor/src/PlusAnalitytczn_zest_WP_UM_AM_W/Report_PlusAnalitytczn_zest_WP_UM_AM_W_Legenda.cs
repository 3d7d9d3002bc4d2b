/*
 * Prints a fixed one-row legend for the parent report. Generate ignores the record and writes
 * constant text 91 wide, and Read does nothing.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Report_PlusAnalitytczn_zest_WP_UM_AM_W_Legenda:TextOutputForm
		{
				private PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_Legenda()
				{
				}

				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_Legenda(PlusAnalitytczn_zest_WP_UM_AM_W parent)
				{
						this.parent=parent;
				}

				protected override int[] GetSize()
				{
						return new int[] {
								273, 1 
						};
				}

				protected override void Generate(OutputRecord record)
				{
						TextField(0, 0, 91, 1, "Legenda: 1-Niezgodne wart.mies.; 2-Niezgodne wart.roczne; U-Ulga inwest.; D-Dofinansowania;");
				}

				/// <summary>
				/// The legend row carries no value, so nothing is parsed back into the parent.
				/// </summary>
				public override void Read()
				{
				}
		}

}
