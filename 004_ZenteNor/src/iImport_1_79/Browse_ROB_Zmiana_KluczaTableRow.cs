/*
 * A single grid row that shows five fields of a record in five editors. The row reads them from
 * its Table when that record exists, and otherwise hides itself. It marks selection by restyling
 * seven border labels. When the user edits a field, the row writes the value back to the task's
 * record and then runs the task's flow. All task state goes through Table, so Table must be
 * assigned before any handler or InitializeData runs. The Enter and Validated handlers share
 * executionControl's CurrentControl and PreviousControl with the rest of the task.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;


namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_Zmiana_KluczaTableRow : System.Windows.Forms.UserControl
	{
				
		/// <summary>
		/// Row index handed to TaskRecordInitialize when focus enters the row. It is not assigned
		/// here. InitializeData ignores it and uses its own parameter of the same name.
		/// </summary>
		public int RowNumber;

		public Browse_ROB_Zmiana_KluczaTableRow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Back-reference to the owning table, set through the Table property. Every parentTask
		/// lookup passes through it, so while it is null each handler and InitializeData would
		/// throw NullReferenceException.
		/// </summary>
		private Browse_ROB_Zmiana_KluczaTable parentTable;

		public virtual Browse_ROB_Zmiana_KluczaTable Table
		{
			get { return parentTable; }

			set { parentTable = value; }
		}

		/// <summary>
		/// Resolved through the table on every access rather than cached, so it always follows the
		/// currently assigned Table.
		/// </summary>
		private Browse_ROB_Zmiana_Klucza parentTask
		{
			get {return Table.parentTask;}
		}

		#region "Row Initialization"
		/// <summary>
		/// Initializes the task record for this row only when the table's dbInit is false and the
		/// task already holds focus. An Enter in any other state does nothing.
		/// </summary>
		private void Browse_ROB_Zmiana_KluczaTableRow_Enter(object sender, System.EventArgs e)
		{
			if (this.Table.dbInit == false && parentTask.ContainsFocus)
				this.Table.TaskRecordInitialize(RowNumber);
		}

		#endregion
		/*
	           ROW SELECTION
	           When the user clicks on the line area (borderLabel's anywhere on a table row), 
	           Focus is set on this row.
	        */
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		#region "Data Display and Update"
		/*
	           ROW INITIALIZATION
	           The initialization for each Row of a table is handled here.
	           DataInitialize() is a method of Table that returns a Boolean value
	           indicating whether the row exists for the RowNumber specified.
	           If the row exists the row is visible, if not the row is not visible.
	           If the row is visible, then each column of the table is initialized also.
	        */
		public virtual void InitializeData(int RowNumber)
		{
			// The record values are read only after DataInitialize has returned true for this row
			// number. On false, the row is hidden and the editors keep whatever values they showed
			// last.
			if (Table.DataInitialize(RowNumber))
			{

				// ReadOnly follows IsSelectMode each time the row is filled, which replaces the
				// ReadOnly = true set at design time.
				EdittableROB_Zmiana_Klucza_Rok_Rok.ReadOnly = (parentTask.executionControl.IsSelectMode);
				// Numeric fields are widened to decimal for the NumberEditor. Validated casts
				// Value back to int when writing to the record.
				Decimal dROB_Zmiana_Klucza_Rok_Rok = (decimal)Table.tableROB_Zmiana_Klucza.Rok.Rok;
				EdittableROB_Zmiana_Klucza_Rok_Rok.SetValueIfDifferent(dROB_Zmiana_Klucza_Rok_Rok);
						
				EdittableROB_Zmiana_Klucza_Mc_Miesiac.ReadOnly = (parentTask.executionControl.IsSelectMode);
				Decimal dROB_Zmiana_Klucza_Mc_Miesiac = (decimal)Table.tableROB_Zmiana_Klucza.Mc.Miesiac;
				EdittableROB_Zmiana_Klucza_Mc_Miesiac.SetValueIfDifferent(dROB_Zmiana_Klucza_Mc_Miesiac);
						
				EdittableROB_Zmiana_Klucza_KRST_KRST.ReadOnly = (parentTask.executionControl.IsSelectMode);
				Decimal dROB_Zmiana_Klucza_KRST_KRST = (decimal)Table.tableROB_Zmiana_Klucza.KRST.KRST;
				EdittableROB_Zmiana_Klucza_KRST_KRST.SetValueIfDifferent(dROB_Zmiana_Klucza_KRST_KRST);
						
				EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.ReadOnly = (parentTask.executionControl.IsSelectMode);
				// The index field is a string and goes to the TextEditor through
				// SetTextIfDifferent. Its mask allows ten characters.
				String sROB_Zmiana_Klucza_NrInw_S_Indeks = Table.tableROB_Zmiana_Klucza.NrInw.S_Indeks;
				EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.SetTextIfDifferent(sROB_Zmiana_Klucza_NrInw_S_Indeks);
						
				EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.ReadOnly = (parentTask.executionControl.IsSelectMode);
				Decimal dROB_Zmiana_Klucza_NrKol_NrCzSkl = (decimal)Table.tableROB_Zmiana_Klucza.NrKol.NrCzSkl;
				EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.SetValueIfDifferent(dROB_Zmiana_Klucza_NrKol_NrCzSkl);
				// The row is made visible only after all five editors have been filled.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		#endregion

		#region "Row Selection"
		/*
	           ROW SELECTION DISPLAY
	           The row selection is displayed by changing the border style of the labels forming the
	           shape of the cell borders of the Row.  The border style is changed to Single Line.
	        */
		public virtual void SelectRow(bool selected)
		{
			// Selected rows get FixedSingle borders on all seven labels. Deselected rows go back
			// to Fixed3D, the style the labels are created with.
			if (selected == true)
			{
				/*
	              If the grid has focus, the Row is visible and the Focus is set to this control.
	           */
				if (parentTask.ContainsFocus == true)
				{
					// Visibility and focus change only when the task already contains focus.
					// Selecting a row in an unfocused task just changes the borders.
					Visible = true;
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
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = BorderStyle.Fixed3D;
				borderLabel13.BorderStyle = BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		#endregion

		#region "Row Flow Control"
	#region "Rda_ROB_Zmiana_Klucza_Rok_Rok Actions" 

		/// <summary>
		/// CurrentControl is set to the entered editor before HasControlChanged is asked, so the
		/// check sees the new control. When the control did change, the status message is cleared.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The year is written back only when binding is on, the editor is enabled and not
		/// read-only, and the user changed it. The cast to int truncates the decimal Value, which
		/// the editor limits to 0 through 9999. The steps after the write run even when nothing was
		/// written.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			/*
	        	Validated() event is called by Tasker on ControlGotFocus and a lostFocus with a modify action.
	           If the formatted value is modified and BindControls is enabled, the data is updated to the 
	           Table for the current row.
	           The user-defined update actions if any are executed by calling ExecuteFlow().
	        */
			if (parentTask.executionControl.BindControls && 
				EdittableROB_Zmiana_Klucza_Rok_Rok.Enabled 
				&& !EdittableROB_Zmiana_Klucza_Rok_Rok.ReadOnly &&EdittableROB_Zmiana_Klucza_Rok_Rok.IsUserModified)

				parentTask.tableROB_Zmiana_Klucza.Rok.Rok = (int) EdittableROB_Zmiana_Klucza_Rok_Rok.Value;

			// PreviousControl must be set to this editor before CurrentControl becomes the row's
			// newly active control. ExecuteFlow then receives the editor that was left (sender)
			// and the one that was entered.
			parentTask.executionControl.PreviousControl = EdittableROB_Zmiana_Klucza_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	#endregion
	#region "Rda_ROB_Zmiana_Klucza_Mc_Miesiac Actions" 

		/// <summary>
		/// Same Enter pattern as the year editor, for the month editor.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_Mc_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back rule as the year field. The month editor allows 0 through 99, so values
		/// such as 13 are not rejected here.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_Mc_Miesiac_Validated(object sender, System.EventArgs e)
		{
			/*
	        	Validated() event is called by Tasker on ControlGotFocus and a lostFocus with a modify action.
	           If the formatted value is modified and BindControls is enabled, the data is updated to the 
	           Table for the current row.
	           The user-defined update actions if any are executed by calling ExecuteFlow().
	        */
			if (parentTask.executionControl.BindControls && 
				EdittableROB_Zmiana_Klucza_Mc_Miesiac.Enabled 
				&& !EdittableROB_Zmiana_Klucza_Mc_Miesiac.ReadOnly &&EdittableROB_Zmiana_Klucza_Mc_Miesiac.IsUserModified)

				parentTask.tableROB_Zmiana_Klucza.Mc.Miesiac = (int) EdittableROB_Zmiana_Klucza_Mc_Miesiac.Value;

			parentTask.executionControl.PreviousControl = EdittableROB_Zmiana_Klucza_Mc_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	#endregion
	#region "Rda_ROB_Zmiana_Klucza_KRST_KRST Actions" 

		/// <summary>
		/// Same Enter pattern as the year editor, for the KRST editor.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back rule as the year field. The KRST editor allows 0 through 999.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			/*
	        	Validated() event is called by Tasker on ControlGotFocus and a lostFocus with a modify action.
	           If the formatted value is modified and BindControls is enabled, the data is updated to the 
	           Table for the current row.
	           The user-defined update actions if any are executed by calling ExecuteFlow().
	        */
			if (parentTask.executionControl.BindControls && 
				EdittableROB_Zmiana_Klucza_KRST_KRST.Enabled 
				&& !EdittableROB_Zmiana_Klucza_KRST_KRST.ReadOnly &&EdittableROB_Zmiana_Klucza_KRST_KRST.IsUserModified)

				parentTask.tableROB_Zmiana_Klucza.KRST.KRST = (int) EdittableROB_Zmiana_Klucza_KRST_KRST.Value;

			parentTask.executionControl.PreviousControl = EdittableROB_Zmiana_Klucza_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	#endregion
	#region "Rda_ROB_Zmiana_Klucza_NrInw_S_Indeks Actions" 

		/// <summary>
		/// Same Enter pattern as the year editor, for the index text editor.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back rule as the year field, but the editor's Text is copied into the record
		/// unchanged, with no numeric cast.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			/*
	        	Validated() event is called by Tasker on ControlGotFocus and a lostFocus with a modify action.
	           If the formatted value is modified and BindControls is enabled, the data is updated to the 
	           Table for the current row.
	           The user-defined update actions if any are executed by calling ExecuteFlow().
	        */
			if (parentTask.executionControl.BindControls && 
				EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Enabled 
				&& !EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.ReadOnly &&EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.IsUserModified)

				parentTask.tableROB_Zmiana_Klucza.NrInw.S_Indeks = EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Text;

			parentTask.executionControl.PreviousControl = EdittableROB_Zmiana_Klucza_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
	#endregion
	#region "Rda_ROB_Zmiana_Klucza_NrKol_NrCzSkl Actions" 

		/// <summary>
		/// Same Enter pattern as the year editor, for the NrCzSkl editor.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same write-back rule as the year field. NrCzSkl allows 0 through 999, and the decimal
		/// Value is cast to int.
		/// </summary>
		private void EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl_Validated(object sender, System.EventArgs e)
		{
			/*
	        	Validated() event is called by Tasker on ControlGotFocus and a lostFocus with a modify action.
	           If the formatted value is modified and BindControls is enabled, the data is updated to the 
	           Table for the current row.
	           The user-defined update actions if any are executed by calling ExecuteFlow().
	        */
			if (parentTask.executionControl.BindControls && 
				EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Enabled 
				&& !EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.ReadOnly &&EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.IsUserModified)

				parentTask.tableROB_Zmiana_Klucza.NrKol.NrCzSkl = (int) EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Value;

			parentTask.executionControl.PreviousControl = EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		#endregion
		#endregion
		#region " Windows Form Designer generated code "
		/*
	           ROW LAYOUT
	           The RowLayout of the table is defined in WFD, similar to any other type of form.
	        */

		private void InitializeComponent()
		{
			EdittableROB_Zmiana_Klucza_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableROB_Zmiana_Klucza_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableROB_Zmiana_Klucza_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl = new KMPRuntime.UI.NumberEditor();
			SuspendLayout();
			// 
			// EdittableROB_Zmiana_Klucza_Rok_Rok
			// 
			EdittableROB_Zmiana_Klucza_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Zmiana_Klucza_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableROB_Zmiana_Klucza_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Zmiana_Klucza_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Zmiana_Klucza_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			EdittableROB_Zmiana_Klucza_Rok_Rok.Maximum = new Decimal(new Int32[] {9999, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_Rok_Rok.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_Rok_Rok.Name = "EdittableROB_Zmiana_Klucza_Rok_Rok";
			EdittableROB_Zmiana_Klucza_Rok_Rok.ReadOnly = true;
			EdittableROB_Zmiana_Klucza_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableROB_Zmiana_Klucza_Rok_Rok.TabIndex = 1;
			EdittableROB_Zmiana_Klucza_Rok_Rok.TabStop = true;
			EdittableROB_Zmiana_Klucza_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableROB_Zmiana_Klucza_Rok_Rok.Enter += new System.EventHandler(EdittableROB_Zmiana_Klucza_Rok_Rok_Enter);
			EdittableROB_Zmiana_Klucza_Rok_Rok.Validated += new System.EventHandler(EdittableROB_Zmiana_Klucza_Rok_Rok_Validated);
			// 
			// EdittableROB_Zmiana_Klucza_Mc_Miesiac
			// 
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Location = new System.Drawing.Point(48, 3);
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Maximum = new Decimal(new Int32[] {99, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Name = "EdittableROB_Zmiana_Klucza_Mc_Miesiac";
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.ReadOnly = true;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Size = new System.Drawing.Size(19, 13);
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.TabIndex = 2;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.TabStop = true;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Enter += new System.EventHandler(EdittableROB_Zmiana_Klucza_Mc_Miesiac_Enter);
			EdittableROB_Zmiana_Klucza_Mc_Miesiac.Validated += new System.EventHandler(EdittableROB_Zmiana_Klucza_Mc_Miesiac_Validated);
			// 
			// EdittableROB_Zmiana_Klucza_KRST_KRST
			// 
			EdittableROB_Zmiana_Klucza_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Zmiana_Klucza_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableROB_Zmiana_Klucza_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Zmiana_Klucza_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Zmiana_Klucza_KRST_KRST.Location = new System.Drawing.Point(78, 3);
			EdittableROB_Zmiana_Klucza_KRST_KRST.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_KRST_KRST.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_KRST_KRST.Name = "EdittableROB_Zmiana_Klucza_KRST_KRST";
			EdittableROB_Zmiana_Klucza_KRST_KRST.ReadOnly = true;
			EdittableROB_Zmiana_Klucza_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			EdittableROB_Zmiana_Klucza_KRST_KRST.TabIndex = 3;
			EdittableROB_Zmiana_Klucza_KRST_KRST.TabStop = true;
			EdittableROB_Zmiana_Klucza_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableROB_Zmiana_Klucza_KRST_KRST.Enter += new System.EventHandler(EdittableROB_Zmiana_Klucza_KRST_KRST_Enter);
			EdittableROB_Zmiana_Klucza_KRST_KRST.Validated += new System.EventHandler(EdittableROB_Zmiana_Klucza_KRST_KRST_Validated);
			// 
			// EdittableROB_Zmiana_Klucza_NrInw_S_Indeks
			// 
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Location = new System.Drawing.Point(121, 3);
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Name = "EdittableROB_Zmiana_Klucza_NrInw_S_Indeks";
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.ReadOnly = true;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.TabIndex = 4;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.TabStop = true;
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableROB_Zmiana_Klucza_NrInw_S_Indeks_Enter);
			EdittableROB_Zmiana_Klucza_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableROB_Zmiana_Klucza_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl
			// 
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Location = new System.Drawing.Point(216, 3);
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Name = "EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl";
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.ReadOnly = true;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Size = new System.Drawing.Size(26, 13);
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.TabIndex = 5;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.TabStop = true;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Enter += new System.EventHandler(EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl_Enter);
			EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl.Validated += new System.EventHandler(EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl_Validated);
			//
			//	BorderLabelTop
			//
			borderLabelTop = new Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(274, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			//
			//	BorderLabelBottom
			//
			borderLabelBottom = new Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			borderLabelBottom.Size = new System.Drawing.Size(274, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			//
			// BorderLabel11
			//
			borderLabel11 = new Label();
			borderLabel11.Name = "borderLabel11";
			borderLabel11.AutoSize = false;
			borderLabel11.Text = "";
			borderLabel11.Location = new System.Drawing.Point(0, 0);
			borderLabel11.Size = new System.Drawing.Size(2, 20);
			borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel11);
			//
			// BorderLabel12
			//
			borderLabel12 = new Label();
			borderLabel12.Name = "borderLabel12";
			borderLabel12.AutoSize = false;
			borderLabel12.Text = "";
			borderLabel12.Location = new System.Drawing.Point(42, 0);
			borderLabel12.Size = new System.Drawing.Size(2, 20);
			borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel12);
			//
			// BorderLabel13
			//
			borderLabel13 = new Label();
			borderLabel13.Name = "borderLabel13";
			borderLabel13.AutoSize = false;
			borderLabel13.Text = "";
			borderLabel13.Location = new System.Drawing.Point(72, 0);
			borderLabel13.Size = new System.Drawing.Size(2, 20);
			borderLabel13.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel13);
			//
			// BorderLabel14
			//
			borderLabel14 = new Label();
			borderLabel14.Name = "borderLabel14";
			borderLabel14.AutoSize = false;
			borderLabel14.Text = "";
			borderLabel14.Location = new System.Drawing.Point(116, 0);
			borderLabel14.Size = new System.Drawing.Size(2, 20);
			borderLabel14.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel14);
			//
			// BorderLabel15
			//
			borderLabel15 = new Label();
			borderLabel15.Name = "borderLabel15";
			borderLabel15.AutoSize = false;
			borderLabel15.Text = "";
			borderLabel15.Location = new System.Drawing.Point(211, 0);
			borderLabel15.Size = new System.Drawing.Size(2, 20);
			borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel15);
			Controls.Add(EdittableROB_Zmiana_Klucza_Rok_Rok);
			Controls.Add(EdittableROB_Zmiana_Klucza_Mc_Miesiac);
			Controls.Add(EdittableROB_Zmiana_Klucza_KRST_KRST);
			Controls.Add(EdittableROB_Zmiana_Klucza_NrInw_S_Indeks);
			Controls.Add(EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl);
			Size = new System.Drawing.Size(274, 20);
			Enter += new System.EventHandler(Browse_ROB_Zmiana_KluczaTableRow_Enter);
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion


		/// <summary>
		/// The five editors sit left to right at x = 5, 48, 78, 121 and 216 on the 274 by 20 row.
		/// Tab order runs 1 to 5 in the same sequence. All start read-only until InitializeData
		/// sets ReadOnly.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Zmiana_Klucza_Rok_Rok;

		public KMPRuntime.UI.NumberEditor EdittableROB_Zmiana_Klucza_Mc_Miesiac;

		public KMPRuntime.UI.NumberEditor EdittableROB_Zmiana_Klucza_KRST_KRST;

		public KMPRuntime.UI.TextEditor EdittableROB_Zmiana_Klucza_NrInw_S_Indeks;

		public KMPRuntime.UI.NumberEditor EdittableROB_Zmiana_Klucza_NrKol_NrCzSkl;

		/// <summary>
		/// The top and bottom labels span the full 274 pixel width, at y = -1 and y = 19. Together
		/// with the vertical labels they form the cell grid that SelectRow restyles.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;

		private System.Windows.Forms.Label borderLabelBottom;

		/// <summary>
		/// The five vertical separators sit at x = 0, 42, 72, 116 and 211, just left of each
		/// editor, and each is 2 by 20 pixels.
		/// </summary>
		private System.Windows.Forms.Label borderLabel11;

		private System.Windows.Forms.Label borderLabel12;

		private System.Windows.Forms.Label borderLabel13;

		private System.Windows.Forms.Label borderLabel14;

		private System.Windows.Forms.Label borderLabel15;
	}
}
