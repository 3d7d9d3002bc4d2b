/*
 * Shows the booking order's parameters from the parent procedure's fields in a fixed modal dialog
 * and writes them back. Run hands InitializeForm and Terminate to an ExecutionControl and shows
 * the dialog. InitializeForm clears both result flags and copies the parent's values into the
 * controls. OK checks the period and copies everything back, setting vOK last. Esc only sets
 * v_Czy_nacis_ESC. Terminate, OnClosed and CloseForm share the IsTerminating and IsOnClosed flags,
 * so closing runs the teardown only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    /// <summary>
    /// The parameter window of the booking order: the period (P_Mc_od/P_Rok_od to P_Mc_do/P_Rok_do),
    /// which assets (P_ST fixed assets, P_WNP intangibles), the subtotals (P_Sum_sytetet,
    /// P_Sum_subsynt), the values printed (P_Wart_WszMilaroNMilaro: W all, M those passed to the
    /// ledger, N those not passed) and the page header and name options. OK (Enter) takes them and
    /// sets vOK, so that the procedure selects and prints; Esc sets v_Czy_nacis_ESC and nothing is
    /// printed. Written from the procedure, its only caller, and the tasks that read the values.
    /// </summary>
    public class Online : Form
    {
        /// <summary>
        /// Created in Run and null until then; Terminate checks for that.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public P_Bravedor_ksg_odpis_amortBELNOREX parent;

        private TextBox edMcOd;
        private TextBox edRokOd;
        private TextBox edMcDo;
        private TextBox edRokDo;
        private CheckBox chST;
        private CheckBox chWNP;
        private CheckBox chSumSynt;
        private CheckBox chSumSubsynt;
        private CheckBox chNagl;
        private CheckBox chNazwy;
        /// <summary>
        /// The item order matters: index 0 is W, 1 is M and 2 is N. OK sends back the first letter
        /// of the chosen item.
        /// </summary>
        private ComboBox cbWart;

        /// <summary>
        /// This constructor leaves parent null, and InitializeForm and both buttons use it, so
        /// parent must be assigned before Run.
        /// </summary>
        public Online() { InitializeComponent(); reflect = new FieldStack(this, false); }

        public Online(P_Bravedor_ksg_odpis_amortBELNOREX parentControl) { InitializeComponent(); parent = parentControl; reflect = new FieldStack(this, false); }

        public static Online Provide(P_Bravedor_ksg_odpis_amortBELNOREX parentControl)
        {
            return new Online(parentControl);
        }

        private void InitializeComponent()
        {
            Label lbOd = new Label { Text = "Okres od (mc/rok):", Location = new Point(12, 16), AutoSize = true };
            edMcOd = new TextBox { Location = new Point(150, 12), Width = 30 };
            edRokOd = new TextBox { Location = new Point(186, 12), Width = 50 };
            Label lbDo = new Label { Text = "Okres do (mc/rok):", Location = new Point(12, 44), AutoSize = true };
            edMcDo = new TextBox { Location = new Point(150, 40), Width = 30 };
            edRokDo = new TextBox { Location = new Point(186, 40), Width = 50 };
            chST = new CheckBox { Text = "Środki trwałe", Location = new Point(12, 72), AutoSize = true };
            chWNP = new CheckBox { Text = "Wartości niematerialno-prawne", Location = new Point(12, 96), AutoSize = true };
            chSumSynt = new CheckBox { Text = "Sumy syntetyki", Location = new Point(12, 120), AutoSize = true };
            chSumSubsynt = new CheckBox { Text = "Sumy subsyntetyki", Location = new Point(12, 144), AutoSize = true };
            chNagl = new CheckBox { Text = "Nagłówek na każdej stronie", Location = new Point(12, 168), AutoSize = true };
            chNazwy = new CheckBox { Text = "Druk nazwy", Location = new Point(12, 192), AutoSize = true };
            Label lbWart = new Label { Text = "Wartości:", Location = new Point(12, 224), AutoSize = true };
            cbWart = new ComboBox { Location = new Point(150, 220), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            cbWart.Items.AddRange(new object[] { "W - wszystkie", "M - przekazane do FK", "N - nieprzekazane do FK" });
            Button btOK = new Button { Text = "OK", Location = new Point(100, 260), DialogResult = DialogResult.OK };
            Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(190, 260), DialogResult = DialogResult.Cancel };
            btOK.Click += new EventHandler(BtOK_Click);
            btEsc.Click += new EventHandler(BtEsc_Click);
            Controls.AddRange(new Control[] { lbOd, edMcOd, edRokOd, lbDo, edMcDo, edRokDo, chST, chWNP, chSumSynt, chSumSubsynt, chNagl, chNazwy, lbWart, cbWart, btOK, btEsc });
            AcceptButton = btOK;
            CancelButton = btEsc;
            ClientSize = new Size(380, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Polecenie księgowania odpisów umorzeniowych-amortyzacyjnych";
        }

        private void InitializeForm()
        {
            // Both flags are cleared, so closing by the title bar leaves vOK and v_Czy_nacis_ESC
            // both false.
            parent.vOK.Tak_Nie_P = false;
            parent.v_Czy_nacis_ESC = false;
            edMcOd.Text = Language.Str(parent.P_Mc_od.Miesiac, "##");
            edRokOd.Text = Language.Str(parent.P_Rok_od.Rok, "####");
            edMcDo.Text = Language.Str(parent.P_Mc_do.Miesiac, "##");
            edRokDo.Text = Language.Str(parent.P_Rok_do.Rok, "####");
            chST.Checked = parent.P_ST.Tak_Nie_P;
            chWNP.Checked = parent.P_WNP.Tak_Nie_P;
            chSumSynt.Checked = parent.P_Sum_sytetet.Tak_Nie_P;
            chSumSubsynt.Checked = parent.P_Sum_subsynt.Tak_Nie_P;
            chNagl.Checked = parent.P_Nagl_na_stron_.Tak_Nie_P;
            chNazwy.Checked = parent.P_Druk_nazwy.Tak_Nie_P;
            string wart = Strings.STrim(parent.P_Wart_WszMilaroNMilaro);
            // Any value other than M or N, including an empty one, selects W. For example, "N"
            // selects index 2.
            cbWart.SelectedIndex = Strings.StrEquals(wart, "M") ? 1 : Strings.StrEquals(wart, "N") ? 2 : 0;
        }

        /// <summary>
        /// OK takes the values; a month outside 1-12 or a period that ends before it begins keeps
        /// the window open.
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)
        {
            int mcOd = Language.ValInt(edMcOd.Text, "##");
            int rokOd = Language.ValInt(edRokOd.Text, "####");
            int mcDo = Language.ValInt(edMcDo.Text, "##");
            int rokDo = Language.ValInt(edRokDo.Text, "####");
            // Month and year are combined as year*100+month. For example, 5/11 to 6/2 gives 511
            // against 602 and passes, while 6/3 to 6/2 gives 603 against 602 and fails. The year
            // itself is not range-checked.
            if (mcOd < 1 || mcOd > 12 || mcDo < 1 || mcDo > 12 || rokOd * 100 + mcOd > rokDo * 100 + mcDo)
            {
                // OK's DialogResult would close the dialog. Setting None keeps it open, and the
                // parent's fields stay as they were.
                DialogResult = DialogResult.None;
                edMcOd.Focus();
                return;
            }
            parent.P_Mc_od.Miesiac = mcOd;
            parent.P_Rok_od.Rok = rokOd;
            parent.P_Mc_do.Miesiac = mcDo;
            parent.P_Rok_do.Rok = rokDo;
            parent.P_ST.Tak_Nie_P = chST.Checked;
            parent.P_WNP.Tak_Nie_P = chWNP.Checked;
            parent.P_Sum_sytetet.Tak_Nie_P = chSumSynt.Checked;
            parent.P_Sum_subsynt.Tak_Nie_P = chSumSubsynt.Checked;
            parent.P_Nagl_na_stron_.Tak_Nie_P = chNagl.Checked;
            parent.P_Druk_nazwy.Tak_Nie_P = chNazwy.Checked;
            // SelectedItem is set by InitializeForm, and a DropDownList accepts no typed text, so
            // this always yields W, M or N.
            parent.P_Wart_WszMilaroNMilaro = ((string)cbWart.SelectedItem).Substring(0, 1);
            // vOK is set only after every parameter has been written.
            parent.vOK.Tak_Nie_P = true;
        }

        private void BtEsc_Click(object sender, EventArgs e)
        {
            // vOK stays false, as InitializeForm left it.
            parent.v_Czy_nacis_ESC = true;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, false, false, true);
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Terminate is reached both as the TerminateMethod and from OnClosed, and the flag
            // makes it run once.
            if (executionControl == null || executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // This is set before Terminate, so CloseForm does not call Close on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// No keys are handled here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
