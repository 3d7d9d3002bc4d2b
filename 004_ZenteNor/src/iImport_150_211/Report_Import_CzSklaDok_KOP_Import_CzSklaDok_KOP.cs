/*
 * Lays out one fixed-width text row of 26 string fields for export and parses the same row back
 * for import. Generate takes the record's Data values 0 to 25 and places each at a fixed column
 * and width, and GetSize declares a 358-column, one-row area. Read uses the same coordinates to
 * copy each slice into the matching member of parent.tableCzSklaDok_KOP. Every position appears in
 * both methods, so moving or resizing a column in one needs the same change in the other.
 */
using System;
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_CzSklaDok_KOP_Import_CzSklaDok_KOP : TextOutputForm
    {
        /// <summary>
        /// Target of Read; it is only set by the constructor that takes an argument.
        /// </summary>
        private Import_CzSklaDok_KOP parent;



        /// <summary>
        /// With this constructor parent stays null, so Read would fail on its first assignment;
        /// only Generate works.
        /// </summary>
        public Report_Import_CzSklaDok_KOP_Import_CzSklaDok_KOP()
            : base()
        {

        }



        public Report_Import_CzSklaDok_KOP_Import_CzSklaDok_KOP(Import_CzSklaDok_KOP parent)
            : base()
        {
            this.parent = parent;
        }



        /// <summary>
        /// Width 358 is the end of the last field: 298 + 60.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 358, 1 };
        }



        /// <summary>
        /// Each field's column is the previous column plus width plus one, leaving a single blank
        /// separator: 0+4+1 gives 5, 5+2+1 gives 8. Data needs at least 26 entries, and each must
        /// be a string or null, or the cast throws.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Center);
            TextField(5, 0, 2, 1, (String)record.Data[1], HorizontalAlign.Center);
            TextField(8, 0, 3, 1, (String)record.Data[2], HorizontalAlign.Center);
            TextField(12, 0, 4, 1, (String)record.Data[3]);
            TextField(17, 0, 10, 1, (String)record.Data[4]);
            TextField(28, 0, 3, 1, (String)record.Data[5]);
            TextField(32, 0, 4, 1, (String)record.Data[6], HorizontalAlign.Center);
            TextField(37, 0, 3, 1, (String)record.Data[7]);
            TextField(41, 0, 6, 1, (String)record.Data[8], HorizontalAlign.Center);
            TextField(48, 0, 3, 1, (String)record.Data[9], HorizontalAlign.Center);
            // At 40 columns this is one of the widest fields; 24 and 25 at 60 columns each are the
            // widest.
            TextField(52, 0, 40, 1, (String)record.Data[10]);
            TextField(93, 0, 5, 1, (String)record.Data[11], HorizontalAlign.Center);
            TextField(99, 0, 14, 1, (String)record.Data[12], HorizontalAlign.Center);
            TextField(114, 0, 19, 1, (String)record.Data[13], HorizontalAlign.Center);
            TextField(134, 0, 19, 1, (String)record.Data[14], HorizontalAlign.Center);
            TextField(154, 0, 7, 1, (String)record.Data[15], HorizontalAlign.Center);
            // A single-column field, so only one character of the value fits.
            TextField(162, 0, 1, 1, (String)record.Data[16]);
            TextField(164, 0, 10, 1, (String)record.Data[17]);
            TextField(175, 0, 10, 1, (String)record.Data[18]);
            TextField(186, 0, 10, 1, (String)record.Data[19]);
            TextField(197, 0, 10, 1, (String)record.Data[20]);
            TextField(208, 0, 4, 1, (String)record.Data[21], HorizontalAlign.Center);
            TextField(213, 0, 2, 1, (String)record.Data[22], HorizontalAlign.Center);
            TextField(216, 0, 20, 1, (String)record.Data[23]);
            TextField(237, 0, 60, 1, (String)record.Data[24]);
            TextField(298, 0, 60, 1, (String)record.Data[25]);
        }



        /// <summary>
        /// Reads back exactly the rectangles Generate writes, in the same order, so one exported
        /// row can be re-imported column for column.
        /// </summary>
        public override void Read()
        {
            parent.tableCzSklaDok_KOP.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableCzSklaDok_KOP.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
            parent.tableCzSklaDok_KOP.KRST.KRST_String = TextRead(8, 0, 3, 1);
            // These text fields go through Lang.Language.ValStr with the target member's own
            // format property before assignment, rather than being stored as raw text.
            parent.tableCzSklaDok_KOP.DSP.DSP = Lang.Language.ValStr(TextRead(12, 0, 4, 1), parent.tableCzSklaDok_KOP.DSP.FormatDSP);
            parent.tableCzSklaDok_KOP.NrInw.S_Indeks = Lang.Language.ValStr(TextRead(17, 0, 10, 1), parent.tableCzSklaDok_KOP.NrInw.FormatS_Indeks);
            parent.tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = Lang.Language.ValStr(TextRead(28, 0, 3, 1), parent.tableCzSklaDok_KOP.SyDok.FormatSY_dokumentu_Z);
            parent.tableCzSklaDok_KOP.RokS.Rok_String = TextRead(32, 0, 4, 1);
            parent.tableCzSklaDok_KOP.GrNum = Lang.Language.ValStr(TextRead(37, 0, 3, 1), parent.tableCzSklaDok_KOP.FormatGrNum);
            parent.tableCzSklaDok_KOP.NrDok.NR_dokumentu_String = TextRead(41, 0, 6, 1);
            parent.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl_String = TextRead(48, 0, 3, 1);
            parent.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = Lang.Language.ValStr(TextRead(52, 0, 40, 1), parent.tableCzSklaDok_KOP.Nazwa.FormatNZ_asortymentu);
            // Numeric, price and amount columns are handed raw to the member's *_String setter,
            // which handles the conversion.
            parent.tableCzSklaDok_KOP.Ilo_String = TextRead(93, 0, 5, 1);
            parent.tableCzSklaDok_KOP.Cena.Cena_String = TextRead(99, 0, 14, 1);
            parent.tableCzSklaDok_KOP.WPBrutto.wartosc_String = TextRead(114, 0, 19, 1);
            parent.tableCzSklaDok_KOP.UmNarast.wartosc_String = TextRead(134, 0, 19, 1);
            parent.tableCzSklaDok_KOP.SDostaw.Konto_anal__String = TextRead(154, 0, 7, 1);
            parent.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String = TextRead(162, 0, 1, 1);
            parent.tableCzSklaDok_KOP.DzZakup_String = TextRead(164, 0, 10, 1);
            parent.tableCzSklaDok_KOP.DzPrzych_String = TextRead(175, 0, 10, 1);
            parent.tableCzSklaDok_KOP.DzRozch_String = TextRead(186, 0, 10, 1);
            parent.tableCzSklaDok_KOP.DzEkspl_String = TextRead(197, 0, 10, 1);
            parent.tableCzSklaDok_KOP.RokProd.Rok_String = TextRead(208, 0, 4, 1);
            parent.tableCzSklaDok_KOP.McProd.Miesiac_String = TextRead(213, 0, 2, 1);
            parent.tableCzSklaDok_KOP.NrFabr.NrFabr = Lang.Language.ValStr(TextRead(216, 0, 20, 1), parent.tableCzSklaDok_KOP.NrFabr.FormatNrFabr);
            parent.tableCzSklaDok_KOP.Opis1.S_Opis = Lang.Language.ValStr(TextRead(237, 0, 60, 1), parent.tableCzSklaDok_KOP.Opis1.FormatS_Opis);
            // The last field ends at column 358, the full width declared by GetSize.
            parent.tableCzSklaDok_KOP.Opis2.S_Opis = Lang.Language.ValStr(TextRead(298, 0, 60, 1), parent.tableCzSklaDok_KOP.Opis2.FormatS_Opis);
        }
    }
}
