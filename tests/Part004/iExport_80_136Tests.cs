/*
 * Round-trips tables through a text file using the export tasks of iExport_80_136 and the import
 * tasks of iImport_80_136, each given a parent whose P_Sciezka names the temp file. Three tests
 * insert a row, export it, empty the table, import the file and check the fields. A fourth test
 * exports an empty table and expects an empty file. The constructor redirects and empties all four
 * tables, and Dispose resets them and deletes the file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iExport_80_136's task Export_RodzUb writes TableRodzUb to the file its parent names in
    /// P_Sciezka; iImport_80_136's task Import_RodzUb reads that file back as new rows.
    /// </summary>
    public class iExport_80_136Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit, non-negative hash of the base directory from seed 29.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(29, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "rodzub_test" + salt;
        private static readonly string f03 = "f03nowe_test" + salt;
        private static readonly string formats = "format_dowodu_test" + salt;
        private readonly string file = Path.GetTempFileName();

        public iExport_80_136Tests()
        {
            TableRodzUb.SetSource(source);
            new TableRodzUb().CreateTable();
            Clear();
            // The Zestawy_zdarzen name is built inline here and again in the set-of-events test,
            // so the two expressions must stay identical.
            TableZestawy_zdarzen.SetSource("zestawy_test" + salt);
            new TableZestawy_zdarzen().CreateTable();
            new DataEngine(new TableZestawy_zdarzen().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("zestawy_test" + salt)).Execute();
            TableF03_Nowe.SetSource(f03);
            new TableF03_Nowe().CreateTable();
            new DataEngine(new TableF03_Nowe().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(f03)).Execute();
            TableFormat_dowodu.SetSource(formats);
            new TableFormat_dowodu().CreateTable();
            // Format_dowodu is emptied here, and the empty-file test relies on that.
            new DataEngine(new TableFormat_dowodu().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(formats)).Execute();
        }

        public void Dispose()
        {
            TableRodzUb.ResetSource();
            TableF03_Nowe.ResetSource();
            TableZestawy_zdarzen.ResetSource();
            TableFormat_dowodu.ResetSource();
            File.Delete(file);
        }

        private static void Clear()
        {
            // Clear empties only RodzUb, and the other tests delete their own tables directly.
            new DataEngine(new TableRodzUb().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        [Fact]
        public void AnExportedKindOfInsuranceIsReadBackByTheImport()
        {
            TableRodzUb kind = new TableRodzUb();
            kind.RokS.Rok = 2024;
            kind.SyRoUb.SySlownik = "OC";
            kind.NaRoUb.nazwa_1 = "Polisa OC";
            // SyGrUb is filled but not asserted after the import.
            kind.SyGrUb.SySlownik = "GR1";
            kind.Insert();

            ZenteNor.iExport_80_136.iExport_80_136 export = ZenteNor.iExport_80_136.iExport_80_136.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_80_136.Export_RodzUb.Provide(export).Run();
            Assert.Single(File.ReadAllLines(file));

            // The table is emptied before the import so the row read back can only have come from
            // the file.
            Clear();
            ZenteNor.iImport_80_136.iImport_80_136 import = ZenteNor.iImport_80_136.iImport_80_136.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_80_136.Import_RodzUb.Provide(import).Run();

            TableRodzUb read = new TableRodzUb();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            Assert.True(rows.HasRow(0));
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadRokS(row);
            read.ReadSyRoUb(row);
            read.ReadNaRoUb(row);
            Assert.Equal(2024, read.RokS.Rok);
            Assert.Equal("OC", read.SyRoUb.SySlownik.Trim());
            Assert.Equal("Polisa OC", read.NaRoUb.nazwa_1.Trim());
        }

        [Fact]
        public void AnExportedF03RowIsReadBackWithItsLastAmount()
        {
            TableF03_Nowe f03Row = new TableF03_Nowe();
            f03Row.Klucz = "2024001002";
            // Only amount fields _1 and _199 are set. The test checks both ends of the row's
            // amount fields.
            f03Row._1.S_Kwota = 10.5m;
            f03Row._199.S_Kwota = 1234.56m;
            f03Row.Insert();

            ZenteNor.iExport_80_136.iExport_80_136 export = ZenteNor.iExport_80_136.iExport_80_136.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_80_136.Export_F03_Nowe.Provide(export).Run();
            // The F03 copy is emptied before the import so the row compared below came from the
            // file.
            new DataEngine(new TableF03_Nowe().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(f03)).Execute();
            ZenteNor.iImport_80_136.iImport_80_136 import = ZenteNor.iImport_80_136.iImport_80_136.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_80_136.Import_F03_Nowe.Provide(import).Run();

            TableF03_Nowe read = new TableF03_Nowe();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadKlucz(row);
            read.Read_1(row);
            read.Read_199(row);
            Assert.Equal("2024001002", read.Klucz.Trim());
            // Formatting with "0.00" in the invariant culture prints 10.5 as 10.50 with a dot on
            // any machine locale, so the comparison does not depend on regional settings.
            Assert.Equal("10.50", read._1.S_Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("1234.56", read._199.S_Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void AnExportedSetOfEventsIsReadBackByTheImport()
        {
            TableZestawy_zdarzen set = new TableZestawy_zdarzen();
            set.Rok.Rok = 2024;
            set.KontoMPK = "501";
            set.Insert();

            ZenteNor.iExport_80_136.iExport_80_136 export = ZenteNor.iExport_80_136.iExport_80_136.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_80_136.Export_Zestawy_zdarzen.Provide(export).Run();
            // The inline name matches the one used in the constructor.
            new DataEngine(new TableZestawy_zdarzen().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("zestawy_test" + salt)).Execute();
            ZenteNor.iImport_80_136.iImport_80_136 import = ZenteNor.iImport_80_136.iImport_80_136.Provide(null);
            import.P_Sciezka = file;
            ZenteNor.iImport_80_136.Import_Zestawy_zdarzen.Provide(import).Run();

            TableZestawy_zdarzen read = new TableZestawy_zdarzen();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            Assert.False(rows.HasRow(1));
            DataRowView row = rows.ReadRow(0);
            read.ReadRok(row);
            read.ReadKontoMPK(row);
            Assert.Equal(2024, read.Rok.Rok);
            // Trim strips any padding from the stored value.
            Assert.Equal("501", read.KontoMPK.Trim());
        }

        [Fact]
        public void AnEmptyTableExportsAnEmptyFile()
        {
            ZenteNor.iExport_80_136.iExport_80_136 export = ZenteNor.iExport_80_136.iExport_80_136.Provide(null);
            export.P_Sciezka = file;
            ZenteNor.iExport_80_136.Export_Format_dowodu.Provide(export).Run();
            // No rows were inserted into Format_dowodu, so the export writes nothing, and
            // ReadAllLines on an empty file returns an empty array.
            Assert.Empty(File.ReadAllLines(file));
        }
    }
}
