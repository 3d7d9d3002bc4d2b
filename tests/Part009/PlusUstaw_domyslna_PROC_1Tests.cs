/*
 * Tests PlusUstaw_domyslna_PROC_1, provided from the repository through its interface. The report
 * options of two operators are seeded on a copy of Opcje_raportow. The program is run with only an
 * operator, or with an operator and an option name. The names flagged as default are then listed
 * per operator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using DefaultOption = ZenteNor.PlusUstaw_domyslna_PROC_1.PlusUstaw_domyslna_PROC_1;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// PlusUstaw_domyslna_PROC_1 keeps one default among an operator's report options (table
    /// Opcje_raportow, on its own copy through SetSource), reached through the repository by its contract.
    /// </summary>
    public class PlusUstaw_domyslna_PROC_1Tests : IDisposable
    {
        /// <summary>
        /// A 24-bit hash of the base directory keeps the copy's name fixed for one directory and
        /// distinct between directories.
        /// </summary>
        private static readonly string source = "opcje_raportow_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusUstaw_domyslna_PROC_1Tests()
        {
            TableOpcje_raportow.SetSource(source);
            TableOpcje_raportow table = new TableOpcje_raportow();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            // The type is registered so that Provide on the interface can find it.
            ClassRepository.Repository.Register(typeof(DefaultOption));
        }

        public void Dispose()
        {
            TableOpcje_raportow.ResetSource();
        }

        private static void Option(string op, string name, bool isDefault)
        {
            TableOpcje_raportow row = new TableOpcje_raportow();
            row.Operator.Operator = op;
            row.NaOpcji = name;
            row.Domyslna.Tak_Nie_P = isDefault;
            row.Write();
        }

        /// <summary>
        /// Lists, in key order, the trimmed names of the operator's options that carry the default
        /// flag. An empty string means the operator has no default.
        /// </summary>
        private static string Defaults(string op)
        {
            TableOpcje_raportow table = new TableOpcje_raportow();
            table.SetFields("Operator,NaOpcji,Domyslna");
            table.CreateTable();
            table.SetWhereFilter("(Operator = @OperatorMin)");
            table.SetOrder(table.GetKey(1, true));
            DataEngine data = table.GetSource();
            table.Operator.Operator = op;
            data.AddQuery("OperatorMin", table.PrepareOperator(table.Operator.Operator));
            data.InitSource();
            List<string> names = new List<string>();
            for (int i = 0; data.HasRow(i); i++)
            {
                DataRowView row = data.ReadRow(i);
                table.ReadNaOpcji(row);
                table.ReadDomyslna(row);
                if (table.Domyslna.Tak_Nie_P) names.Add(table.NaOpcji.Trim());
            }
            return string.Join(",", names);
        }

        [Fact]
        public void WithoutANameTheFirstOptionBecomesDefaultOnlyWhenThereIsNone()
        {
            // B-opcja is written before A-opcja, yet A-opcja is expected to win. The first option
            // is taken in the table's order, not in the order the rows were written.
            Option("ANNA", "B-opcja", false);
            Option("ANNA", "A-opcja", false);
            Option("EWA", "C-opcja", true);
            Option("EWA", "D-opcja", false);

            ClassRepository.Repository.Provide<IPlusUstaw_domyslna_PROC_1>(null).Run("ANNA");
            // EWA already has C-opcja as default, so a run without a name leaves it and does not
            // add D-opcja.
            ClassRepository.Repository.Provide<IPlusUstaw_domyslna_PROC_1>(null).Run("EWA");

            Assert.Equal("A-opcja", Defaults("ANNA"));
            Assert.Equal("C-opcja", Defaults("EWA"));
        }

        [Fact]
        public void ANamedOptionReplacesTheDefaultOfItsOperatorOnly()
        {
            Option("ANNA", "A-opcja", true);
            Option("ANNA", "B-opcja", false);
            // EWA has an option of the same name as ANNA's old default; it keeps its flag, so
            // clearing is limited to the named operator.
            Option("EWA", "A-opcja", true);

            ClassRepository.Repository.Provide<IPlusUstaw_domyslna_PROC_1>(null).Run("ANNA", "B-opcja");

            Assert.Equal("B-opcja", Defaults("ANNA"));
            Assert.Equal("A-opcja", Defaults("EWA"));
        }
    }
}
