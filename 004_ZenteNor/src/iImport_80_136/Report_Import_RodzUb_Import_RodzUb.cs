/*
 * Lays out one 189-column text line of nine fixed-width fields. Generate writes record.Data
 * entries 0 to 8 into it, and Read parses the same columns back into the parent's tableRodzUb
 * fields, so both methods must keep identical positions. Read dereferences parent, so it needs the
 * parent constructor.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.iImport_80_136
{
    public class Report_Import_RodzUb_Import_RodzUb : TextOutputForm
    {
        private Import_RodzUb parent;

        public Report_Import_RodzUb_Import_RodzUb()
        {

        }

        public Report_Import_RodzUb_Import_RodzUb(Import_RodzUb parent)
        {
            this.parent = parent;
        }
       protected override int[] GetSize()
        {
            // The width is where the last field ends: column 184 plus 5 gives 189. The height is
            // one line.
            return new int[] { 189, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // One blank column separates the fields, so the first spans columns 0 to 3 and the
            // second starts at 5. Each Data entry must be a string or null.
            TextField(0, 0, 4, 1, (string) record.Data[0], HorizontalAlign.LEFT);
            TextField(5, 0, 6, 1, (string) record.Data[1]);
            TextField(12, 0, 30, 1, (string) record.Data[2]);
            TextField(43, 0, 6, 1, (string) record.Data[3]);
            TextField(50, 0, 60, 1, (string) record.Data[4]);
            TextField(111, 0, 60, 1, (string) record.Data[5]);
            TextField(172, 0, 5, 1, (string) record.Data[6]);
            TextField(178, 0, 5, 1, (string) record.Data[7]);
            TextField(184, 0, 5, 1, (string) record.Data[8]);

         }
        public override void Read()
        {
            parent.tableRodzUb.RokS.Rok_String = TextRead(0, 0, 4, 1);  
            // Text fields pass through Language.ValStr with the target's format, while the year
            // and the three Log values go straight to string setters.
            parent.tableRodzUb.SyRoUb.SySlownik = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableRodzUb.SyRoUb.FormatSySlownik);  
            parent.tableRodzUb.NaRoUb.nazwa_1  = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableRodzUb.NaRoUb.Formatnazwa_1);  
            parent.tableRodzUb.SyGrUb.SySlownik = Language.ValStr(TextRead(43, 0, 6, 1), parent.tableRodzUb.SyGrUb.FormatSySlownik);  
            parent.tableRodzUb.Opis1.S_Opis = Language.ValStr(TextRead(50, 0, 60, 1), parent.tableRodzUb.Opis1.FormatS_Opis);  
            parent.tableRodzUb.Opis2.S_Opis = Language.ValStr(TextRead(111, 0, 60, 1), parent.tableRodzUb.Opis2.FormatS_Opis);  
            parent.tableRodzUb.Log1_String = TextRead(172, 0, 5, 1);  
            parent.tableRodzUb.Log2_String = TextRead(178, 0, 5, 1);  
            parent.tableRodzUb.Log3_String = TextRead(184, 0, 5, 1);  
        }
    }
}
