/*
 * Lays out one record of twelve parameter fields as a single fixed 39-column text line, and parses
 * such a line back into the parent's tableParDefPK. Generate writes the values from record.Data at
 * fixed column offsets, leaving a one-column gap between fields. Read takes text from the same
 * offsets and widths, so any change to one layout must be matched in the other. Read writes
 * through the parent supplied to the parameterized constructor.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_ParDefPK_Import_ParDefPK : TextOutputForm
    {
        /// <summary>
        /// Target of Read: its tableParDefPK receives the parsed values. Only the parameterized
        /// constructor sets it.
        /// </summary>
        private Import_ParDefPK parent;

        #region Konstruktor bezparametrowy

        public Report_Import_ParDefPK_Import_ParDefPK()
        {
        }

        #endregion //Konstruktor bezparametrowy        
        
        #region Konstruktor z parametrami

        public Report_Import_ParDefPK_Import_ParDefPK(Import_ParDefPK parent)
        {
            this.parent = parent;
        }

        #endregion //Konstruktor z parametrami
        
        #region Metoda ustalajaca rozmiar wydruku
        /// <summary>
        /// Width 39 comes from the last field: it starts at column 35 and is 4 wide, so it ends at
        /// column 38 (zero-based). Height 1 means one row per record.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 39, 1 };
        }
        #endregion //Metoda ustalajaca rozmiar wydruku

        #region Metoda generujaca wydruk
        protected override void Generate(OutputRecord record)
        {
            // Each entry is cast to string, so Data must hold strings in column order. Index 0 is
            // the leftmost field and index 11 the rightmost, at column 35.
            Object[] fieldData = record.Data;

            // Rok
            TextField(0, 0, 4, 1, (string)fieldData[0], HorizontalAlign.Right);

            // IloKontMPK
            TextField(5, 0, 2, 1, (string)fieldData[1], HorizontalAlign.Right);

            // RozKoszDoFk
            TextField(8, 0, 1, 1, (string)fieldData[2]);

            // OdpisDoFK
            TextField(10, 0, 1, 1, (string)fieldData[3]);

            // PrzychDoFk
            TextField(12, 0, 1, 1, (string)fieldData[4]);

            // RozchDoFk
            TextField(14, 0, 1, 1, (string)fieldData[5]);

            // KorektyDoFK
            TextField(16, 0, 1, 1, (string)fieldData[6]);

            // MetodaNumFK
            TextField(18, 0, 1, 1, (string)fieldData[7], HorizontalAlign.Right);

            // RejestrMpk
            TextField(20, 0, 4, 1, (string)fieldData[8]);

            // RejestrPrzych
            TextField(25, 0, 4, 1, (string)fieldData[9]);

            // RejestrRozch
            TextField(30, 0, 4, 1, (string)fieldData[10]);

            // RejOdpis
            TextField(35, 0, 4, 1, (string)fieldData[11]);
        }
        #endregion //Metoda generujaca wydruk

        #region Metoda czytajaca formatke

        /// <summary>
        /// Reuses Generate's (x, y, width, height) rectangles to read each field back. The eight
        /// plain fields are assigned as text to *_String properties. The four register fields at
        /// columns 20, 25, 30 and 35 pass through Language.ValStr with that register's
        /// FormatRejestr first.
        /// </summary>
        public override void Read()
        { 
            // Rok
            parent.tableParDefPK.Rok.Rok_String = TextRead(0, 0, 4, 1);

            // IloKontMPK
            parent.tableParDefPK.IloKontMPK_String = TextRead(5, 0, 2, 1);

            // RozKoszDoFk
            parent.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String = TextRead(8, 0, 1, 1);

            // OdpisDoFK
            parent.tableParDefPK.OdpisDoFK.Tak_Nie_P_String = TextRead(10, 0, 1, 1);

            // PrzychDoFk
            parent.tableParDefPK.PrzychDoFK.Tak_Nie_P_String = TextRead(12, 0, 1, 1);
            
            // RozchDoFk
            parent.tableParDefPK.RozchDoFK.Tak_Nie_P_String = TextRead(14, 0, 1, 1);

            // KorektyDoFk
            parent.tableParDefPK.KorektyDoFK.Tak_Nie_P_String = TextRead(16, 0, 1, 1);

            // MetodaNumFK
            parent.tableParDefPK.MetodaNumFK_String = TextRead(18, 0, 1, 1);

            // Rejestr Mpk
            parent.tableParDefPK.RejMPK.Rejestr = Language.ValStr(TextRead(20, 0, 4, 1), parent.tableParDefPK.RejMPK.FormatRejestr);

            // Rejestr Przychodowy
            parent.tableParDefPK.RejPrzych.Rejestr = Language.ValStr(TextRead(25, 0, 4, 1), parent.tableParDefPK.RejPrzych.FormatRejestr);

            // Rejestr Rozchodowy 
            parent.tableParDefPK.RejRozch.Rejestr = Language.ValStr(TextRead(30, 0, 4, 1), parent.tableParDefPK.RejRozch.FormatRejestr);

            // Rejestr Odpisow
            parent.tableParDefPK.RejOdpis.Rejestr = Language.ValStr(TextRead(35, 0, 4, 1), parent.tableParDefPK.RejOdpis.FormatRejestr);
        }
        #endregion //Metoda czytajaca formatke
    }
}
