/*
 * Displays one record of tableDefKontMPK as a strip of eleven editors inside the browsTable_1
 * table, and carries user edits back into the task record. The owning table assigns Table and
 * RowNumber. The private parentTask shortcut reaches the task through Table, so every handler
 * needs Table to be set first. InitializeData pulls a row's values in, or hides the strip when the
 * table reports no data for that row, while SelectRow swaps the border style of the thirteen
 * border labels to mark selection. Each editor has an Enter handler that records it as the task's
 * current control, and a Validated handler that writes a user-changed value to the task's
 * tableDefKontMPK and then calls the task's ExecuteFlow. Entering the row itself passes RowNumber
 * to the table's TaskRecordInitialize.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_F8_Konta_MPK
{
    /// <summary>
    /// <p>A single row of the <see cref="browsTable_1"/> table. It shows the fields of one
    /// record of the <tt>tableDefKontMPK</tt> table in editor controls and writes values
    /// changed by the user back to the task.</p>
    /// </summary>
    public class browsTable_1Row : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// <p>Initializes an instance of the <see cref="ZenteNor.P_F8_Konta_MPK.browsTable_1Row"/>
        /// class and creates its controls.</p>
        /// </summary>
        public browsTable_1Row()
            : 
                base()
        {
            //
            // This call is required by the GUI designer.
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// <p>The table this row belongs to.</p>
        /// </summary>
        public virtual ZenteNor.P_F8_Konta_MPK.browsTable_1 Table
        {
            // Returns the stored parent table. It stays null until the owner assigns it, and
            // parentTask and every event handler read through it.
            get
            {
                return 
                    this.parentTable;
            }
            // The value is stored as given with no check. If it is null, later reads of parentTask
            // fail with a NullReferenceException.
            set
            {
                parentTable = value;
            }
        }
        
        /// <summary>
        /// <p>Returns the parent task of the table.</p>
        /// </summary>
        private ZenteNor.P_F8_Konta_MPK.brows parentTask
        {
            get
            {
                // The task is looked up through Table on each read rather than cached, so a
                // reassigned Table takes effect at once. Table must be non-null whenever a handler
                // runs.
                return 
                    this.Table.parentTask;
            }
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the row.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void browsTable_1Row_Enter(object sender, System.EventArgs e)
        {
            // Only when the table is not loading data and the task holds the focus.
            if ((Table.dbInit == false) && parentTask.ContainsFocus)
            {
                // This uses the RowNumber field, not an argument, so the table must have set it
                // for this strip before focus can arrive. The dbInit test stops focus changes
                // during data loading from reaching TaskRecordInitialize. The ContainsFocus test
                // skips Enter events raised while the task does not hold the focus.
                Table.TaskRecordInitialize(RowNumber);
            }
        }
        
        /// <summary>
        /// <p>Handles the Click event of a border label by focusing the row.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            // The click changes no data itself. Once focus enters the row, the row's Enter event
            // runs browsTable_1Row_Enter, which is where the row number reaches the table.
            Runtime.Focus(this);
        }
        
        /// <summary>
        /// <p>Loads the data of the given row into the controls. The row is shown when
        /// the table has data for it and hidden otherwise.</p>
        /// </summary>
        /// <param name="RowNumber">An integer for the row whose data to load.</param>
        public virtual void InitializeData(int RowNumber)
        {
            // DataInitialize decides whether this row has a record to show. The RowNumber
            // parameter hides the RowNumber field, so the field is not changed here. On true, each
            // editor is first made read-only in select mode and editable otherwise, then filled
            // from Table.tableDefKontMPK.
            if (Table.DataInitialize(RowNumber))
            {
                ((TextEditor)(EdittableDefKontMPK_Rok_Rok)).ReadOnly = parentTask.executionControl.IsSelectMode;
                // Integer fields are converted to decimal because the number editors take decimal
                // values; for example, a stored 7 becomes 7m. Values are read from the table's
                // tableDefKontMPK, while the Validated handlers write to the task's
                // tableDefKontMPK.
                decimal EdittableDefKontMPK_Rok_Rok_src = ((decimal)(Table.tableDefKontMPK.Rok.Rok));
                // The same three steps (set read-only, convert, set value) repeat for each editor
                // in tab order. A new column needs all three here, plus matching Enter and
                // Validated handlers and a field.
                EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(EdittableDefKontMPK_Rok_Rok_src);
                ((TextEditor)(EdittableDefKontMPK_Mies_Miesiac)).ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal EdittableDefKontMPK_Mies_Miesiac_src = ((decimal)(Table.tableDefKontMPK.Mies.Miesiac));
                EdittableDefKontMPK_Mies_Miesiac.SetValueIfDifferent(EdittableDefKontMPK_Mies_Miesiac_src);
                ((TextEditor)(EdittableDefKontMPK_KRST_KRST)).ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal EdittableDefKontMPK_KRST_KRST_src = ((decimal)(Table.tableDefKontMPK.KRST.KRST));
                EdittableDefKontMPK_KRST_KRST.SetValueIfDifferent(EdittableDefKontMPK_KRST_KRST_src);
                EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Text fields skip the decimal conversion and go through SetTextIfDifferent
                // instead of SetValueIfDifferent.
                string EdittableDefKontMPK_NrInw_S_Indeks_src = Table.tableDefKontMPK.NrInw.S_Indeks;
                EdittableDefKontMPK_NrInw_S_Indeks.SetTextIfDifferent(EdittableDefKontMPK_NrInw_S_Indeks_src);
                ((TextEditor)(EdittableDefKontMPK_NrKol_Numer)).ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal EdittableDefKontMPK_NrKol_Numer_src = ((decimal)(Table.tableDefKontMPK.NrKol.Numer));
                EdittableDefKontMPK_NrKol_Numer.SetValueIfDifferent(EdittableDefKontMPK_NrKol_Numer_src);
                EdittableDefKontMPK_MPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string EdittableDefKontMPK_MPKSKUP_src = Table.tableDefKontMPK.MPKSKUP;
                EdittableDefKontMPK_MPKSKUP.SetTextIfDifferent(EdittableDefKontMPK_MPKSKUP_src);
                EdittableDefKontMPK_MPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string EdittableDefKontMPK_MPKNSKUP_src = Table.tableDefKontMPK.MPKNSKUP;
                EdittableDefKontMPK_MPKNSKUP.SetTextIfDifferent(EdittableDefKontMPK_MPKNSKUP_src);
                ((TextEditor)(EdittableDefKontMPK_UdzialProcent)).ReadOnly = parentTask.executionControl.IsSelectMode;
                // UdzialProcent needs no cast in either direction, so a value such as 12.50 keeps
                // its two decimal places.
                decimal EdittableDefKontMPK_UdzialProcent_src = Table.tableDefKontMPK.UdzialProcent;
                EdittableDefKontMPK_UdzialProcent.SetValueIfDifferent(EdittableDefKontMPK_UdzialProcent_src);
                ((TextEditor)(EdittableDefKontMPK_RokS_Rok)).ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal EdittableDefKontMPK_RokS_Rok_src = ((decimal)(Table.tableDefKontMPK.RokS.Rok));
                EdittableDefKontMPK_RokS_Rok.SetValueIfDifferent(EdittableDefKontMPK_RokS_Rok_src);
                EdittableDefKontMPK_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
                string EdittableDefKontMPK_GrNum_src = Table.tableDefKontMPK.GrNum;
                EdittableDefKontMPK_GrNum.SetTextIfDifferent(EdittableDefKontMPK_GrNum_src);
                ((TextEditor)(EdittableDefKontMPK_NrDok_NR_dokumentu)).ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal EdittableDefKontMPK_NrDok_NR_dokumentu_src = ((decimal)(Table.tableDefKontMPK.NrDok.NR_dokumentu));
                EdittableDefKontMPK_NrDok_NR_dokumentu.SetValueIfDifferent(EdittableDefKontMPK_NrDok_NR_dokumentu_src);
                // The row is made visible only after all eleven editors hold the new record's
                // values.
                this.Visible = true;
            }
            else
            {
                // A row with no record behind it is hidden, not cleared, so its editors keep the
                // last values they showed.
                this.Visible = false;
            }
        }
        
        /// <summary>
        /// <p>Changes the selection look of this row. A selected row gets single-line borders
        /// and, when the task holds the focus, is shown and focused; otherwise the borders are 3D.</p>
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            // Only the selected branch touches visibility and focus; deselecting changes the
            // border style alone.
            if (selected)
            {
                // Without task focus the row is restyled but neither shown nor focused, so
                // selecting a row in a task that lacks focus does not pull focus to it.
                if (parentTask.ContainsFocus)
                {
                    // Visible is set before the focus call because Windows Forms will not focus a
                    // hidden control. A row hidden by InitializeData becomes visible again here.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // All thirteen border labels switch together: top, bottom, the left edge and the
                // ten column separators. A label added to the row must be listed in both branches,
                // or it will keep the wrong style.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // InitializeComponent also gives each label the Fixed3D style, so a deselected row
                // looks the same as a newly built one.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_Rok_Rok control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            // The sender is recorded as the current control before HasControlChanged is called, so
            // the check runs after the entered editor is stored.
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                // The empty message is sent only when HasControlChanged returns true; otherwise
                // any existing status text stays.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_Rok_Rok control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // All four tests must pass before anything is written: binding is on, the editor is
            // enabled, it is editable, and the user changed it. In select mode InitializeData has
            // made the editor read-only, so nothing is written back.
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_Rok_Rok.Enabled && !EdittableDefKontMPK_Rok_Rok.ReadOnly && EdittableDefKontMPK_Rok_Rok.IsUserModified)
            {
                // The decimal Value is cast to int for the integer field. The editor's range of 0
                // to 9999 fits in int, so a typed 150 is stored as 150.
                parentTask.tableDefKontMPK.Rok.Rok = ((int)(EdittableDefKontMPK_Rok_Rok.Value));
            }
            // PreviousControl gets the editor just left and CurrentControl gets whatever this row
            // now reports as active. ExecuteFlow then receives both ends of the move.
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The flow runs even when nothing was written, so leaving an unchanged editor still
            // starts the task's flow for the move from the sender to the new active control.
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_Mies_Miesiac control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            // This is the same bookkeeping as the other Enter handlers: store the entered editor,
            // then clear the status text only if the control changed.
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_Mies_Miesiac control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            // The four-part guard is the same as for Rok. Without it, a value shown in select mode
            // could be written back.
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_Mies_Miesiac.Enabled && !EdittableDefKontMPK_Mies_Miesiac.ReadOnly && EdittableDefKontMPK_Mies_Miesiac.IsUserModified)
            {
                // This editor's range is 0 to 99, so a typed 45 becomes the int 45 in the task
                // record.
                parentTask.tableDefKontMPK.Mies.Miesiac = ((int)(EdittableDefKontMPK_Mies_Miesiac.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The sender and this.ActiveControl are passed as the from and to controls. If focus
            // left the row, ActiveControl may not be another editor of this row.
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_KRST_KRST control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_KRST_KRST control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_KRST_KRST.Enabled && !EdittableDefKontMPK_KRST_KRST.ReadOnly && EdittableDefKontMPK_KRST_KRST.IsUserModified)
            {
                // The KRST editor allows 0 to 999, which fits in int without loss.
                parentTask.tableDefKontMPK.KRST.KRST = ((int)(EdittableDefKontMPK_KRST_KRST.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_NrInw_S_Indeks control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_NrInw_S_Indeks control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_NrInw_S_Indeks.Enabled && !EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly && EdittableDefKontMPK_NrInw_S_Indeks.IsUserModified)
            {
                // Text is stored as typed, with no conversion. The editor's mask limits it to ten
                // positions.
                parentTask.tableDefKontMPK.NrInw.S_Indeks = EdittableDefKontMPK_NrInw_S_Indeks.Text;
            }
            // PreviousControl names this editor directly instead of using the sender. Both are the
            // same control, because this handler is attached only to this editor in
            // InitializeComponent.
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_NrKol_Numer control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrKol_Numer_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_NrKol_Numer control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrKol_Numer_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_NrKol_Numer.Enabled && !EdittableDefKontMPK_NrKol_Numer.ReadOnly && EdittableDefKontMPK_NrKol_Numer.IsUserModified)
            {
                // The NrKol editor allows 0 to 99. HasPadding affects only how the editor is set
                // up, and the stored number is taken from Value.
                parentTask.tableDefKontMPK.NrKol.Numer = ((int)(EdittableDefKontMPK_NrKol_Numer.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrKol_Numer;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_MPKSKUP control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_MPKSKUP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_MPKSKUP control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_MPKSKUP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_MPKSKUP.Enabled && !EdittableDefKontMPK_MPKSKUP.ReadOnly && EdittableDefKontMPK_MPKSKUP.IsUserModified)
            {
                // The MPKSKUP text goes straight into the task's field. Its mask allows thirty
                // positions.
                parentTask.tableDefKontMPK.MPKSKUP = EdittableDefKontMPK_MPKSKUP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_MPKSKUP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_MPKNSKUP control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_MPKNSKUP_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_MPKNSKUP control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_MPKNSKUP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_MPKNSKUP.Enabled && !EdittableDefKontMPK_MPKNSKUP.ReadOnly && EdittableDefKontMPK_MPKNSKUP.IsUserModified)
            {
                // MPKNSKUP follows the same path as MPKSKUP, with the same thirty-position mask.
                parentTask.tableDefKontMPK.MPKNSKUP = EdittableDefKontMPK_MPKNSKUP.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_MPKNSKUP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_UdzialProcent control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_UdzialProcent_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_UdzialProcent control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_UdzialProcent_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_UdzialProcent.Enabled && !EdittableDefKontMPK_UdzialProcent.ReadOnly && EdittableDefKontMPK_UdzialProcent.IsUserModified)
            {
                // UdzialProcent is written as a decimal without a cast, so 12.50 stays 12.50
                // rather than being cut to 12 as the int fields would be.
                parentTask.tableDefKontMPK.UdzialProcent = EdittableDefKontMPK_UdzialProcent.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_UdzialProcent;
            // The order is the same as in every other Validated handler: store the value first,
            // then update PreviousControl and CurrentControl, then run the flow. The flow
            // therefore already sees the written value.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_RokS_Rok control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_RokS_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_RokS_Rok control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_RokS_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_RokS_Rok.Enabled && !EdittableDefKontMPK_RokS_Rok.ReadOnly && EdittableDefKontMPK_RokS_Rok.IsUserModified)
            {
                // RokS shares the 0 to 9999 range of Rok and is cast to int in the same way.
                parentTask.tableDefKontMPK.RokS.Rok = ((int)(EdittableDefKontMPK_RokS_Rok.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_RokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_GrNum control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_GrNum_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_GrNum control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_GrNum_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_GrNum.Enabled && !EdittableDefKontMPK_GrNum.ReadOnly && EdittableDefKontMPK_GrNum.IsUserModified)
            {
                // GrNum text is written unchanged. Its mask allows three positions.
                parentTask.tableDefKontMPK.GrNum = EdittableDefKontMPK_GrNum.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_GrNum;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// <p>Handles the Enter event of the EdittableDefKontMPK_NrDok_NR_dokumentu control.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// <p>Handles the Validated event of the EdittableDefKontMPK_NrDok_NR_dokumentu control: stores
        /// a value changed by the user and runs the task flow.</p>
        /// </summary>
        /// <param name="sender">Sender object for this event.</param>
        /// <param name="e">Event arguments for this event handler.</param>
        private void EdittableDefKontMPK_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDefKontMPK_NrDok_NR_dokumentu.Enabled && !EdittableDefKontMPK_NrDok_NR_dokumentu.ReadOnly && EdittableDefKontMPK_NrDok_NR_dokumentu.IsUserModified)
            {
                // The NrDok range of 0 to 999999 fits in int, so a typed 4711 is stored as 4711.
                parentTask.tableDefKontMPK.NrDok.NR_dokumentu = ((int)(EdittableDefKontMPK_NrDok_NR_dokumentu.Value));
            }
            parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrDok_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // As in the other handlers, ExecuteFlow gets the task itself, so any further record
            // changes are made by the task and not by this row.
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control)(sender)), this.ActiveControl);
        }
        
        
        /// <summary>
        /// Creates the eleven editors and configures them between SuspendLayout and ResumeLayout,
        /// so layout runs once at the end through PerformLayout. Every editor starts read-only
        /// until InitializeData sets ReadOnly from the select mode. TabIndex runs from 1 to 11 in
        /// column order, left to right. Numeric limits use the decimal(int[]) constructor, where
        /// the last element carries the scale; for UdzialProcent, 99999 with scale 2 gives a
        /// maximum of 999.99. The border labels are added to Controls before the editors, and the
        /// row is 964 by 23 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            EdittableDefKontMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            EdittableDefKontMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_MPKSKUP = new KMPRuntime.UI.TextEditor();
            EdittableDefKontMPK_MPKNSKUP = new KMPRuntime.UI.TextEditor();
            EdittableDefKontMPK_UdzialProcent = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDefKontMPK_GrNum = new KMPRuntime.UI.TextEditor();
            EdittableDefKontMPK_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableDefKontMPK_Rok_Rok
            // 
            EdittableDefKontMPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            EdittableDefKontMPK_Rok_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_Rok_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_Rok_Rok.Name = "EdittableDefKontMPK_Rok_Rok";
            EdittableDefKontMPK_Rok_Rok.ReadOnly = true;
            EdittableDefKontMPK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDefKontMPK_Rok_Rok.TabIndex = 1;
            EdittableDefKontMPK_Rok_Rok.TabStop = true;
            EdittableDefKontMPK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_Rok_Rok.Enter += new System.EventHandler(EdittableDefKontMPK_Rok_Rok_Enter);
            EdittableDefKontMPK_Rok_Rok.Validated += new System.EventHandler(EdittableDefKontMPK_Rok_Rok_Validated);
            // 
            // EdittableDefKontMPK_Mies_Miesiac
            // 
            EdittableDefKontMPK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            EdittableDefKontMPK_Mies_Miesiac.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_Mies_Miesiac.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_Mies_Miesiac.Name = "EdittableDefKontMPK_Mies_Miesiac";
            EdittableDefKontMPK_Mies_Miesiac.ReadOnly = true;
            EdittableDefKontMPK_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            EdittableDefKontMPK_Mies_Miesiac.TabIndex = 2;
            EdittableDefKontMPK_Mies_Miesiac.TabStop = true;
            EdittableDefKontMPK_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_Mies_Miesiac.Enter += new System.EventHandler(EdittableDefKontMPK_Mies_Miesiac_Enter);
            EdittableDefKontMPK_Mies_Miesiac.Validated += new System.EventHandler(EdittableDefKontMPK_Mies_Miesiac_Validated);
            // 
            // EdittableDefKontMPK_KRST_KRST
            // 
            EdittableDefKontMPK_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_KRST_KRST.Location = new System.Drawing.Point(85, 3);
            EdittableDefKontMPK_KRST_KRST.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_KRST_KRST.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_KRST_KRST.Name = "EdittableDefKontMPK_KRST_KRST";
            EdittableDefKontMPK_KRST_KRST.ReadOnly = true;
            EdittableDefKontMPK_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            EdittableDefKontMPK_KRST_KRST.TabIndex = 3;
            EdittableDefKontMPK_KRST_KRST.TabStop = true;
            EdittableDefKontMPK_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_KRST_KRST.Enter += new System.EventHandler(EdittableDefKontMPK_KRST_KRST_Enter);
            EdittableDefKontMPK_KRST_KRST.Validated += new System.EventHandler(EdittableDefKontMPK_KRST_KRST_Validated);
            // 
            // EdittableDefKontMPK_NrInw_S_Indeks
            // 
            EdittableDefKontMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(129, 3);
            EdittableDefKontMPK_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            EdittableDefKontMPK_NrInw_S_Indeks.Name = "EdittableDefKontMPK_NrInw_S_Indeks";
            EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = true;
            EdittableDefKontMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            EdittableDefKontMPK_NrInw_S_Indeks.TabIndex = 4;
            EdittableDefKontMPK_NrInw_S_Indeks.TabStop = true;
            EdittableDefKontMPK_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableDefKontMPK_NrInw_S_Indeks_Enter);
            EdittableDefKontMPK_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableDefKontMPK_NrInw_S_Indeks_Validated);
            // 
            // EdittableDefKontMPK_NrKol_Numer
            // 
            EdittableDefKontMPK_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_NrKol_Numer.HasPadding = true;
            EdittableDefKontMPK_NrKol_Numer.Location = new System.Drawing.Point(224, 3);
            EdittableDefKontMPK_NrKol_Numer.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_NrKol_Numer.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_NrKol_Numer.Name = "EdittableDefKontMPK_NrKol_Numer";
            EdittableDefKontMPK_NrKol_Numer.ReadOnly = true;
            EdittableDefKontMPK_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
            EdittableDefKontMPK_NrKol_Numer.TabIndex = 5;
            EdittableDefKontMPK_NrKol_Numer.TabStop = true;
            EdittableDefKontMPK_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_NrKol_Numer.Enter += new System.EventHandler(EdittableDefKontMPK_NrKol_Numer_Enter);
            EdittableDefKontMPK_NrKol_Numer.Validated += new System.EventHandler(EdittableDefKontMPK_NrKol_Numer_Validated);
            // 
            // EdittableDefKontMPK_MPKSKUP
            // 
            EdittableDefKontMPK_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_MPKSKUP.Location = new System.Drawing.Point(264, 3);
            EdittableDefKontMPK_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableDefKontMPK_MPKSKUP.Name = "EdittableDefKontMPK_MPKSKUP";
            EdittableDefKontMPK_MPKSKUP.ReadOnly = true;
            EdittableDefKontMPK_MPKSKUP.Size = new System.Drawing.Size(219, 16);
            EdittableDefKontMPK_MPKSKUP.TabIndex = 6;
            EdittableDefKontMPK_MPKSKUP.TabStop = true;
            EdittableDefKontMPK_MPKSKUP.Enter += new System.EventHandler(EdittableDefKontMPK_MPKSKUP_Enter);
            EdittableDefKontMPK_MPKSKUP.Validated += new System.EventHandler(EdittableDefKontMPK_MPKSKUP_Validated);
            // 
            // EdittableDefKontMPK_MPKNSKUP
            // 
            EdittableDefKontMPK_MPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_MPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_MPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_MPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_MPKNSKUP.Location = new System.Drawing.Point(490, 3);
            EdittableDefKontMPK_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableDefKontMPK_MPKNSKUP.Name = "EdittableDefKontMPK_MPKNSKUP";
            EdittableDefKontMPK_MPKNSKUP.ReadOnly = true;
            EdittableDefKontMPK_MPKNSKUP.Size = new System.Drawing.Size(219, 16);
            EdittableDefKontMPK_MPKNSKUP.TabIndex = 7;
            EdittableDefKontMPK_MPKNSKUP.TabStop = true;
            EdittableDefKontMPK_MPKNSKUP.Enter += new System.EventHandler(EdittableDefKontMPK_MPKNSKUP_Enter);
            EdittableDefKontMPK_MPKNSKUP.Validated += new System.EventHandler(EdittableDefKontMPK_MPKNSKUP_Validated);
            // 
            // EdittableDefKontMPK_UdzialProcent
            // 
            EdittableDefKontMPK_UdzialProcent.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_UdzialProcent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_UdzialProcent.DecimalPlaces = 2;
            EdittableDefKontMPK_UdzialProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_UdzialProcent.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_UdzialProcent.Location = new System.Drawing.Point(718, 3);
            EdittableDefKontMPK_UdzialProcent.Maximum = new decimal(new int[] {
                        99999,
                        0,
                        0,
                        131072});
            EdittableDefKontMPK_UdzialProcent.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_UdzialProcent.Name = "EdittableDefKontMPK_UdzialProcent";
            EdittableDefKontMPK_UdzialProcent.ReadOnly = true;
            EdittableDefKontMPK_UdzialProcent.Size = new System.Drawing.Size(42, 13);
            EdittableDefKontMPK_UdzialProcent.TabIndex = 8;
            EdittableDefKontMPK_UdzialProcent.TabStop = true;
            EdittableDefKontMPK_UdzialProcent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_UdzialProcent.Enter += new System.EventHandler(EdittableDefKontMPK_UdzialProcent_Enter);
            EdittableDefKontMPK_UdzialProcent.Validated += new System.EventHandler(EdittableDefKontMPK_UdzialProcent_Validated);
            // 
            // EdittableDefKontMPK_RokS_Rok
            // 
            EdittableDefKontMPK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_RokS_Rok.Location = new System.Drawing.Point(799, 3);
            EdittableDefKontMPK_RokS_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_RokS_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_RokS_Rok.Name = "EdittableDefKontMPK_RokS_Rok";
            EdittableDefKontMPK_RokS_Rok.ReadOnly = true;
            EdittableDefKontMPK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDefKontMPK_RokS_Rok.TabIndex = 9;
            EdittableDefKontMPK_RokS_Rok.TabStop = true;
            EdittableDefKontMPK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_RokS_Rok.Enter += new System.EventHandler(EdittableDefKontMPK_RokS_Rok_Enter);
            EdittableDefKontMPK_RokS_Rok.Validated += new System.EventHandler(EdittableDefKontMPK_RokS_Rok_Validated);
            // 
            // EdittableDefKontMPK_GrNum
            // 
            EdittableDefKontMPK_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_GrNum.Location = new System.Drawing.Point(841, 3);
            EdittableDefKontMPK_GrNum.Mask = "UUU";
            EdittableDefKontMPK_GrNum.Name = "EdittableDefKontMPK_GrNum";
            EdittableDefKontMPK_GrNum.ReadOnly = true;
            EdittableDefKontMPK_GrNum.Size = new System.Drawing.Size(29, 13);
            EdittableDefKontMPK_GrNum.TabIndex = 10;
            EdittableDefKontMPK_GrNum.TabStop = true;
            EdittableDefKontMPK_GrNum.Enter += new System.EventHandler(EdittableDefKontMPK_GrNum_Enter);
            EdittableDefKontMPK_GrNum.Validated += new System.EventHandler(EdittableDefKontMPK_GrNum_Validated);
            // 
            // EdittableDefKontMPK_NrDok_NR_dokumentu
            // 
            EdittableDefKontMPK_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDefKontMPK_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDefKontMPK_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDefKontMPK_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDefKontMPK_NrDok_NR_dokumentu.Location = new System.Drawing.Point(889, 3);
            EdittableDefKontMPK_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
                        999999,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            EdittableDefKontMPK_NrDok_NR_dokumentu.Name = "EdittableDefKontMPK_NrDok_NR_dokumentu";
            EdittableDefKontMPK_NrDok_NR_dokumentu.ReadOnly = true;
            EdittableDefKontMPK_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            EdittableDefKontMPK_NrDok_NR_dokumentu.TabIndex = 11;
            EdittableDefKontMPK_NrDok_NR_dokumentu.TabStop = true;
            EdittableDefKontMPK_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDefKontMPK_NrDok_NR_dokumentu.Enter += new System.EventHandler(EdittableDefKontMPK_NrDok_NR_dokumentu_Enter);
            EdittableDefKontMPK_NrDok_NR_dokumentu.Validated += new System.EventHandler(EdittableDefKontMPK_NrDok_NR_dokumentu_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(964, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(964, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelBottom);
            // 
            // borderLabel23
            // 
            this.borderLabel23 = new System.Windows.Forms.Label();
            this.borderLabel23.Name = "borderLabel23";
            this.borderLabel23.AutoSize = false;
            this.borderLabel23.Text = "";
            this.borderLabel23.Location = new System.Drawing.Point(0, 0);
            this.borderLabel23.Size = new System.Drawing.Size(2, 23);
            this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel23);
            // 
            // borderLabel24
            // 
            this.borderLabel24 = new System.Windows.Forms.Label();
            this.borderLabel24.Name = "borderLabel24";
            this.borderLabel24.AutoSize = false;
            this.borderLabel24.Text = "";
            this.borderLabel24.Location = new System.Drawing.Point(42, 0);
            this.borderLabel24.Size = new System.Drawing.Size(2, 23);
            this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel24);
            // 
            // borderLabel25
            // 
            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(80, 0);
            this.borderLabel25.Size = new System.Drawing.Size(2, 23);
            this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel25);
            // 
            // borderLabel26
            // 
            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(124, 0);
            this.borderLabel26.Size = new System.Drawing.Size(2, 23);
            this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel26);
            // 
            // borderLabel27
            // 
            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(219, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 23);
            this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel27);
            // 
            // borderLabel28
            // 
            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(260, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 23);
            this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel28);
            // 
            // borderLabel29
            // 
            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(486, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 23);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel29);
            // 
            // borderLabel30
            // 
            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(712, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 23);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel30);
            // 
            // borderLabel31
            // 
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(794, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 23);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel31);
            // 
            // borderLabel32
            // 
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(836, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 23);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel32);
            // 
            // borderLabel33
            // 
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(884, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 23);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel33);
            this.Controls.Add(EdittableDefKontMPK_Rok_Rok);
            this.Controls.Add(EdittableDefKontMPK_Mies_Miesiac);
            this.Controls.Add(EdittableDefKontMPK_KRST_KRST);
            this.Controls.Add(EdittableDefKontMPK_NrInw_S_Indeks);
            this.Controls.Add(EdittableDefKontMPK_NrKol_Numer);
            this.Controls.Add(EdittableDefKontMPK_MPKSKUP);
            this.Controls.Add(EdittableDefKontMPK_MPKNSKUP);
            this.Controls.Add(EdittableDefKontMPK_UdzialProcent);
            this.Controls.Add(EdittableDefKontMPK_RokS_Rok);
            this.Controls.Add(EdittableDefKontMPK_GrNum);
            this.Controls.Add(EdittableDefKontMPK_NrDok_NR_dokumentu);
            this.Size = new System.Drawing.Size(964, 23);
            this.Enter += new System.EventHandler(browsTable_1Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// This is set by the owning table, and browsTable_1Row_Enter passes it to
        /// TaskRecordInitialize. No code in this class assigns it, and InitializeData uses its own
        /// parameter instead.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Backing store for Table; it is null until assigned.
        /// </summary>
        private browsTable_1 parentTable;
        /// <summary>
        /// The editors are public so the table can reach them. This one allows 0 to 9999 and is
        /// written back as int.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Rok_Rok;
        /// <summary>
        /// Allows 0 to 99 and is written back as int to Mies.Miesiac.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Mies_Miesiac;
        /// <summary>
        /// Allows 0 to 999 and is written back as int to KRST.KRST.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_KRST_KRST;
        /// <summary>
        /// Text editor with a ten-position mask, written back unchanged to NrInw.S_Indeks.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDefKontMPK_NrInw_S_Indeks;
        /// <summary>
        /// Allows 0 to 99 with HasPadding set, and is written back as int to NrKol.Numer.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_NrKol_Numer;
        /// <summary>
        /// Text editor with a thirty-position mask, written back unchanged to MPKSKUP.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKSKUP;
        /// <summary>
        /// Text editor with a thirty-position mask, written back unchanged to MPKNSKUP.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKNSKUP;
        /// <summary>
        /// Number editor with two decimal places and a range of 0 to 999.99, written back as
        /// decimal.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_UdzialProcent;
        /// <summary>
        /// Allows 0 to 9999 and is written back as int to RokS.Rok.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_RokS_Rok;
        /// <summary>
        /// Text editor with a three-position mask, written back unchanged to GrNum.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDefKontMPK_GrNum;
        /// <summary>
        /// Allows 0 to 999999 and is written back as int to NrDok.NR_dokumentu.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_NrDok_NR_dokumentu;
        /// <summary>
        /// <p>Border line on the top of the row.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        /// <summary>
        /// <p>Border line on the bottom of the row.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// <p>Left-most vertical border of the row.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel23;
        /// <summary>
        /// <p>Vertical separator before column 2.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel24;
        /// <summary>
        /// <p>Vertical separator before column 3.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel25;
        /// <summary>
        /// <p>Vertical separator before column 4.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel26;
        /// <summary>
        /// <p>Vertical separator before column 5.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel27;
        /// <summary>
        /// <p>Vertical separator before column 6.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel28;
        /// <summary>
        /// <p>Vertical separator before column 7.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel29;
        /// <summary>
        /// <p>Vertical separator before column 8.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel30;
        /// <summary>
        /// <p>Vertical separator before column 9.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel31;
        /// <summary>
        /// <p>Vertical separator before column 10.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel32;
        /// <summary>
        /// <p>Vertical separator before column 11.</p>
        /// </summary>
        private System.Windows.Forms.Label borderLabel33;
    }
}
