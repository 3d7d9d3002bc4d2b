using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Xunit;
using ZenteNor.Bravedor_ksg_kosztow_amortyz_HF;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The book of depreciation costs (HF) totals: Sumy adds the cost row in hand to the totals of the
    /// cost key, the synthetic account, the cost centre, the plant and the whole print, which it
    /// reaches by their numbers in the procedure's task chain (procedure, Selekcja, Wydruk); where
    /// only one depreciation is kept (no v_PnB) the non-deductible column takes AmNKUP and the
    /// tax-over-balance column stays empty.
    /// </summary>
    public class Bravedor_ksg_kosztow_amortyz_HFTests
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
                Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF.Provide(null).Run();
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
        public void SumyAddsTheNonDeductibleAmountWithoutTheTaxBalanceSplit()
        {
            Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF procedure = new Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF(null);
            procedure.v_PnB = false;
            using (Wydruk wydruk = Wydruk.Provide(Selekcja.Provide(procedure)))
            {
                wydruk.tableROB_Rozkosz.AmBil.S_Kwota = 100m;
                wydruk.tableROB_Rozkosz.AmPod.S_Kwota = 80m;
                wydruk.tableROB_Rozkosz.AmNKUP.S_Kwota = 20m;
                wydruk.tableROB_Rozkosz.Kol8.S_Kwota = 7m;
                wydruk.tableROB_Rozkosz.Kol9.S_Kwota = 3m;
                Sumy.Provide(wydruk).Run();
                Sumy.Provide(wydruk).Run();

                Assert.Equal(new[] { 200m, 200m, 200m, 200m, 200m }, new[] { wydruk.v_S_AmBil_Subs.S_Kwota, wydruk.v_S_AmBil_Synt.S_Kwota, wydruk.v_S_AmBil_Stan.S_Kwota, wydruk.v_S_AmBil_Zak.S_Kwota, wydruk.v_S_AmBil_Wydr.S_Kwota });
                Assert.Equal(160m, wydruk.v_S_AmPod_Zak.S_Kwota);
                Assert.Equal(40m, wydruk.v_S_AmNKUP_Wydr.S_Kwota);
                Assert.Equal(0m, wydruk.v_S_AmPB_Stan.S_Kwota);
            }
        }
    }
}
