/*
 * Maps one fixed-width text line of five fields both ways: Generate writes a record's five data
 * values at fixed column offsets, and Read parses the same spans back into the parent's
 * tableAMRoMaj. Both methods share the same offsets and widths, so a change to one field must be
 * made in both.
 */
using System.Data.OleDb;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using static KMPRuntime.Report.TextOutputForm;
namespace ZenteNor.iExport_150_211
{
	public class Report_Export_SRoMaj_Export_SRoMaj : TextOutputForm
	{
        private Export_SRoMaj parent;


            public Report_Export_SRoMaj_Export_SRoMaj()
		{	
		}



            public Report_Export_SRoMaj_Export_SRoMaj(Export_SRoMaj parent)
            {
                this.parent = parent;
            }



          

            protected override int[] GetSize()
		{
			// The width of 110 columns is the last field's start 50 plus its width 60, and each
			// record takes one row.
			return new int[] {110, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.CENTER);
			TextField(5, 0, 6, 1, (string)(record.Data[1]));
			TextField(12, 0, 30, 1, (string)(record.Data[2]));
			TextField(43, 0, 6, 1, (string)(record.Data[3]));
			TextField(50, 0, 60, 1, (string)(record.Data[4]));
		}

            public override void Read()
            {
                // Columns 0 to 3 are stored as raw text, while the other fields go through ValStr
                // with their own formats.
                parent.tableAMRoMaj.Rok_String = TextRead(0, 0, 4, 1);
                parent.tableAMRoMaj.SyRoMaj = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMRoMaj.FormatSyRoMaj);
                parent.tableAMRoMaj.NaRoMaj = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMRoMaj.FormatNaRoMaj);
                parent.tableAMRoMaj.SyGrRoMaj = Language.ValStr(TextRead(43, 0, 6, 1), parent.tableAMRoMaj.FormatSyGrRoMaj);
                parent.tableAMRoMaj.Opis = Language.ValStr(TextRead(50, 0, 60, 1), parent.tableAMRoMaj.FormatOpis);

            }
        }
}
