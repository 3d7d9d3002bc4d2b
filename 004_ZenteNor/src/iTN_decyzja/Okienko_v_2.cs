namespace ZenteNor.iTN_decyzja
{

using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

/// <summary>
/// The window of iTN_decyzja: the question (each '&amp;' starts a new line) and the buttons "Tak"
/// and "Nie". "Tak" runs the task Tak, which answers true and asks for the window to close; "Nie"
/// answers false and closes it; Esc closes it with the answer as it was proposed. Written from its
/// task Tak and its program.
/// </summary>
public class Okienko_v_2 : Form
{
    public ExecutionControl executionControl;
    public FieldStack reflect;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public iTN_decyzja parent;

    public Tak TaskTak;

    private Label pytanie = new Label();
    private Button tak = new Button();
    private Button nie = new Button();

    public Okienko_v_2() { RegisterFields(); InitializeComponent(); }
    public Okienko_v_2(iTN_decyzja parentControl) { parent = parentControl; RegisterFields(); InitializeComponent(); }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
    }

    private void InitializeComponent()
    {
        Text = "Decyzja";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        MinimizeBox = false;
        MaximizeBox = false;
        KeyPreview = true;
        ClientSize = new Size(360, 130);
        pytanie.Location = new Point(12, 12);
        pytanie.Size = new Size(336, 70);
        pytanie.TextAlign = ContentAlignment.MiddleCenter;
        tak.Text = "Tak";
        tak.Location = new Point(96, 92);
        tak.Click += delegate { Tak_Click(); };
        nie.Text = "Nie";
        nie.Location = new Point(189, 92);
        nie.Click += delegate { parent.Odpowiedz = false; Keyboard.KeyPut(EventDefs.EventClose); ProcessKeys(true); };
        Controls.AddRange(new Control[] { pytanie, tak, nie });
        KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) { Keyboard.KeyPut(EventDefs.EventClose); ProcessKeys(true); } };
    }

    public static Okienko_v_2 Provide(iTN_decyzja parentControl)
    {
        return new Okienko_v_2(parentControl);
    }

    private void Tak_Click()
    {
        TaskTak = Tak.Provide(this);
        TaskTak.Run();
        ProcessKeys(true);
    }

    private void InitializeForm()
    {
        pytanie.Text = Strings.RightTrim(parent.P_Pytanie).Replace("&", Environment.NewLine);
        ActiveControl = parent.Odpowiedz ? tak : nie;
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('Q', true, true, true, true);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        executionControl.ShowDialog(this);
    }

    public virtual void Terminate()
    {
        CloseForm();
    }

    public virtual void CloseForm()
    {
        if (!IsDisposed && Visible) Close();
    }

    /// <summary>
    /// Takes the next key of the buffer: the close event (from Tak, "Nie" or Esc) closes the window.
    /// A window already closed takes none: the keys are its caller's.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if (!Visible) return false;
        string keystroke = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(keystroke)) return false;
        keystroke = Keyboard.PoolKeyBuffer();
        if (Keyboard.IsEventKey(keystroke, EventDefs.EventClose) || Keyboard.IsEventKey(keystroke, EventDefs.EventExit))
        {
            Terminate();
            return true;
        }
        return false;
    }
}
} //end of namespace ZenteNor.iTN_decyzja
