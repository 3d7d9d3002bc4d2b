/*
 * Defines a one-row print block for the parent report. Generate writes record value 0 as text, and
 * Read parses the row back into parent.L1.Linia_wydruku with that field's format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Report_PlusAnalitytczn_zest_WP_UM_AM_W_L1:TextOutputForm
		{
				private PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_L1()
				{
				}

				/// <summary>
				/// Read needs this constructor, because the parameterless one leaves parent null
				/// and Read would then throw.
				/// </summary>
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_L1(PlusAnalitytczn_zest_WP_UM_AM_W parent)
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
						TextField(0, 0, 272, 1, (string)record.Data[0]);
				}

				public override void Read()
				{
						parent.L1.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.L1.FormatLinia_wydruku);
				}
		}

}
