/*
 * Defines a two-row closing block for the parent report. Generate writes record values 0 and 1 on
 * rows 0 and 1. Read parses only the second row, 270 wide, into the parent's page header line
 * using that field's format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
		public class Report_PlusAnalitytczn_zest_WP_UM_AM_W_KONIEC:TextOutputForm
		{
				private PlusAnalitytczn_zest_WP_UM_AM_W parent;
				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_KONIEC()
				{
				}

				public Report_PlusAnalitytczn_zest_WP_UM_AM_W_KONIEC(PlusAnalitytczn_zest_WP_UM_AM_W parent)
				{
						this.parent=parent;
				}

				protected override int[] GetSize()
				{
						return new int[] {
								273, 2 
						};
				}

				protected override void Generate(OutputRecord record)
				{
						// A null entry prints as null, while a non-string entry throws on the
						// cast.
						TextField(0, 0, 272, 1, (string)record.Data[0]);
						TextField(0, 1, 270, 1, (string)record.Data[1]);
				}

				public override void Read()
				{
						parent.v_Linia_nagl_strony.Linia_wydruku=Language.ValStr(TextRead(0,1,270,1),parent.v_Linia_nagl_strony.FormatLinia_wydruku);
				}
		}

}
