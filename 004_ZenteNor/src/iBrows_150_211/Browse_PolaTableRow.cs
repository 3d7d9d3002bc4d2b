/*
 * Displays one table row as a strip of eleven numeric and six text editors, 2235 pixels wide and
 * framed by border labels. The owning table is set through Table. It supplies the record data and,
 * through its parentTask, the execution controller that every handler uses, so Table must be
 * assigned before any event fires or InitializeData is called. InitializeData copies the current
 * record from Table.tablePola into the editors, or hides the row when the table reports no data
 * for that row number. When an editor loses focus after a user edit, its Validated handler writes
 * the value into parentTask.tablePola and then passes the focus change to ExecuteFlow. Enter
 * handlers record which control now has focus, and SelectRow restyles the borders to mark the
 * selected row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211 {
	/// <summary>
	/// Keeps no record data of its own: shown values come from Table.tablePola and edits go to
	/// parentTask.tablePola, so one instance can be refilled for another record by calling
	/// InitializeData again.
	/// </summary>
	public class Browse_PolaTableRow : UserControl {
		/// <summary>
		/// Index passed to Table.TaskRecordInitialize when focus enters the row. Nothing in this
		/// class assigns it, and InitializeData's parameter of the same name does not update it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Each editor is created once in InitializeComponent with ReadOnly true, and becomes
		/// editable only when InitializeData runs while the task is not in select mode.
		/// </summary>
		public NumberEditor EdittablePola_NrBazy_Nr_kolejny;
		public NumberEditor EdittablePola_NrPola_Nr_kolejny;
		public TextEditor EdittablePola_DESCa_Tresc;
		public TextEditor EdittablePola_PICa_Tresc;
		public TextEditor EdittablePola_ATTRa;
		public NumberEditor EdittablePola_SIZa_Nr_kolejny;
		public NumberEditor EdittablePola_WHLEa_Nr_kolejny;
		public NumberEditor EdittablePola_DECIa_Nr_kolejny;
		public TextEditor EdittablePola_RNGa;
		public NumberEditor EdittablePola_ROZMIAR_Nr_kolejny;
		public NumberEditor EdittablePola_MAXRozmiar_Nr_kolejny;
		public TextEditor EdittablePola_LiteraWtaskubrows_Tresc;
		public TextEditor EdittablePola_Literawtaskuexpor_Tresc;
		public NumberEditor EdittablePola_X_Nr_kolejny;
		public NumberEditor EdittablePola_Y_Nr_kolejny;
		public NumberEditor EdittablePola_DX_Nr_kolejny;
		public NumberEditor EdittablePola_DY_Nr_kolejny;
		/// <summary>
		/// Backing store for Table; parentTask and the shared execution controller are reached only
		/// through it.
		/// </summary>
		private Browse_PolaTable parentTable;
		/// <summary>
		/// The top and bottom lines span the full 2235-pixel row width and, like the separators,
		/// change style in SelectRow.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// Vertical separators, 2 by 20 pixels, one just to the left of each of the 17 editors,
		/// from x 0 up to x 2171; SelectRow restyles every one of them.
		/// </summary>
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;
		private System.Windows.Forms.Label borderLabel40;
		private System.Windows.Forms.Label borderLabel41;
		private System.Windows.Forms.Label borderLabel42;
		private System.Windows.Forms.Label borderLabel43;
		private System.Windows.Forms.Label borderLabel44;
		private System.Windows.Forms.Label borderLabel45;
		private System.Windows.Forms.Label borderLabel46;
		private System.Windows.Forms.Label borderLabel47;
		private System.Windows.Forms.Label borderLabel48;
		private System.Windows.Forms.Label borderLabel49;
		private System.Windows.Forms.Label borderLabel50;
		private System.Windows.Forms.Label borderLabel51;
		/// <summary>
		/// Only builds the child controls; Table is still unset here, so nothing that touches
		/// parentTask can run yet.
		/// </summary>
		public Browse_PolaTableRow() {
			InitializeComponent();
		}
		/// <summary>
		/// Must be assigned before InitializeData, SelectRow or any focus event, since all of them
		/// reach the table or the task through this value.
		/// </summary>
		public virtual Browse_PolaTable Table {
			get { return parentTable; }
			set { parentTable = value; }
		}
		/// <summary>
		/// Looked up through Table on every use, so it follows any change of Table and throws
		/// NullReferenceException while Table is null.
		/// </summary>
		private Browse_Pola parentTask {
			get { return Table.parentTask; }
		}
		/// <summary>
		/// Runs when focus moves into any child of the row. The row's record is initialised only
		/// while Table.dbInit is false and the task already holds focus, so focus arriving in a
		/// task that is not active does not trigger TaskRecordInitialize.
		/// </summary>
		private void Browse_PolaTableRow_Enter(object sender, EventArgs e) {
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}
		/// <summary>
		/// Passes the row control itself, not the clicked label, to Runtime.Focus.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e) {
			Runtime.Focus(this);
		}
		/// <summary>
		/// Table.DataInitialize decides whether the given row number has data to show. On true,
		/// every editor is refreshed and the row is shown; on false, only visibility changes, so
		/// the hidden editors keep their previous contents. The parameter shadows the RowNumber
		/// field.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (Table.DataInitialize(RowNumber)) {
				// ReadOnly follows the task's select mode: true in select mode, false otherwise,
				// replacing the true set at construction. The same rule is applied to each of the
				// 17 editors before its value is set.
				EdittablePola_NrBazy_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The numeric member is copied into a decimal local, the type of the editor's
				// Value, whose range here is 0 to 9999.
				decimal TableData_EdittablePola_NrBazy_Nr_kolejny = Table.tablePola.NrBazy.Nr_kolejny;
				this.EdittablePola_NrBazy_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_NrBazy_Nr_kolejny);
				EdittablePola_NrPola_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_NrPola_Nr_kolejny = Table.tablePola.NrPola.Nr_kolejny;
				this.EdittablePola_NrPola_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_NrPola_Nr_kolejny);
				EdittablePola_DESCa_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields go through SetTextIfDifferent instead of SetValueIfDifferent.
				string TableData_EdittablePola_DESCa_Tresc = Table.tablePola.DESCa.Tresc;
				this.EdittablePola_DESCa_Tresc.SetTextIfDifferent(TableData_EdittablePola_DESCa_Tresc);
				EdittablePola_PICa_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				string TableData_EdittablePola_PICa_Tresc = Table.tablePola.PICa.Tresc;
				this.EdittablePola_PICa_Tresc.SetTextIfDifferent(TableData_EdittablePola_PICa_Tresc);
				EdittablePola_ATTRa.ReadOnly = parentTask.executionControl.IsSelectMode;
				// ATTRa and RNGa are plain string members of tablePola, with no Tresc or
				// Nr_kolejny sub-member like the other fields.
				string TableData_EdittablePola_ATTRa = Table.tablePola.ATTRa;
				this.EdittablePola_ATTRa.SetTextIfDifferent(TableData_EdittablePola_ATTRa);
				EdittablePola_SIZa_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_SIZa_Nr_kolejny = Table.tablePola.SIZa.Nr_kolejny;
				this.EdittablePola_SIZa_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_SIZa_Nr_kolejny);
				EdittablePola_WHLEa_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_WHLEa_Nr_kolejny = Table.tablePola.WHLEa.Nr_kolejny;
				this.EdittablePola_WHLEa_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_WHLEa_Nr_kolejny);
				EdittablePola_DECIa_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_DECIa_Nr_kolejny = Table.tablePola.DECIa.Nr_kolejny;
				this.EdittablePola_DECIa_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_DECIa_Nr_kolejny);
				EdittablePola_RNGa.ReadOnly = parentTask.executionControl.IsSelectMode;
				string TableData_EdittablePola_RNGa = Table.tablePola.RNGa;
				this.EdittablePola_RNGa.SetTextIfDifferent(TableData_EdittablePola_RNGa);
				EdittablePola_ROZMIAR_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_ROZMIAR_Nr_kolejny = Table.tablePola.ROZMIAR.Nr_kolejny;
				this.EdittablePola_ROZMIAR_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_ROZMIAR_Nr_kolejny);
				EdittablePola_MAXRozmiar_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_MAXRozmiar_Nr_kolejny = Table.tablePola.MAXRozmiar.Nr_kolejny;
				this.EdittablePola_MAXRozmiar_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_MAXRozmiar_Nr_kolejny);
				EdittablePola_LiteraWtaskubrows_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				string TableData_EdittablePola_LiteraWtaskubrows_Tresc = Table.tablePola.LiteraWtaskubrows.Tresc;
				this.EdittablePola_LiteraWtaskubrows_Tresc.SetTextIfDifferent(TableData_EdittablePola_LiteraWtaskubrows_Tresc);
				EdittablePola_Literawtaskuexpor_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				string TableData_EdittablePola_Literawtaskuexpor_Tresc = Table.tablePola.Literawtaskuexpor.Tresc;
				this.EdittablePola_Literawtaskuexpor_Tresc.SetTextIfDifferent(TableData_EdittablePola_Literawtaskuexpor_Tresc);
				EdittablePola_X_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_X_Nr_kolejny = Table.tablePola.X.Nr_kolejny;
				this.EdittablePola_X_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_X_Nr_kolejny);
				EdittablePola_Y_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_Y_Nr_kolejny = Table.tablePola.Y.Nr_kolejny;
				this.EdittablePola_Y_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_Y_Nr_kolejny);
				EdittablePola_DX_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_DX_Nr_kolejny = Table.tablePola.DX.Nr_kolejny;
				this.EdittablePola_DX_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_DX_Nr_kolejny);
				EdittablePola_DY_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal TableData_EdittablePola_DY_Nr_kolejny = Table.tablePola.DY.Nr_kolejny;
				this.EdittablePola_DY_Nr_kolejny.SetValueIfDifferent(TableData_EdittablePola_DY_Nr_kolejny);
				// The row is made visible only after all editors hold the new record's values.
				this.Visible = true;
			}
			else {
				// No data for this row number, so the row is hidden rather than cleared.
				this.Visible = false;
			}
		}
		/// <summary>
		/// Marks the row as selected or not by border style and never changes data. Focus and
		/// visibility are touched only on selection and only while the task contains focus, so
		/// selecting a row in an unfocused task leaves focus where it is.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (parentTask.ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
				}
				// Selected rows get flat single-line borders on the top line, the bottom line and
				// all 17 separators.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel35.BorderStyle = BorderStyle.FixedSingle;
				borderLabel36.BorderStyle = BorderStyle.FixedSingle;
				borderLabel37.BorderStyle = BorderStyle.FixedSingle;
				borderLabel38.BorderStyle = BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = BorderStyle.FixedSingle;
				borderLabel41.BorderStyle = BorderStyle.FixedSingle;
				borderLabel42.BorderStyle = BorderStyle.FixedSingle;
				borderLabel43.BorderStyle = BorderStyle.FixedSingle;
				borderLabel44.BorderStyle = BorderStyle.FixedSingle;
				borderLabel45.BorderStyle = BorderStyle.FixedSingle;
				borderLabel46.BorderStyle = BorderStyle.FixedSingle;
				borderLabel47.BorderStyle = BorderStyle.FixedSingle;
				borderLabel48.BorderStyle = BorderStyle.FixedSingle;
				borderLabel49.BorderStyle = BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = BorderStyle.FixedSingle;
			}
			else {
				// Unselected rows return to Fixed3D, the style every border label is given in
				// InitializeComponent.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel35.BorderStyle = BorderStyle.Fixed3D;
				borderLabel36.BorderStyle = BorderStyle.Fixed3D;
				borderLabel37.BorderStyle = BorderStyle.Fixed3D;
				borderLabel38.BorderStyle = BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = BorderStyle.Fixed3D;
				borderLabel41.BorderStyle = BorderStyle.Fixed3D;
				borderLabel42.BorderStyle = BorderStyle.Fixed3D;
				borderLabel43.BorderStyle = BorderStyle.Fixed3D;
				borderLabel44.BorderStyle = BorderStyle.Fixed3D;
				borderLabel45.BorderStyle = BorderStyle.Fixed3D;
				borderLabel46.BorderStyle = BorderStyle.Fixed3D;
				borderLabel47.BorderStyle = BorderStyle.Fixed3D;
				borderLabel48.BorderStyle = BorderStyle.Fixed3D;
				borderLabel49.BorderStyle = BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		/// <summary>
		/// Enter handlers share one pattern: CurrentControl is recorded before HasControlChanged is
		/// asked, so the check runs with the entered editor already stored.
		/// </summary>
		private void EdittablePola_NrBazy_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			// SetStatusMessage is called with an empty string only when HasControlChanged reports
			// true.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Runs after the editor passes validation on losing focus. The value is written back only
		/// when binding is on and the editor is enabled, writable and changed by the user, so
		/// merely tabbing through a field leaves the record untouched.
		/// </summary>
		private void EdittablePola_NrBazy_Nr_kolejny_Validated(object sender, EventArgs e) {
			// Value is decimal and is cast to int, which truncates toward zero, so 12.7 would be
			// stored as 12. The editor's 0 to 9999 range keeps the cast within int.
			if (parentTask.executionControl.BindControls && EdittablePola_NrBazy_Nr_kolejny.Enabled 
             && !EdittablePola_NrBazy_Nr_kolejny.ReadOnly && EdittablePola_NrBazy_Nr_kolejny.IsUserModified)
				parentTask.tablePola.NrBazy.Nr_kolejny = (int)EdittablePola_NrBazy_Nr_kolejny.Value;
			// PreviousControl and CurrentControl are updated before ExecuteFlow, so the flow runs
			// with the new focus state already stored, even when nothing was written.
			parentTask.executionControl.PreviousControl = EdittablePola_NrBazy_Nr_kolejny;
			// ActiveControl is the row's child that has focus at the moment validation completes.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Receives the task, the editor being left and the control being entered, and runs
			// whether or not a value was written, including in select mode.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// NrPola, tab stop 2, uses the same Enter pattern as every other editor.
		/// </summary>
		private void EdittablePola_NrPola_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes NrPola.Nr_kolejny on parentTask.tablePola, the member InitializeData reads from
		/// Table.tablePola.NrPola.
		/// </summary>
		private void EdittablePola_NrPola_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_NrPola_Nr_kolejny.Enabled 
             && !EdittablePola_NrPola_Nr_kolejny.ReadOnly && EdittablePola_NrPola_Nr_kolejny.IsUserModified)
				parentTask.tablePola.NrPola.Nr_kolejny = (int)EdittablePola_NrPola_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_NrPola_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// DESCa is the first text editor; its Enter handler has the same form as the numeric ones.
		/// </summary>
		private void EdittablePola_DESCa_Tresc_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Text editors copy Text, read through the Control type, into the record member with no
		/// conversion or trimming in this handler.
		/// </summary>
		private void EdittablePola_DESCa_Tresc_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_DESCa_Tresc.Enabled 
             && !EdittablePola_DESCa_Tresc.ReadOnly && EdittablePola_DESCa_Tresc.IsUserModified)
				parentTask.tablePola.DESCa.Tresc = ((Control)EdittablePola_DESCa_Tresc).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_DESCa_Tresc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// PICa starts at x 326, right after the separator that closes the DESCa column.
		/// </summary>
		private void EdittablePola_PICa_Tresc_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Uses the same four gates as the other Validated handlers; PICa.Tresc receives the text
		/// unchanged.
		/// </summary>
		private void EdittablePola_PICa_Tresc_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_PICa_Tresc.Enabled 
             && !EdittablePola_PICa_Tresc.ReadOnly && EdittablePola_PICa_Tresc.IsUserModified)
				parentTask.tablePola.PICa.Tresc = ((Control)EdittablePola_PICa_Tresc).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_PICa_Tresc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// ATTRa's editor is only 12 pixels wide, the narrowest in the row.
		/// </summary>
		private void EdittablePola_ATTRa_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Assigns the text to ATTRa itself rather than to a Tresc member.
		/// </summary>
		private void EdittablePola_ATTRa_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_ATTRa.Enabled 
             && !EdittablePola_ATTRa.ReadOnly && EdittablePola_ATTRa.IsUserModified)
				parentTask.tablePola.ATTRa = ((Control)EdittablePola_ATTRa).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_ATTRa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// SIZa, tab stop 6, is the first numeric editor after the text columns.
		/// </summary>
		private void EdittablePola_SIZa_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// SIZa's value is truncated to int, as for NrBazy, before it is stored in SIZa.Nr_kolejny.
		/// </summary>
		private void EdittablePola_SIZa_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_SIZa_Nr_kolejny.Enabled 
             && !EdittablePola_SIZa_Nr_kolejny.ReadOnly && EdittablePola_SIZa_Nr_kolejny.IsUserModified)
				parentTask.tablePola.SIZa.Nr_kolejny = (int)EdittablePola_SIZa_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_SIZa_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// WHLEa follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_WHLEa_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// The focus state is updated and ExecuteFlow runs even when the WHLEa editor is read-only.
		/// </summary>
		private void EdittablePola_WHLEa_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_WHLEa_Nr_kolejny.Enabled 
             && !EdittablePola_WHLEa_Nr_kolejny.ReadOnly && EdittablePola_WHLEa_Nr_kolejny.IsUserModified)
				parentTask.tablePola.WHLEa.Nr_kolejny = (int)EdittablePola_WHLEa_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_WHLEa_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// DECIa follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_DECIa_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores into DECIa.Nr_kolejny only on a user edit; a value set by InitializeData alone is
		/// not written back here.
		/// </summary>
		private void EdittablePola_DECIa_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_DECIa_Nr_kolejny.Enabled 
             && !EdittablePola_DECIa_Nr_kolejny.ReadOnly && EdittablePola_DECIa_Nr_kolejny.IsUserModified)
				parentTask.tablePola.DECIa.Nr_kolejny = (int)EdittablePola_DECIa_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_DECIa_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// RNGa's editor is the widest in the row at 705 pixels, spanning x 742 to 1447.
		/// </summary>
		private void EdittablePola_RNGa_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Like ATTRa, the text goes straight into a string member of tablePola.
		/// </summary>
		private void EdittablePola_RNGa_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_RNGa.Enabled 
             && !EdittablePola_RNGa.ReadOnly && EdittablePola_RNGa.IsUserModified)
				parentTask.tablePola.RNGa = ((Control)EdittablePola_RNGa).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_RNGa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// ROZMIAR sits after the wide RNGa column, at x 1458.
		/// </summary>
		private void EdittablePola_ROZMIAR_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the truncated int in ROZMIAR.Nr_kolejny under the same gates.
		/// </summary>
		private void EdittablePola_ROZMIAR_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_ROZMIAR_Nr_kolejny.Enabled 
             && !EdittablePola_ROZMIAR_Nr_kolejny.ReadOnly && EdittablePola_ROZMIAR_Nr_kolejny.IsUserModified)
				parentTask.tablePola.ROZMIAR.Nr_kolejny = (int)EdittablePola_ROZMIAR_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_ROZMIAR_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// MAXRozmiar, tab stop 11, follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_MAXRozmiar_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Writes MAXRozmiar.Nr_kolejny; the two fields are not checked against each other here.
		/// </summary>
		private void EdittablePola_MAXRozmiar_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_MAXRozmiar_Nr_kolejny.Enabled 
             && !EdittablePola_MAXRozmiar_Nr_kolejny.ReadOnly && EdittablePola_MAXRozmiar_Nr_kolejny.IsUserModified)
				parentTask.tablePola.MAXRozmiar.Nr_kolejny = (int)EdittablePola_MAXRozmiar_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_MAXRozmiar_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// LiteraWtaskubrows is one of the three 215-pixel text editors after DESCa and PICa.
		/// </summary>
		private void EdittablePola_LiteraWtaskubrows_Tresc_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// The text is written to LiteraWtaskubrows.Tresc unchanged.
		/// </summary>
		private void EdittablePola_LiteraWtaskubrows_Tresc_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_LiteraWtaskubrows_Tresc.Enabled 
             && !EdittablePola_LiteraWtaskubrows_Tresc.ReadOnly && EdittablePola_LiteraWtaskubrows_Tresc.IsUserModified)
				parentTask.tablePola.LiteraWtaskubrows.Tresc = ((Control)EdittablePola_LiteraWtaskubrows_Tresc).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_LiteraWtaskubrows_Tresc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Literawtaskuexpor follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_Literawtaskuexpor_Tresc_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// The text is written to Literawtaskuexpor.Tresc unchanged.
		/// </summary>
		private void EdittablePola_Literawtaskuexpor_Tresc_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_Literawtaskuexpor_Tresc.Enabled 
             && !EdittablePola_Literawtaskuexpor_Tresc.ReadOnly && EdittablePola_Literawtaskuexpor_Tresc.IsUserModified)
				parentTask.tablePola.Literawtaskuexpor.Tresc = ((Control)EdittablePola_Literawtaskuexpor_Tresc).Text;
			parentTask.executionControl.PreviousControl = EdittablePola_Literawtaskuexpor_Tresc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// X begins the last group of four numeric editors, at x 2049.
		/// </summary>
		private void EdittablePola_X_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the truncated int in X.Nr_kolejny.
		/// </summary>
		private void EdittablePola_X_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_X_Nr_kolejny.Enabled 
             && !EdittablePola_X_Nr_kolejny.ReadOnly && EdittablePola_X_Nr_kolejny.IsUserModified)
				parentTask.tablePola.X.Nr_kolejny = (int)EdittablePola_X_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_X_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Y follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_Y_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the truncated int in Y.Nr_kolejny.
		/// </summary>
		private void EdittablePola_Y_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_Y_Nr_kolejny.Enabled 
             && !EdittablePola_Y_Nr_kolejny.ReadOnly && EdittablePola_Y_Nr_kolejny.IsUserModified)
				parentTask.tablePola.Y.Nr_kolejny = (int)EdittablePola_Y_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_Y_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// DX follows the shared Enter pattern.
		/// </summary>
		private void EdittablePola_DX_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Stores the truncated int in DX.Nr_kolejny.
		/// </summary>
		private void EdittablePola_DX_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_DX_Nr_kolejny.Enabled 
             && !EdittablePola_DX_Nr_kolejny.ReadOnly && EdittablePola_DX_Nr_kolejny.IsUserModified)
				parentTask.tablePola.DX.Nr_kolejny = (int)EdittablePola_DX_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_DX_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// DY is tab stop 17, the end of the row's tab order.
		/// </summary>
		private void EdittablePola_DY_Nr_kolejny_Enter(object sender, EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Last Validated handler; after DY, ExecuteFlow gets whatever control ActiveControl
		/// reports as entered.
		/// </summary>
		private void EdittablePola_DY_Nr_kolejny_Validated(object sender, EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittablePola_DY_Nr_kolejny.Enabled 
             && !EdittablePola_DY_Nr_kolejny.ReadOnly && EdittablePola_DY_Nr_kolejny.IsUserModified)
				parentTask.tablePola.DY.Nr_kolejny = (int)EdittablePola_DY_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittablePola_DY_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Builds the row layout inside SuspendLayout and ResumeLayout, so positions are applied in
		/// one pass. The row is 20 pixels high; editors sit at y 3 with height 13, between the top
		/// line at y -1 and the bottom line at y 19. For example, the first editor spans x 5 to 37
		/// and the next separator is at x 49. Numeric limits use the decimal(int[]) constructor, so
		/// {9999, 0, 0, 0} means 9999 with scale zero. Tab indexes run from 1 to 17, left to right.
		/// The row Enter handler is attached last.
		/// </summary>
		private void InitializeComponent() {
			this.EdittablePola_NrBazy_Nr_kolejny = new NumberEditor();
			this.EdittablePola_NrPola_Nr_kolejny = new NumberEditor();
			this.EdittablePola_DESCa_Tresc = new TextEditor();
			this.EdittablePola_PICa_Tresc = new TextEditor();
			this.EdittablePola_ATTRa = new TextEditor();
			this.EdittablePola_SIZa_Nr_kolejny = new NumberEditor();
			this.EdittablePola_WHLEa_Nr_kolejny = new NumberEditor();
			this.EdittablePola_DECIa_Nr_kolejny = new NumberEditor();
			this.EdittablePola_RNGa = new TextEditor();
			this.EdittablePola_ROZMIAR_Nr_kolejny = new NumberEditor();
			this.EdittablePola_MAXRozmiar_Nr_kolejny = new NumberEditor();
			this.EdittablePola_LiteraWtaskubrows_Tresc = new TextEditor();
			this.EdittablePola_Literawtaskuexpor_Tresc = new TextEditor();
			this.EdittablePola_X_Nr_kolejny = new NumberEditor();
			this.EdittablePola_Y_Nr_kolejny = new NumberEditor();
			this.EdittablePola_DX_Nr_kolejny = new NumberEditor();
			this.EdittablePola_DY_Nr_kolejny = new NumberEditor();
			SuspendLayout();
			//
			// EdittablePola_NrBazy_Nr_kolejny
			//
			this.EdittablePola_NrBazy_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_NrBazy_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_NrBazy_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_NrBazy_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_NrBazy_Nr_kolejny.Location = new Point(5, 3);
			this.EdittablePola_NrBazy_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_NrBazy_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_NrBazy_Nr_kolejny.Name = "EdittablePola_NrBazy_Nr_kolejny";
			this.EdittablePola_NrBazy_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_NrBazy_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_NrBazy_Nr_kolejny.TabIndex = 1;
			this.EdittablePola_NrBazy_Nr_kolejny.TabStop = true;
			this.EdittablePola_NrBazy_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_NrBazy_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_NrBazy_Nr_kolejny_Enter);
			this.EdittablePola_NrBazy_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_NrBazy_Nr_kolejny_Validated);
			//
			// EdittablePola_NrPola_Nr_kolejny
			//
			this.EdittablePola_NrPola_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_NrPola_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_NrPola_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_NrPola_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_NrPola_Nr_kolejny.Location = new Point(54, 3);
			this.EdittablePola_NrPola_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_NrPola_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_NrPola_Nr_kolejny.Name = "EdittablePola_NrPola_Nr_kolejny";
			this.EdittablePola_NrPola_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_NrPola_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_NrPola_Nr_kolejny.TabIndex = 2;
			this.EdittablePola_NrPola_Nr_kolejny.TabStop = true;
			this.EdittablePola_NrPola_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_NrPola_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_NrPola_Nr_kolejny_Enter);
			this.EdittablePola_NrPola_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_NrPola_Nr_kolejny_Validated);
			//
			// EdittablePola_DESCa_Tresc
			//
			this.EdittablePola_DESCa_Tresc.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_DESCa_Tresc.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_DESCa_Tresc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_DESCa_Tresc.ForeColor = SystemColors.WindowText;
			this.EdittablePola_DESCa_Tresc.Location = new Point(101, 3);
			this.EdittablePola_DESCa_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePola_DESCa_Tresc.Name = "EdittablePola_DESCa_Tresc";
			this.EdittablePola_DESCa_Tresc.ReadOnly = true;
			this.EdittablePola_DESCa_Tresc.Size = new Size(215, 13);
			this.EdittablePola_DESCa_Tresc.TabIndex = 3;
			this.EdittablePola_DESCa_Tresc.TabStop = true;
			this.EdittablePola_DESCa_Tresc.Enter += new EventHandler(this.EdittablePola_DESCa_Tresc_Enter);
			this.EdittablePola_DESCa_Tresc.Validated += new EventHandler(this.EdittablePola_DESCa_Tresc_Validated);
			//
			// EdittablePola_PICa_Tresc
			//
			this.EdittablePola_PICa_Tresc.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_PICa_Tresc.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_PICa_Tresc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_PICa_Tresc.ForeColor = SystemColors.WindowText;
			this.EdittablePola_PICa_Tresc.Location = new Point(326, 3);
			this.EdittablePola_PICa_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePola_PICa_Tresc.Name = "EdittablePola_PICa_Tresc";
			this.EdittablePola_PICa_Tresc.ReadOnly = true;
			this.EdittablePola_PICa_Tresc.Size = new Size(215, 13);
			this.EdittablePola_PICa_Tresc.TabIndex = 4;
			this.EdittablePola_PICa_Tresc.TabStop = true;
			this.EdittablePola_PICa_Tresc.Enter += new EventHandler(this.EdittablePola_PICa_Tresc_Enter);
			this.EdittablePola_PICa_Tresc.Validated += new EventHandler(this.EdittablePola_PICa_Tresc_Validated);
			//
			// EdittablePola_ATTRa
			//
			this.EdittablePola_ATTRa.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_ATTRa.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_ATTRa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_ATTRa.ForeColor = SystemColors.WindowText;
			this.EdittablePola_ATTRa.Location = new Point(551, 3);
			this.EdittablePola_ATTRa.Mask = "X";
			this.EdittablePola_ATTRa.Name = "EdittablePola_ATTRa";
			this.EdittablePola_ATTRa.ReadOnly = true;
			this.EdittablePola_ATTRa.Size = new Size(12, 13);
			this.EdittablePola_ATTRa.TabIndex = 5;
			this.EdittablePola_ATTRa.TabStop = true;
			this.EdittablePola_ATTRa.Enter += new EventHandler(this.EdittablePola_ATTRa_Enter);
			this.EdittablePola_ATTRa.Validated += new EventHandler(this.EdittablePola_ATTRa_Validated);
			//
			// EdittablePola_SIZa_Nr_kolejny
			//
			this.EdittablePola_SIZa_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_SIZa_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_SIZa_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_SIZa_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_SIZa_Nr_kolejny.Location = new Point(601, 3);
			this.EdittablePola_SIZa_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_SIZa_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_SIZa_Nr_kolejny.Name = "EdittablePola_SIZa_Nr_kolejny";
			this.EdittablePola_SIZa_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_SIZa_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_SIZa_Nr_kolejny.TabIndex = 6;
			this.EdittablePola_SIZa_Nr_kolejny.TabStop = true;
			this.EdittablePola_SIZa_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_SIZa_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_SIZa_Nr_kolejny_Enter);
			this.EdittablePola_SIZa_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_SIZa_Nr_kolejny_Validated);
			//
			// EdittablePola_WHLEa_Nr_kolejny
			//
			this.EdittablePola_WHLEa_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_WHLEa_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_WHLEa_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_WHLEa_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_WHLEa_Nr_kolejny.Location = new Point(644, 3);
			this.EdittablePola_WHLEa_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_WHLEa_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_WHLEa_Nr_kolejny.Name = "EdittablePola_WHLEa_Nr_kolejny";
			this.EdittablePola_WHLEa_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_WHLEa_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_WHLEa_Nr_kolejny.TabIndex = 7;
			this.EdittablePola_WHLEa_Nr_kolejny.TabStop = true;
			this.EdittablePola_WHLEa_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_WHLEa_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_WHLEa_Nr_kolejny_Enter);
			this.EdittablePola_WHLEa_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_WHLEa_Nr_kolejny_Validated);
			//
			// EdittablePola_DECIa_Nr_kolejny
			//
			this.EdittablePola_DECIa_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_DECIa_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_DECIa_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_DECIa_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_DECIa_Nr_kolejny.Location = new Point(696, 3);
			this.EdittablePola_DECIa_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_DECIa_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_DECIa_Nr_kolejny.Name = "EdittablePola_DECIa_Nr_kolejny";
			this.EdittablePola_DECIa_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_DECIa_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_DECIa_Nr_kolejny.TabIndex = 8;
			this.EdittablePola_DECIa_Nr_kolejny.TabStop = true;
			this.EdittablePola_DECIa_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_DECIa_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_DECIa_Nr_kolejny_Enter);
			this.EdittablePola_DECIa_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_DECIa_Nr_kolejny_Validated);
			//
			// EdittablePola_RNGa
			//
			this.EdittablePola_RNGa.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_RNGa.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_RNGa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_RNGa.ForeColor = SystemColors.WindowText;
			this.EdittablePola_RNGa.Location = new Point(742, 3);
			this.EdittablePola_RNGa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePola_RNGa.Name = "EdittablePola_RNGa";
			this.EdittablePola_RNGa.ReadOnly = true;
			this.EdittablePola_RNGa.Size = new Size(705, 13);
			this.EdittablePola_RNGa.TabIndex = 9;
			this.EdittablePola_RNGa.TabStop = true;
			this.EdittablePola_RNGa.Enter += new EventHandler(this.EdittablePola_RNGa_Enter);
			this.EdittablePola_RNGa.Validated += new EventHandler(this.EdittablePola_RNGa_Validated);
			//
			// EdittablePola_ROZMIAR_Nr_kolejny
			//
			this.EdittablePola_ROZMIAR_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_ROZMIAR_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_ROZMIAR_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_ROZMIAR_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_ROZMIAR_Nr_kolejny.Location = new Point(1458, 3);
			this.EdittablePola_ROZMIAR_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_ROZMIAR_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_ROZMIAR_Nr_kolejny.Name = "EdittablePola_ROZMIAR_Nr_kolejny";
			this.EdittablePola_ROZMIAR_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_ROZMIAR_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_ROZMIAR_Nr_kolejny.TabIndex = 10;
			this.EdittablePola_ROZMIAR_Nr_kolejny.TabStop = true;
			this.EdittablePola_ROZMIAR_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_ROZMIAR_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_ROZMIAR_Nr_kolejny_Enter);
			this.EdittablePola_ROZMIAR_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_ROZMIAR_Nr_kolejny_Validated);
			//
			// EdittablePola_MAXRozmiar_Nr_kolejny
			//
			this.EdittablePola_MAXRozmiar_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_MAXRozmiar_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Location = new Point(1522, 3);
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Name = "EdittablePola_MAXRozmiar_Nr_kolejny";
			this.EdittablePola_MAXRozmiar_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_MAXRozmiar_Nr_kolejny.TabIndex = 11;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.TabStop = true;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_MAXRozmiar_Nr_kolejny_Enter);
			this.EdittablePola_MAXRozmiar_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_MAXRozmiar_Nr_kolejny_Validated);
			//
			// EdittablePola_LiteraWtaskubrows_Tresc
			//
			this.EdittablePola_LiteraWtaskubrows_Tresc.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_LiteraWtaskubrows_Tresc.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_LiteraWtaskubrows_Tresc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_LiteraWtaskubrows_Tresc.ForeColor = SystemColors.WindowText;
			this.EdittablePola_LiteraWtaskubrows_Tresc.Location = new Point(1599, 3);
			this.EdittablePola_LiteraWtaskubrows_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePola_LiteraWtaskubrows_Tresc.Name = "EdittablePola_LiteraWtaskubrows_Tresc";
			this.EdittablePola_LiteraWtaskubrows_Tresc.ReadOnly = true;
			this.EdittablePola_LiteraWtaskubrows_Tresc.Size = new Size(215, 13);
			this.EdittablePola_LiteraWtaskubrows_Tresc.TabIndex = 12;
			this.EdittablePola_LiteraWtaskubrows_Tresc.TabStop = true;
			this.EdittablePola_LiteraWtaskubrows_Tresc.Enter += new EventHandler(this.EdittablePola_LiteraWtaskubrows_Tresc_Enter);
			this.EdittablePola_LiteraWtaskubrows_Tresc.Validated += new EventHandler(this.EdittablePola_LiteraWtaskubrows_Tresc_Validated);
			//
			// EdittablePola_Literawtaskuexpor_Tresc
			//
			this.EdittablePola_Literawtaskuexpor_Tresc.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_Literawtaskuexpor_Tresc.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_Literawtaskuexpor_Tresc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_Literawtaskuexpor_Tresc.ForeColor = SystemColors.WindowText;
			this.EdittablePola_Literawtaskuexpor_Tresc.Location = new Point(1824, 3);
			this.EdittablePola_Literawtaskuexpor_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePola_Literawtaskuexpor_Tresc.Name = "EdittablePola_Literawtaskuexpor_Tresc";
			this.EdittablePola_Literawtaskuexpor_Tresc.ReadOnly = true;
			this.EdittablePola_Literawtaskuexpor_Tresc.Size = new Size(215, 13);
			this.EdittablePola_Literawtaskuexpor_Tresc.TabIndex = 13;
			this.EdittablePola_Literawtaskuexpor_Tresc.TabStop = true;
			this.EdittablePola_Literawtaskuexpor_Tresc.Enter += new EventHandler(this.EdittablePola_Literawtaskuexpor_Tresc_Enter);
			this.EdittablePola_Literawtaskuexpor_Tresc.Validated += new EventHandler(this.EdittablePola_Literawtaskuexpor_Tresc_Validated);
			//
			// EdittablePola_X_Nr_kolejny
			//
			this.EdittablePola_X_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_X_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_X_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_X_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_X_Nr_kolejny.Location = new Point(2049, 3);
			this.EdittablePola_X_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_X_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_X_Nr_kolejny.Name = "EdittablePola_X_Nr_kolejny";
			this.EdittablePola_X_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_X_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_X_Nr_kolejny.TabIndex = 14;
			this.EdittablePola_X_Nr_kolejny.TabStop = true;
			this.EdittablePola_X_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_X_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_X_Nr_kolejny_Enter);
			this.EdittablePola_X_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_X_Nr_kolejny_Validated);
			//
			// EdittablePola_Y_Nr_kolejny
			//
			this.EdittablePola_Y_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_Y_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_Y_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_Y_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_Y_Nr_kolejny.Location = new Point(2091, 3);
			this.EdittablePola_Y_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_Y_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_Y_Nr_kolejny.Name = "EdittablePola_Y_Nr_kolejny";
			this.EdittablePola_Y_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_Y_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_Y_Nr_kolejny.TabIndex = 15;
			this.EdittablePola_Y_Nr_kolejny.TabStop = true;
			this.EdittablePola_Y_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_Y_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_Y_Nr_kolejny_Enter);
			this.EdittablePola_Y_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_Y_Nr_kolejny_Validated);
			//
			// EdittablePola_DX_Nr_kolejny
			//
			this.EdittablePola_DX_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_DX_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_DX_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_DX_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_DX_Nr_kolejny.Location = new Point(2134, 3);
			this.EdittablePola_DX_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_DX_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_DX_Nr_kolejny.Name = "EdittablePola_DX_Nr_kolejny";
			this.EdittablePola_DX_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_DX_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_DX_Nr_kolejny.TabIndex = 16;
			this.EdittablePola_DX_Nr_kolejny.TabStop = true;
			this.EdittablePola_DX_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_DX_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_DX_Nr_kolejny_Enter);
			this.EdittablePola_DX_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_DX_Nr_kolejny_Validated);
			//
			// EdittablePola_DY_Nr_kolejny
			//
			this.EdittablePola_DY_Nr_kolejny.BackColor = SystemColors.ButtonFace;
			this.EdittablePola_DY_Nr_kolejny.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePola_DY_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittablePola_DY_Nr_kolejny.ForeColor = SystemColors.WindowText;
			this.EdittablePola_DY_Nr_kolejny.Location = new Point(2176, 3);
			this.EdittablePola_DY_Nr_kolejny.Maximum =  new decimal(new int[] {9999, 0, 0, 0});
			this.EdittablePola_DY_Nr_kolejny.Minimum =  new decimal(new int[] {0, 0, 0, 0});
			this.EdittablePola_DY_Nr_kolejny.Name = "EdittablePola_DY_Nr_kolejny";
			this.EdittablePola_DY_Nr_kolejny.ReadOnly = true;
			this.EdittablePola_DY_Nr_kolejny.Size = new Size(32, 13);
			this.EdittablePola_DY_Nr_kolejny.TabIndex = 17;
			this.EdittablePola_DY_Nr_kolejny.TabStop = true;
			this.EdittablePola_DY_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePola_DY_Nr_kolejny.Enter += new EventHandler(this.EdittablePola_DY_Nr_kolejny_Enter);
			this.EdittablePola_DY_Nr_kolejny.Validated += new EventHandler(this.EdittablePola_DY_Nr_kolejny_Validated);
			//
			// borderLabelTop
			//
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(2235, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);

			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(2235, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);

			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(0, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 20);
			this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);

			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(49, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 20);
			this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);

			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(96, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 20);
			this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);

			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(321, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 20);
			this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);

			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(546, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 20);
			this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);

			this.borderLabel40 = new System.Windows.Forms.Label();
			this.borderLabel40.Name = "borderLabel40";
			this.borderLabel40.AutoSize = false;
			this.borderLabel40.Text = "";
			this.borderLabel40.Location = new System.Drawing.Point(596, 0);
			this.borderLabel40.Size = new System.Drawing.Size(2, 20);
			this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel40);

			this.borderLabel41 = new System.Windows.Forms.Label();
			this.borderLabel41.Name = "borderLabel41";
			this.borderLabel41.AutoSize = false;
			this.borderLabel41.Text = "";
			this.borderLabel41.Location = new System.Drawing.Point(639, 0);
			this.borderLabel41.Size = new System.Drawing.Size(2, 20);
			this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel41);

			this.borderLabel42 = new System.Windows.Forms.Label();
			this.borderLabel42.Name = "borderLabel42";
			this.borderLabel42.AutoSize = false;
			this.borderLabel42.Text = "";
			this.borderLabel42.Location = new System.Drawing.Point(691, 0);
			this.borderLabel42.Size = new System.Drawing.Size(2, 20);
			this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel42);

			this.borderLabel43 = new System.Windows.Forms.Label();
			this.borderLabel43.Name = "borderLabel43";
			this.borderLabel43.AutoSize = false;
			this.borderLabel43.Text = "";
			this.borderLabel43.Location = new System.Drawing.Point(738, 0);
			this.borderLabel43.Size = new System.Drawing.Size(2, 20);
			this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel43);

			this.borderLabel44 = new System.Windows.Forms.Label();
			this.borderLabel44.Name = "borderLabel44";
			this.borderLabel44.AutoSize = false;
			this.borderLabel44.Text = "";
			this.borderLabel44.Location = new System.Drawing.Point(1452, 0);
			this.borderLabel44.Size = new System.Drawing.Size(2, 20);
			this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel44);

			this.borderLabel45 = new System.Windows.Forms.Label();
			this.borderLabel45.Name = "borderLabel45";
			this.borderLabel45.AutoSize = false;
			this.borderLabel45.Text = "";
			this.borderLabel45.Location = new System.Drawing.Point(1518, 0);
			this.borderLabel45.Size = new System.Drawing.Size(2, 20);
			this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel45);

			this.borderLabel46 = new System.Windows.Forms.Label();
			this.borderLabel46.Name = "borderLabel46";
			this.borderLabel46.AutoSize = false;
			this.borderLabel46.Text = "";
			this.borderLabel46.Location = new System.Drawing.Point(1594, 0);
			this.borderLabel46.Size = new System.Drawing.Size(2, 20);
			this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel46);

			this.borderLabel47 = new System.Windows.Forms.Label();
			this.borderLabel47.Name = "borderLabel47";
			this.borderLabel47.AutoSize = false;
			this.borderLabel47.Text = "";
			this.borderLabel47.Location = new System.Drawing.Point(1819, 0);
			this.borderLabel47.Size = new System.Drawing.Size(2, 20);
			this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel47);

			this.borderLabel48 = new System.Windows.Forms.Label();
			this.borderLabel48.Name = "borderLabel48";
			this.borderLabel48.AutoSize = false;
			this.borderLabel48.Text = "";
			this.borderLabel48.Location = new System.Drawing.Point(2044, 0);
			this.borderLabel48.Size = new System.Drawing.Size(2, 20);
			this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel48);

			this.borderLabel49 = new System.Windows.Forms.Label();
			this.borderLabel49.Name = "borderLabel49";
			this.borderLabel49.AutoSize = false;
			this.borderLabel49.Text = "";
			this.borderLabel49.Location = new System.Drawing.Point(2086, 0);
			this.borderLabel49.Size = new System.Drawing.Size(2, 20);
			this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel49);

			this.borderLabel50 = new System.Windows.Forms.Label();
			this.borderLabel50.Name = "borderLabel50";
			this.borderLabel50.AutoSize = false;
			this.borderLabel50.Text = "";
			this.borderLabel50.Location = new System.Drawing.Point(2129, 0);
			this.borderLabel50.Size = new System.Drawing.Size(2, 20);
			this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel50);

			this.borderLabel51 = new System.Windows.Forms.Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new System.Drawing.Point(2171, 0);
			this.borderLabel51.Size = new System.Drawing.Size(2, 20);
			this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);
			this.Controls.Add(this.EdittablePola_NrBazy_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_NrPola_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_DESCa_Tresc);
			this.Controls.Add(this.EdittablePola_PICa_Tresc);
			this.Controls.Add(this.EdittablePola_ATTRa);
			this.Controls.Add(this.EdittablePola_SIZa_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_WHLEa_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_DECIa_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_RNGa);
			this.Controls.Add(this.EdittablePola_ROZMIAR_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_MAXRozmiar_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_LiteraWtaskubrows_Tresc);
			this.Controls.Add(this.EdittablePola_Literawtaskuexpor_Tresc);
			this.Controls.Add(this.EdittablePola_X_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_Y_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_DX_Nr_kolejny);
			this.Controls.Add(this.EdittablePola_DY_Nr_kolejny);
			this.Size = new Size(2235, 20);
			this.Enter += new EventHandler(this.Browse_PolaTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
