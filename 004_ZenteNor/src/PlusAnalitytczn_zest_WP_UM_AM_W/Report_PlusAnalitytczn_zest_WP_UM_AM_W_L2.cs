/*
 * Defines a one-row print block for the parent report. Generate writes record value 0 as text, and
 * Read parses the row back into parent.L2.Linia_wydruku with that field's format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Report_PlusAnalitytczn_zest_WP_UM_AM_W_L2:TextOutputForm
		{
				private PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_L2()
				{
				}

				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_L2(PlusAnalitytczn_zest_WP_UM_AM_W parent)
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
						// A null entry prints as null, while a non-string entry throws on the
						// cast.
						TextField(0, 0, 272, 1, (string)record.Data[0]);
				}

				public override void Read()
				{
						parent.L2.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L2.FormatLinia_wydruku);
				}
		}

}
