/*
 * Round-trips one asset-group row through a text file. The row is exported through the
 * IiExport_150_211 contract with table 156, the table is emptied, and the file is imported back
 * through IiImport_150_211. Both types are registered in the constructor because the test reaches
 * them only through Provide on their interfaces. The table copy is emptied before and between the
 * steps, so exactly one row read back proves it came from the file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iExport_150_211 writes table No. 156 (the asset groups, sgrup) to a text file, one line a
    /// row in its layout; iImport_150_211 reads that file back into the table as new rows. Reached
    /// through the repository by their contracts, on their own copy of the table (SetSource).
    /// </summary>
    public class iExport_150_211Tests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string groups = "sgrup_test" + salt;
        /// <summary>
        /// GetTempFileName creates an empty file, which the export overwrites and Dispose deletes.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public iExport_150_211Tests()
        {
            TableSGrup.SetSource(groups);
            new TableSGrup().CreateTable();
            Clear();
            ClassRepository.Repository.Register(typeof(ZenteNor.iExport_150_211.iExport_150_211));
            ClassRepository.Repository.Register(typeof(ZenteNor.iImport_150_211.iImport_150_211));
        }

        public void Dispose()
        {
            TableSGrup.ResetSource();
            File.Delete(file);
        }

        private static void Clear()
        {
            new DataEngine(new TableSGrup().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(groups)).Execute();
        }

        [Fact]
        public void AnExportedGroupIsReadBackByTheImport()
        {
            TableSGrup group = new TableSGrup();
            group.Rok.Rok = 2024;
            group.SyGrupy.SyGrupy = 3;
            group.Nazwa.S_Opis = "Budynki";
            group.Insert();

            ClassRepository.Repository.Provide<IiExport_150_211>(null).Run(156, file);
            string[] lines = File.ReadAllLines(file);
            Assert.Single(lines);
            // The line holds year, group number and name separated by spaces. TrimEnd drops any
            // trailing padding from the layout.
            Assert.Equal("2024 3 Budynki", lines[0].TrimEnd());

            // Emptying the table before the import ensures the row read back can only have come
            // from the file.
            Clear();
            ClassRepository.Repository.Provide<IiImport_150_211>(null).Run(156, file);
            TableSGrup read = new TableSGrup();
            DataEngine source = read.GetSource();
            source.InitSource();
            Assert.True(source.HasRow(0));
            // HasRow(0) without HasRow(1) means the import added exactly one row.
            Assert.False(source.HasRow(1));
            DataRowView row = source.ReadRow(0);
            // Each Read call copies one field group from the row into the record, so only those
            // three are compared.
            read.ReadRok(row);
            read.ReadSyGrupy(row);
            read.ReadNazwa(row);
            Assert.Equal(2024, read.Rok.Rok);
            Assert.Equal(3, read.SyGrupy.SyGrupy);
            Assert.Equal("Budynki", read.Nazwa.S_Opis.Trim());
        }
    }
}
