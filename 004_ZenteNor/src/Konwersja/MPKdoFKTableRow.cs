// MPKdoFKTable's row control, which no file holds: written as RozKoszTableRow (RozKosz's grid row), over the
// columns MPKdoFKTable shows (vJest1, RokS, MPK of TableMPK_do_FK).
namespace ZenteNor.Konwersja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime;
    using System.Windows.Forms;
    
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
    using RalsaDex;
    
    public partial class MPKdoFKTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index of the record this row shows. It is passed to Table.TaskRecordInitialize when the
        /// row is entered.
        /// </summary>
        public int RowNumber;
        
        private MPKdoFKTable parentTable;
        
        /// <summary>
        /// Reads through Table, so Table must be set before InitializeData, SelectRow or any
        /// handler runs.
        /// </summary>
        MPKdoFK parentTask { get { return Table.parentTask; } }
        
        public MPKdoFKTableRow()
        {	
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        public virtual MPKdoFKTable Table
        {	get { return parentTable; }
            set { parentTable = value; }
        }

        void MPKdoFKTableRow_Enter(object sender, EventArgs e)
        {	
            // Entering the row makes record RowNumber current only when Table.dbInit is false and
            // the task holds focus. In every other case, entering the row leaves the current
            // record as it is.
            if (!Table.dbInit && ( parentTask.ContainsFocus )) Table.TaskRecordInitialize(RowNumber); 
        }

        void borderLabel_Click(object sender, EventArgs e)
        {	Runtime.Focus(this); }
        
        /// <summary>
        /// Table.DataInitialize decides whether the row has data. If it returns true, each editor
        /// becomes read-only in select mode and shows the table's values, and the row is shown. If
        /// it returns false, the row is hidden and its editors are left untouched.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {	if ( Table.DataInitialize(RowNumber))
            {	EditvJest1_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                String vJest1_Tak_Nie_P_Value = Table.vJest1.Tak_Nie_P_String;
                EditvJest1_Tak_Nie_P.SetTextIfDifferent(vJest1_Tak_Nie_P_Value);
            
                EdittableMPK_do_FK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The year is read as a decimal for the NumberEditor, whose range the designer
                // sets to 0 to 9999. The Validated handler casts it back to int.
                decimal tableMPK_do_FK_RokS_Rok_Value = Table.tableMPK_do_FK.RokS.Rok;
                EdittableMPK_do_FK_RokS_Rok.SetValueIfDifferent(tableMPK_do_FK_RokS_Rok_Value);
            
                EdittableMPK_do_FK_MPK.ReadOnly = parentTask.executionControl.IsSelectMode;
                String tableMPK_do_FK_MPK_Value = Table.tableMPK_do_FK.MPK;
                EdittableMPK_do_FK_MPK.SetTextIfDifferent(tableMPK_do_FK_MPK_Value);
            
                this.Visible = true;
            }
            else
            {	this.Visible = false; }
        }
        
        /// <summary>
        /// Selection only changes the five border labels, to FixedSingle when selected and Fixed3D
        /// otherwise. The row is shown and focused only when it is selected while the task holds
        /// focus.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {	if (selected )
            {	if ( parentTask.ContainsFocus )
                {   this.Visible = true;
                    Runtime.Focus(this); 
                }
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel11.BorderStyle = BorderStyle.FixedSingle;
                borderLabel12.BorderStyle = BorderStyle.FixedSingle;
                borderLabel13.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {	borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel11.BorderStyle = BorderStyle.Fixed3D;
                borderLabel12.BorderStyle = BorderStyle.Fixed3D;
                borderLabel13.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// The entered editor becomes the current control first. The status message is then cleared
        /// only if HasControlChanged reports a change.
        /// </summary>
        void EditvJest1_Tak_Nie_P_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        /// <summary>
        /// The value is written back only when controls are bound and the editor is enabled,
        /// writable and changed by the user. FindRangedText resolves the typed text against the
        /// current value and range_Tak_Nie_P. The result is stored in the task's variable and
        /// written back to the editor so both hold the same text.
        /// </summary>
        void EditvJest1_Tak_Nie_P_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EditvJest1_Tak_Nie_P.Enabled && ! EditvJest1_Tak_Nie_P.ReadOnly && EditvJest1_Tak_Nie_P.IsUserModified )
            {	String vJest1_Tak_Nie_P_New = Common.FindRangedText(EditvJest1_Tak_Nie_P.Text, parentTask.vJest1.Tak_Nie_P_String, parentTask.vJest1.range_Tak_Nie_P);
                parentTask.vJest1.Tak_Nie_P_String = vJest1_Tak_Nie_P_New;
                EditvJest1_Tak_Nie_P.Text = vJest1_Tak_Nie_P_New;
            }
            // PreviousControl and CurrentControl are updated before ExecuteFlow, which receives
            // the editor being left and the newly active control.
            parentTask.executionControl.PreviousControl = EditvJest1_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }


        void EdittableMPK_do_FK_RokS_Rok_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EdittableMPK_do_FK_RokS_Rok_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableMPK_do_FK_RokS_Rok.Enabled && ! EdittableMPK_do_FK_RokS_Rok.ReadOnly && EdittableMPK_do_FK_RokS_Rok.IsUserModified )
            {	parentTask.tableMPK_do_FK.RokS.Rok = (int)EdittableMPK_do_FK_RokS_Rok.Value; }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_RokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EdittableMPK_do_FK_MPK_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EdittableMPK_do_FK_MPK_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableMPK_do_FK_MPK.Enabled && ! EdittableMPK_do_FK_MPK.ReadOnly && EdittableMPK_do_FK_MPK.IsUserModified )
            {	parentTask.tableMPK_do_FK.MPK = EdittableMPK_do_FK_MPK.Text; }
            parentTask.executionControl.PreviousControl = EdittableMPK_do_FK_MPK;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // As in the other handlers, the flow runs even when nothing was written back.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

    }
}
