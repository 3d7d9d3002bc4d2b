/*
 * Lays out one fixed-width text line of 39 columns holding seven fields, each separated by a
 * single blank column. Generate writes a record's seven values into those columns, and Read parses
 * the same columns back into the parent's table fields, so both methods must keep identical
 * positions and widths.
 */
namespace ZenteNor.iExport_150_211
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe : TextOutputForm
    {
        /// <summary>
        /// Read writes into this object's table, so Read needs an instance built with the parent
        /// constructor.
        /// </summary>
        private Export_StAmorWzorcowe parent;

        public Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe()
        {
        }

        public Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe(Export_StAmorWzorcowe parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The last field starts at column 34 and spans 5 columns, ending at column 38, which
            // gives the width of 39.
            int[] size = new int[2] { 39, 1 };

            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            // record.Data must hold at least seven strings in this order; each field starts one
            // column past the previous field's end, e.g. 0 + 4 leaves column 4 blank, so the next
            // field starts at 5.
            TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.CENTER);
            TextField(5, 0, 3, 1, (String)record.Data[1], HorizontalAlign.CENTER);
            TextField(9, 0, 4, 1, (String)record.Data[2]);
            TextField(14, 0, 6, 1, (String)record.Data[3], HorizontalAlign.CENTER);
            TextField(21, 0, 6, 1, (String)record.Data[4], HorizontalAlign.CENTER);
            TextField(28, 0, 5, 1, (String)record.Data[5], HorizontalAlign.CENTER);
            TextField(34, 0, 5, 1, (String)record.Data[6], HorizontalAlign.CENTER);
        }

        public override void Read()
        {
            parent.tableStAmorWzorcowe.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableStAmorWzorcowe.KRST.KRST_String = TextRead(5, 0, 3, 1);
            // Unlike the other fields, this text goes through Language.ValStr with the field's own
            // format instead of being assigned as a string.
            parent.tableStAmorWzorcowe.DSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1), parent.tableStAmorWzorcowe.DSP.FormatDSP);
            parent.tableStAmorWzorcowe.StopaOdd._Odsetek_String = TextRead(14, 0, 6, 1);
            parent.tableStAmorWzorcowe.StopaDoo._Odsetek_String = TextRead(21, 0, 6, 1);
            parent.tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw__String = TextRead(28, 0, 5, 1);
            parent.tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw__String = TextRead(34, 0, 5, 1);
        }
    }
}
