namespace ZenteNor.Drukowanie_kodow_kreskowych
{
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    /// <summary>
    /// KMPRuntime.Report.TextOutputEngine generowany program
    /// </summary>
    public class Report_Druk_etykiet_linia_1 : TextOutputForm
    {
        
        /// <summary>
        /// Klasa nadrzędna
        /// </summary> 
        private Druk_etykiet parent;
        
        /// <summary>
        /// Konstruktor dla Report_Druk_etykiet_linia_1.
        /// </summary>
        public Report_Druk_etykiet_linia_1() : base()
        {
        }
        
        /// <summary>
        /// Konstruktor dla Report_Druk_etykiet_linia_1.
        /// </summary>
        public Report_Druk_etykiet_linia_1(Druk_etykiet parent) : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wysokość i szerokość pola, w wierszach tekstu
        /// </summary>
        /// <returns>Wysokość i szerokość pola</returns>
        protected override int[] GetSize()
        {
            // 96 columns by 1 row. This must match the width of format_linia in Druk_etykiet.
            return new int[] {
                    96,
                    1};
        }
        
        /// <summary>
        /// Generowanie rekordu tekstowego na wyjście wydruku
        /// </summary>
        /// <param name="record"></param>
        protected override void Generate(OutputRecord record)
        {
            // Data must be an object array whose first element is a string, as passed by Append in
            // Druk_etykiet.TaskInitialize.
            this.TextField(0, 0, 96, 1, ((string)(record.Data[0])));
        }
        
        /// <summary>
        /// Wczytanie danych z formatki tekstowej do aplikacji
        /// </summary>
        public override void Read()
        {
            // Needs the constructor taking the parent. The parameterless constructor leaves parent
            // null.
            this.parent.linia = Language.ValStr(this.TextRead(0, 0, 96, 1), this.parent.Formatlinia);
        }
    }
}
