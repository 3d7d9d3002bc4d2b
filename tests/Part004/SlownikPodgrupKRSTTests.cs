using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.SlownikPodgrupKRST;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a subgroup is deleted, Usun's check Czy_sa_rodzaje finds a class (KRST) of it in the
    /// year (a class number is its subgroup's number and one more digit), and none for a subgroup
    /// without classes; the printout (Wydruk) stops when the user answers Esc's question with "Tak".
    /// AMSKRST, SPodGr and SGrup are copies of their own.
    /// </summary>
    public class SlownikPodgrupKRSTTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string classes = "amskrst_podgrkrst" + salt;
        private static readonly string subgroups = "spodgr_podgrkrst" + salt;
        private static readonly string groups = "sgrup_podgrkrst" + salt;

        public SlownikPodgrupKRSTTests()
        {
            TableAMSKRST.SetSource(classes);
            new TableAMSKRST().CreateTable();
            new DataEngine(new TableAMSKRST().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(classes)).Execute();
            TableAMSKRST kind = new TableAMSKRST();
            kind.Rok = 2031;
            kind.KRST = 343;
            kind.Nazwa1 = "Kotły wodne";
            kind.Insert();
            TableSPodGr.SetSource(subgroups);
            new TableSPodGr().CreateTable();
            new DataEngine(new TableSPodGr().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(subgroups)).Execute();
            TableSGrup.SetSource(groups);
            new TableSGrup().CreateTable();
        }

        public void Dispose()
        {
            TableAMSKRST.ResetSource();
            TableSPodGr.ResetSource();
            TableSGrup.ResetSource();
            SignIn(new string[0]);
        }

        private static void SignIn(string[] rights)
        {
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", rights, DateTime.Today });
        }

        private static bool HasClasses(int subgroup)
        {
            ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST dictionary = new ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST();
            dictionary.v0_Rok = 2031;
            Usun usun = new Usun(new BrowsePodgrupKRST(dictionary));
            usun.parent.tableSPodGr.SyPodgr.SyPodgr = subgroup;
            Czy_sa_rodzaje.Provide(usun).Run();
            return usun.v_sa_rodzaje;
        }

        [Fact]
        public void ASubgroupWithAClassIsFound()
        {
            Assert.True(HasClasses(34));
            Assert.False(HasClasses(33));
        }

        /// <summary>
        /// An empty list opens its edit window by itself; once the first subgroup is saved the list
        /// ended by that window is not started over when it is activated again (a second blank edit
        /// window opened), and the procedure shows the list again with the subgroup; Esc ends it.
        /// </summary>
        [Fact]
        public void TheFirstSubgroupSavedInAnEmptyListShowsTheListWithIt()
        {
            foreach (Type procedure in new[] { typeof(ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST), typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR), typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR), typeof(ZenteNor.PlusiNacisnij_klawisz.PlusiNacisnij_klawisz) })
                ClassRepository.Repository.Register(procedure);
            SignIn(new[] { ZenteNor.Const.AccessRights.ST_MODYGUS });
            int edits = 0, listed = -1, ticks = 0;
            BrowseGrupKRSTDM last = null;
            BrowsePodgrupKRST ended = null;
            MethodInfo activated = typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                BrowseGrupKRSTDM entry = Application.OpenForms.OfType<BrowseGrupKRSTDM>().FirstOrDefault(f => f.Visible);
                BrowsePodgrupKRST list = Application.OpenForms.OfType<BrowsePodgrupKRST>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                if (++ticks > 100)
                {
                    timer.Stop();
                    if (entry != null) entry.Close();
                    if (list != null) list.Close();
                    return;
                }
                if (entry != null && entry != last)
                {
                    last = entry;
                    edits++;
                    entry.v_sgrup = 49;
                    entry.v_nazwa = "Maszyny ogólne";
                    // The window system activates the list again once its edit window has closed.
                    if (edits == 1)
                        ended = list;
                    if (edits == 1 && list != null)
                        list.FormClosed += delegate { list.BeginInvoke(new Action(() => activated.Invoke(list, new object[] { EventArgs.Empty }))); };
                    // O.K. ends the window with its row saved; a second window is left as Anuluj leaves it.
                    bool cancel = edits > 1;
                    entry.BeginInvoke(new Action(() => { Keyboard.KeyPut(cancel ? EventDefs.KeyEsc : EventDefs.KeyEnter); Keyboard.PoolKeyBuffer(); entry.Terminate(); }));
                }
                // The list the first window ended may still be up for a tick before it closes.
                else if (listed == -1 && entry == null && list != null && list != ended && list.DataSourcetableSPodGr != null)
                {
                    listed = list.DataSourcetableSPodGr.RowCount();
                    list.BeginInvoke(new Action(() => { Keyboard.KeyPut(EventDefs.EventExit); list.ProcessKeys(false); }));
                }
            };
            timer.Start();
            ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ISlownikPodgrupKRST>(null).Run(2031);
            timer.Dispose();
            Assert.Equal(1, edits);
            Assert.Equal(1, listed);
            Assert.True(ticks <= 100);
        }

        /// <summary>
        /// Esc during the printout and "Tak" to "Przerwać wydruk?" stop it: the answer goes to the
        /// print's v_esc, so no subgroup follows the first and the break block ends the printout
        /// instead of the end block.
        /// </summary>
        [Fact]
        public void EscAndTakStopThePrintout()
        {
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            foreach (string name in new[] { "Alfa", "Beta" })
            {
                TableSPodGr subgroup = new TableSPodGr();
                subgroup.Rok.Rok = 2031;
                subgroup.SyPodgr.SyPodgr = name == "Alfa" ? 31 : 32;
                subgroup.Nazwa.S_Opis = name;
                subgroup.Insert();
            }
            string file = Path.Combine(Path.GetTempPath(), "podgrkrst_" + salt + ".txt");
            File.Delete(file);
            ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST dictionary = new ZenteNor.SlownikPodgrupKRST.SlownikPodgrupKRST();
            dictionary.v0_Rok = 2031;
            dictionary.v0_klucz = 1;
            ZenteNor.SlownikPodgrupKRST.Drukuj print = new ZenteNor.SlownikPodgrupKRST.Drukuj(new BrowsePodgrupKRST(dictionary));
            print.v_plik.Pelny_plik = file;
            print.v_dl_str_.DL_strony_wydruku = 60;
            print.v_szer_wydr_ = 80;
            int asked = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question == null) return;
                asked++;
                question.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
            };
            timer.Start();
            Keyboard.KeyPut(EventDefs.KeyEsc);
            Keyboard.PoolKeyBuffer();
            try
            {
                ZenteNor.SlownikPodgrupKRST.Wydruk.Provide(print).Run();
            }
            finally
            {
                timer.Dispose();
            }

            string text = File.ReadAllText(file);
            Assert.Equal(1, asked);
            Assert.True(print.v_esc.Tak_Nie_P);
            Assert.Contains("Alfa", text);
            Assert.DoesNotContain("Beta", text);
            Assert.Contains("!!! Wydruk przerwany !!!", text);
        }
    }
}
