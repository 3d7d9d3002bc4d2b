/*
 * A modal period dialog driven by ExecutionControl. Run sets InitializeForm as the init hook and
 * Terminate as the terminate hook, then shows the form. InitializeForm copies the parent's year
 * and month into vRok and vMiesiac and the editors. An OK click copies the editors back, replaces
 * any earlier OK task, runs a new one and then drains a queued close. Terminate, OnClosed and
 * CloseForm share the flags IsTerminating and IsOnClosed, so closing from any side runs once and
 * never calls Close on a form already closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    /// <summary>
    /// The period window the browser opens when it was started without a year or a month: the user
    /// types the year (vRok) and the month (vMiesiac) and confirms with OK, whose task writes them
    /// to the browser's PARRok and PAR_Miesiac, sets v_bylo_ok and closes the window. The window
    /// starts from the browser's period.
    /// </summary>
    public class Ustaw_v_RD : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Przegladarkahelp_AMNKaSTra parent;
        public OK TaskOK;
        private DataRok data_vRok = new DataRok();
        private DataMiesiac data_vMiesiac = new DataMiesiac();
        /// <summary>
        /// False on each new window.
        /// </summary>
        public bool v_bylo_ok;
        /// <summary>
        /// Editors bounded by Maximum 9999 and 12 set in InitializeComponent.
        /// </summary>
        public NumberEditor EditvRok_Rok;
        public NumberEditor EditvMiesiac_Miesiac;
        public WideButton ButtonOK;

        public Ustaw_v_RD()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Ustaw_v_RD(Przegladarkahelp_AMNKaSTra parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataRok vRok { get { return data_vRok; } }

        public virtual DataMiesiac vMiesiac { get { return data_vMiesiac; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_vRok.Register(reflect, "v Rok");
            data_vMiesiac.Register(reflect, "v Miesiac");
        }

        public static Ustaw_v_RD Provide(Przegladarkahelp_AMNKaSTra parentControl)
        {
            return new Ustaw_v_RD(parentControl);
        }

        /// <summary>
        /// Builds the layout and wires ButtonOK to ButtonOK_Click; the labels are local and are
        /// reached only through Controls.
        /// </summary>
        private void InitializeComponent()
        {
            Label labelRok = new Label();
            Label labelMiesiac = new Label();
            EditvRok_Rok = new NumberEditor();
            EditvMiesiac_Miesiac = new NumberEditor();
            ButtonOK = new WideButton();
            SuspendLayout();
            labelRok.Location = new Point(12, 15);
            labelRok.Size = new Size(60, 20);
            labelRok.Text = "Rok";
            EditvRok_Rok.Location = new Point(80, 12);
            EditvRok_Rok.Size = new Size(50, 20);
            EditvRok_Rok.Maximum = 9999;
            EditvRok_Rok.TabIndex = 0;
            labelMiesiac.Location = new Point(12, 41);
            labelMiesiac.Size = new Size(60, 20);
            labelMiesiac.Text = "Miesiąc";
            EditvMiesiac_Miesiac.Location = new Point(80, 38);
            EditvMiesiac_Miesiac.Size = new Size(30, 20);
            EditvMiesiac_Miesiac.Maximum = 12;
            EditvMiesiac_Miesiac.TabIndex = 1;
            ButtonOK.Location = new Point(80, 68);
            ButtonOK.Size = new Size(75, 26);
            ButtonOK.Text = "OK";
            ButtonOK.TabIndex = 2;
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            ClientSize = new Size(200, 106);
            Controls.Add(labelRok);
            Controls.Add(EditvRok_Rok);
            Controls.Add(labelMiesiac);
            Controls.Add(EditvMiesiac_Miesiac);
            Controls.Add(ButtonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Okres";
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs as the FormInitMethod hook while the dialog opens, so the editors start from the
        /// browser's current PARRok and PAR_Miesiac.
        /// </summary>
        private void InitializeForm()
        {
            vRok.Rok = parent.PARRok.Rok;
            vMiesiac.Miesiac = parent.PAR_Miesiac.Miesiac;
            EditvRok_Rok.Value = vRok.Rok;
            EditvMiesiac_Miesiac.Value = vMiesiac.Miesiac;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Editor values are copied into vRok and vMiesiac before the task runs, so the task
            // works on what was typed.
            vRok.Rok = (int)EditvRok_Rok.Value;
            vMiesiac.Miesiac = (int)EditvMiesiac_Miesiac.Value;
            // A task left from an earlier click is ended before it is replaced, so repeated clicks
            // don't leave several tasks alive.
            if (TaskOK != null)
                TaskOK.Terminate();
            TaskOK = OK.Provide(this);
            TaskOK.Run();
            // Called right after the task so a close or exit event it queued ends the window
            // within the same click.
            ProcessKeys(true);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Both hooks are set before ShowDialog so the runtime has them when the form opens and
            // closes.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Reached from the close event, from OnClosed and from the browser; only the first call acts.
        /// </summary>
        public virtual void Terminate()
        {
            // Null when Run never ran; once IsTerminating is set, every later call returns here.
            if (executionControl == null || executionControl.IsTerminating)
                return;
            // Set before CloseForm, because Close raises OnClosed, which calls Terminate again.
            executionControl.IsTerminating = true;
            if (TaskOK != null)
                TaskOK.Terminate();
            executionControl.IsActive = false;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked before Terminate so CloseForm won't call Close on a form that is already
            // closing.
            if (executionControl != null)
                executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (TaskOK != null)
                TaskOK.CloseForm();
            // Close is only reached from Terminate on a visible form that isn't already in
            // OnClosed.
            if (Visible && executionControl != null && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// Takes the close event that OK queues, and Esc; other keys stay in the buffer.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Peeks without removing, so an unmatched key stays for other handlers.
            string key = Keyboard.PeekKeyBuffer();
            if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
            {
                // The matched key is taken out of the buffer before Terminate so it isn't handled
                // twice.
                Keyboard.PoolKeyBuffer();
                Terminate();
                return true;
            }
            return false;
        }
    }
}
