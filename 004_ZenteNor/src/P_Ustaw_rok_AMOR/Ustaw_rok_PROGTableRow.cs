/*
 * Shows one AMParAmor record in four editors and sends user edits back to the task.
 * Table.DataInitialize first loads the record into the grid's shared buffer, then InitializeData
 * copies it into the editors, or hides the row when the read fails. When a modified editor is
 * validated, its value is written to the task's own tableAMParAmor rather than the grid's buffer,
 * and then the task's ExecuteFlow runs. Entering the row asks the grid to select it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Ustaw_rok_AMOR
{
	/// <summary>
	/// One row of the year grid of Ustaw_rok_PROG: the year, the opening and closing date and the
	/// name of one AMParAmor record; a typed value goes to the task's tableAMParAmor.
	/// </summary>
	public class Ustaw_rok_PROGTableRow : UserControl
	{
		/// <summary>
		/// Slot index within the grid, from 0 to 9, set by the table. The parameter of
		/// InitializeData has the same name but holds a filter position.
		/// </summary>
		public int RowNumber;
		private Ustaw_rok_PROGTable parentTable;
		public NumberEditor EdittableAMParAmor_Okres_obrot;
		public DateEditor EdittableAMParAmor_Data_BO;
		public DateEditor EdittableAMParAmor_Data_BZ;
		public TextEditor EdittableAMParAmor_Nazwa;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;

		public Ustaw_rok_PROGTableRow()
		{
			InitializeComponent();
		}

		public virtual Ustaw_rok_PROGTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Table must be set before any event fires, because every handler goes through it.
		/// </summary>
		private Ustaw_rok_PROG parentTask
		{
			get { return Table.parentTask; }
		}

		private void Ustaw_rok_PROGTableRow_Enter(object sender, System.EventArgs e)
		{
			// Focus is ignored while the grid waits to rebind its data, or when the task's window
			// does not hold focus.
			if(!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>
		/// The argument is a filter position. The grid passes -1 for slots past the end of the
		/// filter.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if(Table.DataInitialize(RowNumber))
			{
				// All four editors become read-only while the task is in select mode.
				EdittableAMParAmor_Okres_obrot.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMParAmor_Okres_obrot.SetValueIfDifferent(Table.tableAMParAmor.Okres_obrot);
				EdittableAMParAmor_Data_BO.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMParAmor_Data_BO.SetValueIfDifferent(Table.tableAMParAmor.Data_BO);
				EdittableAMParAmor_Data_BZ.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMParAmor_Data_BZ.SetValueIfDifferent(Table.tableAMParAmor.Data_BZ);
				EdittableAMParAmor_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMParAmor_Nazwa.SetTextIfDifferent(Table.tableAMParAmor.Nazwa);
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>The selected row shows flat border lines, the others sunken ones.</summary>
		public virtual void SelectRow(bool selected)
		{
			// Focus moves to the row only when the task already has it, so redrawing a row does
			// not take focus from another window.
			if(selected && parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
		}

		private void Edit_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Edit_Validated(object sender, System.EventArgs e)
		{
			// NumberEditor and DateEditor are registered through AddEditor as TextEditor, so this
			// cast holds for all four editors.
			TextEditor editor = (TextEditor) sender;
			// A value is written back only when binding is on and the user changed an enabled,
			// editable editor.
			if(parentTask.executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
			{
				if(editor == EdittableAMParAmor_Okres_obrot)
					parentTask.tableAMParAmor.Okres_obrot = (long) EdittableAMParAmor_Okres_obrot.Value;
				if(editor == EdittableAMParAmor_Data_BO)
					parentTask.tableAMParAmor.Data_BO = EdittableAMParAmor_Data_BO.Value;
				if(editor == EdittableAMParAmor_Data_BZ)
					parentTask.tableAMParAmor.Data_BZ = EdittableAMParAmor_Data_BZ.Value;
				if(editor == EdittableAMParAmor_Nazwa)
					parentTask.tableAMParAmor.Nazwa = EdittableAMParAmor_Nazwa.Text;
			}
			// The previous and current controls are recorded before ExecuteFlow, which receives
			// the control being left and the one being entered.
			parentTask.executionControl.PreviousControl = editor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void AddEditor(TextEditor editor, string name, int x, int width, int tabIndex)
		{
			editor.BackColor = System.Drawing.SystemColors.ButtonFace;
			editor.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			editor.ForeColor = System.Drawing.SystemColors.WindowText;
			editor.Location = new System.Drawing.Point(x, 3);
			editor.Name = name;
			editor.Size = new System.Drawing.Size(width, 16);
			editor.TabIndex = tabIndex;
			editor.Enter += new System.EventHandler(this.Edit_Enter);
			editor.Validated += new System.EventHandler(this.Edit_Validated);
			this.Controls.Add(editor);
		}

		/// <summary>
		/// The editors sit 3 pixels down in a 23-pixel row. The border labels at -1 and 22 draw the
		/// row's top and bottom lines, and the name mask allows 20 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMParAmor_Okres_obrot = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMParAmor_Data_BO = new KMPRuntime.UI.DateEditor();
			this.EdittableAMParAmor_Data_BZ = new KMPRuntime.UI.DateEditor();
			this.EdittableAMParAmor_Nazwa = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			this.EdittableAMParAmor_Okres_obrot.Maximum = 9999;
			this.EdittableAMParAmor_Okres_obrot.Minimum = 0;
			this.EdittableAMParAmor_Okres_obrot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AddEditor(this.EdittableAMParAmor_Okres_obrot, "EdittableAMParAmor_Okres_obrot", 4, 38, 1);
			AddEditor(this.EdittableAMParAmor_Data_BO, "EdittableAMParAmor_Data_BO", 50, 76, 2);
			AddEditor(this.EdittableAMParAmor_Data_BZ, "EdittableAMParAmor_Data_BZ", 134, 76, 3);
			this.EdittableAMParAmor_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXX";
			AddEditor(this.EdittableAMParAmor_Nazwa, "EdittableAMParAmor_Nazwa", 218, 170, 4);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(392, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(392, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			this.Size = new System.Drawing.Size(392, 23);
			this.Enter += new System.EventHandler(this.Ustaw_rok_PROGTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
