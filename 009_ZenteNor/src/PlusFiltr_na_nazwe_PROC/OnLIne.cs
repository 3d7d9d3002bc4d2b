/*
 * Asks for the text of a name filter in a single-line dialog and returns it in the parent's
 * RET_FILTR. v_modyfikacja tells the parent whether the text was accepted. Run gives the execution
 * control InitializeForm and Terminate and shows the form; closing runs Terminate once, guarded by
 * IsTerminating and IsOnClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusFiltr_na_nazwe_PROC
{
    /// <summary>
    /// The window of the name filter: it shows RET_FILTR for editing. OK (Enter) takes the typed text
    /// into RET_FILTR and sets v_modyfikacja, so that the browsers that called the filter apply it and
    /// take the position it finds; Esc leaves RET_FILTR as it was and v_modyfikacja off. Written from the
    /// procedure and its callers (the Filtr tasks of the browsers in 008).
    /// </summary>
    public class OnLIne : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusFiltr_na_nazwe_PROC parent;

        private TextBox edFiltr;

        public OnLIne() { InitializeComponent(); reflect = new FieldStack(this, false); }

        public OnLIne(PlusFiltr_na_nazwe_PROC parentControl) { InitializeComponent(); parent = parentControl; reflect = new FieldStack(this, false); }

        public static OnLIne Provide(PlusFiltr_na_nazwe_PROC parentControl)
        {
            return new OnLIne(parentControl);
        }

        private void InitializeComponent()
        {
            Label lbFiltr = new Label { Text = "Nazwa zawiera:", Location = new Point(12, 16), AutoSize = true };
            edFiltr = new TextBox { Location = new Point(110, 12), Width = 300 };
            Button btOK = new Button { Text = "OK", Location = new Point(240, 48), DialogResult = DialogResult.OK };
            Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(330, 48), DialogResult = DialogResult.Cancel };
            btOK.Click += new EventHandler(BtOK_Click);
            Controls.AddRange(new Control[] { lbFiltr, edFiltr, btOK, btEsc });
            AcceptButton = btOK;
            CancelButton = btEsc;
            ClientSize = new Size(424, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Filtr na nazwę";
        }

        private void InitializeForm()
        {
            // The flag is reset each time the form starts, so only the OK handler can set it
            // again.
            parent.v_modyfikacja = false;
            // The length of RET_FILTR's format string caps what can be typed.
            edFiltr.MaxLength = parent.RET_FILTR.FormatNZ_asortymentu.Length;
            // The stored filter is shown trimmed.
            edFiltr.Text = Strings.STrim(parent.RET_FILTR.NZ_asortymentu);
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // The text is stored as typed, without trimming. btOK's DialogResult.OK then closes
            // the form.
            parent.RET_FILTR.NZ_asortymentu = edFiltr.Text;
            parent.v_modyfikacja = true;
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
            // Both OnClosed and the TerminateMethod call here; the second call returns at once.
            if (executionControl == null || executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set first so that CloseForm does not call Close again on a closing form.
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
