/*
 * Lays out one 273-column detail row of nine fields, Data[0] to Data[8]. The first eight positions
 * match Report_Wydruk_Rekordy_PlusW, but a single 20-column field at column 90 comes last. Fields
 * 0, 1, 2 and 6 are right-aligned. Read restores seven of them into the counter and the
 * DalrafenInw record, and Data[7] and Data[8] are not read back.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Rekordy_W : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Rekordy_W()
        {
        }

        public Report_Wydruk_Rekordy_W(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Right-aligned in four columns; Read takes this same area (column 0, width 4) into
            // v_LP_String.
            TextField(000, 00, 004, 01, (string) record.Data[000], TextOutputForm.HorizontalAlign.Right);
            TextField(005, 00, 005, 01, (string) record.Data[001], TextOutputForm.HorizontalAlign.Right);
            TextField(011, 00, 003, 01, (string) record.Data[002], TextOutputForm.HorizontalAlign.Right);
            TextField(015, 00, 004, 01, (string) record.Data[003]);
            TextField(020, 00, 012, 01, (string) record.Data[004]);
            TextField(033, 00, 040, 01, (string) record.Data[005]);
            TextField(075, 00, 004, 01, (string) record.Data[006], TextOutputForm.HorizontalAlign.Right);
            TextField(084, 00, 004, 01, (string) record.Data[007]);
            // The last field spans columns 90 to 109, an area the PlusW row splits between a
            // 14-column field and a second field at 105.
            TextField(090, 00, 020, 01, (string) record.Data[008]);
        }

        public override void Read()
        {
            // Read maps the first seven fields back to the counter and the DalrafenInw record, using
            // the same positions as Generate.
            parent.parent.parent.v_LP_String = TextRead(000, 00, 004, 01);
            parent.tableDalrafenInw.LpDalrafen_String = TextRead(005, 00, 005, 01);
            parent.tableDalrafenInw.KRST.KRST_String = TextRead(011, 00, 003, 01);
            // Text values pass through ValStr with the target's picture, whereas the numeric ones
            // before them use _String setters.
            parent.tableDalrafenInw.DSP.DSP = Language.ValStr(TextRead(015, 00, 004, 01), parent.tableDalrafenInw.DSP.FormatDSP);
            parent.tableDalrafenInw.NrInw.S_Indeks = Language.ValStr(TextRead(020, 00, 012, 01), parent.tableDalrafenInw.NrInw.FormatS_Indeks);
            parent.tableDalrafenInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(033, 00, 040, 01), parent.tableDalrafenInw.Nazwa.FormatNZ_asortymentu);
            parent.tableDalrafenInw.RokProd.Rok_String = TextRead(075, 00, 004, 01);
        }
    }
}
