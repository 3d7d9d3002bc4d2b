using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.RodzajeOperacji;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// An operation kind edited in the dictionary's Edycja is saved by Zapisz under the year, symbol
    /// and kind: a new one is added, a changed name replaces the old one in the same row. SOperacji
    /// is a copy of its own.
    /// </summary>
    public class RodzajeOperacjiTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string kinds = "soperacji_rodzop" + salt;
        private static readonly string documentKinds = "amsldok_rodzop" + salt;

        public RodzajeOperacjiTests()
        {
            TableSOperacji.SetSource(kinds);
            new TableSOperacji().CreateTable();
            new DataEngine(new TableSOperacji().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            // SDok's counter counts the dictionary's own table (Databases.TableRows, file 154).
            new TableAMSlDok().CreateTable();
            TableAMSlDok.SetSource(documentKinds);
            new TableAMSlDok().CreateTable();
            new DataEngine(new TableAMSlDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documentKinds)).Execute();
        }

        public void Dispose()
        {
            TableSOperacji.ResetSource();
            TableAMSlDok.ResetSource();
        }

        private static void Save(string name)
        {
            ZenteNor.RodzajeOperacji.RodzajeOperacji dictionary = new ZenteNor.RodzajeOperacji.RodzajeOperacji();
            dictionary.v0_Rok = 2031;
            Edycja edycja = new Edycja(new ObslugaWykazu(dictionary));
            edycja.v_SyOper = "PZ";
            edycja.v_RoOper = "P";
            edycja.v_NaOper = name;
            edycja.v_Opis_1 = "przyjęcie";
            Zapisz.Provide(edycja).Run();
        }

        /// <summary>
        /// F3 (Usun) refuses an operation kind that a source document kind of the year uses: its check
        /// SDok reads the year's document kinds, its counter showing how many there are, and the
        /// refusal's message is closed; the kind stays.
        /// </summary>
        [Fact]
        public void F3RefusesAKindASourceDocumentUses()
        {
            foreach (System.Type procedure in new[] { typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_), typeof(ZenteNor.PlusiCentr.PlusiCentr), typeof(ZenteNor.iTN_decyzja.iTN_decyzja) })
                ClassRepository.Repository.Register(procedure);
            typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { "TEST", "Test", new[] { ZenteNor.Const.AccessRights.ST_MODSLIN }, System.DateTime.Today });
            Save("Zakup");
            TableAMSlDok document = new TableAMSlDok();
            document.Rok = 2031;
            document.SyDok = "PZ1";
            document.RoOper = "P";
            document.SyOper = "PZ";
            document.Insert();
            ZenteNor.RodzajeOperacji.RodzajeOperacji dictionary = new ZenteNor.RodzajeOperacji.RodzajeOperacji();
            dictionary.v0_Rok = 2031;
            ObslugaWykazu list = new ObslugaWykazu(dictionary);
            list.tableSOperacji.Rok.Rok = 2031;
            list.tableSOperacji.SyOper.SySlownik = "PZ";
            list.tableSOperacji.RodzOper = "P";
            int messages = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (message == null) return;
                messages++;
                message.BeginInvoke((MethodInvoker)message.Close);
            };
            timer.Start();
            try
            {
                Usun.Provide(list).Run();
            }
            finally
            {
                timer.Dispose();
                typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], System.DateTime.Today });
            }
            DataEngine rows = new DataEngine(new TableSOperacji().GetDatabase(),
                "SELECT NaOper FROM " + DataEngine.MakeSafeName(kinds) + " WHERE Rok = 2031");
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(1, messages);
        }

        /// <summary>
        /// A key that a task which has ended set aside (the Esc DokumentyZrodloweDM queues after a save)
        /// goes once the window waits for the user again: the next F3 on a kind that the year's second
        /// document kind uses refuses it again (SDok took the Esc, stopped after the first and asked).
        /// </summary>
        [Fact]
        public void F3RefusesAUsedKindAfterAnEndedTaskSetAKeyAside()
        {
            ZenteNor.Const.EventMap.Initialize();
            foreach (System.Type procedure in new[] { typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_), typeof(ZenteNor.PlusiCentr.PlusiCentr), typeof(ZenteNor.iTN_decyzja.iTN_decyzja) })
                ClassRepository.Repository.Register(procedure);
            typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { "TEST", "Test", new[] { ZenteNor.Const.AccessRights.ST_MODSLIN }, System.DateTime.Today });
            Save("Zakup");
            foreach (string[] kind in new[] { new[] { "LT", "LIKW" }, new[] { "PZ1", "PZ" } })
            {
                TableAMSlDok document = new TableAMSlDok();
                document.Rok = 2031;
                document.SyDok = kind[0];
                document.SyOper = kind[1];
                document.Insert();
            }
            ZenteNor.RodzajeOperacji.RodzajeOperacji dictionary = new ZenteNor.RodzajeOperacji.RodzajeOperacji();
            dictionary.v0_Rok = 2031;
            ObslugaWykazu list = new ObslugaWykazu(dictionary);
            list.tableSOperacji.Rok.Rok = 2031;
            list.tableSOperacji.SyOper.SySlownik = "PZ";
            list.tableSOperacji.RodzOper = "P";
            Usun first = Usun.Provide(list);
            int messages = 0, questions = 0;
            bool setAside = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "Okienko_v_2"));
                if (message == null) return;
                if (!setAside)
                {
                    // while the first refusal waits for the user, the ended SDok sets an Esc aside
                    setAside = true;
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                    first.TaskSDok.ProcessKeys(true);
                    return;
                }
                if (message.GetType().Name == "Okienko_v_2") questions++;
                else messages++;
                message.BeginInvoke((MethodInvoker)message.Close);
            };
            timer.Start();
            try
            {
                first.Run();
                Usun.Provide(list).Run();
            }
            finally
            {
                timer.Dispose();
                typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], System.DateTime.Today });
            }
            Assert.Equal(2, messages);
            Assert.Equal(0, questions);
        }

        [Fact]
        public void AKindIsAddedOnceAndItsNameChangedInPlace()
        {
            Save("Przyjęcie zewnętrzne");
            Save("Zakup");
            DataEngine rows = new DataEngine(new TableSOperacji().GetDatabase(),
                "SELECT NaOper, RodzOper FROM " + DataEngine.MakeSafeName(kinds) + " WHERE Rok = 2031");
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Zakup", rows.ReadRow(0)["NaOper"].ToString().Trim());
            Assert.Equal("P", rows.ReadRow(0)["RodzOper"].ToString().Trim());
        }
    }
}
