/*
 * Converts one record of the MPK-to-FK import to and from a single line of fixed text columns, 83
 * characters wide. Generate writes record.Data items 0 to 9 into their column slots, and Read
 * takes text back from the same slots into the parent form's tableMPK_do_FK. Read goes through the
 * parent, so the instance must be built with the constructor that takes one.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    /// <summary>
    /// Wydruk raportu Import_MPK_do FK
    /// </summary>
    public class Report_Import_MPK_do_FK_Import_MPK_do_FK : TextOutputForm
    {
        /// <summary>
        /// Rodzic
        /// </summary>
        private Import_MPK_do_FK parent;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Report_Import_MPK_do_FK_Import_MPK_do_FK() { }

        /// <summary>
        /// Konstruktor z przekazaniem formy-rodzica
        /// </summary>
        /// <param name="parent">Forma-rodzic</param>
        public Report_Import_MPK_do_FK_Import_MPK_do_FK(Import_MPK_do_FK parent)
        {
            // Kept for Read, which writes every value it reads into this parent's table; with the
            // parameterless constructor it stays null.
            this.parent = parent;
        }

        /// <summary>
        /// Wielkość formy
        /// </summary>
        /// <returns>Tablica 2-elementowa (kol,row)</returns>
        protected override int[] GetSize()
        {
            // The width reaches the last slot, which starts at column 82 and is 1 wide (82 + 1 =
            // 83); the single row holds one record.
            return new int[] { 83, 1 };
        }

        /// <summary>
        /// Generuj wydruk
        /// </summary>
        /// <param name="record">dane</param>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Each item is cast to String, so all ten items must be strings or null. Columns 8 to
            // 21 are never written and stay blank.
            object[] data = record.Data;
            TextField(0, 0, 4, 1, (String)data[0], HorizontalAlign.ha_centre); //RokS.Rok_String
            TextField(5, 0, 3, 1, (String)data[1]); //MPK
            TextField(22, 0, 3, 1, (String)data[2]); //GRZdarzI
            TextField(26, 0, 15, 1, (String)data[3]); //ZdarzZest10Invisible
            TextField(42, 0, 15, 1, (String)data[4], HorizontalAlign.ha_centre); //WarAmorWN_String
            TextField(58, 0, 15, 1, (String)data[5], HorizontalAlign.ha_centre); //WarAmorMA_String
            TextField(74, 0, 1, 1, (String)data[6]); //RdAnalityk
            TextField(76, 0, 1, 1, (String)data[7]); //MaUrzadzenie
            TextField(78, 0, 3, 1, (String)data[8], HorizontalAlign.ha_centre); //Zaklad_String
            TextField(82, 0, 1, 1, (String)data[9]); //SKUPNKUP
        }

        /// <summary>
        /// odczytaj dane
        /// </summary>
        public override void Read()
        {
            // The slots here match those in Generate. Fields without a _String suffix go through
            // Language.ValStr with that field's own Format property; _String fields take the text
            // as read.
            parent.tableMPK_do_FK.RokS.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableMPK_do_FK.MPK = Language.ValStr(TextRead(5, 0, 3, 1), parent.tableMPK_do_FK.FormatMPK);
            parent.tableMPK_do_FK.GRZdarzI = Language.ValStr(TextRead(22, 0, 3, 1), parent.tableMPK_do_FK.FormatGRZdarzI);
            parent.tableMPK_do_FK.ZdarzZest10 = Language.ValStr(TextRead(26, 0, 15, 1), parent.tableMPK_do_FK.FormatZdarzZest10);
            parent.tableMPK_do_FK.WarAmorWN_String = TextRead(42, 0, 15, 1);
            parent.tableMPK_do_FK.WarAmorMA_String = TextRead(58, 0, 15, 1);
            parent.tableMPK_do_FK.RdAnalityk = Language.ValStr(TextRead(74, 0, 1, 1), parent.tableMPK_do_FK.FormatRdAnalityk);
            parent.tableMPK_do_FK.MaUrzadzenie_String = TextRead(76, 0, 1, 1);
            parent.tableMPK_do_FK.Zaklad_String = TextRead(78, 0, 3, 1);
            parent.tableMPK_do_FK.SKUPNKUP = Language.ValStr(TextRead(82, 0, 1, 1), parent.tableMPK_do_FK.FormatSKUPNKUP);
        }
    }
}
