using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusKsiegowanie_niedoborow_MENU
{
    /// <summary>
    /// The screen of the shortage posting: it shows the month (v_Rok, v_nazwa) whose shortages are
    /// posted and lets the user change the document type (v_SyDok) and its date (v_DataDok). OK (Enter)
    /// takes both and sets v_ok, so that the procedure asks "Przekazać niedobory?" and posts; Esc leaves
    /// v_ok false and nothing is posted. Written from the procedure, its only caller.
    /// </summary>
    public class Online : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusKsiegowanie_niedoborow_MENU parent;

        private TextBox edSyDok;
        private TextBox edDataDok;
        private Label lbOkres;

        public Online() { InitializeComponent(); reflect = new FieldStack(this, false); }

        public Online(PlusKsiegowanie_niedoborow_MENU parentControl) { InitializeComponent(); parent = parentControl; reflect = new FieldStack(this, false); }

        public static Online Provide(PlusKsiegowanie_niedoborow_MENU parentControl)
        {
            return new Online(parentControl);
        }

        private void InitializeComponent()
        {
            lbOkres = new Label { Location = new Point(12, 12), AutoSize = true };
            Label lbSyDok = new Label { Text = "Symbol dokumentu:", Location = new Point(12, 44), AutoSize = true };
            edSyDok = new TextBox { Location = new Point(150, 40), Width = 60, CharacterCasing = CharacterCasing.Upper };
            Label lbData = new Label { Text = "Data dokumentu:", Location = new Point(12, 76), AutoSize = true };
            edDataDok = new TextBox { Location = new Point(150, 72), Width = 100 };
            Button btOK = new Button { Text = "OK", Location = new Point(60, 110), DialogResult = DialogResult.OK };
            Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(150, 110), DialogResult = DialogResult.Cancel };
            btOK.Click += new EventHandler(BtOK_Click);
            Controls.AddRange(new Control[] { lbOkres, lbSyDok, edSyDok, lbData, edDataDok, btOK, btEsc });
            AcceptButton = btOK;
            CancelButton = btEsc;
            ClientSize = new Size(300, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Przekazanie niedoborów";
        }

        private void InitializeForm()
        {
            parent.v_ok = false;
            lbOkres.Text = "Niedobory za: " + Strings.STrim(parent.v_nazwa.Nazwa_miesiaca) + " " + Language.Str(parent.v_Rok.Rok, "####");
            edSyDok.Text = Strings.STrim(parent.v_SyDok.SY_dokumentu_Z);
            edDataDok.Text = Language.Str(parent.v_DataDok.Data, "DD.MM.YYYY");
        }

        /// <summary>
        /// OK takes the type and the date as typed; a date that does not read as DD.MM.YYYY keeps the
        /// form open.
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)
        {
            DateTime data = Language.DVal(edDataDok.Text, "DD.MM.YYYY");
            if (data == Dates.InitialDate)
            {
                DialogResult = DialogResult.None;
                edDataDok.Focus();
                return;
            }
            parent.v_SyDok.SY_dokumentu_Z = edSyDok.Text;
            parent.v_DataDok.Data = data;
            parent.v_ok = true;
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
            if (executionControl == null || executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
