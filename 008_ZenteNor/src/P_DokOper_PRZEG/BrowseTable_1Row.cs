using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_DokOper_PRZEG
{
    /// <summary>
    /// One line of the operations browse's grid (BrowseTable_1 makes twenty): the operation's
    /// class and inventory number and the line of its defined columns (v_linia), as the browse
    /// reads them for the data row the line shows, the line in the header's fixed-pitch font so
    /// that its columns stand under the header's names; the selected line gets a flat border. The
    /// row's editors write an edit back to the browse's record and run the browse's flow, as the
    /// card browse's rows do.
    /// </summary>
    public class BrowseTable_1Row : UserControl
    {
        public int RowNumber;
        private BrowseTable_1 parentTable;
        public NumberEditor EdittableAMDokOper_KRST;
        public TextEditor EdittableAMDokOper_NrInw;
        public TextEditor Editv_linia_S_Opis;

        public BrowseTable_1Row()
        {
            EdittableAMDokOper_KRST = new NumberEditor();
            EdittableAMDokOper_NrInw = new TextEditor();
            Editv_linia_S_Opis = new TextEditor();
            SuspendLayout();
            Uloz(EdittableAMDokOper_KRST, "EdittableAMDokOper_KRST", 0, 40);
            Uloz(EdittableAMDokOper_NrInw, "EdittableAMDokOper_NrInw", 41, 100);
            Uloz(Editv_linia_S_Opis, "Editv_linia_S_Opis", 142, 640);
            Editv_linia_S_Opis.Font = new Font("Courier New", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            EdittableAMDokOper_KRST.Enter += Edytor_Enter;
            EdittableAMDokOper_NrInw.Enter += Edytor_Enter;
            Editv_linia_S_Opis.Enter += Edytor_Enter;
            EdittableAMDokOper_KRST.Validated += EdittableAMDokOper_KRST_Validated;
            EdittableAMDokOper_NrInw.Validated += EdittableAMDokOper_NrInw_Validated;
            Editv_linia_S_Opis.Validated += Editv_linia_S_Opis_Validated;
            Size = new Size(782, 23);
            BorderStyle = BorderStyle.Fixed3D;
            Enter += BrowseTable_1Row_Enter;
            ResumeLayout(false);
        }

        private void Uloz(TextEditor editor, string name, int x, int width)
        {
            editor.Name = name;
            editor.Location = new Point(x, 0);
            editor.Size = new Size(width, 21);
            editor.ReadOnly = true;
            Controls.Add(editor);
        }

        public virtual BrowseTable_1 Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        private Browse parentTask
        {
            get { return Table.parentTask; }
        }

        private void BrowseTable_1Row_Enter(object sender, EventArgs e)
        {
            if (Table.dbInit == false && parentTask.ContainsFocus)
                Table.TaskRecordInitialize(RowNumber);
        }

        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber) == true)
            {
                EdittableAMDokOper_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMDokOper_KRST.SetValueIfDifferent((decimal)parentTask.tableAMDokOper.KRST);
                EdittableAMDokOper_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMDokOper_NrInw.SetTextIfDifferent(parentTask.tableAMDokOper.NrInw);
                Editv_linia_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
                Editv_linia_S_Opis.SetTextIfDifferent(parentTask.v_linia.S_Opis);
                Visible = true;
            }
            else
            {
                Visible = false;
            }
        }

        public virtual void SelectRow(bool selected)
        {
            // Mono makes a slot's window anew when its border changes, and the focus in it goes (the line
            // left held it): the border first, then the selected slot of the active window takes the focus.
            BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            if (selected && (parentTask.ContainsFocus || Form.ActiveForm == parentTask))
            {
                Visible = true;
                Runtime.Focus(this);
            }
            // Else this slot takes the focus with the window (a list built again stands on the line found).
            else if (selected && Visible)
                Table.ActiveControl = this;
        }

        private void Edytor_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Przejdz(Control editor, object sender)
        {
            parentTask.executionControl.PreviousControl = editor;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMDokOper_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && !EdittableAMDokOper_KRST.ReadOnly && EdittableAMDokOper_KRST.IsUserModified)
                parentTask.tableAMDokOper.KRST = (long)EdittableAMDokOper_KRST.Value;
            Przejdz(EdittableAMDokOper_KRST, sender);
        }

        private void EdittableAMDokOper_NrInw_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && !EdittableAMDokOper_NrInw.ReadOnly && EdittableAMDokOper_NrInw.IsUserModified)
                parentTask.tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
            Przejdz(EdittableAMDokOper_NrInw, sender);
        }

        private void Editv_linia_S_Opis_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && Editv_linia_S_Opis.Enabled && !Editv_linia_S_Opis.ReadOnly && Editv_linia_S_Opis.IsUserModified)
                parentTask.v_linia.S_Opis = Editv_linia_S_Opis.Text;
            Przejdz(Editv_linia_S_Opis, sender);
        }
    }
}
