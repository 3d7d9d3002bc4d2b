/*
 * A WinForms row control that shows one record as seven editors in a grid owned by
 * Przepisanie_RozKoszKTable. InitializeData asks the table to load a row by number, then copies
 * the record's fields into the editors or hides the row if nothing loads. Each editor's Enter
 * handler records it as the current control and clears the status bar when focus has moved. Each
 * Validated handler copies user edits into parentTask.tableRozKosz_KOP and then hands control to
 * ExecuteFlow. SelectRow switches the border labels between flat and 3D to mark the selected row,
 * and Table must be assigned before any handler runs.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    using System.Windows.Forms.Layout;

    using Model;

    public class Przepisanie_RozKoszKTableRow : UserControl
    {
        #region Designer generated code
		/// <summary>
		/// Backing field for Table, which stays null until the owner assigns it; parentTask and
		/// every handler dereference it.
		/// </summary>
		private Przepisanie_RozKoszKTable parentTable;

		/// <summary>
		/// Index of the record this row shows; the Enter handler passes it to TaskRecordInitialize.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// The seven editors, declared in the same order as their tab indexes 1 to 7 and their
		/// left-to-right positions.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_Miesiac_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableRozKosz_KOP_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_NrKol_Numer;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableRozKosz_KOP_SyStan_Konto_anal_;

        /// <summary>
        /// Two horizontal 386x2 lines at the top and bottom, plus seven vertical 2x23 separators at
        /// x = 0, 45, 94, 135, 221, 260 and 304, one before each editor.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel15;
        private System.Windows.Forms.Label borderLabel16;
        private System.Windows.Forms.Label borderLabel17;
        private System.Windows.Forms.Label borderLabel18;
        private System.Windows.Forms.Label borderLabel19;
        private System.Windows.Forms.Label borderLabel20;
        private System.Windows.Forms.Label borderLabel21;

        public Przepisanie_RozKoszKTableRow()
        {
			InitializeComponent();
        }
        
        public virtual Przepisanie_RozKoszKTable Table 
        { 
			get 
			{
				return parentTable;
			}
			set 
			{ 
				parentTable = value;
			}
		}

		/// <summary>
		/// Shortcut to the task held by the table. It throws NullReferenceException if Table has
		/// not been set.
		/// </summary>
		private Przepisanie_RozKoszK parentTask
		{
			get 
			{
				return Table.parentTask;
			}
		}

		#region Focus logic
		/// <summary>
		/// Initialises the task record for this row when focus enters it, but skips this while
		/// Table.dbInit is true or while focus is outside the parent task.
		/// </summary>
		private void Przepisanie_RozKoszKTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}

		}

		/// <summary>
		/// Sends focus to the row as a whole rather than leaving it on a separator label.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}		

		/// <summary>
		/// The parameter hides the RowNumber field, so the value passed in, not the field, goes to
		/// DataInitialize. Each editor is made read-only in select mode before its value is filled.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// If DataInitialize returns false then row will not be filled and hidden
			if (Table.DataInitialize(RowNumber))
			{
				EdittableRozKosz_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_Rok_Rok = Table.tableRozKosz_KOP.Rok.Rok;
				EdittableRozKosz_KOP_Rok_Rok.SetValueIfDifferent(value_EdittableRozKosz_KOP_Rok_Rok);
				EdittableRozKosz_KOP_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_Miesiac_Miesiac = Table.tableRozKosz_KOP.Miesiac.Miesiac;
				EdittableRozKosz_KOP_Miesiac_Miesiac.SetValueIfDifferent(value_EdittableRozKosz_KOP_Miesiac_Miesiac);
				EdittableRozKosz_KOP_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_KRST_KRST = Table.tableRozKosz_KOP.KRST.KRST;
				EdittableRozKosz_KOP_KRST_KRST.SetValueIfDifferent(value_EdittableRozKosz_KOP_KRST_KRST);
				EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				string value_EdittableRozKosz_KOP_NrInw_S_Indeks = Table.tableRozKosz_KOP.NrInw.S_Indeks;
				EdittableRozKosz_KOP_NrInw_S_Indeks.SetTextIfDifferent(value_EdittableRozKosz_KOP_NrInw_S_Indeks);
				EdittableRozKosz_KOP_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_NrKol_Numer = Table.tableRozKosz_KOP.NrKol.Numer;
				EdittableRozKosz_KOP_NrKol_Numer.SetValueIfDifferent(value_EdittableRozKosz_KOP_NrKol_Numer);
				EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_SyZak_SY_zakladu_Z = Table.tableRozKosz_KOP.SyZak.SY_zakladu_Z;
				EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(value_EdittableRozKosz_KOP_SyZak_SY_zakladu_Z);
				EdittableRozKosz_KOP_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				
				decimal value_EdittableRozKosz_KOP_SyStan_Konto_anal_ = Table.tableRozKosz_KOP.SyStan.Konto_anal_;
				EdittableRozKosz_KOP_SyStan_Konto_anal_.SetValueIfDifferent(value_EdittableRozKosz_KOP_SyStan_Konto_anal_);
				
				// The row becomes visible only after all seven editors hold the loaded record.
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>
		/// Focus and visibility change only when the row is selected and focus is inside the task.
		/// The borders change in every case: FixedSingle marks selection, and Fixed3D matches the
		/// style set in InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus) 
				{
					Visible = true;
					Runtime.Focus(this);
				}

                borderLabelTop.BorderStyle       = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle    = BorderStyle.FixedSingle;
                borderLabel15.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel16.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel17.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel18.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel19.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel20.BorderStyle       = BorderStyle.FixedSingle;
                borderLabel21.BorderStyle       = BorderStyle.FixedSingle;
            }
			else
			{
                borderLabelTop.BorderStyle       = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle    = BorderStyle.Fixed3D;
                borderLabel15.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel16.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel17.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel18.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel19.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel20.BorderStyle       = BorderStyle.Fixed3D;
                borderLabel21.BorderStyle       = BorderStyle.Fixed3D;
            }
		}

		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is called, so the check already sees
		/// this editor as the current control.
		/// </summary>
		private void EdittableRozKosz_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		/// <summary>
		/// A value is written back only if binding is on and the editor is enabled, editable and
		/// changed by the user. Otherwise the model is left alone, but the flow still runs. The
		/// (int) cast drops any fraction, and the editor's 0 to 9999 range fits in an int.
		/// </summary>
		private void EdittableRozKosz_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_Rok_Rok.Enabled && !EdittableRozKosz_KOP_Rok_Rok.ReadOnly && EdittableRozKosz_KOP_Rok_Rok.IsUserModified)
			{
				
				parentTask.tableRozKosz_KOP.Rok.Rok = (int) EdittableRozKosz_KOP_Rok_Rok.Value;
}
			
			// PreviousControl is set to the editor being left and CurrentControl to the row's
			// active control before ExecuteFlow, which receives both the sender and that active
			// control.
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		/// <summary>
		/// Same Enter pattern as the year editor, for the editor with tab index 2.
		/// </summary>
		private void EdittableRozKosz_KOP_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_Miesiac_Miesiac.Enabled && !EdittableRozKosz_KOP_Miesiac_Miesiac.ReadOnly && EdittableRozKosz_KOP_Miesiac_Miesiac.IsUserModified)
			{
				
				// The editor's range is 0 to 99, so the cast to int cannot overflow.
				parentTask.tableRozKosz_KOP.Miesiac.Miesiac = (int) EdittableRozKosz_KOP_Miesiac_Miesiac.Value;
}
			
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_Miesiac_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		private void EdittableRozKosz_KOP_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_KRST_KRST_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_KRST_KRST.Enabled && !EdittableRozKosz_KOP_KRST_KRST.ReadOnly && EdittableRozKosz_KOP_KRST_KRST.IsUserModified)
			{
				
				// The range is 0 to 999, so the value fits in an int after the cast.
				parentTask.tableRozKosz_KOP.KRST.KRST = (int) EdittableRozKosz_KOP_KRST_KRST.Value;
}
			
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		/// <summary>
		/// Same Enter pattern, for the only text editor in the row.
		/// </summary>
		private void EdittableRozKosz_KOP_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_NrInw_S_Indeks.Enabled && !EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly && EdittableRozKosz_KOP_NrInw_S_Indeks.IsUserModified)
			{
				
				// The text is copied unchanged with no numeric conversion, and the editor's
				// ten-character mask limits what can be typed.
				parentTask.tableRozKosz_KOP.NrInw.S_Indeks = EdittableRozKosz_KOP_NrInw_S_Indeks.Text;
}
			
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		private void EdittableRozKosz_KOP_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_NrKol_Numer.Enabled && !EdittableRozKosz_KOP_NrKol_Numer.ReadOnly && EdittableRozKosz_KOP_NrKol_Numer.IsUserModified)
			{
				
				// The range is 0 to 99. This editor has HasPadding set, which affects only how it
				// displays, not the value stored.
				parentTask.tableRozKosz_KOP.NrKol.Numer = (int) EdittableRozKosz_KOP_NrKol_Numer.Value;
}
			
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		private void EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Enabled && !EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ReadOnly && EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.IsUserModified)
			{
				
				// The range is 0 to 999, so the value fits in an int.
				parentTask.tableRozKosz_KOP.SyZak.SY_zakladu_Z = (int) EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Value;
}
			
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		
		private void EdittableRozKosz_KOP_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");            
		}
		
		private void EdittableRozKosz_KOP_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{						
			if (parentTask.executionControl.BindControls && EdittableRozKosz_KOP_SyStan_Konto_anal_.Enabled && !EdittableRozKosz_KOP_SyStan_Konto_anal_.ReadOnly && EdittableRozKosz_KOP_SyStan_Konto_anal_.IsUserModified)
			{
				
				// The range is 0 to 9,999,999, still far below int.MaxValue, so the cast keeps the
				// whole number.
				parentTask.tableRozKosz_KOP.SyStan.Konto_anal_ = (int) EdittableRozKosz_KOP_SyStan_Konto_anal_.Value;
}
			
			// This is the last editor in the tab order, so the flow is invoked with whatever
			// control is active once focus leaves it.
			parentTask.executionControl.PreviousControl = EdittableRozKosz_KOP_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);	
		}
		#endregion

		#region Visual C# "InitializeComponent"
		
		/// <summary>
		/// Creates the seven editors and sets their ranges, positions and tab order, and wires the
		/// Enter and Validated handlers for each one. Border labels are added to Controls before
		/// the editors. The row is 386x23, matching the horizontal lines. The last editor starts at
		/// x = 308 and is 58 wide, so it ends at 366, inside the row's 386-pixel width. Layout is
		/// suspended while children are added and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableRozKosz_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KOP_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KOP_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KOP_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKosz_KOP_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableRozKosz_KOP_Rok_Rok
			// 
			this.EdittableRozKosz_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_Rok_Rok.Location = new System.Drawing.Point(4, 3);
			this.EdittableRozKosz_KOP_Rok_Rok.Maximum = new decimal(new int[] {
															9999,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_Rok_Rok.Minimum = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_Rok_Rok.Name = "EdittableRozKosz_KOP_Rok_Rok";
			this.EdittableRozKosz_KOP_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableRozKosz_KOP_Rok_Rok.TabIndex = 1;
			this.EdittableRozKosz_KOP_Rok_Rok.TabStop = true;
			this.EdittableRozKosz_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_Rok_Rok.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Enter);
			this.EdittableRozKosz_KOP_Rok_Rok.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Validated);
			// 
			// EdittableRozKosz_KOP_Miesiac_Miesiac
			// 
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(49, 3);
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[] {
																99,
																0,
																0,
																0});
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[] {
																0,
																0,
																0,
																0});
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Name = "EdittableRozKosz_KOP_Miesiac_Miesiac";
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.TabIndex = 2;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.TabStop = true;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_Miesiac_Miesiac_Enter);
			this.EdittableRozKosz_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_Miesiac_Miesiac_Validated);
			// 
			// EdittableRozKosz_KOP_KRST_KRST
			// 
			this.EdittableRozKosz_KOP_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_KRST_KRST.Location = new System.Drawing.Point(98, 3);
			this.EdittableRozKosz_KOP_KRST_KRST.Maximum = new decimal(new int[] {
															999,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_KRST_KRST.Minimum = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_KRST_KRST.Name = "EdittableRozKosz_KOP_KRST_KRST";
			this.EdittableRozKosz_KOP_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableRozKosz_KOP_KRST_KRST.TabIndex = 3;
			this.EdittableRozKosz_KOP_KRST_KRST.TabStop = true;
			this.EdittableRozKosz_KOP_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_KRST_KRST.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_KRST_KRST_Enter);
			this.EdittableRozKosz_KOP_KRST_KRST.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_KRST_KRST_Validated);
			// 
			// EdittableRozKosz_KOP_NrInw_S_Indeks
			// 
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Location = new System.Drawing.Point(139, 3);
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Name = "EdittableRozKosz_KOP_NrInw_S_Indeks";
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.TabStop = true;
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_NrInw_S_Indeks_Enter);
			this.EdittableRozKosz_KOP_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_NrInw_S_Indeks_Validated);
			// 
			// EdittableRozKosz_KOP_NrKol_Numer
			// 
			this.EdittableRozKosz_KOP_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_NrKol_Numer.HasPadding = true;
			this.EdittableRozKosz_KOP_NrKol_Numer.Location = new System.Drawing.Point(225, 3);
			this.EdittableRozKosz_KOP_NrKol_Numer.Maximum = new decimal(new int[] {
															99,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_NrKol_Numer.Minimum = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_NrKol_Numer.Name = "EdittableRozKosz_KOP_NrKol_Numer";
			this.EdittableRozKosz_KOP_NrKol_Numer.Size = new System.Drawing.Size(22, 16);
			this.EdittableRozKosz_KOP_NrKol_Numer.TabIndex = 5;
			this.EdittableRozKosz_KOP_NrKol_Numer.TabStop = true;
			this.EdittableRozKosz_KOP_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_NrKol_Numer.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_NrKol_Numer_Enter);
			this.EdittableRozKosz_KOP_NrKol_Numer.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_NrKol_Numer_Validated);
			// 
			// EdittableRozKosz_KOP_SyZak_SY_zakladu_Z
			// 
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(264, 3);
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
															999,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Name = "EdittableRozKosz_KOP_SyZak_SY_zakladu_Z";
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TabIndex = 6;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Enter);
			this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableRozKosz_KOP_SyStan_Konto_anal_
			// 
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(308, 3);
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
															9999999,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Name = "EdittableRozKosz_KOP_SyStan_Konto_anal_";
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TabIndex = 7;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TabStop = true;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyStan_Konto_anal__Enter);
			this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyStan_Konto_anal__Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop             = new System.Windows.Forms.Label();
            this.borderLabelTop.Name        = "borderLabelTop";
            this.borderLabelTop.Text        = "";
            this.borderLabelTop.Location    = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size        = new System.Drawing.Size(386, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom             = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name        = "borderLabelBottom";
            this.borderLabelBottom.Text        = "";
            this.borderLabelBottom.Location    = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size        = new System.Drawing.Size(386, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel15
            // 
			this.borderLabel15            = new System.Windows.Forms.Label();
            this.borderLabel15.Name       = "borderLabel15";
            this.borderLabel15.AutoSize   = false;
            this.borderLabel15.Text       = "";
            this.borderLabel15.Location   = new System.Drawing.Point(0, 0);
            this.borderLabel15.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
            // 
            // borderLabel16
            // 
			this.borderLabel16            = new System.Windows.Forms.Label();
            this.borderLabel16.Name       = "borderLabel16";
            this.borderLabel16.AutoSize   = false;
            this.borderLabel16.Text       = "";
            this.borderLabel16.Location   = new System.Drawing.Point(45, 0);
            this.borderLabel16.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
            // 
            // borderLabel17
            // 
			this.borderLabel17            = new System.Windows.Forms.Label();
            this.borderLabel17.Name       = "borderLabel17";
            this.borderLabel17.AutoSize   = false;
            this.borderLabel17.Text       = "";
            this.borderLabel17.Location   = new System.Drawing.Point(94, 0);
            this.borderLabel17.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel17);
            // 
            // borderLabel18
            // 
			this.borderLabel18            = new System.Windows.Forms.Label();
            this.borderLabel18.Name       = "borderLabel18";
            this.borderLabel18.AutoSize   = false;
            this.borderLabel18.Text       = "";
            this.borderLabel18.Location   = new System.Drawing.Point(135, 0);
            this.borderLabel18.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel18);
            // 
            // borderLabel19
            // 
			this.borderLabel19            = new System.Windows.Forms.Label();
            this.borderLabel19.Name       = "borderLabel19";
            this.borderLabel19.AutoSize   = false;
            this.borderLabel19.Text       = "";
            this.borderLabel19.Location   = new System.Drawing.Point(221, 0);
            this.borderLabel19.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
            // 
            // borderLabel20
            // 
			this.borderLabel20            = new System.Windows.Forms.Label();
            this.borderLabel20.Name       = "borderLabel20";
            this.borderLabel20.AutoSize   = false;
            this.borderLabel20.Text       = "";
            this.borderLabel20.Location   = new System.Drawing.Point(260, 0);
            this.borderLabel20.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel20.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
            // 
            // borderLabel21
            // 
			this.borderLabel21            = new System.Windows.Forms.Label();
            this.borderLabel21.Name       = "borderLabel21";
            this.borderLabel21.AutoSize   = false;
            this.borderLabel21.Text       = "";
            this.borderLabel21.Location   = new System.Drawing.Point(304, 0);
            this.borderLabel21.Size       = new System.Drawing.Size(2, 23);
            this.borderLabel21.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
            // 
            // Przepisanie_RozKoszKTableRow
            // 
			this.Controls.Add(this.EdittableRozKosz_KOP_Rok_Rok);
			this.Controls.Add(this.EdittableRozKosz_KOP_Miesiac_Miesiac);
			this.Controls.Add(this.EdittableRozKosz_KOP_KRST_KRST);
			this.Controls.Add(this.EdittableRozKosz_KOP_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableRozKosz_KOP_NrKol_Numer);
			this.Controls.Add(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableRozKosz_KOP_SyStan_Konto_anal_);
			this.Size = new System.Drawing.Size(386, 23);
			this.Enter += new System.EventHandler(this.Przepisanie_RozKoszKTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion	
    }
}
