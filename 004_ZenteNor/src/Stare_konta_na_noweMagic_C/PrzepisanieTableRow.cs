/*
 * Shows one record of a table as a single row of four numeric editors and one text editor,
 * separated by thin border labels. InitializeData asks the owning table to position on a row and
 * copies that record's fields into the editors. Editing goes back the other way: when an editor is
 * validated, a user-modified value is written to the task's record and the task's execution
 * control runs its flow. The Enter, Validated and row-focus handlers all read and update the
 * shared executionControl of the task reached through Table, so Table must be assigned before any
 * of them run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ML=KMPRuntime.Lang;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
	public class PrzepisanieTableRow : UserControl
	{
		/// <summary>
		/// Read by the row's Enter handler to tell the table which row to initialize;
		/// InitializeData's parameter of the same name hides this field and does not update it.
		/// </summary>
		public int RowNumber;

		
		/// <summary>
		/// Stays null until Table is assigned; parentTask and every handler dereference it.
		/// </summary>
		private PrzepisanieTable parentTable;
		
		public  NumberEditor EdittableDefDodZdarzMPK_Rok_Rok;
		public  NumberEditor EdittableDefDodZdarzMPK_Mies_Miesiac;
		public  NumberEditor EdittableDefDodZdarzMPK_KRST_KRST;
		public  TextEditor EdittableDefDodZdarzMPK_NrInw_S_Indeks;
		public  NumberEditor EdittableDefDodZdarzMPK_NrKol_Numer;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;

		
		

		/// <summary>
		/// Only builds and wires the child controls; the owning table has to be attached afterwards
		/// through Table.
		/// </summary>
		public PrzepisanieTableRow ()
		{
			InitializeComponent();
			
		}
		
		public virtual PrzepisanieTable Table {
			get { return parentTable; }
			set { parentTable = value; }
		}
		   
		/// <summary>
		/// Reached through Table, so it throws a NullReferenceException if the row is used before
		/// Table is set.
		/// </summary>
		private Przepisanie parentTask {
			get { return this.Table.parentTask; }
		}

		#region Event handlers
		
		/// <summary>
		/// Record initialization happens lazily on first focus: only while the table's dbInit flag
		/// is false, and only when focus is inside the task, so focus changes elsewhere leave it
		/// alone.
		/// </summary>
		private void PrzepisanieTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!this.Table.dbInit && parentTask.ContainsFocus) {
				this.Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// The table's DataInitialize result decides visibility: on false the row is hidden and the
		/// editors keep their old values. On true, each editor becomes read-only in select mode and
		/// receives the value from Table.tableDefDodZdarzMPK. SetValueIfDifferent and
		/// SetTextIfDifferent skip writes when the value is unchanged.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (this.Table.DataInitialize(RowNumber)) {
				EdittableDefDodZdarzMPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefDodZdarzMPK_Rok_RokLocal = this.Table.tableDefDodZdarzMPK.Rok.Rok;
				EdittableDefDodZdarzMPK_Rok_Rok.SetValueIfDifferent(EdittableDefDodZdarzMPK_Rok_RokLocal);
				EdittableDefDodZdarzMPK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefDodZdarzMPK_Mies_MiesiacLocal = this.Table.tableDefDodZdarzMPK.Mies.Miesiac;
				EdittableDefDodZdarzMPK_Mies_Miesiac.SetValueIfDifferent(EdittableDefDodZdarzMPK_Mies_MiesiacLocal);
				EdittableDefDodZdarzMPK_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefDodZdarzMPK_KRST_KRSTLocal = this.Table.tableDefDodZdarzMPK.KRST.KRST;
				EdittableDefDodZdarzMPK_KRST_KRST.SetValueIfDifferent(EdittableDefDodZdarzMPK_KRST_KRSTLocal);
				EdittableDefDodZdarzMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDefDodZdarzMPK_NrInw_S_IndeksLocal = this.Table.tableDefDodZdarzMPK.NrInw.S_Indeks;
				EdittableDefDodZdarzMPK_NrInw_S_Indeks.SetTextIfDifferent(EdittableDefDodZdarzMPK_NrInw_S_IndeksLocal);
				EdittableDefDodZdarzMPK_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDefDodZdarzMPK_NrKol_NumerLocal = this.Table.tableDefDodZdarzMPK.NrKol.Numer;
				EdittableDefDodZdarzMPK_NrKol_Numer.SetValueIfDifferent(EdittableDefDodZdarzMPK_NrKol_NumerLocal);
				this.Visible = true;
			} else {
				this.Visible = false;
			}
		}
		
		/// <summary>
		/// A selected row gets flat single-line borders and an unselected one gets 3D borders. The
		/// row is only made visible and focused when the task already holds focus, so selecting a
		/// row does not pull focus into an inactive task.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected) {
				if (parentTask.ContainsFocus) {
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			} else {
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}
		

		
		#endregion
		
		#region Event handlers for UI controls
		/// <summary>
		/// Records this editor as the current control. The status line is cleared only when
		/// HasControlChanged reports a move to a different control, so re-entering the same editor
		/// keeps its message.
		/// </summary>
		private void EdittableDefDodZdarzMPK_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes back only when binding is on and the editor is enabled, editable and
		/// user-modified, so values loaded by InitializeData are not written again. PreviousControl
		/// and CurrentControl are set before ExecuteFlow, which receives the task, the control
		/// being left and the control now active.
		/// </summary>
		private void EdittableDefDodZdarzMPK_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) 
				&& (EdittableDefDodZdarzMPK_Rok_Rok.Enabled)  
				&& (!EdittableDefDodZdarzMPK_Rok_Rok.ReadOnly)
				&& (EdittableDefDodZdarzMPK_Rok_Rok.IsUserModified)) 
			{
				// The (Int32) cast truncates the decimal; the editor's range of 0 to 9999 keeps
				// the value within Int32.
				parentTask.tableDefDodZdarzMPK.Rok.Rok = (Int32) (EdittableDefDodZdarzMPK_Rok_Rok.Value);
			}

			parentTask.executionControl.PreviousControl = 
				(Control) EdittableDefDodZdarzMPK_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				(Control)parentTask, 
				(Control)sender,
				ActiveControl);
			
		}
		
		/// <summary>
		/// Same pattern as the year editor: sets the current control and clears the status line
		/// only when the control changed.
		/// </summary>
		private void EdittableDefDodZdarzMPK_Mies_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefDodZdarzMPK_Mies_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) 
				&& (EdittableDefDodZdarzMPK_Mies_Miesiac.Enabled)  
				&& (!EdittableDefDodZdarzMPK_Mies_Miesiac.ReadOnly)
				&& (EdittableDefDodZdarzMPK_Mies_Miesiac.IsUserModified)) 
			{
				// The range of 0 to 99 set in InitializeComponent bounds this value before the
				// cast.
				parentTask.tableDefDodZdarzMPK.Mies.Miesiac = (Int32) (EdittableDefDodZdarzMPK_Mies_Miesiac.Value);
			}

			parentTask.executionControl.PreviousControl = 
				(Control) EdittableDefDodZdarzMPK_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				(Control)parentTask, 
				(Control)sender,
				ActiveControl);
			
		}
		
		/// <summary>
		/// Tracks focus for the third column the same way as the other Enter handlers.
		/// </summary>
		private void EdittableDefDodZdarzMPK_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefDodZdarzMPK_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) 
				&& (EdittableDefDodZdarzMPK_KRST_KRST.Enabled)  
				&& (!EdittableDefDodZdarzMPK_KRST_KRST.ReadOnly)
				&& (EdittableDefDodZdarzMPK_KRST_KRST.IsUserModified)) 
			{
				// The range of 0 to 999 keeps this cast within Int32.
				parentTask.tableDefDodZdarzMPK.KRST.KRST = (Int32) (EdittableDefDodZdarzMPK_KRST_KRST.Value);
			}

			parentTask.executionControl.PreviousControl = 
				(Control) EdittableDefDodZdarzMPK_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				(Control)parentTask, 
				(Control)sender,
				ActiveControl);
			
		}
		
		/// <summary>
		/// Tracks focus for the text column.
		/// </summary>
		private void EdittableDefDodZdarzMPK_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefDodZdarzMPK_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) 
				&& (EdittableDefDodZdarzMPK_NrInw_S_Indeks.Enabled)  
				&& (!EdittableDefDodZdarzMPK_NrInw_S_Indeks.ReadOnly)
				&& (EdittableDefDodZdarzMPK_NrInw_S_Indeks.IsUserModified)) 
			{
				// The text goes to the record unconverted, unlike the numeric columns, which are
				// cast from decimal.
				parentTask.tableDefDodZdarzMPK.NrInw.S_Indeks = EdittableDefDodZdarzMPK_NrInw_S_Indeks.Text;
			}

			parentTask.executionControl.PreviousControl = 
				(Control) EdittableDefDodZdarzMPK_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				(Control)parentTask, 
				(Control)sender,
				ActiveControl);
			
		}
		
		/// <summary>
		/// Tracks focus for the last column.
		/// </summary>
		private void EdittableDefDodZdarzMPK_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDefDodZdarzMPK_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			if ((parentTask.executionControl.BindControls) 
				&& (EdittableDefDodZdarzMPK_NrKol_Numer.Enabled)  
				&& (!EdittableDefDodZdarzMPK_NrKol_Numer.ReadOnly)
				&& (EdittableDefDodZdarzMPK_NrKol_Numer.IsUserModified)) 
			{
				// The range is 0 to 99; HasPadding is set only on this editor.
				parentTask.tableDefDodZdarzMPK.NrKol.Numer = (Int32) (EdittableDefDodZdarzMPK_NrKol_Numer.Value);
			}

			parentTask.executionControl.PreviousControl = 
				(Control) EdittableDefDodZdarzMPK_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				(Control)parentTask, 
				(Control)sender,
				ActiveControl);
			
		}

		#endregion
		
		#region UserControlDesigner generated code

		/// <summary>
		/// Lays out a 264 by 23 row. Vertical border labels at x = 0, 45, 80, 121 and 208 separate
		/// the editors placed at x = 4, 49, 84, 125 and 211, and horizontal labels span y = -1 and
		/// y = 22. Numeric maxima come from decimal(int[]{n,0,0,0}), which equals n, for example
		/// 9999 for the first editor. Tab order follows the editors left to right, 1 to 5. The
		/// border labels are added to Controls before the editors.
		/// </summary>
		private void InitializeComponent()
		{
			
			this.EdittableDefDodZdarzMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			
			this.SuspendLayout();
			// 
			// EdittableDefDodZdarzMPK_Rok_Rok
			// 
			
			this.EdittableDefDodZdarzMPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Border3DStyle = Border3DStyle.Flat;
			
			this.EdittableDefDodZdarzMPK_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(177)));
			
			this.EdittableDefDodZdarzMPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Location = new System.Drawing.Point(4,3);
			this.EdittableDefDodZdarzMPK_Rok_Rok.Maximum = new System.Decimal(new int[] {9999,0,0,0});
			this.EdittableDefDodZdarzMPK_Rok_Rok.Minimum = new System.Decimal(new int[] {0,0,0,0});
			this.EdittableDefDodZdarzMPK_Rok_Rok.Name = "EdittableDefDodZdarzMPK_Rok_Rok";
			this.EdittableDefDodZdarzMPK_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableDefDodZdarzMPK_Rok_Rok.TabIndex = 1;
			this.EdittableDefDodZdarzMPK_Rok_Rok.TabStop = true;
			this.EdittableDefDodZdarzMPK_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_Rok_Rok_Enter);
			this.EdittableDefDodZdarzMPK_Rok_Rok.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_Rok_Rok_Validated);
			
			// 
			// EdittableDefDodZdarzMPK_Mies_Miesiac
			// 
			
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Border3DStyle = Border3DStyle.Flat;
			
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(177)));
			
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Location = new System.Drawing.Point(49,3);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Maximum = new System.Decimal(new int[] {99,0,0,0});
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Minimum = new System.Decimal(new int[] {0,0,0,0});
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Name = "EdittableDefDodZdarzMPK_Mies_Miesiac";
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.TabIndex = 2;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.TabStop = true;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_Mies_Miesiac_Enter);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_Mies_Miesiac_Validated);
			
			// 
			// EdittableDefDodZdarzMPK_KRST_KRST
			// 
			
			this.EdittableDefDodZdarzMPK_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Border3DStyle = Border3DStyle.Flat;
			
			this.EdittableDefDodZdarzMPK_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(177)));
			
			this.EdittableDefDodZdarzMPK_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Location = new System.Drawing.Point(84,3);
			this.EdittableDefDodZdarzMPK_KRST_KRST.Maximum = new System.Decimal(new int[] {999,0,0,0});
			this.EdittableDefDodZdarzMPK_KRST_KRST.Minimum = new System.Decimal(new int[] {0,0,0,0});
			this.EdittableDefDodZdarzMPK_KRST_KRST.Name = "EdittableDefDodZdarzMPK_KRST_KRST";
			this.EdittableDefDodZdarzMPK_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableDefDodZdarzMPK_KRST_KRST.TabIndex = 3;
			this.EdittableDefDodZdarzMPK_KRST_KRST.TabStop = true;
			this.EdittableDefDodZdarzMPK_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_KRST_KRST_Enter);
			this.EdittableDefDodZdarzMPK_KRST_KRST.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_KRST_KRST_Validated);
			
			// 
			// EdittableDefDodZdarzMPK_NrInw_S_Indeks
			// 
			
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(177)));
			
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(125,3);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Name = "EdittableDefDodZdarzMPK_NrInw_S_Indeks";
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.TabStop = true;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks_Enter);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks_Validated);
			
			// 
			// EdittableDefDodZdarzMPK_NrKol_Numer
			// 
			
			this.EdittableDefDodZdarzMPK_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Border3DStyle = Border3DStyle.Flat;
			
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(177)));
			
			this.EdittableDefDodZdarzMPK_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.HasPadding = true;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Location = new System.Drawing.Point(211,3);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Maximum = new System.Decimal(new int[] {99,0,0,0});
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Minimum = new System.Decimal(new int[] {0,0,0,0});
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Name = "EdittableDefDodZdarzMPK_NrKol_Numer";
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Size = new System.Drawing.Size(22, 16);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.TabIndex = 5;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.TabStop = true;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrKol_Numer_Enter);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrKol_Numer_Validated);
			
			// 
			// borderLabelTop
			// 
			
			this.borderLabelTop = new Label();
			
			this.borderLabelTop.Name = "borderLabelTop";
			
			this.borderLabelTop.Text = "";
			
			this.borderLabelTop.Location = new System.Drawing.Point(0,-1);
			this.borderLabelTop.Size = new System.Drawing.Size(264, 2);
			
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			
			this.borderLabelBottom = new Label();
			
			this.borderLabelBottom.Name = "borderLabelBottom";
			
			this.borderLabelBottom.Text = "";
			
			this.borderLabelBottom.Location = new System.Drawing.Point(0,22);
			this.borderLabelBottom.Size = new System.Drawing.Size(264, 2);
			
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel11
			// 
			
			this.borderLabel11 = new Label();
			
			this.borderLabel11.Name = "borderLabel11";
			
			this.borderLabel11.AutoSize = false;
			
			this.borderLabel11.Text = "";
			
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 23);
			
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabel11);
			// 
			// borderLabel12
			// 
			
			this.borderLabel12 = new Label();
			
			this.borderLabel12.Name = "borderLabel12";
			
			this.borderLabel12.AutoSize = false;
			
			this.borderLabel12.Text = "";
			
			this.borderLabel12.Location = new System.Drawing.Point(45, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 23);
			
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabel12);
			// 
			// borderLabel13
			// 
			
			this.borderLabel13 = new Label();
			
			this.borderLabel13.Name = "borderLabel13";
			
			this.borderLabel13.AutoSize = false;
			
			this.borderLabel13.Text = "";
			
			this.borderLabel13.Location = new System.Drawing.Point(80, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 23);
			
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabel13);
			// 
			// borderLabel14
			// 
			
			this.borderLabel14 = new Label();
			
			this.borderLabel14.Name = "borderLabel14";
			
			this.borderLabel14.AutoSize = false;
			
			this.borderLabel14.Text = "";
			
			this.borderLabel14.Location = new System.Drawing.Point(121, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 23);
			
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabel14);
			// 
			// borderLabel15
			// 
			
			this.borderLabel15 = new Label();
			
			this.borderLabel15.Name = "borderLabel15";
			
			this.borderLabel15.AutoSize = false;
			
			this.borderLabel15.Text = "";
			
			this.borderLabel15.Location = new System.Drawing.Point(208, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 23);
			
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			
			this.Controls.Add(this.borderLabel15);
			// 
			// PrzepisanieTableRow
			// 
			
			this.Controls.Add(this.EdittableDefDodZdarzMPK_Rok_Rok);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_Mies_Miesiac);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_KRST_KRST);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_NrKol_Numer);
			
			this.Size = new System.Drawing.Size(264, 23);
			this.Enter += new System.EventHandler(this.PrzepisanieTableRow_Enter);
			
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
