using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs with the booking order (DrateVio) totals: Sumy_KOP adds the cost row in
    /// hand to the totals it reaches by their numbers in the procedure's task chain (procedure, Selekcja,
    /// Wydruk); where book and tax depreciation are both kept (v_PnB) and the tax amount is the greater,
    /// the non-deductible amount goes to the tax-over-balance totals, not to the non-deductible ones.
    /// </summary>
    public class DrateVio_Bravedor_ksg_kosztow_am_Tests
    {
        [Fact]
        public void TheMenuEntryOpensTheSelectionWindow()
        {
            // Every procedure of the program is registered, as Program.Main does, for this start only.
            List<Type> registered = (List<Type>)typeof(ClassRepository.Repository).GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<Type> before = new List<Type>(registered);
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Online shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Online online = Application.OpenForms.OfType<Online>().FirstOrDefault(f => f.Visible);
                if (online == null && ++ticks < 100) return;
                timer.Stop();
                shown = online;
                if (online != null)
                    online.BeginInvoke(new Action(online.Terminate));
            };
            timer.Start();
            // As the main menu starts it: the window's value holders exist when its fields register.
            try
            {
                DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
                registered.Clear();
                registered.AddRange(before);
            }

            Assert.NotNull(shown);
        }

        [Fact]
        public void SumyKopPutsTheNonDeductibleAmountUnderTaxOverBalance()
        {
            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            procedure.v_PnB = true;
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_Rozkosz.AmBil.S_Kwota = 100m;
                wydruk.tableROB_Rozkosz.AmPod.S_Kwota = 120m;
                wydruk.tableROB_Rozkosz.AmNKUP.S_Kwota = 20m;
                Sumy_KOP.Provide(wydruk).Run();

                Assert.Equal(new[] { 100m, 100m, 100m, 100m, 100m }, new[] { wydruk.v_S_AmBil_Subs.S_Kwota, wydruk.v_S_AmBil_Synt.S_Kwota, wydruk.v_S_AmBil_Stan.S_Kwota, wydruk.v_S_AmBil_Zak.S_Kwota, wydruk.v_S_AmBil_Wydr.S_Kwota });
                Assert.Equal(120m, wydruk.v_S_AmPod_Wydr.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_AmNKUP_Zak.S_Kwota);
                Assert.Equal(20m, wydruk.v_S_AmPB_Stan.S_Kwota);
            }
        }

        [Fact]
        public void TheWorkFilesBrowseReadsTheCostCentreOfARow()
        {
            // KONTROLER's browse of the work file Buduj_ROB built selects the cost-centre key under
            // its column name MPK1Klucz, the name ReadMPKKlucz reads.
            string work = "rob_rozkosz_dratevio_browse_test" + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);
            TableROB_Rozkosz.SetSource(work);
            try
            {
                TableROB_Rozkosz row = new TableROB_Rozkosz();
                row.CreateTable();
                new DataEngine(row.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
                row.KRST.KRST = 491;
                row.NrInw.S_Indeks = "A1";
                row.MPKKlucz = "501-01";
                row.Insert();
            }
            finally
            {
                TableROB_Rozkosz.ResetSource();
            }

            DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_ procedure = new DrateVio_Bravedor_ksg_kosztow_am_.DrateVio_Bravedor_ksg_kosztow_am_(null);
            procedure.v_plik_ROB.Pelny_plik = work;
            using (Browse_ROB browse = Browse_ROB.Provide(Buduj_ROB.Provide(Selekcja.Provide(procedure))))
            {
                browse.executionControl = new ExecutionControl('M', false, true, true, false);
                try
                {
                    typeof(Browse_ROB).GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browse, null);
                    Assert.True(browse.RowLoadData(0));
                    Assert.Equal("501-01", browse.tableROB_Rozkosz.MPKKlucz.Trim());
                }
                finally
                {
                    TableROB_Rozkosz.ResetSource();
                }
            }
        }
    }
}
