using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The yes/no question, reached as the procedures reach it: through the repository by its
    /// contract; a timer presses a button of the window once it is open.
    /// </summary>
    public class iTN_decyzjaTests
    {
        public iTN_decyzjaTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.iTN_decyzja.iTN_decyzja));
        }

        private static bool Answer(string button, bool proposed)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (window == null) return;
                timer.Stop();
                window.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            IiTN_decyzja question = ClassRepository.Repository.Provide<IiTN_decyzja>(null);
            question.Run("Zapisać dokument?", proposed, false, true);
            timer.Dispose();
            return question.Odpowiedz;
        }

        /// <summary>
        /// The question's window, shown modally through its ExecutionControl, is disposed once answered,
        /// on the window's own thread: one left for the finalizer was disposed later off that thread,
        /// touching its owner, and took the program down.
        /// </summary>
        [Fact]
        public void TheAnsweredWindowIsDisposed()
        {
            Form shown = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (shown == null) return;
                timer.Stop();
                shown.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
            };
            timer.Start();
            ClassRepository.Repository.Provide<IiTN_decyzja>(null).Run("Zapisać dokument?", false, false, true);
            timer.Dispose();
            Assert.NotNull(shown);
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void TakAnswersTrueAndNieFalse()
        {
            Assert.True(Answer("Tak", false));
            Assert.False(Answer("Nie", true));
        }
    }
}
