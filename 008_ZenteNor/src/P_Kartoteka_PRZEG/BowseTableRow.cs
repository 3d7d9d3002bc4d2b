using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// One line of the card browse's grid (BowseTable makes twelve): the card's class and
    /// inventory number and the line of its defined columns (v_linia), filled from the grid's
    /// record of the data row it shows, each in the grid's column (its borders at 41 and 128),
    /// the line in the header's fixed-pitch font so that its columns stand under the header's
    /// names; the selected line gets a flat border. The row's editors
    /// write an edit back to the card and run the browse's flow, as the descriptive card
    /// browse's rows do.
    /// </summary>
    public class BowseTableRow : UserControl
    {
        public int RowNumber;
        private BowseTable parentTable;
        public NumberEditor EdittableAMNKaSTra_KRST;
        public TextEditor EdittableAMNKaSTra_NrInw;
        public TextEditor Editv_linia;

        public BowseTableRow()
        {
            EdittableAMNKaSTra_KRST = new NumberEditor();
            EdittableAMNKaSTra_NrInw = new TextEditor();
            Editv_linia = new TextEditor();
            SuspendLayout();
            Uloz(EdittableAMNKaSTra_KRST, "EdittableAMNKaSTra_KRST", 0, 40);
            Uloz(EdittableAMNKaSTra_NrInw, "EdittableAMNKaSTra_NrInw", 43, 85);
            Uloz(Editv_linia, "Editv_linia", 130, 640);
            Editv_linia.Font = new Font("Courier New", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            EdittableAMNKaSTra_KRST.Enter += Edytor_Enter;
            EdittableAMNKaSTra_NrInw.Enter += Edytor_Enter;
            Editv_linia.Enter += Edytor_Enter;
            EdittableAMNKaSTra_KRST.Validated += EdittableAMNKaSTra_KRST_Validated;
            EdittableAMNKaSTra_NrInw.Validated += EdittableAMNKaSTra_NrInw_Validated;
            Editv_linia.Validated += Editv_linia_Validated;
            Size = new Size(782, 23);
            BorderStyle = BorderStyle.Fixed3D;
            Enter += BowseTableRow_Enter;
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

        public virtual BowseTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        private Bowse parentTask
        {
            get { return Table.parentTask; }
        }

        private void BowseTableRow_Enter(object sender, EventArgs e)
        {
            if (Table.dbInit == false && parentTask.ContainsFocus)
                Table.TaskRecordInitialize(RowNumber);
        }

        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber) == true)
            {
                EdittableAMNKaSTra_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMNKaSTra_KRST.SetValueIfDifferent((decimal)Table.tableAMNKaSTra.KRST);
                EdittableAMNKaSTra_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableAMNKaSTra_NrInw.SetTextIfDifferent(Table.tableAMNKaSTra.NrInw);
                Editv_linia.ReadOnly = parentTask.executionControl.IsSelectMode;
                Editv_linia.SetTextIfDifferent(Table.v_linia);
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
            // Else this slot takes the focus with the window (a list built again stands on the card found).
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

        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
                parentTask.tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
            Przejdz(EdittableAMNKaSTra_KRST, sender);
        }

        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
                parentTask.tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
            Przejdz(EdittableAMNKaSTra_NrInw, sender);
        }

        private void Editv_linia_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && Editv_linia.Enabled && !Editv_linia.ReadOnly && Editv_linia.IsUserModified)
                parentTask.v_linia = Editv_linia.Text;
            Przejdz(Editv_linia, sender);
        }
    }
}
