/*
 * Lets the user edit the selected month's book and tax amounts, each with two decimals, in a small
 * fixed dialog. Run gives the execution control InitializeForm and Terminate and shows the form;
 * InitializeForm copies the parent's current row amounts into v_bilans and v_podatk_ and then into
 * the editors. OK stores the typed values back in those fields, runs a new Zapisz with this form
 * as parent, and closes. Closing goes through OnClosed, Terminate and CloseForm; the IsTerminating
 * and IsOnClosed flags let each run only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    /// <summary>
    /// The edit of the selected month's rates: the book (v_bilans) and tax (v_podatk_) amounts start
    /// from the month's row; OK hands them to Zapisz, which writes the month into the work file and
    /// moves the year's sums; Rezygnacja leaves the month as it was. Written from Zapisz.
    /// </summary>
    public class Edycja : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;

        /// <summary>
        /// Zapisz is given this form as its parent, and Zapisz_miesiac puts the edited amounts in
        /// these fields before Zapisz runs.
        /// </summary>
        private DataCena data_v_bilans = new DataCena();
        private DataCena data_v_podatk_ = new DataCena();
        public Zapisz TaskZapisz;
        private NumberEditor EditBilans;
        private NumberEditor EditPodatk;

        public Edycja(Obsluga_wykazu parentControl)
        {
            parent = parentControl;
            InitializeComponent();
            // The two amounts are registered under the names "v-bilans" and "v-podatk.".
            reflect = new FieldStack(this, false);
            data_v_bilans.Register(reflect, "v-bilans");
            data_v_podatk_.Register(reflect, "v-podatk.");
        }

        public virtual DataCena v_bilans { get { return data_v_bilans; } }
        public virtual DataCena v_podatk_ { get { return data_v_podatk_; } }

        public static Edycja Provide(Obsluga_wykazu parentControl)
        {
            return new Edycja(parentControl);
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "Bilansowa:", Location = new Point(12, 16), AutoSize = true });
            Controls.Add(new Label { Text = "Podatkowa:", Location = new Point(12, 44), AutoSize = true });
            EditBilans = new NumberEditor { Location = new Point(100, 12), Size = new Size(120, 20), DecimalPlaces = 2, Maximum = 999999999.99m };
            EditPodatk = new NumberEditor { Location = new Point(100, 40), Size = new Size(120, 20), DecimalPlaces = 2, Maximum = 999999999.99m };
            Controls.Add(EditBilans);
            Controls.Add(EditPodatk);
            Button btOK = new Button { Text = "OK", Location = new Point(60, 76) };
            Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(145, 76), DialogResult = DialogResult.Cancel };
            btOK.Click += new EventHandler(BtOK_Click);
            Controls.Add(btOK);
            Controls.Add(btEsc);
            AcceptButton = btOK;
            CancelButton = btEsc;
            ClientSize = new Size(240, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        private void InitializeForm()
        {
            // Both the fields and the editors start from the parent's current row of
            // tableROBStawkiWar.
            v_bilans.Cena = parent.tableROBStawkiWar.AmBil.Cena;
            v_podatk_.Cena = parent.tableROBStawkiWar.AmPod.Cena;
            Text = "Stawki za miesiąc " + Strings.STrim(parent.tableROBStawkiWar.Mc.Miesiac_String);
            EditBilans.SetValueIfDifferent(v_bilans.Cena);
            EditPodatk.SetValueIfDifferent(v_podatk_.Cena);
        }

        /// <summary>
        /// Takes the two amounts and writes the month (Zapisz).
        /// </summary>
        public virtual void Zapisz_miesiac(decimal bilans, decimal podatk)
        {
            v_bilans.Cena = bilans;
            v_podatk_.Cena = podatk;
            // A new Zapisz is made on each OK. TaskZapisz keeps the last one so that Terminate can
            // end it.
            TaskZapisz = Zapisz.Provide(this);
            TaskZapisz.Run();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // btOK has no DialogResult, so Close here ends the dialog after the write. Rezygnacja
            // closes through DialogResult.Cancel and never reaches Zapisz_miesiac.
            Zapisz_miesiac(EditBilans.Value, EditPodatk.Value);
            Close();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Terminate is reached both as the TerminateMethod and from OnClosed; IsTerminating
            // makes the second call return at once.
            if (executionControl == null || executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            if (TaskZapisz != null)
            {
                TaskZapisz.Terminate();
            }
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed) Close();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
