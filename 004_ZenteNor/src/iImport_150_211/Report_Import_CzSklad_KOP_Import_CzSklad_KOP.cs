/*
 * Lays out one 331-column, one-row text record of 22 fixed-width fields and maps it both ways.
 * Generate writes the strings of an output record into the fields. Read takes the text back from
 * the same positions and stores it in the parent's tableCzSklad_KOP. Both methods use identical
 * start columns and widths, so a change to one field's position or width must be made in both, and
 * GetSize must still cover the last field.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
   #region Formatki
    
    public class Report_Import_CzSklad_KOP_Import_CzSklad_KOP : TextOutputForm
    {
        #region Zmienne

        /// <summary>
        /// Read takes its target table from this field, which only the one-argument constructor
        /// sets.
        /// </summary>
        private Import_CzSklad_KOP parent;
        
        #endregion
        
        #region Konstruktor

        public Report_Import_CzSklad_KOP_Import_CzSklad_KOP ()
        {
        }

        public Report_Import_CzSklad_KOP_Import_CzSklad_KOP (Import_CzSklad_KOP parent)
        {
            this.parent = parent;
        }
        
        #endregion
        
        /// <summary>
        /// The layout is 331 columns wide and one row high. The last field starts at column 271 and
        /// is 60 wide, so it ends exactly at 331.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] {331, 1};
        }

		#region Generate
        
        /// <summary>
        /// record.Data must hold at least 22 entries, each a string or null, in field order,
        /// because every entry is cast to string by index. Numeric-looking columns are
        /// right-aligned; text columns keep the default alignment.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            #region Inicjalizacja
            
            object[] data = record.Data;
            
            #endregion
            
            #region Rysowanie
            
            // Each field starts one column after the previous one ends. For example, 0 + width 4 +
            // gap 1 gives 5, and 5 + 2 + 1 gives 8.
            TextField(0, 0, 4, 1, (string) data[0], HorizontalAlign.Right);
            TextField(5, 0, 2, 1, (string) data[1], HorizontalAlign.Right);
            TextField(8, 0, 3, 1, (string) data[2], HorizontalAlign.Right);
            TextField(12, 0, 4, 1, (string) data[3]);
            TextField(17, 0, 10, 1, (string) data[4]);
            TextField(28, 0, 3, 1, (string) data[5], HorizontalAlign.Right);
            TextField(32, 0, 40, 1, (string) data[6]);
            TextField(73, 0, 5, 1, (string) data[7], HorizontalAlign.Right);
            TextField(79, 0, 15, 1, (string) data[8], HorizontalAlign.Right);
            TextField(95, 0, 15, 1, (string) data[9], HorizontalAlign.Right);
            TextField(111, 0, 15, 1, (string) data[10], HorizontalAlign.Right);
            TextField(127, 0, 7, 1, (string) data[11], HorizontalAlign.Right);
            TextField(135, 0, 1, 1, (string) data[12]);
            TextField(137, 0, 10, 1, (string) data[13]);
            TextField(148, 0, 10, 1, (string) data[14]);
            TextField(159, 0, 10, 1, (string) data[15]);
            TextField(170, 0, 10, 1, (string) data[16]);
            TextField(181, 0, 4, 1, (string) data[17], HorizontalAlign.Right);
            TextField(186, 0, 2, 1, (string) data[18], HorizontalAlign.Right);
            TextField(189, 0, 20, 1, (string) data[19]);
            TextField(210, 0, 60, 1, (string) data[20]);
            TextField(271, 0, 60, 1, (string) data[21]);
                
            #endregion
        }
        #endregion
        
        #region Read
        
        /// <summary>
        /// Read fills the current row of the parent's table field by field, using the same columns
        /// as Generate.
        /// </summary>
        public override void Read ()
        {
            #region Zmienne
            
            var table = parent.tableCzSklad_KOP;
            
            #endregion
            
            #region Czytanie
            
            // Date-part and amount fields are assigned as raw text through their _String setters.
            table.Rok.Rok_String = TextRead(0, 0, 4, 1);
            table.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
            table.KRST.KRST_String = TextRead(8, 0, 3, 1);
            // Free-text columns pass through Language.ValStr together with the target field's own
            // format before they are stored.
            table.DSP.DSP = Language.ValStr(TextRead(12, 0, 4, 1), table.DSP.FormatDSP);
            table.NrInw.S_Indeks = Language.ValStr(TextRead(17, 0, 10, 1), table.NrInw.FormatS_Indeks);
            table.NrCzSkl.NrCzSkl_String = TextRead(28, 0, 3, 1);
            table.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(32, 0, 40, 1), table.Nazwa.FormatNZ_asortymentu);
            table.Ilo_String = TextRead(73, 0, 5, 1);
            table.Cena.S_Kwota_String = TextRead(79, 0, 15, 1);
            table.WPBrutto.S_Kwota_String = TextRead(95, 0, 15, 1);
            table.UmNarast.S_Kwota_String = TextRead(111, 0, 15, 1);
            table.SyDost.Konto_anal__String = TextRead(127, 0, 7, 1);
            table.WskRozchCa.Tak_Nie_P_String = TextRead(135, 0, 1, 1);
            table.DzZakup_String = TextRead(137, 0, 10, 1);
            table.DzPrzych_String = TextRead(148, 0, 10, 1);
            table.DzRozch_String = TextRead(159, 0, 10, 1);
            table.DzEkspl_String = TextRead(170, 0, 10, 1);
            table.RokProd.Rok_String = TextRead(181, 0, 4, 1);
            table.McProd.Miesiac_String = TextRead(186, 0, 2, 1);
            table.NrFabr.NrFabr = Language.ValStr(TextRead(189, 0, 20, 1), table.NrFabr.FormatNrFabr);
            table.Opis1.S_Opis = Language.ValStr(TextRead(210, 0, 60, 1), table.Opis1.FormatS_Opis);
            // This last field ends at column 331, matching the width that GetSize returns.
            table.Opis2.S_Opis = Language.ValStr(TextRead(271, 0, 60, 1), table.Opis2.FormatS_Opis);
                
            #endregion
        }
        
        #endregion
    }
    
    #endregion
}
