/*
 * Converts one 419-column, single-row line of fixed-width text to and from a record of the parent
 * export's StawkiWar table. Generate writes thirty string values from an output record into set
 * column positions, and Read takes text back from those same positions and assigns it to
 * parent.tableStawkiWar. The two methods share one column layout, so a change to any start or
 * width in one must be made in the other too.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using KMPRuntime.Report;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace ZenteNor.iExport_150_211
{
    #region Element raportu Report_Export_StawkiWar
    public class Report_Export_StawkiWar_Export_StawkiWar : TextOutputForm
    {

        #region Private fields
        /// <summary>
        /// Read writes every value into this parent's table, so it must be supplied through the
        /// one-argument constructor before Read is called.
        /// </summary>
        private Export_StawkiWar parent;	
        #endregion

        #region Public constructors
        public Report_Export_StawkiWar_Export_StawkiWar() { }
        public Report_Export_StawkiWar_Export_StawkiWar(Export_StawkiWar parent) { this.parent = parent;  }
        #endregion
        #region Overridden methods
        /// <summary>
        /// The width is the end of the last field: it starts at column 413 and is 6 wide, so 413 +
        /// 6 = 419. The height is one row.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] out_size = {419, 1}; 
            return out_size;
        }

        /// <summary>
        /// The arguments are column, row, width and height, with the text cast from the record. A
        /// cast of a non-string value throws InvalidCastException, while null passes the cast.
        /// Fields sit one blank column apart: column 0 with width 4 ends at 3, and the next field
        /// starts at 5.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
TextField(0, 0, 4, 1, ((string)record.Data[0]), TextOutputForm.HorizontalAlign.Right); 
TextField(5, 0, 3, 1, ((string)record.Data[1]), TextOutputForm.HorizontalAlign.Right); 
// This field, NrInw and the field at column 409 pass no alignment argument, unlike the
// right-aligned numeric columns.
TextField(9, 0, 4, 1, ((string)record.Data[2])); 
TextField(14, 0, 10, 1, ((string)record.Data[3])); 
// Items 4 to 27 are twenty-four amount columns, each 15 wide and 16 apart. Item k starts at 25 +
// 16·(k − 4), so item 27 starts at 25 + 16·23 = 393 and ends at 407.
TextField(25, 0, 15, 1, ((string)record.Data[4]), TextOutputForm.HorizontalAlign.Right); 
TextField(41, 0, 15, 1, ((string)record.Data[5]), TextOutputForm.HorizontalAlign.Right); 
TextField(57, 0, 15, 1, ((string)record.Data[6]), TextOutputForm.HorizontalAlign.Right); 
TextField(73, 0, 15, 1, ((string)record.Data[7]), TextOutputForm.HorizontalAlign.Right); 
TextField(89, 0, 15, 1, ((string)record.Data[8]), TextOutputForm.HorizontalAlign.Right); 
TextField(105, 0, 15, 1, ((string)record.Data[9]), TextOutputForm.HorizontalAlign.Right); 
TextField(121, 0, 15, 1, ((string)record.Data[10]), TextOutputForm.HorizontalAlign.Right); 
TextField(137, 0, 15, 1, ((string)record.Data[11]), TextOutputForm.HorizontalAlign.Right); 
TextField(153, 0, 15, 1, ((string)record.Data[12]), TextOutputForm.HorizontalAlign.Right); 
TextField(169, 0, 15, 1, ((string)record.Data[13]), TextOutputForm.HorizontalAlign.Right); 
TextField(185, 0, 15, 1, ((string)record.Data[14]), TextOutputForm.HorizontalAlign.Right); 
TextField(201, 0, 15, 1, ((string)record.Data[15]), TextOutputForm.HorizontalAlign.Right); 
TextField(217, 0, 15, 1, ((string)record.Data[16]), TextOutputForm.HorizontalAlign.Right); 
TextField(233, 0, 15, 1, ((string)record.Data[17]), TextOutputForm.HorizontalAlign.Right); 
TextField(249, 0, 15, 1, ((string)record.Data[18]), TextOutputForm.HorizontalAlign.Right); 
TextField(265, 0, 15, 1, ((string)record.Data[19]), TextOutputForm.HorizontalAlign.Right); 
TextField(281, 0, 15, 1, ((string)record.Data[20]), TextOutputForm.HorizontalAlign.Right); 
TextField(297, 0, 15, 1, ((string)record.Data[21]), TextOutputForm.HorizontalAlign.Right); 
TextField(313, 0, 15, 1, ((string)record.Data[22]), TextOutputForm.HorizontalAlign.Right); 
TextField(329, 0, 15, 1, ((string)record.Data[23]), TextOutputForm.HorizontalAlign.Right); 
TextField(345, 0, 15, 1, ((string)record.Data[24]), TextOutputForm.HorizontalAlign.Right); 
TextField(361, 0, 15, 1, ((string)record.Data[25]), TextOutputForm.HorizontalAlign.Right); 
TextField(377, 0, 15, 1, ((string)record.Data[26]), TextOutputForm.HorizontalAlign.Right); 
TextField(393, 0, 15, 1, ((string)record.Data[27]), TextOutputForm.HorizontalAlign.Right); 
TextField(409, 0, 3, 1, ((string)record.Data[28])); 
// This last field fills columns 413 to 418, which closes the 419-column line.
TextField(413, 0, 6, 1, ((string)record.Data[29]), TextOutputForm.HorizontalAlign.Right); 
        }
        /// <summary>
        /// Each value is taken from the same column and width that Generate used for it. Most are
        /// assigned through string setters. DSP, NrInw and GrNum are instead parsed with
        /// Language.ValStr, using the format the table holds for that field.
        /// </summary>
        public override void Read()
        {
			parent.tableStawkiWar.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableStawkiWar.KRST.KRST_String = TextRead(5, 0, 3, 1);
			// Parsed with FormatDSP rather than stored as text. How this is parsed, and what
			// happens if parsing fails, depends on Language.ValStr.
			parent.tableStawkiWar.DSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1), parent.tableStawkiWar.DSP.FormatDSP);
			parent.tableStawkiWar.NrInw.S_Indeks = Language.ValStr(TextRead(14, 0, 10, 1), parent.tableStawkiWar.NrInw.FormatS_Indeks);
			// AmBil01–AmBil12 occupy columns 25 to 201 in steps of 16. This matches record items 4
			// to 15 in Generate.
			parent.tableStawkiWar.AmBil01.S_Kwota_String = TextRead(25, 0, 15, 1);
			parent.tableStawkiWar.AmBil02.S_Kwota_String = TextRead(41, 0, 15, 1);
			parent.tableStawkiWar.AmBil03.S_Kwota_String = TextRead(57, 0, 15, 1);
			parent.tableStawkiWar.AmBil04.S_Kwota_String = TextRead(73, 0, 15, 1);
			parent.tableStawkiWar.AmBil05.S_Kwota_String = TextRead(89, 0, 15, 1);
			parent.tableStawkiWar.AmBil06.S_Kwota_String = TextRead(105, 0, 15, 1);
			parent.tableStawkiWar.AmBil07.S_Kwota_String = TextRead(121, 0, 15, 1);
			parent.tableStawkiWar.AmBil08.S_Kwota_String = TextRead(137, 0, 15, 1);
			parent.tableStawkiWar.AmBil09.S_Kwota_String = TextRead(153, 0, 15, 1);
			parent.tableStawkiWar.AmBil10.S_Kwota_String = TextRead(169, 0, 15, 1);
			parent.tableStawkiWar.AmBil11.S_Kwota_String = TextRead(185, 0, 15, 1);
			parent.tableStawkiWar.AmBil12.S_Kwota_String = TextRead(201, 0, 15, 1);
			// AmPod01–AmPod12 continue at 217 to 393. This matches record items 16 to 27.
			parent.tableStawkiWar.AmPod01.S_Kwota_String = TextRead(217, 0, 15, 1);
			parent.tableStawkiWar.AmPod02.S_Kwota_String = TextRead(233, 0, 15, 1);
			parent.tableStawkiWar.AmPod03.S_Kwota_String = TextRead(249, 0, 15, 1);
			parent.tableStawkiWar.AmPod04.S_Kwota_String = TextRead(265, 0, 15, 1);
			parent.tableStawkiWar.AmPod05.S_Kwota_String = TextRead(281, 0, 15, 1);
			parent.tableStawkiWar.AmPod06.S_Kwota_String = TextRead(297, 0, 15, 1);
			parent.tableStawkiWar.AmPod07.S_Kwota_String = TextRead(313, 0, 15, 1);
			parent.tableStawkiWar.AmPod08.S_Kwota_String = TextRead(329, 0, 15, 1);
			parent.tableStawkiWar.AmPod09.S_Kwota_String = TextRead(345, 0, 15, 1);
			parent.tableStawkiWar.AmPod10.S_Kwota_String = TextRead(361, 0, 15, 1);
			parent.tableStawkiWar.AmPod11.S_Kwota_String = TextRead(377, 0, 15, 1);
			parent.tableStawkiWar.AmPod12.S_Kwota_String = TextRead(393, 0, 15, 1);
			// The table's own FormatGrNum is used here, not a format on a sub-field.
			parent.tableStawkiWar.GrNum = Language.ValStr(TextRead(409, 0, 3, 1), parent.tableStawkiWar.FormatGrNum);
			parent.tableStawkiWar.NrDok.NR_dokumentu_String = TextRead(413, 0, 6, 1);
        }
        #endregion
    }
    #endregion

}
