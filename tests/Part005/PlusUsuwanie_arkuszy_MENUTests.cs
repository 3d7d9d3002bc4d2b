/*
 * Checks deleting stock-take sheet lines by range and for the whole month, and the dictionary
 * check on the responsible person. Each test instance points the sheet table at a copy with its
 * own name, creates it and empties it. Line inserts one November 2026 line and Lines counts the
 * lines stored for 2026. The second test drives the form's field-exit check directly through
 * PerformGUI, with no window shown.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusUsuwanie_arkuszy_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Deleting inventory sheets (Usuwanie arkuszy): "Z" deletes the lines of the chosen inventory
    /// field within the plant range only, "W" every line of the month. DalrafenInw is a copy of its
    /// own (SetSource).
    /// </summary>
    public class PlusUsuwanie_arkuszy_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusUsuwanie_arkuszy_MENUTests()
        {
            TableDalrafenInw.SetSource("dalrafeninw_usun" + salt);
            new TableDalrafenInw().CreateTable();
            new DataEngine(new TableDalrafenInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("dalrafeninw_usun" + salt)).Execute();
        }

        public void Dispose()
        {
            TableDalrafenInw.ResetSource();
        }

        /// <summary>
        /// Year and month are fixed at 11/2026, the month both tests set on the form.
        /// </summary>
        private static void Line(string field, int plant, int number)
        {
            TableDalrafenInw line = new TableDalrafenInw();
            line.Rok.Rok = 2026; line.Mies.Miesiac = 11; line.SyPoSpis.SySlownik = field; line.SyZak.SY_zakladu_Z = plant; line.NrDalrafen = number;
            line.Insert();
        }

        /// <summary>
        /// Reads only the Rok column of rows filtered to 2026 and counts rows until HasRow returns
        /// false. It counts every field and plant, so it sees any line the deletion missed.
        /// </summary>
        private static int Lines()
        {
            TableDalrafenInw table = new TableDalrafenInw();
            table.SetFields("Rok");
            table.SetWhereFilter("(Rok = 2026)");
            table.SetOrder(table.GetKey(1, true));
            DataEngine source = table.GetSource();
            source.InitSource();
            int n = 0;
            while (source.HasRow(n)) n++;
            return n;
        }

        [Fact]
        public void RangeDeletesTheFieldsPlantsOnlyAndAllDeletesTheMonth()
        {
            // Three lines: P1 at plant 1, P1 at plant 5, and P2 at plant 1.
            Line("P1", 1, 1); Line("P1", 5, 2); Line("P2", 1, 3);
            ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU form = new ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU(null);
            form.v_rok.Rok = 2026; form.v_mies.Miesiac = 11;
            form.v_WszystkieZakres = "Z"; form.v_PoleSpis.SySlownik = "P1";
            form.v_Zakl_od.SY_zakladu_Z = 1; form.v_Zakl_do.SY_zakladu_Z = 1;
            // Wide upper bounds for the station and person ranges, so field and plant decide what
            // goes. Z with P1 and plant 1 to 1 removes only the first line, leaving 2.
            form.v_SyStan_do.Konto_anal_ = 9999999; form.v_SyMod_do.Konto_anal_ = 9999999;
            Wykonuj.Provide(form).Run();
            Assert.Equal(2, Lines());
            // W ignores field and plant and clears the month, so the two lines that remain go as
            // well.
            form.v_WszystkieZakres = "W";
            Wykonuj.Provide(form).Run();
            Assert.Equal(0, Lines());
        }

        /// <summary>
        /// A field of subject M, one plant and one station that stand in the dictionaries, and one
        /// responsible person that does not: leaving the person's field is refused.
        /// </summary>
        [Fact]
        public void APersonMissingFromTheDictionaryIsRefused()
        {
            using (ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU form = new ZenteNor.PlusUsuwanie_arkuszy_MENU.PlusUsuwanie_arkuszy_MENU(null))
            {
                form.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
                form.v_WszystkieZakres = "Z"; form.v_jest_POLE_SPISOWE = true; form.tableNagInwLink25.Podmiot = "M";
                form.v_Zakl_od.SY_zakladu_Z = 1; form.v_Zakl_do.SY_zakladu_Z = 1; form.v_jest_zaklad = true;
                form.v_SyStan_od.Konto_anal_ = 2; form.v_SyStan_do.Konto_anal_ = 2; form.v_jest_stan = true;
                // Every check flag is true except the person's, which stands for a person missing
                // from the dictionary.
                form.v_SyMod_od.Konto_anal_ = 3; form.v_SyMod_do.Konto_anal_ = 3; form.v_jest_matodp = false;
                // Moving to the tab index after the person's upper-bound field means leaving it.
                // False means the move was refused.
                Assert.False(form.PerformGUI(form.Editv_SyMod_do_Konto_anal_.TabIndex + 1, true, false));
            }
        }
    }
}
