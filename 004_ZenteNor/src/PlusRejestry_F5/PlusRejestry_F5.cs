/*
 * Lists the ledger registers of one period and lets the user pick one, writing the pick back into
 * RET_Rejestr. Callers give the period and the current register through Run(string, int?) or the
 * properties. Run then pushes an execution control onto FormStack, queries FKRejestry for that
 * period, shows the rows in the modal list from Wybierz, and removes the control again. Both
 * fields are registered by name in a FieldStack when the object is built.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusRejestry_F5
{
    /// <summary>
    /// The F5 list of the ledger's registers (FKRejestry) of the period PAR_OkresO, run from the
    /// register field of the transfers to FK (Przekazanie_MPK_Do_FK, PlusPrzekaz_odpisow_do_FK_MENU):
    /// the given register RET_Rejestr is marked first, Enter takes the marked one into RET_Rejestr, Esc
    /// leaves it as it was.
    /// </summary>
    public class PlusRejestry_F5 : IPlusRejestry_F5
    {
        private const string format_PAR_OkresO = "####";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public int field_PAR_OkresO;
        /// <summary>
        /// Only the property setter sets this flag. Writes straight to field_PAR_OkresO, from
        /// Run(string, int?) or the FieldStack raw setter, leave it as it was and raise no event.
        /// </summary>
        public bool isDirty_PAR_OkresO;
        public event EventHandler eventUpdate_PAR_OkresO;
        private RalsaDex.DataRejestr data_RET_Rejestr = new RalsaDex.DataRejestr();
        public TableFKRejestry tableFKRejestry = new TableFKRejestry();

        public PlusRejestry_F5() { RegisterFields(); }

        public PlusRejestry_F5(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The ledger period whose registers are listed.</summary>
        public virtual int PAR_OkresO
        {
            get { return field_PAR_OkresO; }
            set
            {
                // Setting the same value again does nothing: no dirty flag and no update event.
                if (field_PAR_OkresO != value)
                {
                    field_PAR_OkresO = value;
                    isDirty_PAR_OkresO = true;
                    if (eventUpdate_PAR_OkresO != null) eventUpdate_PAR_OkresO(this, null);
                }
            }
        }

        public virtual string PAR_OkresO_String
        {
            get { return Language.Str(PAR_OkresO, format_PAR_OkresO); }
            set { PAR_OkresO = Language.ValInt(value, format_PAR_OkresO); }
        }

        /// <summary>The register: the one given, or the one picked.</summary>
        public virtual RalsaDex.DataRejestr RET_Rejestr
        {
            get { return data_RET_Rejestr; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The setter goes through the property, so it marks dirty and raises the event; the
            // third delegate writes the field directly and bypasses both.
            reflect.Register("PAR OkresO", null, typeof(int), () => { return PAR_OkresO; }, val => PAR_OkresO = (int)val, val => field_PAR_OkresO = (int)val, () => { return isDirty_PAR_OkresO; });
            // Registers the register record's fields on the same stack under "RET Rejestr".
            data_RET_Rejestr.Register(reflect, "RET Rejestr");
        }

        public static PlusRejestry_F5 Provide(object parentControl)
        {
            return new PlusRejestry_F5(parentControl);
        }

        private void TaskInitialize()
        {
            tableFKRejestry.CreateTable();
            tableFKRejestry.SetFields("OkresO,SyRejestru,NzRejestru");
            // OkresOMin is bound at the AddQuery call below, so only the rows of exactly this
            // period are read.
            tableFKRejestry.SetWhereFilter("(OkresO = @OkresOMin)");
            tableFKRejestry.SetOrder(tableFKRejestry.GetKey(1, true));
            DataEngine source = tableFKRejestry.GetSource();
            source.AddQuery("OkresOMin", tableFKRejestry.PrepareOkresO(PAR_OkresO));
            source.InitSource();
            // symbols and rows are parallel lists, so an index returned by Wybierz is also an
            // index into symbols. The symbols are trimmed so they can match the trimmed current
            // register.
            List<string> symbols = new List<string>();
            List<string> rows = new List<string>();
            // Reads until HasRow fails. With no rows both lists stay empty, nothing can be taken,
            // and RET_Rejestr keeps its value.
            for (int i = 0; source.HasRow(i); i++)
            {
                symbols.Add(Strings.STrim(Storage.DbStringToString(source.ReadRow(i)["SyRejestru"])));
                // The symbol is formatted with "XXXXXX", and two spaces go before the name, so the
                // names line up in the monospace list.
                rows.Add(Language.Str(symbols[i], "XXXXXX") + "  " + Strings.STrim(Storage.DbStringToString(source.ReadRow(i)["NzRejestru"])));
            }
            // IndexOf gives -1 when the current register is not listed, and Wybierz then marks the
            // first row. Example: symbols ["A","B"] and a current value of "B " trim to a match,
            // so index 1 is marked.
            int picked = Wybierz("Rejestry", rows, symbols.IndexOf(Strings.STrim(RET_Rejestr.Rejestr)));
            // Only a taken row changes the register; -1 from Esc or closing the window leaves it
            // alone.
            if (picked >= 0) RET_Rejestr.Rejestr = symbols[picked];
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamRET_Rejestr, int? ParamPAR_OkresO)
        {
            // Writes the fields directly, so neither the dirty flag nor the update event is
            // touched; a null argument keeps the current value.
            if (ParamRET_Rejestr != null) RET_Rejestr.field_Rejestr = ParamRET_Rejestr;
            if (ParamPAR_OkresO != null) field_PAR_OkresO = ParamPAR_OkresO.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// A pick list: the rows in a list, Enter or a double click takes the marked one, Esc leaves
        /// the list; gives the index taken, -1 after Esc. The row at current is marked first.
        /// </summary>
        public static int Wybierz(string title, System.Collections.Generic.IList<string> rows, int current)
        {
            using (Form window = new Form())
            {
                ListBox list = new ListBox();
                window.Text = title;
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new System.Drawing.Size(420, 300);
                // KeyPreview lets the form see Enter and Esc before the list box handles them.
                window.KeyPreview = true;
                list.Dock = DockStyle.Fill;
                list.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
                foreach (string row in rows) list.Items.Add(row);
                // An index out of range, including -1, falls back to the first row whenever there
                // is one.
                if (current >= 0 && current < rows.Count) list.SelectedIndex = current;
                else if (rows.Count > 0) list.SelectedIndex = 0;
                // With nothing selected a double click does nothing.
                list.DoubleClick += (sender, e) => { if (list.SelectedIndex >= 0) window.DialogResult = DialogResult.OK; };
                window.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) window.DialogResult = DialogResult.OK;
                    if (e.KeyCode == Keys.Escape) window.DialogResult = DialogResult.Cancel;
                };
                window.Controls.Add(list);
                // Any close other than OK, such as the window's close button, gives -1. The index
                // is read before the using block disposes the form.
                return window.ShowDialog(FormStack.Stack.TopForm()) == DialogResult.OK ? list.SelectedIndex : -1;
            }
        }
    }
}
