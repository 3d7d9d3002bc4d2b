/*
 * A WinForms row control for a browse table shows one record as three text editors and one number
 * editor, with thin labels drawn as borders and column separators. The owning Browse_RaportTable
 * sets Table, then calls InitializeData to fill or hide the row and SelectRow to mark it. Entering
 * an editor records it as the current control in the parent task's executionControl. Validating an
 * editor writes the user's edit back to the task's tableRaport and then runs ExecuteFlow, so each
 * edit ends with the task's flow logic.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	public class Browse_RaportTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set by the owner; InitializeData takes its own RowNumber argument and does not update
		/// this field, but Enter uses it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Must be set through Table before any handler runs, because parentTask and every handler
		/// go through it.
		/// </summary>
		private Browse_RaportTable parentTable;
		public KMPRuntime.UI.TextEditor EdittableRaport_Operator_Operator;
		public KMPRuntime.UI.TextEditor EdittableRaport_Klucz_Komentarz;
		public KMPRuntime.UI.TextEditor EdittableRaport_SOpis_S_Opis;
		public KMPRuntime.UI.NumberEditor EdittableRaport_NrBledu;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel9;
		private System.Windows.Forms.Label borderLabel10;
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		
		public Browse_RaportTableRow() : base()
		{
			InitializeComponent();
		}
		
		public virtual Browse_RaportTable Table
		{
			get
			{
				return this.parentTable;
			}
			set
			{
				this.parentTable = value;
			}
		}
		
		/// <summary>
		/// Taken from the owning table on each access, so it changes if Table is reassigned.
		/// </summary>
		private Browse_Raport parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		
		private void Browse_RaportTableRow_Enter(System.Object sender, System.EventArgs e)
		{
			// Initializes the task record for this row only when the table has not done so yet and
			// focus lies inside the task's form.
			if (! Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		/// <summary>
		/// Sends focus to the row as a whole, so the Enter handler above can run.
		/// </summary>
		private void borderLabel_Click(System.Object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		public virtual void InitializeData(int RowNumber)
		{
			// When DataInitialize reports no data for this row number, the row is hidden rather
			// than left showing stale values.
			if (Table.DataInitialize(RowNumber))
			{
				// Each editor is read-only while the task is in select mode; the SetIfDifferent
				// calls leave an editor untouched when its value already matches.
				EdittableRaport_Operator_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
				string operatorText = Table.tableRaport.Operator.Operator;
				EdittableRaport_Operator_Operator.SetTextIfDifferent(operatorText);
				EdittableRaport_Klucz_Komentarz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string komentarzText = Table.tableRaport.Klucz.Komentarz;
				EdittableRaport_Klucz_Komentarz.SetTextIfDifferent(komentarzText);
				EdittableRaport_SOpis_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string opisText = Table.tableRaport.SOpis.S_Opis;
				EdittableRaport_SOpis_S_Opis.SetTextIfDifferent(opisText);
				EdittableRaport_NrBledu.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The record's NrBledu is widened to decimal for the number editor; Validated
				// later casts it back with (int).
				decimal nrBledu = (decimal)Table.tableRaport.NrBledu;
				EdittableRaport_NrBledu.SetValueIfDifferent(nrBledu);
				Visible = true;
			} else
			{
				Visible = false;
			}
		}
		
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// The row becomes visible and takes focus only while the task's form holds focus;
				// the border style is switched either way.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle marks the selected row; the else branch restores the Fixed3D style
				// that InitializeComponent starts with.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
				borderLabel10.BorderStyle = BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = BorderStyle.FixedSingle;
			} else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
				borderLabel10.BorderStyle = BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		private void EdittableRaport_Operator_Operator_Enter(System.Object sender, System.EventArgs e)
		{
			// Records the editor being entered so HasControlChanged can compare it with the
			// previous control; the status message is reset only on a real change.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableRaport_Operator_Operator_Validated(System.Object sender, System.EventArgs e)
		{
			// Writes back only an enabled, editable editor the user actually modified with
			// BindControls on, so values loaded by InitializeData are not echoed back into the
			// record.
			if (parentTask.executionControl.BindControls && EdittableRaport_Operator_Operator.Enabled && ! EdittableRaport_Operator_Operator.ReadOnly && EdittableRaport_Operator_Operator.IsUserModified)
			{
				parentTask.tableRaport.Operator.Operator = EdittableRaport_Operator_Operator.Text;
			}
			// The previous and current control are set before ExecuteFlow so the flow sees the
			// control being left and the one receiving focus.
			parentTask.executionControl.PreviousControl = EdittableRaport_Operator_Operator;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableRaport_Klucz_Komentarz_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableRaport_Klucz_Komentarz_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRaport_Klucz_Komentarz.Enabled && ! EdittableRaport_Klucz_Komentarz.ReadOnly && EdittableRaport_Klucz_Komentarz.IsUserModified)
			{
				parentTask.tableRaport.Klucz.Komentarz = EdittableRaport_Klucz_Komentarz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRaport_Klucz_Komentarz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableRaport_SOpis_S_Opis_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableRaport_SOpis_S_Opis_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRaport_SOpis_S_Opis.Enabled && ! EdittableRaport_SOpis_S_Opis.ReadOnly && EdittableRaport_SOpis_S_Opis.IsUserModified)
			{
				parentTask.tableRaport.SOpis.S_Opis = EdittableRaport_SOpis_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRaport_SOpis_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void EdittableRaport_NrBledu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableRaport_NrBledu_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRaport_NrBledu.Enabled && ! EdittableRaport_NrBledu.ReadOnly && EdittableRaport_NrBledu.IsUserModified)
			{
				// The explicit decimal-to-int cast drops any fractional part.
				parentTask.tableRaport.NrBledu = (int) EdittableRaport_NrBledu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRaport_NrBledu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		private void InitializeComponent()
		{
			EdittableRaport_Operator_Operator = new KMPRuntime.UI.TextEditor();
			EdittableRaport_Klucz_Komentarz = new KMPRuntime.UI.TextEditor();
			EdittableRaport_SOpis_S_Opis = new KMPRuntime.UI.TextEditor();
			EdittableRaport_NrBledu = new KMPRuntime.UI.NumberEditor();
			SuspendLayout();
			EdittableRaport_Operator_Operator.BackColor = SystemColors.ButtonFace;
			EdittableRaport_Operator_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableRaport_Operator_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
			EdittableRaport_Operator_Operator.ForeColor = SystemColors.WindowText;
			EdittableRaport_Operator_Operator.Location = new System.Drawing.Point(5, 3);
			EdittableRaport_Operator_Operator.Mask = "UUUUUUUUUU";
			EdittableRaport_Operator_Operator.Name = "EdittableRaport_Operator_Operator";
			EdittableRaport_Operator_Operator.ReadOnly = true;
			EdittableRaport_Operator_Operator.Size = new System.Drawing.Size(85, 13);
			EdittableRaport_Operator_Operator.TabIndex = 1;
			EdittableRaport_Operator_Operator.TabStop = true;
			KMPRuntime.UI.TextEditor operatorEnterEditor = EdittableRaport_Operator_Operator;
			EventHandler operatorEnterHandler = new EventHandler(EdittableRaport_Operator_Operator_Enter);
			operatorEnterEditor.Enter += operatorEnterHandler;
			KMPRuntime.UI.TextEditor operatorValidatedEditor = EdittableRaport_Operator_Operator;
			EventHandler operatorValidatedHandler = new EventHandler(EdittableRaport_Operator_Operator_Validated);
			operatorValidatedEditor.Validated += operatorValidatedHandler;
			EdittableRaport_Klucz_Komentarz.BackColor = SystemColors.ButtonFace;
			EdittableRaport_Klucz_Komentarz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableRaport_Klucz_Komentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
			EdittableRaport_Klucz_Komentarz.ForeColor = SystemColors.WindowText;
			EdittableRaport_Klucz_Komentarz.Location = new System.Drawing.Point(100, 3);
			EdittableRaport_Klucz_Komentarz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableRaport_Klucz_Komentarz.Name = "EdittableRaport_Klucz_Komentarz";
			EdittableRaport_Klucz_Komentarz.ReadOnly = true;
			EdittableRaport_Klucz_Komentarz.Size = new System.Drawing.Size(495, 13);
			EdittableRaport_Klucz_Komentarz.TabIndex = 2;
			EdittableRaport_Klucz_Komentarz.TabStop = true;
			KMPRuntime.UI.TextEditor komentarzEnterEditor = EdittableRaport_Klucz_Komentarz;
			EventHandler komentarzEnterHandler = new EventHandler(EdittableRaport_Klucz_Komentarz_Enter);
			komentarzEnterEditor.Enter += komentarzEnterHandler;
			KMPRuntime.UI.TextEditor komentarzValidatedEditor = EdittableRaport_Klucz_Komentarz;
			EventHandler komentarzValidatedHandler = new EventHandler(EdittableRaport_Klucz_Komentarz_Validated);
			komentarzValidatedEditor.Validated += komentarzValidatedHandler;
			EdittableRaport_SOpis_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableRaport_SOpis_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableRaport_SOpis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
			EdittableRaport_SOpis_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableRaport_SOpis_S_Opis.Location = new System.Drawing.Point(605, 3);
			EdittableRaport_SOpis_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableRaport_SOpis_S_Opis.Name = "EdittableRaport_SOpis_S_Opis";
			EdittableRaport_SOpis_S_Opis.ReadOnly = true;
			EdittableRaport_SOpis_S_Opis.Size = new System.Drawing.Size(425, 13);
			EdittableRaport_SOpis_S_Opis.TabIndex = 3;
			EdittableRaport_SOpis_S_Opis.TabStop = true;
			KMPRuntime.UI.TextEditor opisEnterEditor = EdittableRaport_SOpis_S_Opis;
			EventHandler opisEnterHandler = new EventHandler(EdittableRaport_SOpis_S_Opis_Enter);
			opisEnterEditor.Enter += opisEnterHandler;
			KMPRuntime.UI.TextEditor opisValidatedEditor = EdittableRaport_SOpis_S_Opis;
			EventHandler opisValidatedHandler = new EventHandler(EdittableRaport_SOpis_S_Opis_Validated);
			opisValidatedEditor.Validated += opisValidatedHandler;
			EdittableRaport_NrBledu.BackColor = SystemColors.ButtonFace;
			EdittableRaport_NrBledu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableRaport_NrBledu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
			EdittableRaport_NrBledu.ForeColor = SystemColors.WindowText;
			EdittableRaport_NrBledu.Location = new System.Drawing.Point(1040, 3);
			KMPRuntime.UI.NumberEditor maximumEditor = EdittableRaport_NrBledu;
			int[] maximumBits = new int[] {
				999,
				0,
				0,
				0};
			maximumEditor.Maximum = new decimal(maximumBits);
			KMPRuntime.UI.NumberEditor minimumEditor = EdittableRaport_NrBledu;
			int[] minimumBits = new int[] {
				0,
				0,
				0,
				0};
			minimumEditor.Minimum = new decimal(minimumBits);
			EdittableRaport_NrBledu.Name = "EdittableRaport_NrBledu";
			EdittableRaport_NrBledu.ReadOnly = true;
			EdittableRaport_NrBledu.Size = new System.Drawing.Size(26, 13);
			EdittableRaport_NrBledu.TabIndex = 4;
			EdittableRaport_NrBledu.TabStop = true;
			EdittableRaport_NrBledu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			KMPRuntime.UI.TextEditor nrBleduEnterEditor = EdittableRaport_NrBledu;
			EventHandler nrBleduEnterHandler = new EventHandler(EdittableRaport_NrBledu_Enter);
			nrBleduEnterEditor.Enter += nrBleduEnterHandler;
			KMPRuntime.UI.TextEditor nrBleduValidatedEditor = EdittableRaport_NrBledu;
			EventHandler nrBleduValidatedHandler = new EventHandler(EdittableRaport_NrBledu_Validated);
			nrBleduValidatedEditor.Validated += nrBleduValidatedHandler;
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(1109, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			borderLabelBottom.Size = new System.Drawing.Size(1109, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			borderLabel9 = new System.Windows.Forms.Label();
			borderLabel9.Name = "borderLabel9";
			borderLabel9.AutoSize = false;
			borderLabel9.Text = "";
			borderLabel9.Location = new System.Drawing.Point(0, 0);
			borderLabel9.Size = new System.Drawing.Size(2, 20);
			borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel9);
			borderLabel10 = new System.Windows.Forms.Label();
			borderLabel10.Name = "borderLabel10";
			borderLabel10.AutoSize = false;
			borderLabel10.Text = "";
			borderLabel10.Location = new System.Drawing.Point(95, 0);
			borderLabel10.Size = new System.Drawing.Size(2, 20);
			borderLabel10.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel10);
			borderLabel11 = new System.Windows.Forms.Label();
			borderLabel11.Name = "borderLabel11";
			borderLabel11.AutoSize = false;
			borderLabel11.Text = "";
			borderLabel11.Location = new System.Drawing.Point(600, 0);
			borderLabel11.Size = new System.Drawing.Size(2, 20);
			borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel11);
			borderLabel12 = new System.Windows.Forms.Label();
			borderLabel12.Name = "borderLabel12";
			borderLabel12.AutoSize = false;
			borderLabel12.Text = "";
			borderLabel12.Location = new System.Drawing.Point(1035, 0);
			borderLabel12.Size = new System.Drawing.Size(2, 20);
			borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel12);
			this.Controls.Add(EdittableRaport_Operator_Operator);
			this.Controls.Add(EdittableRaport_Klucz_Komentarz);
			this.Controls.Add(EdittableRaport_SOpis_S_Opis);
			this.Controls.Add(EdittableRaport_NrBledu);
			Size = new System.Drawing.Size(1109, 20);
			Enter += new EventHandler(Browse_RaportTableRow_Enter);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
