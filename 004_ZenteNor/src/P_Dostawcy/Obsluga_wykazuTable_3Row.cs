/*
 * Shows one supplier record of the grid as a row control, with a read-only numeric code and an
 * editable name of up to 30 characters. The owning table fills the row through InitializeData,
 * which hides the row when the table has no record for that number. The table marks the current
 * row through SelectRow. Entering the row asks the table to initialise its task record. Leaving an
 * edited name writes it into the task's tableAMSlDost and then hands control to the task's
 * execution flow, with the previous and current controls already recorded.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// One row of the supplier grid Obsluga_wykazuTable_3: the code and the name of one AMSlDost
	/// record; a typed name goes to the list's tableAMSlDost, which the list saves when the row is
	/// left.
	/// </summary>
	public class Obsluga_wykazuTable_3Row : UserControl
	{
		public int RowNumber;
		private Obsluga_wykazuTable_3 parentTable;
		public NumberEditor EdittableAMSlDost_Dostawca;
		public TextEditor EdittableAMSlDost_NaDostaw;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;

		public Obsluga_wykazuTable_3Row()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set by the owning table. parentTask and every handler reach the task through it, so it
		/// must be assigned before the row gets focus or data.
		/// </summary>
		public virtual Obsluga_wykazuTable_3 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private Obsluga_wykazu parentTask
		{
			get { return Table.parentTask; }
		}

		private void Obsluga_wykazuTable_3Row_Enter(object sender, System.EventArgs e)
		{
			// Skipped while the table is still loading (dbInit) or while focus is in another task,
			// so filling rows from code does not start record initialisation.
			if(!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize returning false means there is no record for this row number, and the
			// row is hidden rather than left showing old values.
			if(Table.DataInitialize(RowNumber))
			{
				EdittableAMSlDost_Dostawca.ReadOnly = true;
				EdittableAMSlDost_Dostawca.SetValueIfDifferent(Table.tableAMSlDost.Dostawca);
				// Only the name can be edited, and not in select mode.
				EdittableAMSlDost_NaDostaw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSlDost_NaDostaw.SetTextIfDifferent(Table.tableAMSlDost.NaDostaw);
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>The selected row shows flat border lines, the others sunken ones.</summary>
		public virtual void SelectRow(bool selected)
		{
			// A selected row is shown and focused only if its task has focus. Otherwise, and when
			// deselecting, only the border lines change.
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
			// The status line is cleared only when focus has moved to a different control, not
			// when the same control is entered again.
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Edit_Validated(object sender, System.EventArgs e)
		{
			// Both editors are wired to this handler. NumberEditor is passed to AddEditor as a
			// TextEditor, so the cast holds for either one.
			TextEditor editor = (TextEditor) sender;
			// Nothing is written unless binding is on and the user changed an enabled, writable
			// editor. The code editor is always read-only, so only the name reaches the table.
			if(parentTask.executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
			{
				if(editor == EdittableAMSlDost_NaDostaw)
					parentTask.tableAMSlDost.NaDostaw = EdittableAMSlDost_NaDostaw.Text;
			}
			// The previous and current controls are recorded before ExecuteFlow, so the flow sees
			// the move from the editor just left to the newly active one.
			parentTask.executionControl.PreviousControl = editor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Gives both editors the same look: flat, 16 pixels high at y 3 inside the 23-pixel row,
		/// with the Enter and Validated handlers attached.
		/// </summary>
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
		/// Builds the row from four parts. The code editor sits at x 4, is 60 wide and accepts 0 to
		/// 9999999. The name editor sits at x 70, is 210 wide and has a 30-character mask. Two
		/// 2-pixel lines run across the 284-pixel width above and below, and SelectRow switches
		/// their style.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSlDost_Dostawca = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSlDost_NaDostaw = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			this.EdittableAMSlDost_Dostawca.Maximum = 9999999;
			this.EdittableAMSlDost_Dostawca.Minimum = 0;
			this.EdittableAMSlDost_Dostawca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AddEditor(this.EdittableAMSlDost_Dostawca, "EdittableAMSlDost_Dostawca", 4, 60, 1);
			this.EdittableAMSlDost_NaDostaw.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			AddEditor(this.EdittableAMSlDost_NaDostaw, "EdittableAMSlDost_NaDostaw", 70, 210, 2);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(284, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(284, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			this.Size = new System.Drawing.Size(284, 23);
			this.Enter += new System.EventHandler(this.Obsluga_wykazuTable_3Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
