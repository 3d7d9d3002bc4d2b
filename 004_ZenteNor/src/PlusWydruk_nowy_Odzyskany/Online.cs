/*
 * A modal settings dialog for the depreciation statement, built entirely in code. Run gives the
 * execution control TaskInitialize as its form-init method and Terminate as its terminate method,
 * then shows the dialog. TaskInitialize fills the controls from the parent procedure's fields, and
 * TaskFinalize writes them back to the same fields. The buttons and keys share state only through
 * those parent fields, chiefly v_klucz, v_Czy_nacis_ESC and the option fields v_Opcja_Aktywna,
 * v_Czy_Opcja and v_wybr_Opcja. Terminate, CloseForm and ProcessKeys pass the call on to the range
 * task and the option loader whenever those exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    /// <summary>
    /// The statement's screen (written here, as no other file holds it; Wyw_Zakres, which it starts,
    /// reads the ranges through parent.parent): the month and year, the order (v_klucz 1 class,
    /// 2 plant, 3 plant and cost centre, 4 plant, cost centre and person, each then class), the sums
    /// and what the statement shows; "Zakres" asks for the ranges (Wyw_Zakres), F7 loads a saved
    /// option. OK copies the choices back to the procedure and ends through NacisnietoButtonOK
    /// (its Close event, taken here, becomes the last key the print checks for Esc); Anuluj and
    /// Esc leave with v_Czy_nacis_ESC set.
    /// </summary>
    public class Online : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        public PlusWydruk_nowy_Odzyskany parent;
        /// <summary>
        /// Each Zakres click replaces this reference, so Terminate, CloseForm and ProcessKeys reach
        /// only the most recent range task.
        /// </summary>
        public Wyw_Zakres TaskWyw_Zakres;
        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;

        public NumberEditor EditVE_M_c_obr_Miesiac;
        public NumberEditor EditVE_Rok_Rok;
        public MultiRadioButton RadioPanelVE_Klucz;
        public ExtendedCheckBox CheckBoxVE_ST;
        public ExtendedCheckBox CheckBoxVE_WNP;
        public ExtendedCheckBox CheckBoxVE_Sum_grp_;
        public ExtendedCheckBox CheckBoxVE_Sum_podgr_;
        public ExtendedCheckBox CheckBoxVE_Sum_rodzaj;
        public ExtendedCheckBox CheckBoxVE_Szeroki;
        public ExtendedCheckBox CheckBoxVE_Nagl_na_stron_;
        public ExtendedCheckBox CheckBoxVE_Legenda;
        public ExtendedCheckBox CheckBoxVE_Syntetycznie;
        public ExtendedCheckBox CheckBoxVE_Narast;
        public ExtendedCheckBox CheckBoxVE_Zamort_Calkowicie;
        public ExtendedCheckBox CheckBoxVE_Rozch_pop;
        public ExtendedCheckBox CheckBoxVE_Rozch_biez;
        public ExtendedCheckBox CheckBoxVE_Tylko_bilpod;
        public WideButton ButtonZakres;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;

        public Online()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// InitializeComponent does not read parent, so it can run before parent is assigned; the
        /// FieldStack is created last, over a form whose controls already exist.
        /// </summary>
        public Online(PlusWydruk_nowy_Odzyskany parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Online Provide(PlusWydruk_nowy_Odzyskany parentControl)
        {
            return new Online(parentControl);
        }

        /// <summary>
        /// Builds a 250×22 check box and adds it to the form. The callers use two columns at x 10
        /// and x 310 with rows 24 pixels apart, for example y 40, 64 and 88 for the first three
        /// boxes on the right.
        /// </summary>
        private ExtendedCheckBox CheckBox(string name, string text, int x, int y, int tabIndex)
        {
            ExtendedCheckBox box = new ExtendedCheckBox();
            box.Name = name;
            box.Text = text;
            box.Location = new Point(x, y);
            box.Size = new Size(250, 22);
            box.TabIndex = tabIndex;
            Controls.Add(box);
            return box;
        }

        /// <summary>
        /// The click handler is attached before the button is added, so the button responds as soon
        /// as it is on the form.
        /// </summary>
        private WideButton Button(string name, string text, int x, int y, int tabIndex, EventHandler click)
        {
            WideButton button = new WideButton();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, y);
            button.Size = new Size(90, 26);
            button.TabIndex = tabIndex;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Layout is suspended while the controls are added and resumed without an immediate layout
        /// pass. KeyPreview is set so that the form's KeyDown sees Esc and F7 even when a child
        /// control has focus. Tab indexes run from 0 to 19 in creation order.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            EditVE_M_c_obr_Miesiac = new NumberEditor();
            EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
            EditVE_M_c_obr_Miesiac.Location = new Point(180, 10);
            EditVE_M_c_obr_Miesiac.Size = new Size(30, 20);
            EditVE_M_c_obr_Miesiac.TabIndex = 0;
            Controls.Add(EditVE_M_c_obr_Miesiac);
            EditVE_Rok_Rok = new NumberEditor();
            EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
            EditVE_Rok_Rok.Location = new Point(220, 10);
            EditVE_Rok_Rok.Size = new Size(50, 20);
            EditVE_Rok_Rok.TabIndex = 1;
            Controls.Add(EditVE_Rok_Rok);
            RadioPanelVE_Klucz = new MultiRadioButton();
            RadioPanelVE_Klucz.Name = "RadioPanelVE_Klucz";
            RadioPanelVE_Klucz.RadioItems = "1 KRŚT,2 Zakład+KRŚT,3 Zakład+Stan.koszt.+KRŚT,4 Zakład+Stan.koszt.+Mat.odp.+KRŚT";
            RadioPanelVE_Klucz.Columns = 1;
            RadioPanelVE_Klucz.Location = new Point(10, 40);
            RadioPanelVE_Klucz.Size = new Size(280, 100);
            RadioPanelVE_Klucz.TabIndex = 2;
            Controls.Add(RadioPanelVE_Klucz);
            CheckBoxVE_ST = CheckBox("CheckBoxVE_ST", "środki trwałe", 310, 40, 3);
            CheckBoxVE_WNP = CheckBox("CheckBoxVE_WNP", "WNP", 310, 64, 4);
            CheckBoxVE_Sum_grp_ = CheckBox("CheckBoxVE_Sum_grp_", "sumy grup", 310, 88, 5);
            CheckBoxVE_Sum_podgr_ = CheckBox("CheckBoxVE_Sum_podgr_", "sumy podgrup", 310, 112, 6);
            CheckBoxVE_Sum_rodzaj = CheckBox("CheckBoxVE_Sum_rodzaj", "sumy rodzajów", 310, 136, 7);
            CheckBoxVE_Szeroki = CheckBox("CheckBoxVE_Szeroki", "wydruk szeroki", 10, 150, 8);
            CheckBoxVE_Nagl_na_stron_ = CheckBox("CheckBoxVE_Nagl_na_stron_", "nagłówek na każdej stronie", 10, 174, 9);
            CheckBoxVE_Legenda = CheckBox("CheckBoxVE_Legenda", "legenda", 10, 198, 10);
            CheckBoxVE_Syntetycznie = CheckBox("CheckBoxVE_Syntetycznie", "syntetycznie", 10, 222, 11);
            CheckBoxVE_Narast = CheckBox("CheckBoxVE_Narast", "narastająco", 10, 246, 12);
            CheckBoxVE_Zamort_Calkowicie = CheckBox("CheckBoxVE_Zamort_Calkowicie", "całkowicie zamortyzowane", 310, 174, 13);
            CheckBoxVE_Rozch_pop = CheckBox("CheckBoxVE_Rozch_pop", "rozchodowane w poprz. okresach", 310, 198, 14);
            CheckBoxVE_Rozch_biez = CheckBox("CheckBoxVE_Rozch_biez", "rozchodowane w bież. miesiącu", 310, 222, 15);
            CheckBoxVE_Tylko_bilpod = CheckBox("CheckBoxVE_Tylko_bilpod", "tylko różnice bil./pod.", 310, 246, 16);
            ButtonZakres = Button("ButtonZakres", "Zakres", 10, 290, 17, ButtonZakres_Click);
            ButtonO_K_ = Button("ButtonO_K_", "O.K.", 310, 290, 18, ButtonO_K__Click);
            ButtonAnuluj = Button("ButtonAnuluj", "Anuluj", 410, 290, 19, ButtonAnuluj_Click);
            ClientSize = new Size(570, 330);
            KeyPreview = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "Online";
            Text = "Zestawienie amortyzacji";
            KeyDown += Online_KeyDown;
            ResumeLayout(false);
        }

        /// <summary>
        /// The procedure's choices shown on the screen.
        /// </summary>
        private void TaskInitialize()
        {
            EditVE_M_c_obr_Miesiac.Value = parent.P_mc.Miesiac;
            EditVE_Rok_Rok.Value = parent.P_rok.Rok;
            // v_klucz is formatted with the "#" picture, and TaskFinalize reads it back with
            // ValInt using the same picture. A key of 3 therefore selects the radio value "3" and
            // returns as the integer 3.
            RadioPanelVE_Klucz.Value = Language.Str(parent.v_klucz, "#");
            CheckBoxVE_ST.Checked = parent.P_ST.Tak_Nie_P;
            CheckBoxVE_WNP.Checked = parent.P_WNP.Tak_Nie_P;
            // When the parameter table's WNP flag is false, the box cannot be changed by the user,
            // but TaskFinalize still copies its Checked state back.
            CheckBoxVE_WNP.Enabled = parent.tableAMParAmorLink78.WNP;
            CheckBoxVE_Sum_grp_.Checked = parent.P_Sum_grp_.Tak_Nie_P;
            CheckBoxVE_Sum_podgr_.Checked = parent.P_Sum_podgr_.Tak_Nie_P;
            CheckBoxVE_Sum_rodzaj.Checked = parent.P_Sum_rodzaj.Tak_Nie_P;
            CheckBoxVE_Szeroki.Checked = parent.P_Szeroki.Tak_Nie_P;
            CheckBoxVE_Nagl_na_stron_.Checked = parent.P_Nagl_na_stron_.Tak_Nie_P;
            CheckBoxVE_Legenda.Checked = parent.P_Legenda.Tak_Nie_P;
            CheckBoxVE_Syntetycznie.Checked = parent.P_Syntetycznie.Tak_Nie_P;
            CheckBoxVE_Narast.Checked = parent.P_Narast.Tak_Nie_P;
            CheckBoxVE_Zamort_Calkowicie.Checked = parent.P_Zamort_Calkowicie.Tak_Nie_P;
            CheckBoxVE_Rozch_pop.Checked = parent.P_Rozch_pop.Tak_Nie_P;
            CheckBoxVE_Rozch_biez.Checked = parent.P_Rozch_biez.Tak_Nie_P;
            CheckBoxVE_Tylko_bilpod.Checked = parent.P_Tylko_bilpod.Tak_Nie_P;
        }

        /// <summary>
        /// The screen's choices copied back to the procedure (OK).
        /// </summary>
        private void TaskFinalize()
        {
            // The editors' values are cast to int before they are stored in the procedure's month
            // and year fields.
            parent.P_mc.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
            parent.P_rok.Rok = (int)EditVE_Rok_Rok.Value;
            parent.v_klucz = Language.ValInt(RadioPanelVE_Klucz.Value, "#");
            parent.P_ST.Tak_Nie_P = CheckBoxVE_ST.Checked;
            parent.P_WNP.Tak_Nie_P = CheckBoxVE_WNP.Checked;
            parent.P_Sum_grp_.Tak_Nie_P = CheckBoxVE_Sum_grp_.Checked;
            parent.P_Sum_podgr_.Tak_Nie_P = CheckBoxVE_Sum_podgr_.Checked;
            parent.P_Sum_rodzaj.Tak_Nie_P = CheckBoxVE_Sum_rodzaj.Checked;
            parent.P_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki.Checked;
            parent.P_Nagl_na_stron_.Tak_Nie_P = CheckBoxVE_Nagl_na_stron_.Checked;
            parent.P_Legenda.Tak_Nie_P = CheckBoxVE_Legenda.Checked;
            parent.P_Syntetycznie.Tak_Nie_P = CheckBoxVE_Syntetycznie.Checked;
            parent.P_Narast.Tak_Nie_P = CheckBoxVE_Narast.Checked;
            parent.P_Zamort_Calkowicie.Tak_Nie_P = CheckBoxVE_Zamort_Calkowicie.Checked;
            parent.P_Rozch_pop.Tak_Nie_P = CheckBoxVE_Rozch_pop.Checked;
            parent.P_Rozch_biez.Tak_Nie_P = CheckBoxVE_Rozch_biez.Checked;
            parent.P_Tylko_bilpod.Tak_Nie_P = CheckBoxVE_Tylko_bilpod.Checked;
        }

        public virtual void Run()
        {
            // Both callbacks are assigned before ShowDialog, because that call blocks until the
            // dialog closes.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(TaskInitialize);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// The ranges: every one of the 24 the range screen knows is asked for ("T").
        /// </summary>
        private void ButtonZakres_Click(object sender, EventArgs e)
        {
            // Passing this lets the range task reach the procedure as parent.parent.
            TaskWyw_Zakres = Wyw_Zakres.Provide(this);
            TaskWyw_Zakres.Run(Strings.Repeat("T", 24));
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // The choices are copied back before the OK program runs, so it sees the new values.
            // ProcessKeys(true) then closes the form only if the next buffered key is the close
            // event.
            TaskFinalize();
            parent.v_Czy_nacis_ESC = false;
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run();
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so it already holds when control returns from the
            // dialog.
            parent.v_Czy_nacis_ESC = true;
            Close();
        }

        /// <summary>
        /// Esc leaves as Anuluj does; F7 loads a saved option while the procedure allows options.
        /// </summary>
        private void Online_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc and F7 are tested separately; one key press can match only one of them.
            if (e.KeyCode == Keys.Escape)
                ButtonAnuluj_Click(sender, e);
            if (e.KeyCode == Keys.F7 && parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                // The current option state is passed in, and the loader's two results replace
                // v_Czy_Opcja and v_wybr_Opcja.
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
            }
        }

        public virtual void Terminate()
        {
            // Ends only the child range task and option loader; this form is closed through
            // CloseForm or its own Close.
            if (TaskWyw_Zakres != null) TaskWyw_Zakres.Terminate();
            if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskWyw_Zakres != null) TaskWyw_Zakres.CloseForm();
            if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.CloseForm();
            // The IsDisposed check stops Close from being called on a form that has already been
            // disposed.
            if (!IsDisposed) Close();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskWyw_Zakres != null) TaskWyw_Zakres.ProcessKeys(sendKeyBack);
            if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
            // The buffered key is only peeked at here. It is removed only when the form is visible
            // and the key is the close event, so any other key stays in the buffer for other
            // handlers.
            if (!Visible || !Keyboard.IsEventKey(Keyboard.PeekKeyBuffer(), EventDefs.EventClose))
                return false;
            Keyboard.PoolKeyBuffer();
            Close();
            return true;
        }
    }
}
