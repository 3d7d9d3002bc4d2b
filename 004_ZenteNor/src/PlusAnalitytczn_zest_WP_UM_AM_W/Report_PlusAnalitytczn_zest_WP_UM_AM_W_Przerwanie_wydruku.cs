/*
 * Defines a three-row block for the parent report. Generate writes record values 0, 1 and 2 on
 * rows 0 to 2, each 272 wide. Read parses text from rows 0 and 2 into parent.L1.Linia_wydruku.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Report_PlusAnalitytczn_zest_WP_UM_AM_W_Przerwanie_wydruku:TextOutputForm
		{
				private PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_Przerwanie_wydruku()
				{
				}

				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_Przerwanie_wydruku(PlusAnalitytczn_zest_WP_UM_AM_W parent)
				{
						this.parent=parent;
				}

				protected override int[] GetSize()
				{
						return new int[] {
								273, 3 
						};
				}

				/// <summary>
				/// Data must hold at least three entries, or the indexing fails; a non-string entry
				/// fails the cast.
				/// </summary>
				protected override void Generate(OutputRecord record)
				{
						TextField(0, 0, 272, 1, (string)record.Data[0]);
						TextField(0, 1, 272, 1, (string)record.Data[1]);
						TextField(0, 2, 272, 1, (string)record.Data[2]);
				}

				public override void Read()
				{
						parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L1.FormatLinia_wydruku);
						parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,2,272,1),parent.L1.FormatLinia_wydruku);
				}
		}

}
