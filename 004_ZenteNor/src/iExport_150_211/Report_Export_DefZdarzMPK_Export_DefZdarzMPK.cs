namespace ZenteNor.iExport_150_211
{
    using KMPRuntime.Report;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Raport: Export_DefZdarzMPK_Export_DefZdarzMPK
    /// </summary>
    public class Report_Export_DefZdarzMPK_Export_DefZdarzMPK : TextOutputForm
    {
        /// <summary>
        /// Obiekt wywołujący raport
        /// </summary>
        private Export_DefZdarzMPK parent;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Report_Export_DefZdarzMPK_Export_DefZdarzMPK()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="parent">Obiekt wywołujący</param>
        public Report_Export_DefZdarzMPK_Export_DefZdarzMPK(Export_DefZdarzMPK parent)
        {
            // Read writes into the table of this parent object. Only this constructor sets it, so
            // an instance made with the parameterless constructor has no parent to read the line
            // back into.
            this.parent = parent;
        }

        /// <summary>
        /// Metoda określa rozmiar obszaru roboczego bieżącego formularza.
        /// </summary>
        /// <returns>Tablica liczb całkowitych przechowująca rozmiar obszaru roboczego [liczba_znaków_w_wierszu, liczba_wierszy].</returns>
        protected override int[] GetSize()
        {
            // Width 81 is the end of the last field: document number starts at column 75 and is 6
            // wide, so it covers columns 75 to 80. Each field is followed by one blank column (for
            // example 4, 7 and 11), so all offsets here must change together. Both Generate and
            // Read use exactly the same start and width for each field. Changing one side alone
            // shifts every field that follows.
            return new int[] { 81, 1 };
        }

        /// <summary>
        /// Metoda generuje treść raportu na podstawie przekazanych danych.
        /// </summary>
        /// <param name="record">Zbiór danych do wygenerowania raportu</param>
        protected override void Generate(OutputRecord record)
        {
            // Entries 0 to 11 must hold strings in the order of the fields below. Any other type
            // fails at the cast. A 3-character group comes before each 15-character event symbol,
            // first at columns 26 and 30, then at 46 and 50. Fields without an alignment argument
            // use the default alignment of TextField.
            object[] data = record.Data;
            /* Pole "Rok". */
            this.TextField(0, 0, 4, 1, (string)data[0], TextOutputForm.HorizontalAlign.Left);
            /* Pole "Miesiac". */
            this.TextField(5, 0, 2, 1, (string)data[1], TextOutputForm.HorizontalAlign.Left);
            /* Pole "SYMB_KRST". */
            this.TextField(8, 0, 3, 1, (string)data[2], TextOutputForm.HorizontalAlign.Left);
            /* Pole "S_Indeks". */
            this.TextField(12, 0, 10, 1, (string)data[3]);
            /* Pole "Numer". */
            this.TextField(23, 0, 2, 1, (string)data[4], TextOutputForm.HorizontalAlign.Left);
            /* Pole "Symb_GRZ". */
            this.TextField(26, 0, 3, 1, (string)data[5]);
            /* Pole "SYMB_Zdarzenia". */
            this.TextField(30, 0, 15, 1, (string)data[6]);
            /* Pole "Symb_GRZ". */
            this.TextField(46, 0, 3, 1, (string)data[7]);
            /* Pole "SYMB_Zdarzenia". */
            this.TextField(50, 0, 15, 1, (string)data[8]);
            /* Pole "Rok_String". */
            this.TextField(66, 0, 4, 1, (string)data[9], TextOutputForm.HorizontalAlign.Left);
            /* Pole "GrpNum". */
            this.TextField(71, 0, 3, 1, (string)data[10]);
            /* Pole "NR_dokumentu_String". */
            this.TextField(75, 0, 6, 1, (string)data[11], TextOutputForm.HorizontalAlign.Left);
        }

        /// <summary>
        /// Metoda odczytuje dane z raportu.
        /// </summary>
        public override void Read()
        {
            /* Pole "Rok". */
            parent.tableDefZdarzMPK.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
            /* Pole "Mies". */
            parent.tableDefZdarzMPK.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
            /* Pole "KRST". */
            parent.tableDefZdarzMPK.KRST.KRST_String = this.TextRead(8, 0, 3, 1);
            /* Pole "NrInw". */
            parent.tableDefZdarzMPK.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(12, 0, 10, 1), parent.tableDefZdarzMPK.NrInw.FormatS_Indeks);
            /* Pole "NrKol". */
            parent.tableDefZdarzMPK.NrKol.Numer_String = this.TextRead(23, 0, 2, 1);
            /* Pole "GrZSKUP". */
            parent.tableDefZdarzMPK.GrZSKUP.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(this.TextRead(26, 0, 3, 1), parent.tableDefZdarzMPK.GrZSKUP.FormatSymb_GRZ);
            /* Pole "SyZdarzSKUP". */
            parent.tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(this.TextRead(30, 0, 15, 1), parent.tableDefZdarzMPK.SyZdarzSKUP.FormatSYMB_Zdarzenia);
            /* Pole "GrZNKUP". */
            parent.tableDefZdarzMPK.GrZNKUP.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(this.TextRead(46, 0, 3, 1), parent.tableDefZdarzMPK.GrZNKUP.FormatSymb_GRZ);
            /* Pole "SyZdarzNKUP". */
            parent.tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(this.TextRead(50, 0, 15, 1), parent.tableDefZdarzMPK.SyZdarzNKUP.FormatSYMB_Zdarzenia);
            /* Pole "RokS". */
            parent.tableDefZdarzMPK.RokS.Rok_String = this.TextRead(66, 0, 4, 1);
            /* Pole "GrpNum". */
            parent.tableDefZdarzMPK.GrpNum = KMPRuntime.Lang.Language.ValStr(this.TextRead(71, 0, 3, 1), parent.tableDefZdarzMPK.FormatGrpNum);
            /* Pole "NrDok". */
            parent.tableDefZdarzMPK.NrDok.NR_dokumentu_String = this.TextRead(75, 0, 6, 1);
        }
    }
}
