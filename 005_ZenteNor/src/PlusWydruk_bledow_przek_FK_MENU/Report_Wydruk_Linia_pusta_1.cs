/*
 * Declares a one-line output form of size {273, 1} for the Wydruk report. Generate places no
 * fields and Read parses nothing, so this form carries no data.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    /// <summary>
    /// Okno w ramach raportu "Wydruk"
    /// </summary>
    public class Report_Wydruk_Linia_pusta_1 : TextOutputForm
    {
        private Wydruk parent;
        
        public Report_Wydruk_Linia_pusta_1()
        {
        }
        
        public Report_Wydruk_Linia_pusta_1(Wydruk parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Returns the same size as Report_Wydruk_Rekordy_3.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]{273, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
        }
        
        /// <summary>
        /// Parsuje bieżącą linię kodu wydruku
        /// </summary>
        public override void Read()
        {
        }
    }
}
