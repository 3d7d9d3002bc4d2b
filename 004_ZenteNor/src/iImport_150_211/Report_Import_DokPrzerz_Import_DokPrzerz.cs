/*
 * Converts one document record to and from a single fixed-width text line of 566 columns. Generate
 * writes the 46 string values of an output record into column slots on row 0. Read takes text from
 * the same slots and stores it in fields of the parent's tableDokPrzerz. Both methods share one
 * hand-written column layout, so a change to a slot's start or width in one must be repeated in
 * the other, or written lines will not read back correctly. Read works only after the constructor
 * that takes a parent has set it.
 */
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211{
    public class Report_Import_DokPrzerz_Import_DokPrzerz : TextOutputForm{
        /// <summary>
        /// Source and target of Read: each slot is stored into a field of parent.tableDokPrzerz.
        /// Only the one-argument constructor sets it, and Read dereferences it with no null check.
        /// </summary>
        private Import_DokPrzerz parent;

        /// <summary>
        /// Leaves parent null, so an instance built this way supports Generate and GetSize but not
        /// Read.
        /// </summary>
        public Report_Import_DokPrzerz_Import_DokPrzerz() {}

        public Report_Import_DokPrzerz_Import_DokPrzerz(Import_DokPrzerz parent){
            this.parent =  parent;
        }

        /// <summary>
        /// Width 566 and height 1, so each record takes exactly one line. The last slot starts at
        /// column 506 and is 60 wide, ending at 566, so the width just covers every slot.
        /// </summary>
        protected override int[] GetSize(){
            return new int[] { 566, 1 };
        }
        /// <summary>
        /// Each TextField call takes column, row, width, height and text, and row is always 0.
        /// Slots are laid end to end with one unused column between them: Data[0] fills columns 0
        /// to 3, column 4 is blank, and Data[1] starts at 5. Every element of record.Data up to
        /// index 45 must be a string or null, or the cast throws InvalidCastException.
        /// </summary>
        protected override void Generate(OutputRecord record){
            // Data index n here matches the nth assignment in Read, so Data[0] is read back into
            // Rok, the first field Read fills.
            this.TextField( 0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.CENTER);

            this.TextField( 5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.CENTER);

            this.TextField( 8, 0, 10, 1, (string)record.Data[2]);
            
            this.TextField(19, 0, 4, 1, (string)record.Data[3], HorizontalAlign.CENTER);
            
            this.TextField(24, 0, 3, 1, (string)record.Data[4]);
            
            this.TextField(28, 0, 3, 1, (string)record.Data[5]);

            this.TextField(32, 0, 6, 1, (string)record.Data[6]);
                        
            this.TextField(39, 0, 4, 1, (string)record.Data[7], HorizontalAlign.CENTER);
            
            this.TextField(44, 0, 6, 1, (string)record.Data[8], HorizontalAlign.CENTER);
            
            this.TextField(51, 0, 3, 1, (string)record.Data[9]);

            this.TextField(55, 0, 10, 1, (string)record.Data[10]);

            this.TextField(66, 0, 10, 1, (string)record.Data[11]);
            
            this.TextField(77, 0, 10, 1, (string)record.Data[12]);
            
            this.TextField(88, 0, 3, 1, (string)record.Data[13], HorizontalAlign.CENTER);
            
            this.TextField(92, 0, 4, 1, (string)record.Data[14]);
            
            // The 40-column slot at 97 to 136 is read back into Nazwa through its own format.
            this.TextField(97, 0, 40, 1, (string)record.Data[15]);
                        
            this.TextField(138, 0, 3, 1, (string)record.Data[16], HorizontalAlign.CENTER);
                        
            this.TextField(142, 0, 7, 1, (string)record.Data[17], HorizontalAlign.CENTER);
            
            this.TextField(150, 0, 7, 1, (string)record.Data[18], HorizontalAlign.CENTER);

            // Two 19-column slots, 158 to 176 and 178 to 196. Read stores them through the
            // S_Podsumowanie_String setters of WPBrutto and UmNarast.
            this.TextField(158, 0, 19, 1, (string)record.Data[19], HorizontalAlign.CENTER);
            
            this.TextField(178, 0, 19, 1, (string)record.Data[20], HorizontalAlign.CENTER);

            // One-column slot at 198, read back into WskPrzerz_String. Column 199 stays blank
            // before the 20-column slot at 200.
            this.TextField(198, 0, 1, 1, (string)record.Data[21]);
            
            this.TextField(200, 0, 20, 1, (string)record.Data[22]);
            
            this.TextField(221, 0, 20, 1, (string)record.Data[23]);
            
            this.TextField(242, 0, 3, 1, (string)record.Data[24], HorizontalAlign.CENTER);
                        
            this.TextField(246, 0, 10, 1, (string)record.Data[25]);
            
            this.TextField(257, 0, 3, 1, (string)record.Data[26], HorizontalAlign.CENTER);
                        
            this.TextField(261, 0, 7, 1, (string)record.Data[27], HorizontalAlign.CENTER);
            
            this.TextField(269, 0, 7, 1, (string)record.Data[28], HorizontalAlign.CENTER);
            
            this.TextField(277, 0, 4, 1, (string)record.Data[29], HorizontalAlign.CENTER);
                        
            this.TextField(282, 0, 3, 1, (string)record.Data[30]);

            this.TextField(286, 0, 3, 1, (string)record.Data[31]);
            
            this.TextField(290, 0, 6, 1, (string)record.Data[32], HorizontalAlign.CENTER);
            
            this.TextField(297, 0, 10, 1, (string)record.Data[33]);
            
            this.TextField(308, 0, 4, 1, (string)record.Data[34], HorizontalAlign.CENTER);
            
            this.TextField(313, 0, 2, 1, (string)record.Data[35], HorizontalAlign.CENTER);
            
            // Four one-column slots at 316, 318, 320 and 322, each separated by a blank column.
            // Read maps them to PrzeTran and Log1 to Log3.
            this.TextField(316, 0, 1, 1, (string)record.Data[36]);
            
            this.TextField(318, 0, 1, 1, (string)record.Data[37]);
            
            this.TextField(320, 0, 1, 1, (string)record.Data[38]);
            
            this.TextField(322, 0, 1, 1, (string)record.Data[39]);
            
            // Three 19-column slots, 324 to 342, 344 to 362 and 364 to 382, become Num1 to Num3 in
            // Read.
            this.TextField(324, 0, 19, 1, (string)record.Data[40], HorizontalAlign.CENTER);
            
            this.TextField(344, 0, 19, 1, (string)record.Data[41], HorizontalAlign.CENTER);

            this.TextField(364, 0, 19, 1, (string)record.Data[42], HorizontalAlign.CENTER);
            
            // Three 60-column slots fill columns 384 to 443, 445 to 504 and 506 to 565. The last
            // one ends exactly at the 566 width from GetSize.
            this.TextField(384, 0, 60, 1, (string)record.Data[43]);
            
            this.TextField(445, 0, 60, 1, (string)record.Data[44]);
            
            this.TextField(506, 0, 60, 1, (string)record.Data[45]);
        }

        /// <summary>
        /// Reads back the layout that Generate writes, slot by slot, with the same start, width and
        /// height. Each value goes straight into a field of parent.tableDokPrzerz, so the fields
        /// are updated one at a time in this order, and nothing is returned.
        /// </summary>
        public override void Read(){
            // Plain numeric, date and code fields are assigned raw through their _String setters,
            // which handle the conversion from text.
            this.parent.tableDokPrzerz.Rok.Rok_String = this.TextRead( 0, 0, 4, 1);
            
            this.parent.tableDokPrzerz.Mc.Miesiac_String = this.TextRead( 5, 0, 2, 1);

            // Text fields pass through Language.ValStr together with the field's own format
            // property, for example FormatS_Indeks for the 10-column slot at 8 to 17, before the
            // value is stored.
            this.parent.tableDokPrzerz.NrInw.S_Indeks = Language.ValStr(this.TextRead( 8, 0, 10, 1),  this.parent.tableDokPrzerz.NrInw.FormatS_Indeks);
            
            this.parent.tableDokPrzerz.NrKol.Nr_kolejny_String = this.TextRead(19, 0, 4, 1);
            
            this.parent.tableDokPrzerz.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(24, 0, 3, 1),  this.parent.tableDokPrzerz.SyDok.FormatSY_dokumentu_Z);
            
            this.parent.tableDokPrzerz.GrDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(28, 0, 3, 1),  this.parent.tableDokPrzerz.GrDok.FormatSY_dokumentu_Z);

            this.parent.tableDokPrzerz.SyOper.SySlownik = Language.ValStr(this.TextRead(32, 0, 6, 1),  this.parent.tableDokPrzerz.SyOper.FormatSySlownik);
                        
            this.parent.tableDokPrzerz.RokS.Rok_String = this.TextRead(39, 0, 4, 1);
            
            this.parent.tableDokPrzerz.NrDok.NR_dokumentu_String = this.TextRead(44, 0, 6, 1);
            
            this.parent.tableDokPrzerz.GrNr.SY_dokumentu_Z = Language.ValStr(this.TextRead(51, 0, 3, 1),  this.parent.tableDokPrzerz.GrNr.FormatSY_dokumentu_Z);

            this.parent.tableDokPrzerz.DzSyst.Data_String = this.TextRead(55, 0, 10, 1);

            this.parent.tableDokPrzerz.DzWyst.Data_String = this.TextRead(66, 0, 10, 1);
            
            this.parent.tableDokPrzerz.DzReal.Data_String = this.TextRead(77, 0, 10, 1);
            
            // The slot at 88 is 3 wide and is stored through KRST_String. PartKRST at 242 uses the
            // same width and setter.
            this.parent.tableDokPrzerz.KRST.KRST_String = this.TextRead(88, 0, 3, 1);
            
            this.parent.tableDokPrzerz.DSP.DSP = Language.ValStr(this.TextRead(92, 0, 4, 1),  this.parent.tableDokPrzerz.DSP.FormatDSP);
            
            this.parent.tableDokPrzerz.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(97, 0, 40, 1),  this.parent.tableDokPrzerz.Nazwa.FormatNZ_asortymentu);
            
            this.parent.tableDokPrzerz.SyZak.SY_zakladu_Z_String = this.TextRead(138, 0, 3, 1);
                        
            this.parent.tableDokPrzerz.SyStan.Konto_anal__String = this.TextRead(142, 0, 7, 1);
            
            this.parent.tableDokPrzerz.SyMod.Konto_anal__String = this.TextRead(150, 0, 7, 1);

            // The 19-column slots at 158 and 178 feed S_Podsumowanie_String, the same setter used
            // for Num1 to Num3 further down.
            this.parent.tableDokPrzerz.WPBrutto.S_Podsumowanie_String = this.TextRead(158, 0, 19, 1);
            
            this.parent.tableDokPrzerz.UmNarast.S_Podsumowanie_String = this.TextRead(178, 0, 19, 1);

            this.parent.tableDokPrzerz.WskPrzerz_String = this.TextRead(198, 0, 1, 1);
            
            // Tresc1 and Tresc2 both take 20-column slots, 200 to 219 and 221 to 240, formatted
            // with FormatNrFabr.
            this.parent.tableDokPrzerz.Tresc1.NrFabr = Language.ValStr(this.TextRead(200, 0, 20, 1),  this.parent.tableDokPrzerz.Tresc1.FormatNrFabr);
            
            this.parent.tableDokPrzerz.Tresc2.NrFabr = Language.ValStr(this.TextRead(221, 0, 20, 1),  this.parent.tableDokPrzerz.Tresc2.FormatNrFabr);
                        
            // From here to PartDzWyst, the Part fields repeat earlier fields with the same widths.
            // For example, PartNrInw is 10 wide like NrInw, and PartSyStan and PartSyMod are 7
            // wide like SyStan and SyMod.
            this.parent.tableDokPrzerz.PartKRST.KRST_String = this.TextRead(242, 0, 3, 1);
                        
            this.parent.tableDokPrzerz.PartNrInw.S_Indeks = Language.ValStr(this.TextRead(246, 0, 10, 1),  this.parent.tableDokPrzerz.PartNrInw.FormatS_Indeks);
                        
            this.parent.tableDokPrzerz.PartSyZak.SY_zakladu_Z_String = this.TextRead(257, 0, 3, 1);

            this.parent.tableDokPrzerz.PartSyStan.Konto_anal__String = this.TextRead(261, 0, 7, 1);
            
            this.parent.tableDokPrzerz.PartSyMod.Konto_anal__String = this.TextRead(269, 0, 7, 1);

            // Calling TextRead without this is the same method call as on the other lines.
            this.parent.tableDokPrzerz.PartRokS.Rok_String = TextRead(277, 0, 4, 1);
                        
            this.parent.tableDokPrzerz.PartSyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(282, 0, 3, 1),  this.parent.tableDokPrzerz.PartSyDok.FormatSY_dokumentu_Z);

            this.parent.tableDokPrzerz.PartGrNum.SY_dokumentu_Z = Language.ValStr(this.TextRead(286, 0, 3, 1),  this.parent.tableDokPrzerz.PartGrNum.FormatSY_dokumentu_Z);
            
            this.parent.tableDokPrzerz.PartNrDok.NR_dokumentu_String = this.TextRead(290, 0, 6, 1);

            this.parent.tableDokPrzerz.PartDzWyst.Data_String = this.TextRead(297, 0, 10, 1);
            
            // RokDot and McDot reuse the 4-wide year and 2-wide month layout of the first two
            // slots, here at 308 and 313.
            this.parent.tableDokPrzerz.RokDot.Rok_String = this.TextRead(308, 0, 4, 1);

            this.parent.tableDokPrzerz.McDot.Miesiac_String = this.TextRead(313, 0, 2, 1);
            
            // The one-column flag slots at 316, 318, 320 and 322 are stored through _String
            // setters directly on tableDokPrzerz.
            this.parent.tableDokPrzerz.PrzeTran_String = this.TextRead(316, 0, 1, 1);
            
            this.parent.tableDokPrzerz.Log1_String = this.TextRead(318, 0, 1, 1);
            
            this.parent.tableDokPrzerz.Log2_String = this.TextRead(320, 0, 1, 1);
            
            this.parent.tableDokPrzerz.Log3_String = this.TextRead(322, 0, 1, 1);
            
            this.parent.tableDokPrzerz.Num1.S_Podsumowanie_String = TextRead(324, 0, 19, 1);
            
            this.parent.tableDokPrzerz.Num2.S_Podsumowanie_String = this.TextRead(344, 0, 19, 1);
            
            this.parent.tableDokPrzerz.Num3.S_Podsumowanie_String = this.TextRead(364, 0, 19, 1);
            
            // The three 60-column description slots are formatted with FormatS_Opis and end at
            // column 565, the last column of the line.
            this.parent.tableDokPrzerz.Opis1.S_Opis = Language.ValStr(this.TextRead(384, 0, 60, 1),  this.parent.tableDokPrzerz.Opis1.FormatS_Opis);
            
            this.parent.tableDokPrzerz.Opis2.S_Opis = Language.ValStr(this.TextRead(445, 0, 60, 1),  this.parent.tableDokPrzerz.Opis2.FormatS_Opis);
            
            this.parent.tableDokPrzerz.Opis3.S_Opis = Language.ValStr(this.TextRead(506, 0, 60, 1),  this.parent.tableDokPrzerz.Opis3.FormatS_Opis);
        }
    }
}
