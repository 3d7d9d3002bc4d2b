/*
 * Lays out one record as a single fixed-width text line and reads such a line back. Generate
 * writes nine strings from the record into set columns, and Read takes text from the same columns
 * into the RodzCes table of the parent given to the second constructor. Read depends on that
 * parent being set.
 */
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Report;

#pragma warning disable 108
using Language = KMPRuntime.Lang.Language;
#pragma warning restore 108


namespace ZenteNor.iExport_80_136
{
    public class Report_Export_RodzCes_Export_RodzCes : TextOutputForm
    {

        private Export_RodzCes parent;
        public Report_Export_RodzCes_Export_RodzCes()
            : base()
        {
        }
        public Report_Export_RodzCes_Export_RodzCes(Export_RodzCes parent)
            : base()
        {
            this.parent = parent;
        }
        /// <summary>
        /// The line is 189 columns by 1 row: the last field starts at 184 and is 5 wide, so it ends
        /// exactly at the width.
        /// </summary>
        protected override  int[] GetSize()
        {
            return new int[]{
                189,
                1 };
        }
        /// <summary>
        /// Each field leaves one blank column after the previous one: the first spans columns 0–3,
        /// and the next starts at 5. Data entries 0 to 8 are cast to string.
        /// </summary>
        protected override  void Generate(OutputRecord record)
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(5, 0, 6, 1, (string)record.Data[1]);
            TextField(12, 0, 30, 1, (string)record.Data[2]);
            TextField(43, 0, 6, 1, (string)record.Data[3]);
            TextField(50, 0, 60, 1, (string)record.Data[4]);
            TextField(111, 0, 60, 1, (string)record.Data[5]);
            TextField(172, 0, 5, 1, (string)record.Data[6]);
            TextField(178, 0, 5, 1, (string)record.Data[7]);
            TextField(184, 0, 5, 1, (string)record.Data[8]);
        }
        /// <summary>
        /// The column positions match Generate. Five values pass through Language.ValStr with their
        /// target's format, while the year and the three Log values are set through their _String
        /// properties.
        /// </summary>
        public override  void Read()
        {
            parent.tableRodzCes.RokS.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableRodzCes.SyCes.SySlownik = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableRodzCes.SyCes.FormatSySlownik);
            parent.tableRodzCes.NaCes.nazwa_1 = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableRodzCes.NaCes.Formatnazwa_1);
            parent.tableRodzCes.SyGrCes.SySlownik = Language.ValStr(TextRead(43, 0, 6, 1), parent.tableRodzCes.SyGrCes.FormatSySlownik);
            parent.tableRodzCes.Opis1.S_Opis = Language.ValStr(TextRead(50, 0, 60, 1), parent.tableRodzCes.Opis1.FormatS_Opis);
            parent.tableRodzCes.Opis2.S_Opis = Language.ValStr(TextRead(111, 0, 60, 1), parent.tableRodzCes.Opis2.FormatS_Opis);
            parent.tableRodzCes.Log1_String = TextRead(172, 0, 5, 1);
            parent.tableRodzCes.Log2_String = TextRead(178, 0, 5, 1);
            parent.tableRodzCes.Log3_String = TextRead(184, 0, 5, 1);

        }
    }
}
