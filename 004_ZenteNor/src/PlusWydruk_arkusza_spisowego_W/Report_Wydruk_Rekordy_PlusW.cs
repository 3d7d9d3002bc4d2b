/*
 * Lays out one 273-column detail row of ten fields, Data[0] to Data[9], with the first three and
 * the seventh right-aligned. Read parses the first seven positions back into v_LP_String three
 * levels up and into the DalrafenInw record's fields. Data[7] to Data[9] are output only.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Rekordy_PlusW : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Rekordy_PlusW()
        {
        }

        public Report_Wydruk_Rekordy_PlusW(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Each read in Read must keep the column and width used here, or values will be parsed
            // from the wrong slice of the line.
            TextField(000, 00, 004, 01, (string) record.Data[000], TextOutputForm.HorizontalAlign.Right);
            TextField(005, 00, 005, 01, (string) record.Data[001], TextOutputForm.HorizontalAlign.Right);
            TextField(011, 00, 003, 01, (string) record.Data[002], TextOutputForm.HorizontalAlign.Right);
            TextField(015, 00, 004, 01, (string) record.Data[003]);
            TextField(020, 00, 012, 01, (string) record.Data[004]);
            TextField(033, 00, 040, 01, (string) record.Data[005]);
            TextField(075, 00, 004, 01, (string) record.Data[006], TextOutputForm.HorizontalAlign.Right);
            TextField(084, 00, 004, 01, (string) record.Data[007]);
            // Unlike Report_Wydruk_Rekordy_W, the field at column 90 is only 14 wide here, which
            // leaves room for Data[9] in 20 columns at 105.
            TextField(090, 00, 014, 01, (string) record.Data[008]);
            TextField(105, 00, 020, 01, (string) record.Data[009]);
        }

        public override void Read()
        {
            parent.parent.parent.v_LP_String = TextRead(000, 00, 004, 01);
            parent.tableDalrafenInw.LpDalrafen_String = TextRead(005, 00, 005, 01);
            parent.tableDalrafenInw.KRST.KRST_String = TextRead(011, 00, 003, 01);
            // Text fields go through ValStr with the target's picture, while numeric fields are
            // set through their _String properties instead.
            parent.tableDalrafenInw.DSP.DSP = Language.ValStr(TextRead(015, 00, 004, 01), parent.tableDalrafenInw.DSP.FormatDSP);
            parent.tableDalrafenInw.NrInw.S_Indeks = Language.ValStr(TextRead(020, 00, 012, 01), parent.tableDalrafenInw.NrInw.FormatS_Indeks);
            parent.tableDalrafenInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(033, 00, 040, 01), parent.tableDalrafenInw.Nazwa.FormatNZ_asortymentu);
            parent.tableDalrafenInw.RokProd.Rok_String = TextRead(075, 00, 004, 01);
        }
    }
}
