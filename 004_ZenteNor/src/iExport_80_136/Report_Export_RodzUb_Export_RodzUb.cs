/*
 * Converts between one 189-column, single-line fixed-width text record and nine fields of the
 * parent's RodzUb table, in both directions. Generate writes entries 0–8 of record.Data into fixed
 * column ranges, and Read parses those same ranges back into the table. Because both use the same
 * offsets and widths, a change to one must be made in the other. Read works through the parent
 * passed to the one-argument constructor.
 */
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using System.Windows.Forms;
namespace ZenteNor.iExport_80_136
{
    public class Report_Export_RodzUb_Export_RodzUb : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read dereferences this, so it must be set through the one-argument constructor.
        /// </summary>
        private	Export_RodzUb	parent;
        public Report_Export_RodzUb_Export_RodzUb()
        {
        }
        
        public Report_Export_RodzUb_Export_RodzUb(Export_RodzUb parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The last field starts at column 184 and is 5 wide, so it ends exactly at width 189.
        /// </summary>
        protected override int[] GetSize()
        {
			return new int[] {
				189,
				1
			};
        }
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Each field leaves one blank column before the next. For example, columns 0–3 come
            // first, then column 5 starts the next field.
            TextField(0,	0,	4,	1,	(string) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(5,	0,	6,	1,	(string) record.Data[1]);
            TextField(12,	0,	30,	1,	(string) record.Data[2]);
            TextField(43,	0,	6,	1,	(string) record.Data[3]);
            TextField(50,	0,	60,	1,	(string) record.Data[4]);
            TextField(111,	0,	60,	1,	(string) record.Data[5]);
            TextField(172,	0,	5,	1,	(string) record.Data[6]);
            TextField(178,	0,	5,	1,	(string) record.Data[7]);
            TextField(184,	0,	5,	1,	(string) record.Data[8]);
        }
        
        #region ReportFromatter
        public override void Read()
        {
		// Year and Log values are assigned as raw text, while the others are parsed with
		// Language.ValStr and each field's own format.
		parent.tableRodzUb.RokS.Rok_String	= TextRead(0,	0,	4,	1);
		parent.tableRodzUb.SyRoUb.SySlownik	= Language.ValStr(TextRead(5,	0,	6,	1), parent.tableRodzUb.SyRoUb.FormatSySlownik);
		parent.tableRodzUb.NaRoUb.nazwa_1	= Language.ValStr(TextRead(12,	0,	30,	1), parent.tableRodzUb.NaRoUb.Formatnazwa_1);
		parent.tableRodzUb.SyGrUb.SySlownik	= Language.ValStr(TextRead(43,	0,	6,	1), parent.tableRodzUb.SyGrUb.FormatSySlownik);
		parent.tableRodzUb.Opis1.S_Opis	= Language.ValStr(TextRead(50,	0,	60,	1), parent.tableRodzUb.Opis1.FormatS_Opis);
		parent.tableRodzUb.Opis2.S_Opis	= Language.ValStr(TextRead(111,	0,	60,	1), parent.tableRodzUb.Opis2.FormatS_Opis);
		parent.tableRodzUb.Log1_String	= TextRead(172,	0,	5,	1);
		parent.tableRodzUb.Log2_String	= TextRead(178,	0,	5,	1);
		parent.tableRodzUb.Log3_String	= TextRead(184,	0,	5,	1);
        }
        #endregion
    }
}
