/*
 * Drives the real Online form of the analytic statement from inside its own modal run. Each test
 * starts a WinForms timer and then calls Run on the program provided through ClassRepository; Run
 * returns only once the form is gone, while the timer's ticks act on the open forms from the UI
 * thread. The constructor initializes the event map, registers the programs, and writes the single
 * AMParAmor row the screen starts from. Each test must dispose its timer in finally, and the
 * second must also undo its repository change there, so later tests are untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The analytic statement of turnover and balances as the menu's "Analitycznie - obiektowo" runs
    /// it: O.K. on its Online screen (its task OK) goes on to the print settings. The settings table
    /// is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusAnalitytczn_zest_obr_i_stanW_OnlineTests : IDisposable
    {
        /// <summary>
        /// The same 24-bit directory hash as in the other tests, inlined into the one table name.
        /// </summary>
        private static readonly string source = "amparamor_obrw_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusAnalitytczn_zest_obr_i_stanW_OnlineTests()
        {
            ZenteNor.Const.EventMap.Initialize();
            // RegisterPrograms is private and static, so it is reached by reflection. It fills
            // ClassRepository so that the program and the forms it opens can be provided.
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            TableAMParAmor.SetSource(source);
            TableAMParAmor table = new TableAMParAmor();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            // The table is emptied before this single row is written, so the form finds exactly
            // one parameter row, for June 2024.
            table.Okres_obrot = 1;
            table.ROK = 2024;
            table.MIES = 6;
            table.MaxNrInw = "Z999";
            table.WzorNrInw = "##-####";
            table.Write();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
        }

        [Fact]
        public void OKOnTheOnlineScreenGoesOnToThePrintSettings()
        {
            bool clicked = false, settingsShown = false;
            int ticks = 0;
            // Ticks arrive every 100 ms on the UI thread while Run keeps the message loop going,
            // so 100 ticks make about ten seconds.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The settings window is recognised by its visible caption.
                Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Parametry wydruku");
                if (settings != null)
                {
                    // Left with Anuluj: nothing is printed.
                    settingsShown = true;
                    settings.BeginInvoke((MethodInvoker)settings.Close);
                }
                ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online online = Application.OpenForms.OfType<ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online>().FirstOrDefault(f => f.Visible);
                // A window that O.K. did not end is ended after ten seconds: the test fails, it does not hang.
                if (++ticks > 100 && online != null)
                    online.Terminate();
                // Wait until the form is shown and standing on its first row, and click only once.
                if (online == null || clicked || online.executionControl.CurrentDataRow != 0)
                    return;
                clicked = true;
                Button ok = online.ButtonOK;
                // BeginInvoke runs the click after this tick handler returns, so the handler is
                // not left waiting inside the form's own processing.
                online.BeginInvoke((MethodInvoker)delegate
                {
                    ok.Focus();
                    ok.PerformClick();
                });
            };
            timer.Start();
            try
            {
                ClassRepository.Repository.Provide<IPlusAnalitytczn_zest_obr_i_stanW>(null).Run();
            }
            finally
            {
                // Disposing the timer stops it, so no tick reaches the forms of a later test.
                timer.Dispose();
            }

            // clicked proves that the form appeared; settingsShown proves that O.K. led to the
            // settings window.
            Assert.True(clicked);
            Assert.True(settingsShown);
        }

        /// <summary>The asset browser as the user leaves it: asset B9 of KRST 491 picked.</summary>
        public class PickedAsset : IPrzegladarkahelp_AMNKaSTra_1
        {
            private readonly DataRok rok = new DataRok();
            private readonly DataMiesiac miesiac = new DataMiesiac();
            public DataRok PARRok { get { return rok; } }
            public DataMiesiac PAR_Miesiac { get { return miesiac; } }
            public int RET_KRST { get; set; }
            public string RET_NrInw { get; set; }
            public void Run() { }
            /// <summary>
            /// Records the year and month handed in, using 0 for null, and returns KRST 491 and B9
            /// whatever was asked.
            /// </summary>
            public void Run(int? ParamPARRok, int? ParamPAR_Miesiac, int? ParamRET_KRST, string ParamRET_NrInw)
            {
                rok.Rok = ParamPARRok ?? 0;
                miesiac.Miesiac = ParamPAR_Miesiac ?? 0;
                RET_KRST = 491;
                RET_NrInw = "B9";
            }
            public void Terminate() { }
            public void CloseForm() { }
            public bool ProcessKeys(bool sendKeyBack) { return false; }
        }

        [Fact]
        public void ZoomOnTheUpperInventoryNumberSetsTheUpperKrstBound()
        {
            // The browser picked stands first among the registered classes for this start only.
            List<Type> registered = (List<Type>)typeof(ClassRepository.Repository).GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            registered.Insert(0, typeof(PickedAsset));
            bool zoomed = false, onField = false;
            // A value of -1 marks a value the zoom delegate never read.
            int lowerBefore = -1, lower = -1, upper = -1;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online online = Application.OpenForms.OfType<ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Online>().FirstOrDefault(f => f.Visible);
                if (++ticks > 100 && online != null)
                    online.Terminate();
                if (online == null || zoomed || online.executionControl.CurrentDataRow != 0)
                    return;
                zoomed = true;
                online.BeginInvoke((MethodInvoker)delegate
                {
                    // Zoom in the "to" inventory number field, as the user presses its key there.
                    online.EditqNrInwDO_S_Indeks.Focus();
                    // Recorded so that a failed Focus shows up as onField false rather than as a
                    // wrong KRST.
                    onField = online.ActiveControl == online.EditqNrInwDO_S_Indeks;
                    lowerBefore = online.qKRSTOD.KRST;
                    KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
                    // ProcessKeys consumes the queued zoom key now, inside this delegate, so the
                    // KRST bounds can be read right after it. Terminate then ends the run.
                    online.ProcessKeys(false);
                    lower = online.qKRSTOD.KRST;
                    upper = online.qKRSTDO.KRST;
                    online.Terminate();
                });
            };
            timer.Start();
            try
            {
                ClassRepository.Repository.Provide<IPlusAnalitytczn_zest_obr_i_stanW>(null).Run();
            }
            finally
            {
                timer.Dispose();
                // Removed even when Run throws, so other tests get the real browser back.
                registered.Remove(typeof(PickedAsset));
            }

            Assert.True(onField);
            // The upper KRST takes the picked 491, while the lower one keeps the value it had
            // before the zoom.
            Assert.Equal(491, upper);
            Assert.Equal(lowerBefore, lower);
        }
    }
}
