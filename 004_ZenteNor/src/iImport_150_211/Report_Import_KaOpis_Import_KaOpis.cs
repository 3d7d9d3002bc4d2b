/*
 * Maps one row of a fixed-width, 1020-column text report to and from the KaOpis table of the
 * parent Import_KaOpis instance. Generate writes the 47 strings of an OutputRecord into column
 * ranges on row 0. Read takes text from those same ranges and stores it in the fields of
 * parent.tableKaOpis. Both methods use the same (column, row, width, height) layout, so a change
 * to one field's position or width has to be made in both methods, and in GetSize if the total
 * width changes. Read depends on the parent given to the second constructor.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
    /// <summary>
    /// Formated output of report Import_KaOpis.
    /// </summary>
    public class Report_Import_KaOpis_Import_KaOpis : TextOutputForm
    {
        /// <summary>
        /// Report class parent.
        /// </summary>
        private ZenteNor.iImport_150_211.Import_KaOpis parent;
        
        /// <summary>
        /// Create formated output instance of class Report_Import_KaOpis_Import_KaOpis.
        /// </summary>
        public Report_Import_KaOpis_Import_KaOpis()
            : base()
        {
        }
        
        /// <summary>
        /// Create formated output instance of class Report_Import_KaOpis_Import_KaOpis.
        /// </summary>
        /// <param name="parent">Class Report_Import_KaOpis instance.</param>
        public Report_Import_KaOpis_Import_KaOpis(ZenteNor.iImport_150_211.Import_KaOpis parent)
            : base()
        {
            // Only Read uses this reference. An instance built with the parameterless constructor
            // leaves it unset, so Read has no table to write into.
            this.parent = parent;
        }
        
        /// <summary>
        /// Report form size definition.
        /// </summary>
        /// <returns>Form size pair array.</returns>
        protected override int[] GetSize()
        {
            // The first value, 1020, is the end of the last field (780 + width 240). The second
            // value, 1, matches the single row that every field uses (row 0, height 1). Widening
            // or adding a field past column 1019 means raising this value.
            return new int[] {1020, 1};
        }
        
        /// <summary>
        /// Print one KaOpis report record.
        /// </summary>
        /// <param name="record">KaOpis report record.</param>
        protected override void Generate(OutputRecord record)
        {
            // Each field starts one column after the previous field ends, which leaves a
            // one-column gap. For example, Data[0] fills columns 0–3, column 4 is left blank, and
            // Data[1] starts at column 5. Each Data element is cast to String, so an element of
            // any other type throws InvalidCastException here.
            this.TextField(0, 0, 4, 1, ((System.String)record.Data[0]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(5, 0, 3, 1, ((System.String)record.Data[1]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(9, 0, 4, 1, ((System.String)record.Data[2]));
            this.TextField(14, 0, 10, 1, ((System.String)record.Data[3]));
            this.TextField(25, 0, 40, 1, ((System.String)record.Data[4]));
            // The right-aligned fields here and below pad short values on the left within their
            // width. The other fields use the base class's default alignment.
            this.TextField(66, 0, 3, 1, ((System.String)record.Data[5]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(70, 0, 7, 1, ((System.String)record.Data[6]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(78, 0, 7, 1, ((System.String)record.Data[7]), TextOutputForm.HorizontalAlign.Right);
            // Six of the 60-column fields start at 86, 147 and 208, then at 277, 338, 399, 460 and
            // 521. The break in that sequence comes from the 7-column field at 269.
            this.TextField(86, 0, 60, 1, ((System.String)record.Data[8]));
            this.TextField(147, 0, 60, 1, ((System.String)record.Data[9]));
            this.TextField(208, 0, 60, 1, ((System.String)record.Data[10]));
            this.TextField(269, 0, 7, 1, ((System.String)record.Data[11]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(277, 0, 60, 1, ((System.String)record.Data[12]));
            this.TextField(338, 0, 60, 1, ((System.String)record.Data[13]));
            this.TextField(399, 0, 60, 1, ((System.String)record.Data[14]));
            this.TextField(460, 0, 60, 1, ((System.String)record.Data[15]));
            this.TextField(521, 0, 60, 1, ((System.String)record.Data[16]));
            this.TextField(582, 0, 10, 1, ((System.String)record.Data[17]));
            this.TextField(593, 0, 10, 1, ((System.String)record.Data[18]));
            // Five 15-column right-aligned fields follow at 604, 620, 636, 652 and 668, then three
            // 12-column ones at 684, 697 and 710.
            this.TextField(604, 0, 15, 1, ((System.String)record.Data[19]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(620, 0, 15, 1, ((System.String)record.Data[20]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(636, 0, 15, 1, ((System.String)record.Data[21]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(652, 0, 15, 1, ((System.String)record.Data[22]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(668, 0, 15, 1, ((System.String)record.Data[23]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(684, 0, 12, 1, ((System.String)record.Data[24]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(697, 0, 12, 1, ((System.String)record.Data[25]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(710, 0, 12, 1, ((System.String)record.Data[26]), TextOutputForm.HorizontalAlign.Right);
            // Data[27] through Data[37] are eleven single-character fields on every second column,
            // from 723 to 743.
            this.TextField(723, 0, 1, 1, ((System.String)record.Data[27]));
            this.TextField(725, 0, 1, 1, ((System.String)record.Data[28]));
            this.TextField(727, 0, 1, 1, ((System.String)record.Data[29]));
            this.TextField(729, 0, 1, 1, ((System.String)record.Data[30]));
            this.TextField(731, 0, 1, 1, ((System.String)record.Data[31]));
            this.TextField(733, 0, 1, 1, ((System.String)record.Data[32]));
            this.TextField(735, 0, 1, 1, ((System.String)record.Data[33]));
            this.TextField(737, 0, 1, 1, ((System.String)record.Data[34]));
            this.TextField(739, 0, 1, 1, ((System.String)record.Data[35]));
            this.TextField(741, 0, 1, 1, ((System.String)record.Data[36]));
            this.TextField(743, 0, 1, 1, ((System.String)record.Data[37]));
            // These six fields pair a 4-column and a 2-column field three times: 745/750, 753/758
            // and 761/766. Read stores them as year and month values.
            this.TextField(745, 0, 4, 1, ((System.String)record.Data[38]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(750, 0, 2, 1, ((System.String)record.Data[39]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(753, 0, 4, 1, ((System.String)record.Data[40]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(758, 0, 2, 1, ((System.String)record.Data[41]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(761, 0, 4, 1, ((System.String)record.Data[42]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(766, 0, 2, 1, ((System.String)record.Data[43]), TextOutputForm.HorizontalAlign.Right);
            this.TextField(769, 0, 3, 1, ((System.String)record.Data[44]));
            this.TextField(773, 0, 6, 1, ((System.String)record.Data[45]), TextOutputForm.HorizontalAlign.Right);
            // The last field covers columns 780–1019 and so ends exactly at the width returned by
            // GetSize.
            this.TextField(780, 0, 240, 1, ((System.String)record.Data[46]));
        }
        
        /// <summary>
        /// Read one KaOpis report record.
        /// </summary>
        public override void Read()
        {
            // Each statement reads the same column range that Generate writes for Data[i], in the
            // same order. Data[0] at columns 0–3 therefore lands in RokS.Rok_String. Read and
            // Generate must stay in step field by field.
            this.parent.tableKaOpis.RokS.Rok_String = this.TextRead(0, 0, 4, 1);
            this.parent.tableKaOpis.KRST.KRST_String = this.TextRead(5, 0, 3, 1);
            // Some fields are assigned the raw text through a *_String property. Others, like this
            // one, pass the text through Language.ValStr with the target field's own format
            // property before assigning.
            this.parent.tableKaOpis.DSP.DSP = Language.ValStr(this.TextRead(9, 0, 4, 1), this.parent.tableKaOpis.DSP.FormatDSP);
            this.parent.tableKaOpis.NrInw.S_Indeks = Language.ValStr(this.TextRead(14, 0, 10, 1), this.parent.tableKaOpis.NrInw.FormatS_Indeks);
            this.parent.tableKaOpis.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(25, 0, 40, 1), this.parent.tableKaOpis.Nazwa.FormatNZ_asortymentu);
            // The three 7-column ranges at 70, 78 and 269 all go into Konto_anal__String
            // properties, on SyStan, SyMod and SyDostaw respectively.
            this.parent.tableKaOpis.SyZak.SY_zakladu_Z_String = this.TextRead(66, 0, 3, 1);
            this.parent.tableKaOpis.SyStan.Konto_anal__String = this.TextRead(70, 0, 7, 1);
            this.parent.tableKaOpis.SyMod.Konto_anal__String = this.TextRead(78, 0, 7, 1);
            // The eight 60-column ranges go to the S_Opis property of eight different members,
            // each converted with that member's FormatS_Opis.
            this.parent.tableKaOpis.Opis1.S_Opis = Language.ValStr(this.TextRead(86, 0, 60, 1), this.parent.tableKaOpis.Opis1.FormatS_Opis);
            this.parent.tableKaOpis.Opis2.S_Opis = Language.ValStr(this.TextRead(147, 0, 60, 1), this.parent.tableKaOpis.Opis2.FormatS_Opis);
            this.parent.tableKaOpis.Opis3.S_Opis = Language.ValStr(this.TextRead(208, 0, 60, 1), this.parent.tableKaOpis.Opis3.FormatS_Opis);
            this.parent.tableKaOpis.SyDostaw.Konto_anal__String = this.TextRead(269, 0, 7, 1);
            this.parent.tableKaOpis.Wymiar.S_Opis = Language.ValStr(this.TextRead(277, 0, 60, 1), this.parent.tableKaOpis.Wymiar.FormatS_Opis);
            this.parent.tableKaOpis.Konstrukcja.S_Opis = Language.ValStr(this.TextRead(338, 0, 60, 1), this.parent.tableKaOpis.Konstrukcja.FormatS_Opis);
            this.parent.tableKaOpis.Inwent.S_Opis = Language.ValStr(this.TextRead(399, 0, 60, 1), this.parent.tableKaOpis.Inwent.FormatS_Opis);
            this.parent.tableKaOpis.Wyposaz1.S_Opis = Language.ValStr(this.TextRead(460, 0, 60, 1), this.parent.tableKaOpis.Wyposaz1.FormatS_Opis);
            this.parent.tableKaOpis.Wyposaz2.S_Opis = Language.ValStr(this.TextRead(521, 0, 60, 1), this.parent.tableKaOpis.Wyposaz2.FormatS_Opis);
            // From here the two 10-column dates, the 15-column amounts and the 12-column sizes are
            // stored as raw text through *_String properties, with no ValStr call.
            this.parent.tableKaOpis.DzInw_String = this.TextRead(582, 0, 10, 1);
            this.parent.tableKaOpis.DzPrzec_String = this.TextRead(593, 0, 10, 1);
            this.parent.tableKaOpis.WPPrzedPrzec_String = this.TextRead(604, 0, 15, 1);
            this.parent.tableKaOpis.UDPrzedPrzec_String = this.TextRead(620, 0, 15, 1);
            this.parent.tableKaOpis.DotacNKUPBO.S_Kwota_String = this.TextRead(636, 0, 15, 1);
            this.parent.tableKaOpis.UlgaBO.S_Kwota_String = this.TextRead(652, 0, 15, 1);
            this.parent.tableKaOpis.WarUlepszenia.S_Kwota_String = this.TextRead(668, 0, 15, 1);
            this.parent.tableKaOpis.Pow_String = this.TextRead(684, 0, 12, 1);
            this.parent.tableKaOpis.Kub_String = this.TextRead(697, 0, 12, 1);
            this.parent.tableKaOpis.Pojemnosc_String = this.TextRead(710, 0, 12, 1);
            // The eleven single-column ranges from 723 to 743 each go into a Tak_Nie_P_String
            // property on a separate member.
            this.parent.tableKaOpis.Pojazd.Tak_Nie_P_String = this.TextRead(723, 0, 1, 1);
            this.parent.tableKaOpis.Ubezp.Tak_Nie_P_String = this.TextRead(725, 0, 1, 1);
            this.parent.tableKaOpis.WskPrzychCa.Tak_Nie_P_String = this.TextRead(727, 0, 1, 1);
            this.parent.tableKaOpis.WskPrzychCz.Tak_Nie_P_String = this.TextRead(729, 0, 1, 1);
            this.parent.tableKaOpis.WskRozchCa.Tak_Nie_P_String = this.TextRead(731, 0, 1, 1);
            this.parent.tableKaOpis.WskRozchCz.Tak_Nie_P_String = this.TextRead(733, 0, 1, 1);
            this.parent.tableKaOpis.WskPrzeceny.Tak_Nie_P_String = this.TextRead(735, 0, 1, 1);
            this.parent.tableKaOpis.WskZmianKRST.Tak_Nie_P_String = this.TextRead(737, 0, 1, 1);
            this.parent.tableKaOpis.WskUzywania.Tak_Nie_P_String = this.TextRead(739, 0, 1, 1);
            this.parent.tableKaOpis.WskUlepszenia.Tak_Nie_P_String = this.TextRead(741, 0, 1, 1);
            this.parent.tableKaOpis.WskWNP.Tak_Nie_P_String = this.TextRead(743, 0, 1, 1);
            // These assignments store the year/month pairs as raw text in Rok_String and
            // Miesiac_String properties.
            this.parent.tableKaOpis.RokPlanUm.Rok_String = this.TextRead(745, 0, 4, 1);
            this.parent.tableKaOpis.MiesPlanUm.Miesiac_String = this.TextRead(750, 0, 2, 1);
            this.parent.tableKaOpis.RokFaktUm.Rok_String = this.TextRead(753, 0, 4, 1);
            this.parent.tableKaOpis.MiesFaktUm.Miesiac_String = this.TextRead(758, 0, 2, 1);
            this.parent.tableKaOpis.RokProd.Rok_String = this.TextRead(761, 0, 4, 1);
            this.parent.tableKaOpis.MiesProd.Miesiac_String = this.TextRead(766, 0, 2, 1);
            // GrNum and Notatki are set directly on the table rather than on a member object, and
            // each is converted with the table's own format property.
            this.parent.tableKaOpis.GrNum = Language.ValStr(this.TextRead(769, 0, 3, 1), this.parent.tableKaOpis.FormatGrNum);
            this.parent.tableKaOpis.NrDok.NR_dokumentu_String = this.TextRead(773, 0, 6, 1);
            // The 240-column range 780–1019 is the final field of the row.
            this.parent.tableKaOpis.Notatki = Language.ValStr(this.TextRead(780, 0, 240, 1), this.parent.tableKaOpis.FormatNotatki);
        }
    }
}
