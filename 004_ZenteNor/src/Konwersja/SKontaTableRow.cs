// SKontaTable's row control, which no file holds: written as RozKoszTableRow (RozKosz's grid row), over the
// columns SKontaTable shows (vJest, Rok, Konto of TableSKont).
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
    
    public partial class SKontaTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index of the data row this control shows. The Enter handler hands it to the table's
        /// TaskRecordInitialize.
        /// </summary>
        public int RowNumber;
        
        /// <summary>
        /// Read and written only through Table. Every handler below reaches the task through it, so
        /// it must be assigned before the row gets focus or data.
        /// </summary>
        private SKontaTable parentTable;
        
        /// <summary>
        /// Resolved through Table on each access, so it always follows the task the table currently
        /// points to.
        /// </summary>
        SKonta parentTask { get { return Table.parentTask; } }
        
        public SKontaTableRow()
        {	
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        public virtual SKontaTable Table
        {	get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Starts record initialization for this row only while the table's dbInit is false and
        /// focus is inside the task's form. Entering the row in any other state does nothing here.
        /// </summary>
        void SKontaTableRow_Enter(object sender, EventArgs e)
        {	
            if (!Table.dbInit && ( parentTask.ContainsFocus )) Table.TaskRecordInitialize(RowNumber); 
        }

        /// <summary>
        /// A click on a border label moves focus to the row control itself.
        /// </summary>
        void borderLabel_Click(object sender, EventArgs e)
        {	Runtime.Focus(this); }
        
        /// <summary>
        /// When the table reports no data for this row number, the row is hidden. Otherwise each
        /// editor is made read-only in select mode and filled from the table's vJest and tableSKont
        /// buffers, and the row is shown.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {	if ( Table.DataInitialize(RowNumber))
            {	EditvJest_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                String vJest_Tak_Nie_P_Value = Table.vJest.Tak_Nie_P_String;
                EditvJest_Tak_Nie_P.SetTextIfDifferent(vJest_Tak_Nie_P_Value);
            
                EdittableSKont_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal tableSKont_Rok_Rok_Value = Table.tableSKont.Rok.Rok;
                EdittableSKont_Rok_Rok.SetValueIfDifferent(tableSKont_Rok_Rok_Value);
            
                EdittableSKont_Konto.ReadOnly = parentTask.executionControl.IsSelectMode;
                String tableSKont_Konto_Value = Table.tableSKont.Konto;
                EdittableSKont_Konto.SetTextIfDifferent(tableSKont_Konto_Value);
            
                this.Visible = true;
            }
            else
            {	this.Visible = false; }
        }
        
        /// <summary>
        /// Selection is drawn by switching all five border labels to a flat single line, and
        /// deselection restores the 3D style. Visibility and focus change only when the task's form
        /// already contains focus, so selecting a row while focus is elsewhere does not take focus.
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
        /// Records this editor as the current control, and clears the status line only when focus
        /// really moved to another control.
        /// </summary>
        void EditvJest_Tak_Nie_P_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        /// <summary>
        /// Writes back only for an enabled, editable field that the user changed while binding is
        /// on. The typed text is resolved by FindRangedText against the current value and
        /// range_Tak_Nie_P, and the result is both stored and shown. The flow step then runs in
        /// every case, with this editor as the previous control and the newly active control as
        /// current.
        /// </summary>
        void EditvJest_Tak_Nie_P_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EditvJest_Tak_Nie_P.Enabled && ! EditvJest_Tak_Nie_P.ReadOnly && EditvJest_Tak_Nie_P.IsUserModified )
            {	String vJest_Tak_Nie_P_New = Common.FindRangedText(EditvJest_Tak_Nie_P.Text, parentTask.vJest.Tak_Nie_P_String, parentTask.vJest.range_Tak_Nie_P);
                parentTask.vJest.Tak_Nie_P_String = vJest_Tak_Nie_P_New;
                EditvJest_Tak_Nie_P.Text = vJest_Tak_Nie_P_New;
            }
            parentTask.executionControl.PreviousControl = EditvJest_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }


        void EdittableSKont_Rok_Rok_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        /// <summary>
        /// The decimal editor value is cast to int, which truncates toward zero, so 2024.9 is
        /// stored as 2024. A value outside int range makes the cast throw.
        /// </summary>
        void EdittableSKont_Rok_Rok_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableSKont_Rok_Rok.Enabled && ! EdittableSKont_Rok_Rok.ReadOnly && EdittableSKont_Rok_Rok.IsUserModified )
            {	parentTask.tableSKont.Rok.Rok = (int)EdittableSKont_Rok_Rok.Value; }
            parentTask.executionControl.PreviousControl = EdittableSKont_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

        void EdittableSKont_Konto_Enter(object sender, EventArgs e)
        {	parentTask.executionControl.CurrentControl = (Control)sender;
            if ( parentTask.executionControl.HasControlChanged() )
            {	FormStack.Stack.MainHandlers.SetStatusMessage(""); }
        }

        /// <summary>
        /// Konto text is stored exactly as typed, with no range resolution, unlike the vJest field.
        /// </summary>
        void EdittableSKont_Konto_Validated(object sender, EventArgs e)
        {	if ( this.parentTask.executionControl.BindControls 
              && EdittableSKont_Konto.Enabled && ! EdittableSKont_Konto.ReadOnly && EdittableSKont_Konto.IsUserModified )
            {	parentTask.tableSKont.Konto = EdittableSKont_Konto.Text; }
            parentTask.executionControl.PreviousControl = EdittableSKont_Konto;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl); 
        }

    }
}
