using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.DataLayer
{
    /// <summary>
    /// TableKaOpis (the asset descriptions) on its own copy of the table (SetSource): a name pushed
    /// while another stands is the one written to until ResetSource takes it off, and a row whose key
    /// was changed and written is found again by that new key.
    /// </summary>
    public class TableKaOpisTests : IDisposable
    {
        private static readonly string source = "kaopis_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public TableKaOpisTests()
        {
            TableKaOpis.SetSource(source);
            new TableKaOpis().CreateTable();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableKaOpis.ResetSource();
        }

        private static int Count(string table)
        {
            DataEngine rows = new DataEngine(new TableKaOpis().GetDatabase(), "SELECT NrInw FROM " + DataEngine.MakeSafeName(table));
            rows.InitSource();
            return rows.RowCount();
        }

        private static TableKaOpis Note(string nrInw)
        {
            TableKaOpis note = new TableKaOpis();
            note.RokS.Rok = 2024;
            note.KRST.KRST = 491;
            note.NrInw.S_Indeks = nrInw;
            return note;
        }

        [Fact]
        public void ANestedSourceTakesTheRowUntilItIsReset()
        {
            string inner = source + "_in";
            TableKaOpis.SetSource(inner);
            try
            {
                new TableKaOpis().CreateTable();
                new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(inner)).Execute();
                Note("A1").Insert();
            }
            finally
            {
                TableKaOpis.ResetSource();
            }
            Assert.Equal(1, Count(inner));
            Assert.Equal(0, Count(source));
        }

        [Fact]
        public void ARowWhoseKeyWasChangedIsDeletedByItsNewKey()
        {
            TableKaOpis note = Note("A1");
            note.Insert();
            note.ResetDirty();
            note.NrInw.S_Indeks = "A2";
            note.Update();
            note.Delete();
            Assert.Equal(0, Count(source));
        }
    }
}
