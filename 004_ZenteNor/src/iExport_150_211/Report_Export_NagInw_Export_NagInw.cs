/*
 * Lays out one flat-file row of 622 character columns and reads it back. Generate places 31 values
 * from an output record at fixed column offsets, with a one-column gap after each field, and Read
 * pulls text from the same offsets into the fields of parent.tableNagInw. The matching offsets and
 * widths are the only link between the two methods. A change to one field's position or width must
 * be made in both methods, and in GetSize if it moves the last column.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// Every TextField and TextRead call here takes the start column, row 0, the width in columns
    /// and a height of 1, so each field is a fixed slice of a single line.
    /// </summary>
    public class Report_Export_NagInw_Export_NagInw : TextOutputForm
    {
        /// <summary>
        /// Read writes into this object for every field. Only the one-argument constructor sets it,
        /// so calling Read on an instance made with the parameterless constructor throws a
        /// NullReferenceException at its first field.
        /// </summary>
        private Export_NagInw parent;        
		            
		/// <summary>
		/// Leaves parent null, which is enough for Generate because Generate uses only the record
		/// passed to it.
		/// </summary>
		public Report_Export_NagInw_Export_NagInw()
        {
        }
        
		/// <summary>
		/// Required before Read, which stores every value it parses into parent.tableNagInw.
		/// </summary>
		public Report_Export_NagInw_Export_NagInw(Export_NagInw parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Gives the row size as 622 columns wide by 1 line high.
        /// </summary>
        protected override int[] GetSize()
        {
            // 622 is where the last field ends: Podmiot starts at column 621 and is 1 wide, so 621
            // + 1 = 622. Moving or widening a trailing field means raising this number.
            return new int[] { 622, 1 };
        }

        /// <summary>
        /// Writes record.Data entries 0 to 30 in order, so the record must hold those indexes and
        /// each entry must be a string, or the cast throws an InvalidCastException. Each offset
        /// advances by the previous width plus one. For example, Rok fills columns 0 to 3 and
        /// column 4 stays blank. Mies then starts at 5 and fills 5 to 6, and SyRoInw starts at 8.
        /// Only Rok, Mies and IloPust are centred; all the others use the default alignment.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
			// Rok
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);

            // Mies
            TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Center);

            // SyRoInw
            TextField(8, 0, 6, 1, (string)record.Data[2]);

            // SyPoSpis
            TextField(15, 0, 6, 1, (string)record.Data[3]);

            // NaPoSpis
            TextField(22, 0, 30, 1, (string)record.Data[4]);

            // Opis1
            TextField(53, 0, 60, 1, (string)record.Data[5]);

            // Opis2
            TextField(114, 0, 60, 1, (string)record.Data[6]);

            // DzSpisu
            TextField(175, 0, 10, 1, (string)record.Data[7]);

            // DzKsieg
            TextField(186, 0, 10, 1, (string)record.Data[8]);

            // DzRozp
            TextField(197, 0, 10, 1, (string)record.Data[9]);

            // DzZak
            TextField(208, 0, 10, 1, (string)record.Data[10]);

            // GodzRozp
            TextField(219, 0, 8, 1, (string)record.Data[11]);

            // GodzZak
            TextField(228, 0, 8, 1, (string)record.Data[12]);

            // SposPrzepr
            TextField(237, 0, 30, 1, (string)record.Data[13]);

            // JestArkusz
            TextField(268, 0, 1, 1, (string)record.Data[14]);

            // Przewod
            TextField(270, 0, 30, 1, (string)record.Data[15]);

            // Czl1
            TextField(301, 0, 30, 1, (string)record.Data[16]);

            // Czl2
            TextField(332, 0, 30, 1, (string)record.Data[17]);

            // Czl3
            TextField(363, 0, 30, 1, (string)record.Data[18]);

            // Czl4
            TextField(394, 0, 30, 1, (string)record.Data[19]);

            // Czl5
            TextField(425, 0, 30, 1, (string)record.Data[20]);

            // Czl6
            TextField(456, 0, 30, 1, (string)record.Data[21]);

            // Wycenil
            TextField(487, 0, 30, 1, (string)record.Data[22]);

            // Sprawdzil
            TextField(518, 0, 30, 1, (string)record.Data[23]);

            // Koment
            TextField(549, 0, 60, 1, (string)record.Data[24]);

            // PrzeTran
            TextField(610, 0, 1, 1, (string)record.Data[25]);

            // IloPust
            TextField(612, 0, 2, 1, (string)record.Data[26], HorizontalAlign.Center);

            // Podkresl
            TextField(615, 0, 1, 1, (string)record.Data[27]);

            // ZnakPodkr
            TextField(617, 0, 1, 1, (string)record.Data[28]);

            // Roznice
            TextField(619, 0, 1, 1, (string)record.Data[29]);

            // Podmiot
            TextField(621, 0, 1, 1, (string)record.Data[30]);

        }
        
        /// <summary>
        /// Reverses Generate by reading each field at the same column and width it was written to.
        /// Free-text fields, along with ZnakPodkr and Podmiot, go through Language.ValStr together
        /// with the matching Format property of their target. The others are set by assigning the
        /// raw text to a property whose name ends in _String. These include Rok, Mies, the date and
        /// time fields, IloPust and the one-column JestArkusz, PrzeTran, Podkresl and Roznice. A
        /// column shift in Generate that is not repeated here makes every later field read the
        /// wrong slice.
        /// </summary>
        public override void Read()
        {
			// Rok
            parent.tableNagInw.Rok.Rok_String = TextRead(0, 0, 4, 1);
            
            // Mies
            parent.tableNagInw.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
            
            // SyRoInw
            parent.tableNagInw.SyRoInw.SySlownik = Language.ValStr(TextRead(8, 0, 6, 1), parent.tableNagInw.SyRoInw.FormatSySlownik);
            
            // SyPoSpis
            parent.tableNagInw.SyPoSpis.SySlownik = Language.ValStr(TextRead(15, 0, 6, 1), parent.tableNagInw.SyPoSpis.FormatSySlownik);
            
            // NaPoSpis
            parent.tableNagInw.NaPoSpis.Nazwa = Language.ValStr(TextRead(22, 0, 30, 1), parent.tableNagInw.NaPoSpis.FormatNazwa);
            
            // Opis1
            parent.tableNagInw.Opis1.S_Opis = Language.ValStr(TextRead(53, 0, 60, 1), parent.tableNagInw.Opis1.FormatS_Opis);
            
            // Opis2
            parent.tableNagInw.Opis2.S_Opis = Language.ValStr(TextRead(114, 0, 60, 1), parent.tableNagInw.Opis2.FormatS_Opis);
            
            // DzSpisu
            parent.tableNagInw.DzSpisu_String = TextRead(175, 0, 10, 1);
            
            // DzKsieg
            parent.tableNagInw.DzKsieg_String = TextRead(186, 0, 10, 1);
            
            // DzRozp
            parent.tableNagInw.DzRozp_String = TextRead(197, 0, 10, 1);
            
            // DzZak
            parent.tableNagInw.DzZak.Data_String = TextRead(208, 0, 10, 1);
            
            // GodzRozp
            parent.tableNagInw.GodzRozp_String = TextRead(219, 0, 8, 1);
            
            // GodzZak
            parent.tableNagInw.GodzZak_String = TextRead(228, 0, 8, 1);
            
            // SposPrzepr
            parent.tableNagInw.SposPrzepr.Tresc = Language.ValStr(TextRead(237, 0, 30, 1), parent.tableNagInw.SposPrzepr.FormatTresc);
            
            // JestArkusz
            parent.tableNagInw.JestArkusz.Tak_Nie_P_String = TextRead(268, 0, 1, 1);
            
            // Przewod
            parent.tableNagInw.Przewod.nazwa_1 = Language.ValStr(TextRead(270, 0, 30, 1), parent.tableNagInw.Przewod.Formatnazwa_1);
            
            // Czl1
            parent.tableNagInw.Czl1.nazwa_1 = Language.ValStr(TextRead(301, 0, 30, 1), parent.tableNagInw.Czl1.Formatnazwa_1);
            
            // Czl2
            parent.tableNagInw.Czl2.nazwa_1 = Language.ValStr(TextRead(332, 0, 30, 1), parent.tableNagInw.Czl2.Formatnazwa_1);
            
            // Czl3
            parent.tableNagInw.Czl3.nazwa_1 = Language.ValStr(TextRead(363, 0, 30, 1), parent.tableNagInw.Czl3.Formatnazwa_1);
            
            // Czl4
            parent.tableNagInw.Czl4.nazwa_1 = Language.ValStr(TextRead(394, 0, 30, 1), parent.tableNagInw.Czl4.Formatnazwa_1);
            
            // Czl5
            parent.tableNagInw.Czl5.nazwa_1 = Language.ValStr(TextRead(425, 0, 30, 1), parent.tableNagInw.Czl5.Formatnazwa_1);
            
            // Czl6
            parent.tableNagInw.Czl6.nazwa_1 = Language.ValStr(TextRead(456, 0, 30, 1), parent.tableNagInw.Czl6.Formatnazwa_1);
            
            // Wycenil
            parent.tableNagInw.Wycenil.nazwa_1 = Language.ValStr(TextRead(487, 0, 30, 1), parent.tableNagInw.Wycenil.Formatnazwa_1);
            
            // Sprawdzil
            parent.tableNagInw.Sprawdzil.nazwa_1 = Language.ValStr(TextRead(518, 0, 30, 1), parent.tableNagInw.Sprawdzil.Formatnazwa_1);
            
            // Koment
            parent.tableNagInw.Koment.S_Opis = Language.ValStr(TextRead(549, 0, 60, 1), parent.tableNagInw.Koment.FormatS_Opis);
            
            // PrzeTran
            parent.tableNagInw.PrzeTran.Tak_Nie_P_String = TextRead(610, 0, 1, 1);
            
            // IloPust
            parent.tableNagInw.IloPust_String = TextRead(612, 0, 2, 1);
            
            // Podkresl
            parent.tableNagInw.Podkresl.Tak_Nie_P_String = TextRead(615, 0, 1, 1);
            
            // ZnakPodkr
            parent.tableNagInw.ZnakPodkr = Language.ValStr(TextRead(617, 0, 1, 1), parent.tableNagInw.FormatZnakPodkr);
            
            // Roznice
            parent.tableNagInw.Roznice.Tak_Nie_P_String = TextRead(619, 0, 1, 1);
            
            // Podmiot
            parent.tableNagInw.Podmiot = Language.ValStr(TextRead(621, 0, 1, 1), parent.tableNagInw.FormatPodmiot);
            
        }
        
    }
}
