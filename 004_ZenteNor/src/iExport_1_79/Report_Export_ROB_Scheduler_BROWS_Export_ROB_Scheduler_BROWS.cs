/*
 * Lays out one 73-by-1 character text record of three fields and reads edited text back into the
 * parent's ROB_Scheduler_BROWS table. Generate writes record data at fixed columns, and Read
 * parses those same columns into the parent's table fields, so Read needs a parent from the
 * one-argument constructor.
 */
using KMPRuntime ;
using KMPRuntime.Lang ;
using System.Windows.Forms ;

namespace ZenteNor.iExport_1_79
{
    /// <summary>
    /// klasa a utomatycznie wygenerowana na bazie: ROB_Scheduler_BROWS, modelu: Export_Default_Sets, modułu: iExport_1_79.
    /// </summary> 
    public class Report_Export_ROB_Scheduler_BROWS_Export_ROB_Scheduler_BROWS : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Receives values in Read; only the one-argument constructor sets it.
        /// </summary>
        Export_ROB_Scheduler_BROWS parent ;
        
        
        public Report_Export_ROB_Scheduler_BROWS_Export_ROB_Scheduler_BROWS()
        {
            
        }
        
        public Report_Export_ROB_Scheduler_BROWS_Export_ROB_Scheduler_BROWS( Export_ROB_Scheduler_BROWS parent)
        {
            this.parent = parent ;
        }
        

        /// <summary>
        /// Generuje wymiary szkieletu tekstowego.
        /// </summary>
        protected override int[] GetSize()
        {
            // Widths 20 + 50 + 1, plus single-column gaps at columns 20 and 71, give 73 columns in
            // one row.
            return new int[]{73, 1} ;
        }
        
        /// <summary>
        /// Generuje szkielet tekstowy.
        /// </summary>
        protected override void Generate( KMPRuntime.Report.OutputRecord record)
        {
            // Each Data element is cast to string, so it must be a string or null.
            base.TextField(0, 0, 20, 1, (string) record.Data[0]) ;
            base.TextField(21, 0, 50, 1, (string) record.Data[1]) ;
            base.TextField(72, 0, 1, 1, (string) record.Data[2]) ;
        }
        
        /// <summary>
        /// Odczyt z formularza tekstowego.
        /// </summary>
        public override void Read()
        {
            // Positions and widths must match Generate exactly; each value passes through ValStr
            // with its field's format.
            parent.tableROB_Scheduler_BROWS.Symbol = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 20, 1), parent.tableROB_Scheduler_BROWS.FormatSymbol) ;
            parent.tableROB_Scheduler_BROWS.Opis = KMPRuntime.Lang.Language.ValStr(base.TextRead(21, 0, 50, 1), parent.tableROB_Scheduler_BROWS.FormatOpis) ;
            // The one-character flag column is assigned raw, with no ValStr or format.
            parent.tableROB_Scheduler_BROWS.Czy_wymaga_par__String = base.TextRead(72, 0, 1, 1) ;
        }
    }
}
