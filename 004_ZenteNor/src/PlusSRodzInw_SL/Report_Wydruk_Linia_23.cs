/*
 * Formats one record as two rows. Row 0 holds a right-aligned four-character field at column 0, a
 * six-character field, a 30-character name and two ten-character values at columns 75 and 89. Row
 * 1 holds a 60-character text starting at column 12, under the name. Read takes five of these
 * fields back into parent.tableRodzInw, at the same coordinates Generate wrote them.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Linia_23 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Linia_23()
        {
        }

        public Report_Wydruk_Linia_23(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 2;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(5, 0, 6, 1, (string)record.Data[1]);
            TextField(12, 0, 30, 1, (string)record.Data[2]);
            TextField(75, 0, 10, 1, (string)record.Data[3]);
            TextField(89, 0, 10, 1, (string)record.Data[4]);
            TextField(12, 1, 60, 1, (string)record.Data[5]);
        }

        public override void Read()
        {
            // Data[0], the right-aligned field at column 0, is never read back.
            parent.tableRodzInw.SyRoInw.SySlownik = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableRodzInw.SyRoInw.FormatSySlownik);
            parent.tableRodzInw.NaRoInw.Nazwa = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableRodzInw.NaRoInw.FormatNazwa);
            // These two values go to the _String setters as raw text. The other three pass through
            // Language.ValStr with a per-field format.
            parent.tableRodzInw.DzPlan_String = TextRead(75, 0, 10, 1);
            parent.tableRodzInw.DzInw_String = TextRead(89, 0, 10, 1);
            parent.tableRodzInw.Opis1.S_Opis = Language.ValStr(TextRead(12, 1, 60, 1), parent.tableRodzInw.Opis1.FormatS_Opis);
        }
    }
}
