/*
 * Prints one inventory row across 273 columns, placing the fourteen record.Data values in
 * fixed-width cells whose edges fall just inside the pipes of the header's numbered row. The span
 * of columns 12–15 is filled with a fixed dotted pattern instead of data. Read copies the cells
 * back, mostly into tableROB_WydrukInw and its nested objects, with the row number going to
 * v_LP_String three parent links up.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Rekordy_szeroki_5 : TextOutputForm
    {
        Wydruk parent;

        public Report_Wydruk_Rekordy_szeroki_5()
            : base()
        {
        }

        public Report_Wydruk_Rekordy_szeroki_5(Wydruk parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return (
                new int[]
                {
                    273, 1
                }
                       );
        }

        protected override void Generate(OutputRecord record)
        {
            // Numeric cells are right-aligned and text cells left-aligned; for example the value
            // cell at 88 with width 15 covers 88–102, ending one column before the header pipe at
            // 103.
            TextField(0, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(5, 0, 6, 1, (string)(record.Data[1]));
            TextField(12, 0, 3, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(16, 0, 5, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(22, 0, 3, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(26, 0, 12, 1, (string)(record.Data[5]));
            TextField(38, 0, 40, 1, (string)(record.Data[6]));
            TextField(79, 0, 4, 1, (string)(record.Data[7]));
            TextField(84, 0, 3, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(88, 0, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(104, 0, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            // Four ten-dot groups covering 120–162 sit under header columns 12–15, which the
            // record data does not supply.
            TextField(120, 0, 43, 1, ".......... .......... .......... ..........");
            TextField(164, 0, 3, 1, (string)(record.Data[11]));
            TextField(168, 0, 3, 1, (string)(record.Data[12]));
            TextField(172, 0, 60, 1, (string)(record.Data[13]));
        }

        public override void Read()
        {
            // Fields ending in _String take the raw cell text, while the others go through
            // Language.ValStr with the target's own format property.
            parent.parent.parent.v_LP_String = TextRead(0, 0, 4, 1);
            parent.tableROB_WydrukInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableROB_WydrukInw.SyPoSpis.FormatSySlownik);
            parent.tableROB_WydrukInw.NrDalrafen_String = TextRead(12, 0, 3, 1);
            parent.tableROB_WydrukInw.LpDalrafen_String = TextRead(16, 0, 5, 1);
            parent.tableROB_WydrukInw.KRST.KRST_String = TextRead(22, 0, 3, 1);
            parent.tableROB_WydrukInw.NrInw.S_Indeks = Language.ValStr(TextRead(26, 0, 12, 1), parent.tableROB_WydrukInw.NrInw.FormatS_Indeks);
            parent.tableROB_WydrukInw.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(38, 0, 40, 1), parent.tableROB_WydrukInw.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_WydrukInw.NiedoborNadwyzka = Language.ValStr(TextRead(79, 0, 4, 1), parent.tableROB_WydrukInw.FormatNiedoborNadwyzka);
            parent.tableROB_WydrukInw.IloscSp_String = TextRead(84, 0, 3, 1);
            parent.tableROB_WydrukInw.WarKs.S_Kwota_String = TextRead(88, 0, 15, 1);
            parent.tableROB_WydrukInw.UmNarast.S_Kwota_String = TextRead(104, 0, 15, 1);
            // The cells at 164 and 168, written from Data[11] and Data[12], are not read back.
            parent.tableROB_WydrukInw.Uwagi = Language.ValStr(TextRead(172, 0, 60, 1), parent.tableROB_WydrukInw.FormatUwagi);
        }
    }
}
