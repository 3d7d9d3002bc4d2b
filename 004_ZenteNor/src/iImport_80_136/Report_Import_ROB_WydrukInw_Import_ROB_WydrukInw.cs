/*
 * Lays out one 130-column, single-row line of fixed-width text and parses the same layout back.
 * Generate writes thirteen values from a record into set column slots, and Read takes the text
 * from those same slots into the fields of the parent's tableROB_WydrukInw. The two methods must
 * agree on every column and width, so changing a slot in one means changing it in the other.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.iImport_80_136;

namespace ZenteNor.iImport_80_136
{
    public class Report_Import_ROB_WydrukInw_Import_ROB_WydrukInw : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read writes into this object's table, so Read needs the constructor that takes a parent;
        /// the parameterless one leaves it null.
        /// </summary>
        Import_ROB_WydrukInw parent;
        public Report_Import_ROB_WydrukInw_Import_ROB_WydrukInw() {}
        public Report_Import_ROB_WydrukInw_Import_ROB_WydrukInw(Import_ROB_WydrukInw parent)
        {
            this.parent = parent;
        }
        protected override int[] GetSize()
        {
            // The line is 130 columns wide and 1 row high; the last field starts at column 129
            // with width 1, so it ends exactly at 130.
            return new int[] { 130, 1 };
        }
        protected override void Generate(OutputRecord record)
        {
            // Data[0] to Data[12] fill the slots left to right, with one blank column after each
            // slot (0+6 gives the next start at 7). Each element must be a string or null, or the
            // cast throws.
            TextField(0, 0, 6, 1, (string)record.Data[0]);
            TextField(7, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(11, 0, 5, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(17, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
            TextField(21, 0, 10, 1, (string)record.Data[4]);
            TextField(32, 0, 40, 1, (string)record.Data[5]);
            TextField(73, 0, 4, 1, (string)record.Data[6]);
            TextField(78, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
            TextField(94, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
            TextField(110, 0, 3, 1, (string)record.Data[9], HorizontalAlign.Right);
            TextField(114, 0, 7, 1, (string)record.Data[10], HorizontalAlign.Right);
            TextField(122, 0, 6, 1, (string)record.Data[11]);
            TextField(129, 0, 1, 1, (string)record.Data[12]);
        }
        public override void Read()
        {
            // Some fields are converted through Language.ValStr with their format; the others are
            // assigned as raw text to string properties.
            parent.tableROB_WydrukInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(0, 0, 6, 1), parent.tableROB_WydrukInw.SyPoSpis.FormatSySlownik);
            parent.tableROB_WydrukInw.NrDalrafen_String = TextRead(7, 0, 3, 1);
            parent.tableROB_WydrukInw.LpDalrafen_String = TextRead(11, 0, 5, 1);
            parent.tableROB_WydrukInw.KRST.KRST_String = TextRead(17, 0, 3, 1);
            parent.tableROB_WydrukInw.NrInw.S_Indeks = Language.ValStr(TextRead(21, 0, 10, 1), parent.tableROB_WydrukInw.NrInw.FormatS_Indeks);
            parent.tableROB_WydrukInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(32, 0, 40, 1), parent.tableROB_WydrukInw.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_WydrukInw.NiedoborNadwyzka = Language.ValStr(TextRead(73, 0, 4, 1), parent.tableROB_WydrukInw.FormatNiedoborNadwyzka);
            parent.tableROB_WydrukInw.WarKs.S_Kwota_String = TextRead(78, 0, 15, 1);
            parent.tableROB_WydrukInw.UmNarast.S_Kwota_String = TextRead(94, 0, 15, 1);
            parent.tableROB_WydrukInw.SyZak.SY_zakladu_Z_String = TextRead(110, 0, 3, 1);
            parent.tableROB_WydrukInw.SyStan.Konto_anal__String = TextRead(114, 0, 7, 1);
            parent.tableROB_WydrukInw.RodzWNP.SySlownik = Language.ValStr(TextRead(122, 0, 6, 1), parent.tableROB_WydrukInw.RodzWNP.FormatSySlownik);
            parent.tableROB_WydrukInw.WskWNP.Tak_Nie_P_String = TextRead(129, 0, 1, 1);
        }
    }
}
