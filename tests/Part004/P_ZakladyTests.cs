using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.P_Zaklady;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// A check of the plant's entry (Edycja) that sends the cursor back keeps it there: a new plant
    /// under a code the year has already is refused when Tab leaves the code (the flow runs from the
    /// field's Validated while the focus still moves on), the cursor stays on the code with the
    /// form's message however often Tab is pressed, and O.K. is never reached, so the plant's row
    /// stays as it was. AMSZakl is a copy of its own (SetSource).
    /// </summary>
    public class P_ZakladyTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(29, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string plants = "amszakl_edycja" + salt;
        private static readonly string shared = "szakldodi_edycja" + salt;

        public P_ZakladyTests()
        {
            ZenteNor.Const.EventMap.Initialize();
            TableAMSZakl.SetSource(plants);
            new TableAMSZakl().CreateTable();
            new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
            TableSZaklDodI.SetSource(shared);
            new TableSZaklDodI().CreateTable();
            new DataEngine(new TableSZaklDodI().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(shared)).Execute();
            TableAMSZakl plant = new TableAMSZakl();
            plant.Rok = 2024;
            plant.SyZak = 1;
            plant.NaZak = "Zaklad";
            plant.Insert();
        }

        public void Dispose()
        {
            TableAMSZakl.ResetSource();
            TableSZaklDodI.ResetSource();
            FormStack.Stack.MainHandlers.MessageDisplayControl = null;
            // The other tests run with no one signed in.
            SignIn(new string[0]);
        }

        private static void SignIn(string[] rights)
        {
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", rights, DateTime.Today });
        }

        [Fact]
        public void ARepeatedCodeKeepsTheCursorOnTheCodeWithItsMessage()
        {
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            SignIn(new[] { ZenteNor.Const.AccessRights.ST_MODYIND });
            ZenteNor.P_Zaklady.P_Zaklady procedure = new ZenteNor.P_Zaklady.P_Zaklady();
            procedure.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(procedure));
            int tabs = 0, ticks = 0;
            string message = null;
            bool heldOnCode = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 100)
                    entry.Terminate();
                if (!entry.Visible || tabs == 0 && !entry.Editv_SyZak_SY_zakladu_Z.Focused)
                    return;
                if (tabs == 0)
                {
                    entry.Editv_SyZak_SY_zakladu_Z.Text = "1";
                    entry.Editv_nazwa_nazwa_1.Text = "Dubel";
                    entry.Editv_adres_Ulica.Text = "LESNA 2";
                }
                if (tabs > 10)
                    return;
                if (tabs == 10)
                {
                    message = status.Text;
                    heldOnCode = entry.ActiveControl == entry.Editv_SyZak_SY_zakladu_Z && entry.Editv_SyZak_SY_zakladu_Z.Focused
                        && entry.executionControl.CurrentControl == entry.Editv_SyZak_SY_zakladu_Z;
                }
                // The key as the window takes it: ten Tabs would pass O.K. and save, Esc then leaves.
                Message key = Message.Create(entry.ActiveControl.Handle, 0x0100, (IntPtr)(tabs < 10 ? Keys.Tab : Keys.Escape), IntPtr.Zero);
                entry.ActiveControl.PreProcessMessage(ref key);
                tabs++;
            };
            timer.Start();
            try
            {
                entry.Run(false);
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal(11, tabs);
            Assert.Equal("Taki zakład już występuje w słowniku", message);
            Assert.True(heldOnCode);
            DataEngine rows = new DataEngine(new TableAMSZakl().GetDatabase(), "SELECT NaZak FROM " + DataEngine.MakeSafeName(plants));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Zaklad", rows.ReadRow(0)["NaZak"].ToString().Trim());
        }

        /// <summary>
        /// A press of the mouse on the entry's ground while a check holds the cursor (an empty name)
        /// leaves the cursor and the message on the name: Mono would select the window pressed, and so
        /// its first field, the code.
        /// </summary>
        [Fact]
        public void APressOnTheWindowLeavesTheCursorOnARefusedName()
        {
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            SignIn(new[] { ZenteNor.Const.AccessRights.ST_MODYIND });
            ZenteNor.P_Zaklady.P_Zaklady procedure = new ZenteNor.P_Zaklady.P_Zaklady();
            procedure.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(procedure));
            int tabs = 0, ticks = 0;
            bool pressed = false, heldOnName = false;
            string message = null;
            MethodInfo windowProcedure = typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 100)
                    entry.Terminate();
                if (!entry.Visible || tabs == 0 && !entry.Editv_SyZak_SY_zakladu_Z.Focused || message != null)
                    return;
                if (tabs == 0)
                    entry.Editv_SyZak_SY_zakladu_Z.Text = "2";
                if (pressed)
                {
                    message = status.Text;
                    heldOnName = entry.ActiveControl == entry.Editv_nazwa_nazwa_1 && entry.executionControl.CurrentControl == entry.Editv_nazwa_nazwa_1;
                    Message escape = Message.Create(entry.ActiveControl.Handle, 0x0100, (IntPtr)Keys.Escape, IntPtr.Zero);
                    entry.ActiveControl.PreProcessMessage(ref escape);
                }
                else if (status.Text == "Wprowadź nazwę zakładu" || tabs > 6)
                {
                    // The left button pressed and let go on the window's ground, left of its fields.
                    foreach (int press in new[] { 0x0201, 0x0202 })
                        windowProcedure.Invoke(entry, new object[] { Message.Create(entry.Handle, press, (IntPtr)(press == 0x0201 ? 1 : 0), (IntPtr)(5 << 16 | 5)) });
                    pressed = true;
                }
                else
                {
                    Message tab = Message.Create(entry.ActiveControl.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    entry.ActiveControl.PreProcessMessage(ref tab);
                    tabs++;
                }
            };
            timer.Start();
            try
            {
                entry.Run(false);
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal("Wprowadź nazwę zakładu", message);
            Assert.True(heldOnName);
            DataEngine rows = new DataEngine(new TableAMSZakl().GetDatabase(), "SELECT NaZak FROM " + DataEngine.MakeSafeName(plants));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
        }

        /// <summary>
        /// A plant added with F4 in the list of a year with plants ends the list once O.K. saved it
        /// (the Esc the entry queues after the save), so the procedure opens it again at the new
        /// plant: the list stood unread until the user pressed Esc.
        /// </summary>
        [Fact]
        public void AFourthKeySaveEndsTheListSoItIsReadAgain()
        {
            SignIn(new[] { ZenteNor.Const.AccessRights.ST_MODYIND });
            ZenteNor.P_Zaklady.P_Zaklady procedure = new ZenteNor.P_Zaklady.P_Zaklady();
            procedure.v0_Rok.Rok = 2024;
            procedure.v0_Klucz = 1;
            Obsluga_wykazu list = new Obsluga_wykazu(procedure);
            int tabs = 0, ticks = 0;
            bool pressed = false, saved = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Edycja entry = Application.OpenForms.OfType<Edycja>().FirstOrDefault(f => f.Visible);
                if (++ticks > 100)
                {
                    if (entry != null)
                        entry.Terminate();
                    list.Close();
                }
                if (entry != null && (tabs > 0 || entry.Editv_SyZak_SY_zakladu_Z.Focused) && tabs < 12)
                {
                    // Each field typed while the cursor stands in it, then Tab as the window takes it,
                    // up to O.K. and past it: the save.
                    if (entry.ActiveControl == entry.Editv_SyZak_SY_zakladu_Z)
                        entry.Editv_SyZak_SY_zakladu_Z.Text = "2";
                    if (entry.ActiveControl == entry.Editv_nazwa_nazwa_1)
                        entry.Editv_nazwa_nazwa_1.Text = "Drugi";
                    if (entry.ActiveControl == entry.Editv_adres_Ulica)
                        entry.Editv_adres_Ulica.Text = "LESNA 2";
                    // Pressed from the window's loop, as the display gives a key.
                    entry.BeginInvoke((MethodInvoker)delegate
                    {
                        Message key = Message.Create(entry.ActiveControl.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                        entry.ActiveControl.PreProcessMessage(ref key);
                        saved = !entry.Visible;
                    });
                    tabs++;
                    return;
                }
                if (pressed || !list.Visible)
                    return;
                pressed = true;
                list.BeginInvoke((MethodInvoker)delegate
                {
                    Message key = Message.Create(list.Handle, 0x0100, (IntPtr)Keys.F4, IntPtr.Zero);
                    list.PreProcessMessage(ref key);
                });
            };
            timer.Start();
            try
            {
                list.Run();
            }
            finally
            {
                timer.Dispose();
            }

            Assert.True(saved);
            Assert.True(ticks <= 100, "the list stood after the save");
            Assert.True(procedure.v_modyfikacja);
            Assert.Equal(2, procedure.v0_SyZak.SY_zakladu_Z);
        }
    }
}
