/*
 * Draws one line of a browse list as three flat editors separated by border labels, and fills them
 * from the parent table's record at RowNumber. The table positions that record through
 * DataInitialize, and the row hides itself when the call fails, so rows past the last record stay
 * invisible. Focus and validation are handed to the browse task. Entering the row starts record
 * initialisation, and leaving an editor may write to the task's record and always runs the task's
 * flow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	/// <summary>
	/// One row of the BrowseTable_13 list of saved option sets: operator, name and "Tak" for the
	/// default set, filled from the table's current record. The list only shows them; changes go
	/// through Modyf.
	/// </summary>
	public class BrowseTable_13Row : UserControl
	{
		public int RowNumber;
		private BrowseTable_13 parentTable;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_Operator_Operator;
		public KMPRuntime.UI.TextEditor EdittableOpcje_raportow_NaOpcji;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;

		public BrowseTable_13Row()
		{
			InitializeComponent();
		}

		public virtual BrowseTable_13 Table
		{
			get { return parentTable; }
			set { this.parentTable = value; }
		}

		private Browse parentTask
		{
			get { return Table.parentTask; }
		}

		private void BrowseTable_13Row_Enter(object sender, EventArgs e)
		{
			// Runs only when the table is not already in its own data initialisation and the task
			// holds focus, so focus arriving during a refill does not start a record.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// In select mode the editors are read-only, so the list can be picked from but not
				// typed into.
				EdittableOpcje_raportow_Operator_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableOpcje_raportow_Operator_Operator.SetTextIfDifferent(Table.tableOpcje_raportow.Operator.Operator);
				EdittableOpcje_raportow_NaOpcji.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableOpcje_raportow_NaOpcji.SetTextIfDifferent(Table.tableOpcje_raportow.NaOpcji);
				EditEmpty_Name.SetTextIfDifferent(Table.tableOpcje_raportow.Domyslna.Tak_Nie_P ? "Tak" : "");
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}

		public virtual void SelectRow(bool selected)
		{
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				KMPRuntime.Lang.Runtime.Focus(this);
			}
			// A selected row gets single-line borders and the others keep sunken ones, so the
			// current record stands out.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
			borderLabel13.BorderStyle = style;
			borderLabel14.BorderStyle = style;
			borderLabel15.BorderStyle = style;
		}

		private void Editor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// A user edit of the operator or the name goes back to the task's record; then the flow
		/// runs from the control left to the one entered.
		/// </summary>
		private void Editor_Validated(object sender, EventArgs e)
		{
			KMPRuntime.UI.TextEditor editor = (KMPRuntime.UI.TextEditor)sender;
			if (parentTask.executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
			{
				if (editor == EdittableOpcje_raportow_Operator_Operator)
					parentTask.tableOpcje_raportow.Operator.Operator = editor.Text;
				else if (editor == EdittableOpcje_raportow_NaOpcji)
					parentTask.tableOpcje_raportow.NaOpcji = editor.Text;
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow so that the flow sees
			// the move even when no value was written.
			parentTask.executionControl.PreviousControl = editor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private KMPRuntime.UI.TextEditor NewEditor(string name, int x, int width, string mask)
		{
			KMPRuntime.UI.TextEditor editor = new KMPRuntime.UI.TextEditor();
			editor.BackColor = SystemColors.ButtonFace;
			editor.Border3DStyle = Border3DStyle.Flat;
			editor.Enabled = false;
			editor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			editor.ForeColor = SystemColors.WindowText;
			editor.Location = new Point(x, 3);
			editor.Mask = mask;
			editor.Name = name;
			editor.ReadOnly = true;
			editor.Size = new Size(width, 16);
			editor.TabStop = false;
			editor.Enter += new EventHandler(Editor_Enter);
			editor.Validated += new EventHandler(Editor_Validated);
			this.Controls.Add(editor);
			return editor;
		}

		private Label NewBorder(string name, int x, int y, int width, int height)
		{
			Label label = new Label();
			label.Name = name;
			label.AutoSize = false;
			label.Text = "";
			label.Location = new Point(x, y);
			label.Size = new Size(width, height);
			label.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(label);
			return label;
		}

		/// <summary>
		/// The operator editor spans x 4 to 83, the name editor 90 to 239 and the default mark 246
		/// to 297. The vertical borders at 0, 86 and 242 fall in the gaps, and the top and bottom
		/// borders span the whole 300-pixel row.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			EdittableOpcje_raportow_Operator_Operator = NewEditor("EdittableOpcje_raportow_Operator_Operator", 4, 79, "XXXXXXXXXX");
			EdittableOpcje_raportow_NaOpcji = NewEditor("EdittableOpcje_raportow_NaOpcji", 90, 149, "XXXXXXXXXXXXXXXXXXXX");
			EditEmpty_Name = NewEditor("EditEmpty_Name", 246, 51, "XXX");
			borderLabelTop = NewBorder("borderLabelTop", 0, -1, 300, 2);
			borderLabelBottom = NewBorder("borderLabelBottom", 0, 20, 300, 2);
			borderLabel13 = NewBorder("borderLabel13", 0, 0, 2, 21);
			borderLabel14 = NewBorder("borderLabel14", 86, 0, 2, 21);
			borderLabel15 = NewBorder("borderLabel15", 242, 0, 2, 21);
			this.Size = new Size(300, 21);
			this.Enter += new EventHandler(BrowseTable_13Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
