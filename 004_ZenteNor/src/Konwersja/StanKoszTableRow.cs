// StanKoszTable's row control, which no file holds: written as RozKoszTableRow (RozKosz's grid row), over the
// columns StanKoszTable shows (vJest1, vJest2, Rok, KontoWyp, KontoUmorz of TableAMStanKosz).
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
    
    public partial class StanKoszTableRow : System.Windows.Forms.UserControl
    {
        public int RowNumber;
        
        private StanKoszTable parentTable;
        
        /// <summary>
        /// Resolved through Table on every access, so Table must be set before any handler or
        /// InitializeData runs; until then every use of parentTask throws NullReferenceException.
        /// </summary>
        StanKosz parentTask { get { return Table.parentTask; } }
        
        public StanKoszTableRow()
        {	
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        public virtual StanKoszTable Table
        {	get { return parentTable; }
            set { parentTable = value; }
        }

        void StanKoszTableRow_Enter(object sender, EventArgs e)
        {	
            // The task record is initialised from this row only while the database state is not
            // yet initialised and focus is inside the task, so a row entered from outside the task
            // leaves the record untouched.
            if (!Table.dbInit && ( parentTask.ContainsFocus )) Table.TaskRecordInitialize(RowNumber); 
        }

        void borderLabel_Click(object sender, EventArgs e)
        {	Runtime.Focus(this); }
        
        /// <summary>
        /// When Table.DataInitialize fails for this row number, the row is hidden instead of being
        /// left showing stale values; otherwise every field is refreshed from the current record.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {	if ( Table.DataInitialize(RowNumber))
            {	EditvJest1_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                String vJest1_Tak_Nie_P_Value = Table.vJest1.Tak_Nie_P_String;
                // Writing only when the text differs avoids raising change notifications for
                // values that are already shown.
                EditvJest1_Tak_Nie_P.SetTextIfDifferent(vJest1_Tak_Nie_P_Value);
            
                EditvJest2_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                String vJest2_Tak_Nie_P_Value = Table.vJest2.Tak_Nie_P_String;
                EditvJest2_Tak_Nie_P.SetTextIfDifferent(vJest2_Tak_Nie_P_Value);
            
                EdittableAMStanKosz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The year is held as an integer on the record but shown in a decimal editor
                // limited to 0 to 9999, so the value widens here and is cast back to int on write.
                decimal tableAMStanKosz_Rok_Rok_Value = Table.tableAMStanKosz.Rok;
                EdittableAMStanKosz_Rok_Rok.SetValueIfDifferent(tableAMStanKosz_Rok_Rok_Value);
            
                EdittableAMStanKosz_KontoWyp.ReadOnly = parentTask.executionControl.IsSelectMode;
                String tableAMStanKosz_KontoWyp_Value = Table.tableAMStanKosz.KontoWyp;
                EdittableAMStanKosz_KontoWyp.SetTextIfDifferent(tableAMStanKosz_KontoWyp_Value);
            
                EdittableAMStanKosz_KontoUmorz.ReadOnly = parentTask.executionControl.IsSelectMode;
                String tableAMStanKosz_KontoUmorz_Value = Table.tableAMStanKosz.KontoUmorz;
                EdittableAMStanKosz_KontoUmorz.SetTextIfDifferent(tableAMStanKosz_KontoUmorz_Value);
            
                this.Visible = true;
            }
            else
            {	this.Visible = false; }
        }
        
        /// <summary>
        /// Selection is shown by switching the top, bottom and column-divider labels to a single
        /// line; deselected rows go back to the 3D style they are created with. Focus is taken only
        /// while the task already holds focus, so selecting a row never pulls focus from another
        /// window.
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
                borderLabel14.BorderStyle = BorderStyle.FixedSingle;
                borderLabel15.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {	borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel11.BorderStyle = BorderStyle.Fixed3D;
                borderLabel12.BorderStyle = BorderStyle.Fixed3D;
                borderLabel13.BorderStyle = BorderStyle.Fixed3D;
                borderLabel14.BorderStyle = BorderStyle.Fixed3D;
                borderLabel15.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        void EditvJest1_Tak_Nie_P_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            // The status message is cleared only when the focused control has really changed, so
            // re-entering the same field keeps its message.
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        /// <summary>
        /// The value is written back only for a user edit of an enabled, writable field while
        /// controls are bound; the flow still runs afterwards even when nothing was written.
        /// </summary>
        void EditvJest1_Tak_Nie_P_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EditvJest1_Tak_Nie_P.Enabled && ! EditvJest1_Tak_Nie_P.ReadOnly && EditvJest1_Tak_Nie_P.IsUserModified )
            {	String vJest1_Tak_Nie_P_New = Common.FindRangedText(EditvJest1_Tak_Nie_P.Text, parentTask.vJest1.Tak_Nie_P_String, parentTask.vJest1.range_Tak_Nie_P);
                parentTask.vJest1.Tak_Nie_P_String = vJest1_Tak_Nie_P_New;
                EditvJest1_Tak_Nie_P.Text = vJest1_Tak_Nie_P_New;
            }
            // PreviousControl and CurrentControl must be updated before ExecuteFlow, because the
            // flow receives both the control being left and the one now active.
            parentTask.executionControl.PreviousControl = EditvJest1_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EditvJest2_Tak_Nie_P_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EditvJest2_Tak_Nie_P_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EditvJest2_Tak_Nie_P.Enabled && ! EditvJest2_Tak_Nie_P.ReadOnly && EditvJest2_Tak_Nie_P.IsUserModified )
            {	String vJest2_Tak_Nie_P_New = Common.FindRangedText(EditvJest2_Tak_Nie_P.Text, parentTask.vJest2.Tak_Nie_P_String, parentTask.vJest2.range_Tak_Nie_P);
                parentTask.vJest2.Tak_Nie_P_String = vJest2_Tak_Nie_P_New;
                EditvJest2_Tak_Nie_P.Text = vJest2_Tak_Nie_P_New;
            }
            parentTask.executionControl.PreviousControl = EditvJest2_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EdittableAMStanKosz_Rok_Rok_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EdittableAMStanKosz_Rok_Rok_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableAMStanKosz_Rok_Rok.Enabled && ! EdittableAMStanKosz_Rok_Rok.ReadOnly && EdittableAMStanKosz_Rok_Rok.IsUserModified )
            {	parentTask.tableAMStanKosz.Rok = (long)EdittableAMStanKosz_Rok_Rok.Value; }
            parentTask.executionControl.PreviousControl = EdittableAMStanKosz_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EdittableAMStanKosz_KontoWyp_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EdittableAMStanKosz_KontoWyp_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableAMStanKosz_KontoWyp.Enabled && ! EdittableAMStanKosz_KontoWyp.ReadOnly && EdittableAMStanKosz_KontoWyp.IsUserModified )
            {	parentTask.tableAMStanKosz.KontoWyp = EdittableAMStanKosz_KontoWyp.Text; }
            parentTask.executionControl.PreviousControl = EdittableAMStanKosz_KontoWyp;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EdittableAMStanKosz_KontoUmorz_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        void EdittableAMStanKosz_KontoUmorz_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableAMStanKosz_KontoUmorz.Enabled && ! EdittableAMStanKosz_KontoUmorz.ReadOnly && EdittableAMStanKosz_KontoUmorz.IsUserModified )
            {	parentTask.tableAMStanKosz.KontoUmorz = EdittableAMStanKosz_KontoUmorz.Text; }
            parentTask.executionControl.PreviousControl = EdittableAMStanKosz_KontoUmorz;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }
    }
}
