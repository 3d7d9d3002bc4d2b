/*
 * Edits the remarks in a modal window whose state lives in four registered values: the three texts
 * and vOK. Run clears vOK before anything else, so any close that does not pass through TAB_1
 * skips LinkWrite. Closing can come from Esc, from the button path or from the window itself. All
 * three meet in Terminate, which does its work at most once per Run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
    /// <summary>
    /// The remarks of the sheet line the list stands on (Tab): LinkQuery reads its two remarks and
    /// its comment, the window shows them for editing, O.K. runs TAB_1 (which confirms with vOK and
    /// queues the Esc that closes the window) and LinkWrite then writes them back to the line. Esc
    /// closes the window and leaves the line as it was.
    /// </summary>
    public class TAB : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Set only by the constructor that takes the list.
        /// </summary>
        [ParentProgram(false, true)]
        public Browse parent;

        private DataS_Opis data_v_Uwaga_1 = new DataS_Opis();
        private DataS_Opis data_v_Uwaga_2 = new DataS_Opis();
        private DataS_Opis data_v_Komentarz = new DataS_Opis();
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        public virtual DataS_Opis v_Uwaga_1 { get { return data_v_Uwaga_1; } }
        public virtual DataS_Opis v_Uwaga_2 { get { return data_v_Uwaga_2; } }
        public virtual DataS_Opis v_Komentarz { get { return data_v_Komentarz; } }
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        public LinkQuery TaskLinkQuery;
        public LinkWrite TaskLinkWrite;
        public TAB_1 TaskTAB_1;

        private TextEditor EditUwaga_1;
        private TextEditor EditUwaga_2;
        private TextEditor EditKomentarz;
        private WideButton ButtonOK;

        public TAB()
        {
            InitializeComponent();
            RegisterFields();
        }

        public TAB(Browse parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            // Each construction builds its own FieldStack over this form and registers the four
            // values under these names.
            reflect = new FieldStack(this, false);
            data_v_Uwaga_1.Register(reflect, "v-Uwaga 1");
            data_v_Uwaga_2.Register(reflect, "v-Uwaga 2");
            data_v_Komentarz.Register(reflect, "v-Komentarz");
            data_vOK.Register(reflect, "vOK");
        }

        public static TAB Provide(Browse parentControl)
        {
            return new TAB(parentControl);
        }

        public virtual void Run()
        {
            // A new control on each Run, so an IsTerminating flag left from an earlier run does
            // not block this one.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.TerminateMethod = Terminate;
            vOK.Tak_Nie_P = false;
            TaskLinkQuery = LinkQuery.Provide(this);
            TaskLinkQuery.Run();
            // The editors show what LinkQuery read. ShowDialog then blocks until the window
            // closes.
            EditUwaga_1.Text = v_Uwaga_1.S_Opis;
            EditUwaga_2.Text = v_Uwaga_2.S_Opis;
            EditKomentarz.Text = v_Komentarz.S_Opis;
            executionControl.ShowDialog(this);
            // After an Esc close vOK is still false, so the line is not written.
            if (vOK.Tak_Nie_P)
            {
                TaskLinkWrite = LinkWrite.Provide(this);
                TaskLinkWrite.Run();
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The typed text goes into the values before TAB_1 runs, so TAB_1 and LinkWrite both
            // see the edits.
            v_Uwaga_1.S_Opis = EditUwaga_1.Text;
            v_Uwaga_2.S_Opis = EditUwaga_2.Text;
            v_Komentarz.S_Opis = EditKomentarz.Text;
            TaskTAB_1 = TAB_1.Provide(this);
            TaskTAB_1.Run();
            // Without a queued Esc the window stays open for more editing.
            if (Keyboard.PoolEscKey())
                Terminate();
        }

        private void TAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Terminate();
                e.Handled = true;
            }
        }

        public virtual void Terminate()
        {
            // OnClosed calls back here after Close, and IsTerminating makes that second call
            // return. Before Run there is no control, so the call does nothing.
            if (executionControl == null || executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            // A running TAB_1 is ended along with the window.
            if (TaskTAB_1 != null) TaskTAB_1.Terminate();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so CloseForm does not call Close on a form already closing,
            // such as one closed from its title bar.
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

        /// <summary>
        /// Places the caption at x 10, 3 pixels lower than the editor, and the 300-wide editor at x
        /// 85; returns the editor.
        /// </summary>
        private TextEditor Edit(string label, int y)
        {
            Label text = new Label();
            text.Text = label;
            text.Location = new Point(10, y + 3);
            text.Size = new Size(70, 16);
            Controls.Add(text);
            TextEditor edit = new TextEditor();
            edit.Location = new Point(85, y);
            edit.Size = new Size(300, 20);
            Controls.Add(edit);
            return edit;
        }

        /// <summary>
        /// KeyPreview lets TAB_KeyDown see Esc even while an editor has focus.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            EditUwaga_1 = Edit("Uwagi", 10);
            EditUwaga_2 = Edit("", 36);
            EditKomentarz = Edit("Komentarz", 62);
            ButtonOK = new WideButton();
            ButtonOK.Text = "O.K.";
            ButtonOK.Location = new Point(85, 92);
            ButtonOK.Size = new Size(90, 23);
            ButtonOK.Click += new EventHandler(ButtonOK_Click);
            Controls.Add(ButtonOK);
            ClientSize = new Size(400, 124);
            KeyPreview = true;
            Name = "TAB";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Uwagi";
            KeyDown += new KeyEventHandler(TAB_KeyDown);
            ResumeLayout(false);
        }
    }
}
