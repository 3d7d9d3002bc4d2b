/*
 * Lets the user browse the database named by PAR_Baza in a modal window. TaskInitialize reads the
 * table names into a drop-down, and each pick runs a new query whose result is bound to a
 * read-only grid. Every query goes through DataEngine on the same connection name, and nothing is
 * written back. Run brackets the work with an ExecutionControl on FormStack.Stack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;

namespace ZenteNor.iBrows_STER_SQL_PROC
{
    /// <summary>
    /// Browses the SQL tables of one database PAR_Baza (the connection of that name in the program's
    /// settings): a window lists its tables; the table picked shows its rows (the first thousand) in a
    /// grid, read only. The Administrator menu's two browses (iBrows_ALL_SQL_SELNODOR for AMOR,
    /// iBrows_ALL_SQL_INFRA_CSharp_PR for INFRA) run it with their database.
    /// </summary>
    public class iBrows_STER_SQL_PROC
    {
        private const string format_PAR_Baza = "XXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_PAR_Baza = Language.ZeroStr("", format_PAR_Baza);
        public bool isDirty_PAR_Baza;
        public event EventHandler eventUpdate_PAR_Baza;

        public iBrows_STER_SQL_PROC() { RegisterFields(); }

        public iBrows_STER_SQL_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The database (connection name of the settings) browsed.</summary>
        public virtual string PAR_Baza
        {
            get { return field_PAR_Baza; }
            set
            {
                if (field_PAR_Baza != Language.ZeroStr(value, format_PAR_Baza))
                {
                    field_PAR_Baza = Language.ZeroStr(value, format_PAR_Baza);
                    isDirty_PAR_Baza = true;
                    if (eventUpdate_PAR_Baza != null) eventUpdate_PAR_Baza(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("PAR Baza", null, typeof(string), () => { return PAR_Baza; }, val => PAR_Baza = (string)val, val => field_PAR_Baza = (string)val, () => { return isDirty_PAR_Baza; });
        }

        public static iBrows_STER_SQL_PROC Provide(object parentControl)
        {
            return new iBrows_STER_SQL_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            string database = Strings.STrim(PAR_Baza);
            // INFORMATION_SCHEMA.TABLES is read without a TABLE_TYPE filter, so views are listed
            // along with base tables, sorted by name.
            DataEngine tables = new DataEngine(database, "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES ORDER BY TABLE_NAME");
            tables.InitSource();
            using (Form window = new Form())
            {
                ComboBox names = new ComboBox();
                DataGridView rows = new DataGridView();
                window.Text = "Tabele " + database;
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new System.Drawing.Size(800, 500);
                names.Dock = DockStyle.Top;
                names.DropDownStyle = ComboBoxStyle.DropDownList;
                rows.Dock = DockStyle.Fill;
                rows.ReadOnly = true;
                rows.AllowUserToAddRows = false;
                // Rows are read by index until HasRow reports none. An empty result leaves the
                // drop-down empty, and the grid then never loads.
                for (int i = 0; tables.HasRow(i); i++) names.Items.Add(Storage.DbStringToString(tables.ReadRow(i)["TABLE_NAME"]));
                names.SelectedIndexChanged += (sender, e) =>
                {
                    // A fresh DataEngine runs for every selection, with the picked name passed
                    // through DataEngine.MakeSafeName before it enters the SQL text. Because the
                    // style is DropDownList, SelectedItem is always one of the listed names.
                    DataEngine content = new DataEngine(database, "SELECT TOP 1000 * FROM " + DataEngine.MakeSafeName((string)names.SelectedItem));
                    content.InitSource();
                    // The grid binds to the DataView of row 0's result when there is any row and
                    // is cleared otherwise, so picking an empty table does not keep the previous
                    // table's rows.
                    rows.DataSource = content.HasRow(0) ? content.ReadRow(0).DataView : null;
                };
                // The Fill grid is added before the Top combo because WinForms docks from the
                // last-added control backward. In the other order the grid would take the whole
                // area and lie under the combo.
                window.Controls.Add(rows);
                window.Controls.Add(names);
                window.ShowDialog(FormStack.Stack.TopForm());
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_Baza)
        {
            // A null argument keeps the current PAR_Baza. A non-null one is written to the field
            // past the setter, with no dirty flag and no event.
            if (ParamPAR_Baza != null) field_PAR_Baza = Language.ZeroStr(ParamPAR_Baza, format_PAR_Baza);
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
    }
}
