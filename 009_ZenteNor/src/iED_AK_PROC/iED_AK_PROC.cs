/*
 * Loads the lines of the ROB_Ed_AK table into a modal text editor and, on OK, replaces the table's
 * content with the edited text, one row per line. TaskInitialize reads the rows through the
 * table's DataEngine source and joins them with newlines before showing the window. It then
 * deletes every row and inserts the new lines numbered from 1. Closing the window any way but OK
 * returns before anything is deleted.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Text;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.iED_AK_PROC
{
    /// <summary>
    /// The editor (ED) of the working text ROB_Ed_AK (a_rob9 of INFRA_ROB: numbered lines Nrlini,
    /// LINIA), the only thing besides Program.cs that bears its name: the lines are shown in order in
    /// an edit window; OK writes the edited text back as the new lines 1, 2, ..., Cancel leaves the
    /// table as it was.
    /// </summary>
    public class iED_AK_PROC
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public TableROB_Ed_AK tableROB_Ed_AK = new TableROB_Ed_AK();

        public iED_AK_PROC() { RegisterFields(); }

        public iED_AK_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static iED_AK_PROC Provide(object parentControl)
        {
            return new iED_AK_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            tableROB_Ed_AK.CreateTable();
            tableROB_Ed_AK.SetFields("Nrlini,LINIA");
            tableROB_Ed_AK.SetWhereFilter("");
            tableROB_Ed_AK.SetOrder(tableROB_Ed_AK.GetKey(1, true));
            DataEngine source = tableROB_Ed_AK.GetSource();
            source.InitSource();
            StringBuilder text = new StringBuilder();
            for (int i = 0; source.HasRow(i); i++)
            {
                tableROB_Ed_AK.ReadLINIA(source.ReadRow(i));
                // Trailing blanks of each stored line are cut off, and every line, the last
                // included, ends with Environment.NewLine.
                text.Append(Strings.RightTrim(tableROB_Ed_AK.LINIA.Linia_wydruku)).Append(Environment.NewLine);
            }
            using (Form window = new Form())
            {
                TextBox editor = new TextBox();
                Button ok = new Button();
                window.Text = "Edycja";
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new System.Drawing.Size(640, 400);
                editor.Multiline = true;
                editor.ScrollBars = ScrollBars.Both;
                editor.WordWrap = false;
                editor.Dock = DockStyle.Fill;
                editor.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
                editor.Text = text.ToString();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                // OK is the only button and closes the dialog with DialogResult.OK. Closing by the
                // title bar yields Cancel, and the method returns with the table untouched.
                ok.DialogResult = DialogResult.OK;
                // The Fill editor is added before the Bottom button so the button's strip is
                // docked first and the editor takes only the rest.
                window.Controls.Add(editor);
                window.Controls.Add(ok);
                if (window.ShowDialog(FormStack.Stack.TopForm()) != DialogResult.OK) return;
                // Every row is deleted before the new ones go in, so rows beyond the new line
                // count do not survive.
                new DataEngine(tableROB_Ed_AK.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(tableROB_Ed_AK.GetName())).Execute();
                // Example: "a\r\nb\r\n\r\n" becomes "a\nb\n\n", then "a\nb" after TrimEnd, and
                // splits into two lines numbered 1 and 2. The NewLine appended on load therefore
                // adds no empty last row.
                string[] lines = editor.Text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
                // An empty editor inserts nothing and leaves the table empty. Text of only
                // newlines trims to "" and still inserts one empty line, because the guard tests
                // the untrimmed text.
                for (int i = 0; i < lines.Length && editor.Text != ""; i++)
                {
                    tableROB_Ed_AK.ResetIdentity();
                    tableROB_Ed_AK.Nr_lini = i + 1;
                    tableROB_Ed_AK.LINIA.Linia_wydruku = lines[i];
                    tableROB_Ed_AK.Insert();
                }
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
