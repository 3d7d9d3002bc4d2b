/*
 * Maps one warehouse-document row to a single fixed-width text line and back. Generate writes 26
 * values from an output record at fixed column offsets. Read cuts the same column ranges out of a
 * line and stores them in the parent's tableCzSklaDok. Some values are stored through string
 * setters, and others are parsed by Lang.Language.ValStr using that field's own format. Generate
 * and Read use identical offsets and widths, so a line that Generate writes can be read back field
 * by field; changing one column range means changing it in both methods.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// Each field occupies its own column range on the single row, and one blank column separates
    /// neighbouring fields. For example, Rok takes columns 0 to 3 and Miesiac starts at 5, while
    /// Nazwa takes 52 to 91 and Ilosc starts at 93. In Generate, every record.Data entry from index
    /// 0 to 25 is cast to string, so a value of any other type throws InvalidCastException.
    /// </summary>
    public class Report_Export_CzSklaDok_Export_CzSklaDok_1 : TextOutputForm
    {
        // Parent
        private Export_CzSklaDok parent;

        // Constructing
        public Report_Export_CzSklaDok_Export_CzSklaDok_1()
        {
        }

        /// <summary>
        /// Use this constructor whenever Read will be called. The parameterless constructor leaves
        /// parent null, and Read writes every value through parent.tableCzSklaDok.
        /// </summary>
        public Report_Export_CzSklaDok_Export_CzSklaDok_1(Export_CzSklaDok parent)
        {
            // Read fills the parent's tableCzSklaDok on this same instance. Values read from a
            // line are therefore visible to the parent without being returned.
            this.parent = parent;
        }

        //=================
        // Form properties
        //=================
        protected override int[] GetSize()
        {
            // The form is one row high and 358 columns wide. The last field, Opis2, starts at
            // column 298 and is 60 wide, so it ends exactly at column 357. Adding or widening a
            // field means raising this width, or the new columns fall outside the form.
            return new int[] { 358, 1 };
        }

        //==============
        // Generation
        //==============
        protected override void Generate(OutputRecord record)
        {
            // Print fields:
            // Rok
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Left);
            // Miesiac
            TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Left);
            // KRST
            TextField(8, 0, 3, 1, (string)record.Data[2], HorizontalAlign.Left);
            // DSP
            TextField(12, 0, 4, 1, (string)record.Data[3]);
            // NrInw
            TextField(17, 0, 10, 1, (string)record.Data[4]);
            // SyDok
            TextField(28, 0, 3, 1, (string)record.Data[5]);
            // RokS
            TextField(32, 0, 4, 1, (string)record.Data[6], HorizontalAlign.Left);
            // GrNum
            TextField(37, 0, 3, 1, (string)record.Data[7]);
            // NrDok
            TextField(41, 0, 6, 1, (string)record.Data[8], HorizontalAlign.Left);
            // NrCzSkl
            TextField(48, 0, 3, 1, (string)record.Data[9], HorizontalAlign.Left);
            // Nazwa
            TextField(52, 0, 40, 1, (string)record.Data[10]);
            // Ilosc
            TextField(93, 0, 5, 1, (string)record.Data[11], HorizontalAlign.Left);
            // Cena
            TextField(99, 0, 14, 1, (string)record.Data[12], HorizontalAlign.Left);
            // WPBrutto
            TextField(114, 0, 19, 1, (string)record.Data[13], HorizontalAlign.Left);
            // UmNarast
            TextField(134, 0, 19, 1, (string)record.Data[14], HorizontalAlign.Left);
            // SDostaw
            TextField(154, 0, 7, 1, (string)record.Data[15], HorizontalAlign.Left);
            // WskRozchCalk
            TextField(162, 0, 1, 1, (string)record.Data[16]);
            // DzZakup
            TextField(164, 0, 10, 1, (string)record.Data[17]);
            // DzPrzych
            TextField(175, 0, 10, 1, (string)record.Data[18]);
            // DzRozch
            TextField(186, 0, 10, 1, (string)record.Data[19]);
            // DzEkspl
            TextField(197, 0, 10, 1, (string)record.Data[20]);
            // RokProd
            TextField(208, 0, 4, 1, (string)record.Data[21], HorizontalAlign.Left);
            // McProd
            TextField(213, 0, 2, 1, (string)record.Data[22], HorizontalAlign.Left);
            // NrFabr
            TextField(216, 0, 20, 1, (string)record.Data[23]);
            // Opis1
            TextField(237, 0, 60, 1, (string)record.Data[24]);
            // Opis2
            TextField(298, 0, 60, 1, (string)record.Data[25]);
        }

  // ===============
  // Read
  // ===============
        public override void Read()
        {
            // Rok
            parent.tableCzSklaDok.Rok.Rok_String = TextRead(0, 0, 4, 1);
            // Miesiac
            parent.tableCzSklaDok.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
            // KRST
            parent.tableCzSklaDok.KRST.KRST_String = TextRead(8, 0, 3, 1);
            // DSP
            parent.tableCzSklaDok.DSP.DSP = Lang.Language.ValStr(TextRead(12, 0, 4, 1),parent.tableCzSklaDok.DSP.FormatDSP);
            // NrInw
            parent.tableCzSklaDok.NrInw.S_Indeks = Lang.Language.ValStr(TextRead(17, 0, 10, 1),parent.tableCzSklaDok.NrInw.FormatS_Indeks);
            // SyDok
            parent.tableCzSklaDok.SyDok.SY_dokumentu_Z = Lang.Language.ValStr(TextRead(28, 0, 3, 1),parent.tableCzSklaDok.SyDok.FormatSY_dokumentu_Z);
            // RokS
            parent.tableCzSklaDok.RokS.Rok_String = TextRead(32, 0, 4, 1);
            // GrNum
            parent.tableCzSklaDok.GrNum = Lang.Language.ValStr(TextRead(37, 0, 3, 1),parent.tableCzSklaDok.FormatGrNum);
            // NrDok
            parent.tableCzSklaDok.NrDok.NR_dokumentu_String = TextRead(41, 0, 6, 1);
            // NrCzSkl
            parent.tableCzSklaDok.NrCzSkl.NrCzSkl_String = TextRead(48, 0, 3, 1);
            // Nazwa
            parent.tableCzSklaDok.Nazwa.NZ_asortymentu = Lang.Language.ValStr(TextRead(52, 0, 40, 1),parent.tableCzSklaDok.Nazwa.FormatNZ_asortymentu);
            // Ilosc
            parent.tableCzSklaDok.Ilo_String = TextRead(93, 0, 5, 1);
            // Cena
            parent.tableCzSklaDok.Cena.Cena_String = TextRead(99, 0, 14, 1);
            // WPBrutto
            parent.tableCzSklaDok.WPBrutto.wartosc_String = TextRead(114, 0, 19, 1);
            // UmNarast
            parent.tableCzSklaDok.UmNarast.wartosc_String = TextRead(134, 0, 19, 1);
            // SDostaw
            parent.tableCzSklaDok.SDostaw.Konto_anal__String = TextRead(154, 0, 7, 1);
            // WskRozchCalk
            parent.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String = TextRead(162, 0, 1, 1);
            // DzZakup
            parent.tableCzSklaDok.DzZakup_String = TextRead(164, 0, 10, 1);
            // DzPrzych
            parent.tableCzSklaDok.DzPrzych_String = TextRead(175, 0, 10, 1);
            // DzRozch
            parent.tableCzSklaDok.DzRozch_String = TextRead(186, 0, 10, 1);
            // DzEkspl
            parent.tableCzSklaDok.DzEkspl_String = TextRead(197, 0, 10, 1);
            // RokProd
            parent.tableCzSklaDok.RokProd.Rok_String = TextRead(208, 0, 4, 1);
            // McProd
            parent.tableCzSklaDok.McProd.Miesiac_String = TextRead(213, 0, 2, 1);
            // NrFabr
            parent.tableCzSklaDok.NrFabr.NrFabr = Lang.Language.ValStr(TextRead(216, 0, 20, 1),parent.tableCzSklaDok.NrFabr.FormatNrFabr);
            // Opis1
            parent.tableCzSklaDok.Opis1.S_Opis = Lang.Language.ValStr(TextRead(237, 0, 60, 1),parent.tableCzSklaDok.Opis1.FormatS_Opis);
            // Opis2
            parent.tableCzSklaDok.Opis2.S_Opis = Lang.Language.ValStr(TextRead(298, 0, 60, 1),parent.tableCzSklaDok.Opis2.FormatS_Opis);
        }
    }
}
