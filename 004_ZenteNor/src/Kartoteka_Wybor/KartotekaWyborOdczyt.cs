// The reading form of Kartoteka_Wybor, which no file holds: written from its children
// KartotekaWyborSprST, KartotekaWyborSprBO (and LinkWrite_KASTRA under SprST), which read the chosen
// card (v_Rok, v_Mc, v_KRST, v_NrInw, v_DSP) here and set v_jestNrInw and _blokadaOk, in the shape of
// the in-build windows (Browse_AMNKaSTra). Its plainest form: the card's year, month, KRST and
// inventory number are typed in, Enter checks the card (SprST; in mode B, the menu entry "BO", also
// SprBO, as its name tells) and hands it to the procedure, which opens the card: in modes V and Z a
// card that is, in mode B the card SprST wrote, in the menu's mode where the check leaves it free (in
// mode V when another user holds it); Esc closes. No file tells its layout, when Sztuczka runs nor
// where v_DSP comes from.
namespace ZenteNor.Kartoteka_Wybor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public class KartotekaWyborOdczyt : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Kartoteka_Wybor parent;

        /// <summary>The chosen card: year, month, KRST, DSP and inventory number.</summary>
        public int v_Rok;
        public int v_Mc;
        public int v_KRST;
        public string v_DSP = "";
        public string v_NrInw = "";
        /// <summary>Set by the checks: the card has records (SprST: in the month; SprBO: since BO).</summary>
        public bool v_jestNrInw;
        /// <summary>Set by SprST when the card is free for this user (or the mode only views).</summary>
        public bool _blokadaOk;

        public TextBox txtRok;
        public TextBox txtMc;
        public TextBox txtKRST;
        public TextBox txtNrInw;
        public Label lblWynik;

        public KartotekaWyborOdczyt(Kartoteka_Wybor parentControl)
        {
            parent = parentControl;
            InitializeComponent();
            reflect = new FieldStack(this, false);
        }

        public static KartotekaWyborOdczyt Provide(Kartoteka_Wybor parentControl)
        {
            return new KartotekaWyborOdczyt(parentControl);
        }

        private void InitializeForm()
        {
            v_Rok = parent.v_RokPARAMOR;
            v_Mc = parent.v_Mc_PARAMOR;
            txtRok.Text = Language.Str(v_Rok, "####");
            txtMc.Text = Language.Str(v_Mc, "##");
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, true, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Reads the typed card, checks it and hands it to the procedure.
        /// </summary>
        public virtual void Sprawdz()
        {
            v_Rok = Language.ValInt(txtRok.Text, "####");
            v_Mc = Language.ValInt(txtMc.Text, "##");
            v_KRST = Language.ValInt(txtKRST.Text, "###Z0");
            v_NrInw = Language.ZeroStr(txtNrInw.Text, "UUUUUUUUUU");
            _blokadaOk = false;
            KartotekaWyborSprST.Provide(this).Run();
            bool jestST = v_jestNrInw;
            if (Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                KartotekaWyborSprBO.Provide(this).Run();
            }
            parent.v_Rok = v_Rok;
            parent.v_Mc = v_Mc;
            parent.v_KRST = v_KRST;
            parent.v_DSP = v_DSP;
            parent.v_NrInw = v_NrInw;
            lblWynik.Text = (jestST ? "Karta jest" : "Brak karty") + (_blokadaOk ? "" : " (zablokowana)");
            if (Strings.StrEquals(parent.PAR_Tryb, "B") ? _blokadaOk : jestST)
            {
                parent.Karta(_blokadaOk ? parent.PAR_Tryb : "V");
            }
            else if (_blokadaOk && Strings.StrEquals(parent.PAR_Tryb, "Z"))
            {
                ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Odblokuj>(parent).Run();
            }
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void KartotekaWyborOdczyt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: Sprawdz(); e.Handled = true; break;
                case Keys.Escape: parent.vs_esc = true; Terminate(); break;
            }
        }

        private TextBox Pole(string name, string caption, int y, int width)
        {
            Label label = new Label { Text = caption, Location = new Point(10, y + 3), Size = new Size(120, 20) };
            TextBox box = new TextBox { Name = name, Location = new Point(135, y), Size = new Size(width, 20) };
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtRok = Pole("txtRok", "Rok", 10, 50);
            this.txtMc = Pole("txtMc", "Miesiąc", 35, 30);
            this.txtKRST = Pole("txtKRST", "KRST", 60, 40);
            this.txtNrInw = Pole("txtNrInw", "Nr inwentarzowy", 85, 100);
            this.lblWynik = new Label { Name = "lblWynik", Location = new Point(10, 115), Size = new Size(300, 20) };
            this.Controls.Add(this.lblWynik);
            this.ClientSize = new Size(320, 145);
            this.KeyPreview = true;
            this.Name = "KartotekaWyborOdczyt";
            this.ShowInTaskbar = false;
            this.Text = "Kartoteka - wybór";
            this.KeyDown += new KeyEventHandler(this.KartotekaWyborOdczyt_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
