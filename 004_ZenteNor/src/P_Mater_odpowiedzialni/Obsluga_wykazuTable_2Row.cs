/*
 * Shows one person of the list in a read-only row control, and Table links it to its grid.
 * InitializeData loads the row through the grid's DataInitialize and hides the row past the end of
 * the data. SelectRow moves focus and switches the border lines. Entering the row lets the grid
 * initialize that record, and entering an editor records it as the task's current control.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_Mater_odpowiedzialni
{
	/// <summary>
	/// One row of the list of the persons responsible for materials (Obsluga_wykazuTable_2): the
	/// plant, the cost centre, the person's number and name of one AMSMOd record, in the columns of
	/// the grid's headers. The list only shows them; a person is changed through Edycja (F5).
	/// </summary>
	public class Obsluga_wykazuTable_2Row : UserControl
	{
		/// <summary>
		/// The index of the data row this control shows; the grid sets it.
		/// </summary>
		public int RowNumber;
		private Obsluga_wykazuTable_2 parentTable;
		public NumberEditor EdittableAMSMOd_SyZak;
		public NumberEditor EdittableAMSMOd_SyStan;
		public NumberEditor EdittableAMSMOd_SyMOd;
		public TextEditor EdittableAMSMOd_NaMOd;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;

		public Obsluga_wykazuTable_2Row()
		{
			InitializeComponent();
		}

		public virtual Obsluga_wykazuTable_2 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		private Obsluga_wykazu parentTask
		{
			get { return Table.parentTask; }
		}

		private void Obsluga_wykazuTable_2Row_Enter(object sender, System.EventArgs e)
		{
			// Nothing happens while the grid is loading (dbInit) or while focus is outside the
			// task's window, so rows drawn during a load do not start a record.
			if(!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		public virtual void InitializeData(int RowNumber)
		{
			// SetValueIfDifferent leaves unchanged editors alone. A row past the end of the list
			// is only hidden.
			if(Table.DataInitialize(RowNumber))
			{
				EdittableAMSMOd_SyZak.SetValueIfDifferent(Table.tableAMSMOd.SyZak);
				EdittableAMSMOd_SyStan.SetValueIfDifferent(Table.tableAMSMOd.SyStan);
				EdittableAMSMOd_SyMOd.SetValueIfDifferent(Table.tableAMSMOd.SyMOd);
				EdittableAMSMOd_NaMOd.SetTextIfDifferent(Table.tableAMSMOd.NaMOd);
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>The selected row shows flat border lines, the others sunken ones.</summary>
		public virtual void SelectRow(bool selected)
		{
			// Takes the focus only while the task window holds it.
			if(selected && parentTask.ContainsFocus)
			{
				Visible = true;
				Runtime.Focus(this);
			}
			// Else this slot takes the focus with the window (a list built again stands on the saved row).
			else if (selected && Visible)
				Table.ActiveControl = this;
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
		}

		private void Edit_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			// The status line is cleared only when focus really moved to another control.
			if(parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void AddEditor(TextEditor editor, string name, int x, int width, int tabIndex)
		{
			editor.BackColor = System.Drawing.SystemColors.ButtonFace;
			editor.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			editor.ForeColor = System.Drawing.SystemColors.WindowText;
			editor.Location = new System.Drawing.Point(x, 3);
			editor.Name = name;
			// The editors only display values; the task changes a person elsewhere.
			editor.ReadOnly = true;
			editor.Size = new System.Drawing.Size(width, 16);
			editor.TabIndex = tabIndex;
			editor.Enter += new System.EventHandler(this.Edit_Enter);
			this.Controls.Add(editor);
		}

		private void AddNumber(NumberEditor editor, string name, int x, int width, int tabIndex)
		{
			// Numbers are right-aligned and never below 0; each column gets its own maximum before
			// AddNumber is called.
			editor.Minimum = 0;
			editor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AddEditor(editor, name, x, width, tabIndex);
		}

		/// <summary>
		/// The columns start at x 4, 48, 112 and 178. For example, 4+38 leaves a 6-pixel gap up to
		/// 48, and the last column ends at 178+232=410, inside the 414-wide row. The border labels
		/// sit at y -1 and 22 of the 23-high row.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMSMOd_SyZak = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_SyStan = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_SyMOd = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMSMOd_NaMOd = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			this.EdittableAMSMOd_SyZak.Maximum = 999;
			AddNumber(this.EdittableAMSMOd_SyZak, "EdittableAMSMOd_SyZak", 4, 38, 1);
			this.EdittableAMSMOd_SyStan.Maximum = 9999999;
			AddNumber(this.EdittableAMSMOd_SyStan, "EdittableAMSMOd_SyStan", 48, 58, 2);
			this.EdittableAMSMOd_SyMOd.Maximum = 9999999;
			AddNumber(this.EdittableAMSMOd_SyMOd, "EdittableAMSMOd_SyMOd", 112, 58, 3);
			AddEditor(this.EdittableAMSMOd_NaMOd, "EdittableAMSMOd_NaMOd", 178, 232, 4);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(414, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(414, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			this.Size = new System.Drawing.Size(414, 23);
			this.Enter += new System.EventHandler(this.Obsluga_wykazuTable_2Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
