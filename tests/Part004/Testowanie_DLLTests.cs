using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Administrator INFRA > Browsy COMFORT > Testowanie DLL: ZakladaniePK calls the primary-key check
    /// of the module infra.Zentenor by name; the check keys the tables of the working directory's
    /// Amor.exe.config and its answer goes into the second message. The messages are read and closed
    /// as they come.
    /// </summary>
    public class Testowanie_DLLTests : IDisposable
    {
        private readonly PomocnikBaza baza = new PomocnikBaza();

        public void Dispose()
        {
            baza.Dispose();
        }

        [Fact]
        public void TheModulesKeyCheckKeysTheTablesAndItsAnswerIsShown()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_));
            baza.Wstaw("szakl", "Rok", 2024, "SyZak", 1, "NaZak", "Zakład");
            baza.Wstaw("szakl", "Rok", 2024, "SyZak", 1, "NaZak", "Zakład");
            FieldInfo text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> messages = new List<string>();
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (message != null && !messages.Contains("#" + message.GetHashCode()))
                {
                    messages.Add("#" + message.GetHashCode());
                    messages.Add((string)text.GetValue(message));
                    message.BeginInvoke((MethodInvoker)message.Close);
                }
                // A message still open after twenty seconds is closed: the test fails, it does not hang.
                if (++ticks > 200 && message != null)
                    message.Close();
            };
            timer.Start();
            ZenteNor.Testowanie_DLL.Testowanie_DLL job = ZenteNor.Testowanie_DLL.Testowanie_DLL.Provide(null);
            try
            {
                job.Run();
            }
            finally
            {
                timer.Stop();
            }

            Assert.Equal(new[] { "PrzedUDF", "PO=" + job.WynikPK }, messages.Where(m => !m.StartsWith("#")));
            Assert.False(string.IsNullOrEmpty(job.WynikPK));
            Assert.Equal(new[] { "2024 1 Zakład" }, baza.Wiersze("select Rok, SyZak, NaZak from szakl"));
            Assert.Equal(new[] { "rok", "syzak" }, baza.KluczGlowny("szakl"));
        }
    }
}
