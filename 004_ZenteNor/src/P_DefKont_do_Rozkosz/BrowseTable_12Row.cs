/*
 * Shows one row of a browse grid, with eleven editors bound to fields of the tableAMRozKosz record
 * and thin labels drawn as cell borders. The owning BrowseTable_12 assigns Table and RowNumber. It
 * then calls InitializeData to fill the editors for that row, or to hide the row, and SelectRow to
 * mark the current row by switching border styles. Each editor's Enter handler records it as the
 * current control in parentTask.executionControl. Each Validated handler copies a user edit into
 * parentTask.tableAMRozKosz and then hands control to ExecuteFlow. Focus entering the row while
 * Table.dbInit is false asks the table to initialise the task record for this row.
 */
namespace ZenteNor.P_DefKont_do_Rozkosz
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenteNor.P_DefKont_do_Rozkosz;
    using KMPRuntime.UI;
    using KMPRuntime.Lang;
    
    /// <summary>
    /// The control is 874 by 23 pixels, and each editor sits a few pixels right of a vertical
    /// border label. Widening a column therefore means moving the editors and the labels to its
    /// right as well.
    /// </summary>
    public class BrowseTable_12Row : UserControl
    {
        /// <summary>
        /// Row index within the owning table, set by the owner; the row's Enter handler passes it
        /// to TaskRecordInitialize.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Backing field for Table; stays null until the owner assigns it.
        /// </summary>
        private BrowseTable_12 parentTable;
        
        /// <summary>
        /// Every handler and InitializeData reach the data and the task through this property, so
        /// it must be set before the row is shown or focused, or a NullReferenceException follows.
        /// </summary>
        public virtual BrowseTable_12 Table
        {
            get
            {
                return parentTable;
            }
            set
            {
                this.parentTable = value;
            }
        }
        
        /// <summary>
        /// Parent task of this BrowseTable object.
        /// </summary>
        private Browse parentTask
        {
            // Read through Table on every access rather than cached, so assigning a different
            // Table also changes which task the handlers update.
            get
            {
                // Table must be non-null here, or this getter throws.
                return Table.parentTask;
            }
        }


        /// <summary>
        /// Ten NumberEditor fields and one TextEditor (the NrInw one), in the same order as their
        /// TabIndex values 1 to 11.
        /// </summary>
        public NumberEditor EdittableAMRozKosz_Rok_Rok;
        public NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
        public NumberEditor EdittableAMRozKosz_KRST_KRST;
        public TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
        public NumberEditor EdittableAMRozKosz_NrKol_Numer;
        public NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
        public NumberEditor EdittableAMRozKosz_AmBil_S_Kwota;
        public NumberEditor EdittableAMRozKosz_AmPod_S_Kwota;
        public NumberEditor EdittableAMRozKosz_AmNKUP_S_Kwota;
        public NumberEditor EdittableAMRozKosz_KOPFKAmPod_S_Kwota;

        /// <summary>
        /// Horizontal edges of the row: InitializeComponent sizes both labels 874 by 2, at y -1 and
        /// y 22.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// Vertical cell dividers borderLabel23 to borderLabel33, each 2 by 23, placed at x 0, 42,
        /// 94, 138, 232, 274, 320, 384, 505, 626 and 748.
        /// </summary>
        private System.Windows.Forms.Label borderLabel23;
        private System.Windows.Forms.Label borderLabel24;
        private System.Windows.Forms.Label borderLabel25;
        private System.Windows.Forms.Label borderLabel26;
        private System.Windows.Forms.Label borderLabel27;
        private System.Windows.Forms.Label borderLabel28;
        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;
        private System.Windows.Forms.Label borderLabel32;
        private System.Windows.Forms.Label borderLabel33;

        /// <summary>
        /// Only builds and wires the child controls; Table and RowNumber are still unset
        /// afterwards.
        /// </summary>
        public BrowseTable_12Row()
        {
            InitializeComponent();
        }
                                               	
        /// <summary>
        /// Enter on the UserControl fires when focus moves into any of its editors.
        /// </summary>
        private void BrowseTable_12Row_Enter(object sender, System.EventArgs e)
        {
            // Record initialisation happens only when the table reports dbInit false and focus
            // already lies inside the task. In every other case, entering the row leaves the
            // record alone.
            if (!Table.dbInit && parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            Runtime.Focus(this);
        }
		
        /// <summary>
        /// The parameter shadows the RowNumber field, so the row index passed to DataInitialize
        /// comes from the caller, not from the field. A true result fills all eleven editors and
        /// shows the row; a false result only hides it.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber))
            {
                // ReadOnly is reapplied on every fill from IsSelectMode, so a mode change takes
                // effect at the next InitializeData. Because each Validated handler checks
                // ReadOnly, editors filled in select mode never write back.
                EdittableAMRozKosz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Integer fields are read into a decimal for the editor. The matching Validated
                // handler casts Value back to Int32 when writing.
                decimal valEdittableAMRozKosz_Rok_Rok = Table.tableAMRozKosz.Rok.Rok;
                EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(valEdittableAMRozKosz_Rok_Rok);
                EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_Miesiac_Miesiac = Table.tableAMRozKosz.Miesiac.Miesiac;
                EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(valEdittableAMRozKosz_Miesiac_Miesiac);
                EdittableAMRozKosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_KRST_KRST = Table.tableAMRozKosz.KRST.KRST;
                EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(valEdittableAMRozKosz_KRST_KRST);
                EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Only the NrInw field is text, so it is read as a string and passed to
                // SetTextIfDifferent instead of SetValueIfDifferent.
                string valEdittableAMRozKosz_NrInw_S_Indeks = Table.tableAMRozKosz.NrInw.S_Indeks;
                EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(valEdittableAMRozKosz_NrInw_S_Indeks);
                EdittableAMRozKosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_NrKol_Numer = Table.tableAMRozKosz.NrKol.Numer;
                EdittableAMRozKosz_NrKol_Numer.SetValueIfDifferent(valEdittableAMRozKosz_NrKol_Numer);
                EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_SyZak_SY_zakladu_Z = Table.tableAMRozKosz.SyZak.SY_zakladu_Z;
                EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(valEdittableAMRozKosz_SyZak_SY_zakladu_Z);
                EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_SyStan_Konto_anal_ = Table.tableAMRozKosz.SyStan.Konto_anal_;
                EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(valEdittableAMRozKosz_SyStan_Konto_anal_);
                EdittableAMRozKosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The four amount fields are read straight as decimals; their editors show two
                // decimal places with a thousands separator.
                decimal valEdittableAMRozKosz_AmBil_S_Kwota = Table.tableAMRozKosz.AmBil.S_Kwota;
                EdittableAMRozKosz_AmBil_S_Kwota.SetValueIfDifferent(valEdittableAMRozKosz_AmBil_S_Kwota);
                EdittableAMRozKosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_AmPod_S_Kwota = Table.tableAMRozKosz.AmPod.S_Kwota;
                EdittableAMRozKosz_AmPod_S_Kwota.SetValueIfDifferent(valEdittableAMRozKosz_AmPod_S_Kwota);
                EdittableAMRozKosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_AmNKUP_S_Kwota = Table.tableAMRozKosz.AmNKUP.S_Kwota;
                EdittableAMRozKosz_AmNKUP_S_Kwota.SetValueIfDifferent(valEdittableAMRozKosz_AmNKUP_S_Kwota);
                EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valEdittableAMRozKosz_KOPFKAmPod_S_Kwota = Table.tableAMRozKosz.KOPFKAmPod.S_Kwota;
                EdittableAMRozKosz_KOPFKAmPod_S_Kwota.SetValueIfDifferent(valEdittableAMRozKosz_KOPFKAmPod_S_Kwota);
                // The row becomes visible only after all editors hold the new record's values.
                Visible = true;
            }
            else
            {
                // Hiding leaves the editors holding whatever values they had before; nothing is
                // cleared.
                Visible = false;
            }
        }

        /// <summary>
        /// Turns the row's highlight on or off by changing the border style of all thirteen border
        /// labels; turning it off does not change Visible.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus moves only when the task already contains focus; otherwise selecting the
                // row only restyles its borders.
                if (parentTask.ContainsFocus)
                {
                    // Set before focusing, since a hidden WinForms control cannot take focus.
                    Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle marks the selected row. A border label added in InitializeComponent
                // also needs a line here and in the else branch, or it will not follow the
                // highlight.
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
                // Fixed3D is the same style InitializeComponent gives every border label, so an
                // unselected row looks as it did when first built.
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
        /// CurrentControl is updated before HasControlChanged is asked. When that reports true, the
        /// status bar message is cleared with an empty string.
        /// </summary>
        private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The write-back needs all four conditions: binding on, editor enabled, not read-only, and
        /// a user edit. Values placed by InitializeData do not count as user edits, so they are not
        /// written back.
        /// </summary>
        private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_Rok_Rok.Enabled && !EdittableAMRozKosz_Rok_Rok.ReadOnly && EdittableAMRozKosz_Rok_Rok.IsUserModified)
            {
                // The decimal-to-Int32 cast truncates toward zero, so a Value of 12.7 would be
                // stored as 12. The editor is set up with no decimal places, a range of 0 to 9999.
                parentTask.tableAMRozKosz.Rok.Rok = ((System.Int32)EdittableAMRozKosz_Rok_Rok.Value);
            }
            // PreviousControl and CurrentControl are set even when nothing was written.
            // ExecuteFlow then runs with the editor being left (sender) and the control now
            // active.
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        /// <summary>
        /// Same pattern as the Rok Enter handler; the Miesiac editor accepts 0 to 99.
        /// </summary>
        private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_Miesiac_Miesiac.Enabled && !EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly && EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified)
            {
                // Cast to Int32 as for Rok, so any fractional part would be truncated.
                parentTask.tableAMRozKosz.Miesiac.Miesiac = ((System.Int32)EdittableAMRozKosz_Miesiac_Miesiac.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The KRST editor accepts 0 to 999; the write-back conditions and the flow call match the
        /// Rok handler.
        /// </summary>
        private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_KRST_KRST.Enabled && !EdittableAMRozKosz_KRST_KRST.ReadOnly && EdittableAMRozKosz_KRST_KRST.IsUserModified)
            {
                parentTask.tableAMRozKosz.KRST.KRST = ((System.Int32)EdittableAMRozKosz_KRST_KRST.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_NrInw_S_Indeks.Enabled && !EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
            {
                // The text is written as it stands, with no cast. The TextEditor has a Mask set in
                // InitializeComponent.
                parentTask.tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_NrKol_Numer_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The NrKol editor accepts 0 to 99 and is created with HasPadding set.
        /// </summary>
        private void EdittableAMRozKosz_NrKol_Numer_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_NrKol_Numer.Enabled && !EdittableAMRozKosz_NrKol_Numer.ReadOnly && EdittableAMRozKosz_NrKol_Numer.IsUserModified)
            {
                parentTask.tableAMRozKosz.NrKol.Numer = ((System.Int32)EdittableAMRozKosz_NrKol_Numer.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_NrKol_Numer;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The SyZak editor accepts 0 to 999 and is created with HasPadding set; otherwise it
        /// matches the Rok handler.
        /// </summary>
        private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled && !EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
            {
                parentTask.tableAMRozKosz.SyZak.SY_zakladu_Z = ((System.Int32)EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The SyStan editor is the widest integer field, accepting 0 to 9999999, and is created
        /// with HasPadding set.
        /// </summary>
        private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_SyStan_Konto_anal_.Enabled && !EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly && EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified)
            {
                // Values up to 9999999 fit Int32, so this cast cannot overflow within the editor's
                // range.
                parentTask.tableAMRozKosz.SyStan.Konto_anal_ = ((System.Int32)EdittableAMRozKosz_SyStan_Konto_anal_.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_AmBil_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        private void EdittableAMRozKosz_AmBil_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_AmBil_S_Kwota.Enabled && !EdittableAMRozKosz_AmBil_S_Kwota.ReadOnly && EdittableAMRozKosz_AmBil_S_Kwota.IsUserModified)
            {
                // Amounts are written as decimals with no cast, so both decimal places are kept.
                parentTask.tableAMRozKosz.AmBil.S_Kwota = EdittableAMRozKosz_AmBil_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_AmBil_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        private void EdittableAMRozKosz_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_AmPod_S_Kwota.Enabled && !EdittableAMRozKosz_AmPod_S_Kwota.ReadOnly && EdittableAMRozKosz_AmPod_S_Kwota.IsUserModified)
            {
                // Same decimal write-back as AmBil; the Minimum and Maximum set in
                // InitializeComponent are identical for all four amount editors.
                parentTask.tableAMRozKosz.AmPod.S_Kwota = EdittableAMRozKosz_AmPod_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_AmPod_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        private void EdittableAMRozKosz_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_AmNKUP_S_Kwota.Enabled && !EdittableAMRozKosz_AmNKUP_S_Kwota.ReadOnly && EdittableAMRozKosz_AmNKUP_S_Kwota.IsUserModified)
            {
                // Same decimal write-back as the other amount fields; the value is written only
                // when the user changed it and the field is editable.
                parentTask.tableAMRozKosz.AmNKUP.S_Kwota = EdittableAMRozKosz_AmNKUP_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_AmNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        private void EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control) (sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
		
        /// <summary>
        /// The last editor in tab order (TabIndex 11). Its Validated handler still runs
        /// ExecuteFlow, with whatever control became active.
        /// </summary>
        private void EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Enabled && !EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ReadOnly && EdittableAMRozKosz_KOPFKAmPod_S_Kwota.IsUserModified)
            {
                // Written as a decimal, like the other three amounts. This editor is 94 pixels
                // wide, narrower than the other three at 114.
                parentTask.tableAMRozKosz.KOPFKAmPod.S_Kwota = EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableAMRozKosz_KOPFKAmPod_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, ((Control) (sender)), this.ActiveControl);
        }

        /// <summary>
        /// Creates the editors, sets their ranges, positions and tab order, and attaches their
        /// Enter and Validated handlers, all inside SuspendLayout and ResumeLayout so layout is
        /// done once. The border labels are added to Controls before the editors, which places them
        /// earlier in the z-order. The row's own Enter handler is attached last, after the size is
        /// fixed at 874 by 23.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableAMRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRozKosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableAMRozKosz_Rok_Rok
            // 
            this.EdittableAMRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableAMRozKosz_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EdittableAMRozKosz_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_Rok_Rok.Name = "EdittableAMRozKosz_Rok_Rok";
            this.EdittableAMRozKosz_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMRozKosz_Rok_Rok.TabIndex = 1;
            this.EdittableAMRozKosz_Rok_Rok.TabStop = true;
            this.EdittableAMRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_Rok_Rok.Enter += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Enter);
            this.EdittableAMRozKosz_Rok_Rok.Validated += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Validated);
            // 
            // EdittableAMRozKosz_Miesiac_Miesiac
            // 
            this.EdittableAMRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableAMRozKosz_Miesiac_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EdittableAMRozKosz_Miesiac_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_Miesiac_Miesiac.Name = "EdittableAMRozKosz_Miesiac_Miesiac";
            this.EdittableAMRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMRozKosz_Miesiac_Miesiac.TabIndex = 2;
            this.EdittableAMRozKosz_Miesiac_Miesiac.TabStop = true;
            this.EdittableAMRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Enter);
            this.EdittableAMRozKosz_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Validated);
            // 
            // EdittableAMRozKosz_KRST_KRST
            // 
            this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(99, 3);
            this.EdittableAMRozKosz_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EdittableAMRozKosz_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
            this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMRozKosz_KRST_KRST.TabIndex = 3;
            this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
            this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
            this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
            // 
            // EdittableAMRozKosz_NrInw_S_Indeks
            // 
            this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(142, 3);
            this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
            this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 4;
            this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
            this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
            this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
            // 
            // EdittableAMRozKosz_NrKol_Numer
            // 
            this.EdittableAMRozKosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_NrKol_Numer.HasPadding = true;
            this.EdittableAMRozKosz_NrKol_Numer.Location = new System.Drawing.Point(238, 3);
            this.EdittableAMRozKosz_NrKol_Numer.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EdittableAMRozKosz_NrKol_Numer.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_NrKol_Numer.Name = "EdittableAMRozKosz_NrKol_Numer";
            this.EdittableAMRozKosz_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMRozKosz_NrKol_Numer.TabIndex = 5;
            this.EdittableAMRozKosz_NrKol_Numer.TabStop = true;
            this.EdittableAMRozKosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrKol_Numer_Enter);
            this.EdittableAMRozKosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrKol_Numer_Validated);
            // 
            // EdittableAMRozKosz_SyZak_SY_zakladu_Z
            // 
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(279, 3);
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 6;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableAMRozKosz_SyStan_Konto_anal_
            // 
            this.EdittableAMRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(325, 3);
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Name = "EdittableAMRozKosz_SyStan_Konto_anal_";
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableAMRozKosz_SyStan_Konto_anal_.TabIndex = 7;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.TabStop = true;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Enter);
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Validated);
            // 
            // EdittableAMRozKosz_AmBil_S_Kwota
            // 
            this.EdittableAMRozKosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_AmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableAMRozKosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_AmBil_S_Kwota.Location = new System.Drawing.Point(388, 3);
            this.EdittableAMRozKosz_AmBil_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableAMRozKosz_AmBil_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableAMRozKosz_AmBil_S_Kwota.Name = "EdittableAMRozKosz_AmBil_S_Kwota";
            this.EdittableAMRozKosz_AmBil_S_Kwota.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMRozKosz_AmBil_S_Kwota.TabIndex = 8;
            this.EdittableAMRozKosz_AmBil_S_Kwota.TabStop = true;
            this.EdittableAMRozKosz_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_AmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittableAMRozKosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmBil_S_Kwota_Enter);
            this.EdittableAMRozKosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmBil_S_Kwota_Validated);
            // 
            // EdittableAMRozKosz_AmPod_S_Kwota
            // 
            this.EdittableAMRozKosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_AmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableAMRozKosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_AmPod_S_Kwota.Location = new System.Drawing.Point(509, 3);
            this.EdittableAMRozKosz_AmPod_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableAMRozKosz_AmPod_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableAMRozKosz_AmPod_S_Kwota.Name = "EdittableAMRozKosz_AmPod_S_Kwota";
            this.EdittableAMRozKosz_AmPod_S_Kwota.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMRozKosz_AmPod_S_Kwota.TabIndex = 9;
            this.EdittableAMRozKosz_AmPod_S_Kwota.TabStop = true;
            this.EdittableAMRozKosz_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_AmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableAMRozKosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmPod_S_Kwota_Enter);
            this.EdittableAMRozKosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmPod_S_Kwota_Validated);
            // 
            // EdittableAMRozKosz_AmNKUP_S_Kwota
            // 
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(630, 3);
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Name = "EdittableAMRozKosz_AmNKUP_S_Kwota";
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.TabIndex = 10;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.TabStop = true;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmNKUP_S_Kwota_Enter);
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmNKUP_S_Kwota_Validated);
            // 
            // EdittableAMRozKosz_KOPFKAmPod_S_Kwota
            // 
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Location = new System.Drawing.Point(752, 3);
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Name = "EdittableAMRozKosz_KOPFKAmPod_S_Kwota";
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TabIndex = 11;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TabStop = true;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Enter);
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(874, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabelTop);

            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(874, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabelBottom);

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

            this.Controls.Add(this.borderLabel23);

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

            this.Controls.Add(this.borderLabel24);

            // 
            // borderLabel25
            // 
            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(94, 0);
            this.borderLabel25.Size = new System.Drawing.Size(2, 23);
            this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel25);

            // 
            // borderLabel26
            // 
            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(138, 0);
            this.borderLabel26.Size = new System.Drawing.Size(2, 23);
            this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel26);

            // 
            // borderLabel27
            // 
            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(232, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 23);
            this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel27);

            // 
            // borderLabel28
            // 
            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(274, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 23);
            this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel28);

            // 
            // borderLabel29
            // 
            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(320, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 23);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel29);

            // 
            // borderLabel30
            // 
            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(384, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 23);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel30);

            // 
            // borderLabel31
            // 
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(505, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 23);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel31);

            // 
            // borderLabel32
            // 
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(626, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 23);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel32);

            // 
            // borderLabel33
            // 
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(748, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 23);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.borderLabel33);
            this.Controls.Add(this.EdittableAMRozKosz_Rok_Rok);
            this.Controls.Add(this.EdittableAMRozKosz_Miesiac_Miesiac);
            this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
            this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableAMRozKosz_NrKol_Numer);
            this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableAMRozKosz_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableAMRozKosz_AmBil_S_Kwota);
            this.Controls.Add(this.EdittableAMRozKosz_AmPod_S_Kwota);
            this.Controls.Add(this.EdittableAMRozKosz_AmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota);
            this.Size = new System.Drawing.Size(874, 23);
            this.Enter += new System.EventHandler(this.BrowseTable_12Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
