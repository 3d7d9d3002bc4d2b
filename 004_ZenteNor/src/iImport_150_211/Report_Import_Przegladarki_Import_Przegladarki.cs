using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;
#pragma warning disable 0108
#pragma warning disable 1591
namespace ZenteNor.iImport_150_211
{
    /// <summary>
    /// Line layout of the import of the browsers (Przegladarki), the twin of the export's
    /// Report_Export_Przegladarki_Export_Przegladarki, so an exported file reads back.
    /// </summary>
    public class Report_Import_Przegladarki_Import_Przegladarki : TextOutputForm
    {
        private Import_Przegladarki parent;

        /// <summary>
        /// Konstruktor bezparametrowy używany do odczytu danych.
        /// </summary>
        public Report_Import_Przegladarki_Import_Przegladarki()
        {  
        }

        /// <summary>
        /// Konstruktor używany do generowania raportu.
        /// </summary>
        public Report_Import_Przegladarki_Import_Przegladarki(Import_Przegladarki parent)
        {
            // Read writes into this parent's table, so reading back goes through the current row
            // of parent.tablePrzegladarki.
            this.parent = parent;
        }

        /// <summary>
        /// Zwraca rozmiary rekordu raportu
        /// </summary>
        protected override int[] GetSize()
        {
            // One line of 89 columns, because the last field starts at column 29 and is 60 wide
            // (29 + 60 = 89).
            return new int[]{89, 1};
        }

        /// <summary>
        /// Tworzenie raportu.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            #pragma warning disable 0168
            // Record.Data must be an object[] holding four strings in this order: base code,
            // symbol, operator, description. Each field is followed by one blank column: 0–5,
            // 7–16, 18–27, 29–88.
            TextField(0,0,6,1,(string)record.Data[0]);
            TextField(7,0,10,1,(string)record.Data[1]);
            TextField(18,0,10,1,(string)record.Data[2]);
            TextField(29,0,60,1,(string)record.Data[3]);
        }

        /// <summary>
        /// Odczyt danych w kolejności zgodnej ze wzorcem.
        /// </summary>
        public override void Read()
        {
            // The column offsets and widths must match Generate exactly, or re-imported values
            // shift between fields.
            parent.tablePrzegladarki.Baza.SySlownik = Language.ValStr(TextRead(0,0,6,1), parent.tablePrzegladarki.Baza.FormatSySlownik);
            parent.tablePrzegladarki.Symbol.Operator = Language.ValStr(TextRead(7,0,10,1), parent.tablePrzegladarki.Symbol.FormatOperator);
            parent.tablePrzegladarki.Operator.Operator = Language.ValStr(TextRead(18,0,10,1), parent.tablePrzegladarki.Operator.FormatOperator);
            parent.tablePrzegladarki.Opis.S_Opis = Language.ValStr(TextRead(29,0,60,1), parent.tablePrzegladarki.Opis.FormatS_Opis);
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 1591
