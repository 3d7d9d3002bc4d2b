/*
 * One row of a three-column grid: a WinForms UserControl holding three TextEditor cells and five
 * thin border labels. The owning table sets Table, then calls InitializeData to load a row's
 * values into the cells or hide the row, and SelectRow to switch its border style. Entering a cell
 * records it as the current control on the parent task's executionControl. Leaving a validated
 * cell writes any user edit back into the task's record and runs ExecuteFlow. parentTask is
 * reached through Table, so Table must be set before any of this runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.PlusPrzegladarki_MENU;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	public class Obsluga_wykazuTable_12Row: UserControl
	{
		/// <summary>
		/// Passed to Table.TaskRecordInitialize when focus enters the row; nothing in this class
		/// assigns it.
		/// </summary>
		public int RowNumber;
		private Obsluga_wykazuTable_12 parentTable;
		public TextEditor EdittablePrzegladarki_Baza_SySlownik;
		public TextEditor EdittablePrzegladarki_Symbol_Operator;
		public TextEditor EdittablePrzegladarki_Opis_S_Opis;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel14;
		private Label borderLabel15;
		private Label borderLabel16;

		public Obsluga_wykazuTable_12Row()
		{
			InitializeComponent();
		}

		public virtual Obsluga_wykazuTable_12 Table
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
		/// Dereferences Table, so a row with no Table throws NullReferenceException here.
		/// </summary>
		private Obsluga_wykazu parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		private void Obsluga_wykazuTable_12Row_Enter(object sender, System.EventArgs e)
		{
			// Record setup runs only while the table's dbInit is false and focus is inside the
			// parent task.
			if ( (Table.dbInit == false) && parentTask.ContainsFocus )
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// The parameter, not the RowNumber field, goes to DataInitialize. On true, each cell takes
		/// its value from Table.tablePrzegladarki and is read-only in select mode. On false, the
		/// row is hidden.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				
				EdittablePrzegladarki_Baza_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittablePrzegladarki_Baza_SySlownik_localVar = Table.tablePrzegladarki.Baza.SySlownik;
				// SetTextIfDifferent leaves the editor untouched when the stored value already
				// matches.
				EdittablePrzegladarki_Baza_SySlownik.SetTextIfDifferent(EdittablePrzegladarki_Baza_SySlownik_localVar);
				
				EdittablePrzegladarki_Symbol_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittablePrzegladarki_Symbol_Operator_localVar = Table.tablePrzegladarki.Symbol.Operator;
				EdittablePrzegladarki_Symbol_Operator.SetTextIfDifferent(EdittablePrzegladarki_Symbol_Operator_localVar);
				
				EdittablePrzegladarki_Opis_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittablePrzegladarki_Opis_S_Opis_localVar = Table.tablePrzegladarki.Opis.S_Opis;
				EdittablePrzegladarki_Opis_S_Opis.SetTextIfDifferent(EdittablePrzegladarki_Opis_S_Opis_localVar);
				
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}

		/// <summary>
		/// Selected rows get flat single-line borders and take focus if the task holds focus;
		/// unselected rows return to the Fixed3D style set in InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel14.BorderStyle = BorderStyle.FixedSingle;
				borderLabel15.BorderStyle = BorderStyle.FixedSingle;
				borderLabel16.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel14.BorderStyle = BorderStyle.Fixed3D;
				borderLabel15.BorderStyle = BorderStyle.Fixed3D;
				borderLabel16.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		private void EdittablePrzegladarki_Baza_SySlownik_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			// The status line is cleared only when HasControlChanged reports a move to another
			// control, so re-entering the same cell keeps the message.
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittablePrzegladarki_Baza_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// A value is written back only if binding is on and the editor is enabled, writable
			// and changed by the user. This write goes to parentTask.tablePrzegladarki, while
			// InitializeData reads Table.tablePrzegladarki.
			if ( (parentTask.executionControl.BindControls == true) && (EdittablePrzegladarki_Baza_SySlownik.Enabled == true) && (EdittablePrzegladarki_Baza_SySlownik.ReadOnly == false) && (EdittablePrzegladarki_Baza_SySlownik.IsUserModified == true) )
			{
				parentTask.tablePrzegladarki.Baza.SySlownik = EdittablePrzegladarki_Baza_SySlownik.Text;
			}
			// Previous and current controls are updated first, so ExecuteFlow sees the cell being
			// left and the one gaining focus.
			parentTask.executionControl.PreviousControl = EdittablePrzegladarki_Baza_SySlownik;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittablePrzegladarki_Symbol_Operator_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittablePrzegladarki_Symbol_Operator_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule as the first column, for the second field.
			if ( (parentTask.executionControl.BindControls == true) && (EdittablePrzegladarki_Symbol_Operator.Enabled == true) && (EdittablePrzegladarki_Symbol_Operator.ReadOnly == false) && (EdittablePrzegladarki_Symbol_Operator.IsUserModified == true) )
			{
				parentTask.tablePrzegladarki.Symbol.Operator = EdittablePrzegladarki_Symbol_Operator.Text;
			}
			parentTask.executionControl.PreviousControl = EdittablePrzegladarki_Symbol_Operator;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittablePrzegladarki_Opis_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittablePrzegladarki_Opis_S_Opis_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule, for the third field.
			if ( (parentTask.executionControl.BindControls == true) && (EdittablePrzegladarki_Opis_S_Opis.Enabled == true) && (EdittablePrzegladarki_Opis_S_Opis.ReadOnly == false) && (EdittablePrzegladarki_Opis_S_Opis.IsUserModified == true) )
			{
				parentTask.tablePrzegladarki.Opis.S_Opis = EdittablePrzegladarki_Opis_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittablePrzegladarki_Opis_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		
		/// <summary>
		/// The row is 599 by 23. Vertical labels at x 0, 59 and 145 frame the editors at x 4, 62
		/// and 149. The top and bottom lines sit at y -1 and 22. Editors start read-only until
		/// InitializeData runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittablePrzegladarki_Baza_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittablePrzegladarki_Symbol_Operator = new KMPRuntime.UI.TextEditor();
			this.EdittablePrzegladarki_Opis_S_Opis = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittablePrzegladarki_Baza_SySlownik
			// 
			this.EdittablePrzegladarki_Baza_SySlownik.BackColor = SystemColors.ButtonFace;
			this.EdittablePrzegladarki_Baza_SySlownik.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzegladarki_Baza_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzegladarki_Baza_SySlownik.ForeColor = SystemColors.WindowText;
			this.EdittablePrzegladarki_Baza_SySlownik.Location = new Point(4, 3);
			this.EdittablePrzegladarki_Baza_SySlownik.Mask = "UUUUUU";
			this.EdittablePrzegladarki_Baza_SySlownik.Name = "EdittablePrzegladarki_Baza_SySlownik";
			this.EdittablePrzegladarki_Baza_SySlownik.ReadOnly = true;
			this.EdittablePrzegladarki_Baza_SySlownik.Size = new Size(51, 16);
			this.EdittablePrzegladarki_Baza_SySlownik.TabIndex = 1;
			this.EdittablePrzegladarki_Baza_SySlownik.TabStop = true;
			this.EdittablePrzegladarki_Baza_SySlownik.Enter += new EventHandler(this.EdittablePrzegladarki_Baza_SySlownik_Enter);
			this.EdittablePrzegladarki_Baza_SySlownik.Validated += new EventHandler(this.EdittablePrzegladarki_Baza_SySlownik_Validated);
			// 
			// EdittablePrzegladarki_Symbol_Operator
			// 
			this.EdittablePrzegladarki_Symbol_Operator.BackColor = SystemColors.ButtonFace;
			this.EdittablePrzegladarki_Symbol_Operator.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzegladarki_Symbol_Operator.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzegladarki_Symbol_Operator.ForeColor = SystemColors.WindowText;
			this.EdittablePrzegladarki_Symbol_Operator.Location = new Point(62, 3);
			this.EdittablePrzegladarki_Symbol_Operator.Mask = "UUUUUUUUUU";
			this.EdittablePrzegladarki_Symbol_Operator.Name = "EdittablePrzegladarki_Symbol_Operator";
			this.EdittablePrzegladarki_Symbol_Operator.ReadOnly = true;
			this.EdittablePrzegladarki_Symbol_Operator.Size = new Size(79, 16);
			this.EdittablePrzegladarki_Symbol_Operator.TabIndex = 2;
			this.EdittablePrzegladarki_Symbol_Operator.TabStop = true;
			this.EdittablePrzegladarki_Symbol_Operator.Enter += new EventHandler(this.EdittablePrzegladarki_Symbol_Operator_Enter);
			this.EdittablePrzegladarki_Symbol_Operator.Validated += new EventHandler(this.EdittablePrzegladarki_Symbol_Operator_Validated);
			// 
			// EdittablePrzegladarki_Opis_S_Opis
			// 
			this.EdittablePrzegladarki_Opis_S_Opis.BackColor = SystemColors.ButtonFace;
			this.EdittablePrzegladarki_Opis_S_Opis.Border3DStyle = Border3DStyle.Flat;
			this.EdittablePrzegladarki_Opis_S_Opis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzegladarki_Opis_S_Opis.ForeColor = SystemColors.WindowText;
			this.EdittablePrzegladarki_Opis_S_Opis.Location = new Point(149, 3);
			this.EdittablePrzegladarki_Opis_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePrzegladarki_Opis_S_Opis.Name = "EdittablePrzegladarki_Opis_S_Opis";
			this.EdittablePrzegladarki_Opis_S_Opis.ReadOnly = true;
			this.EdittablePrzegladarki_Opis_S_Opis.Size = new Size(429, 16);
			this.EdittablePrzegladarki_Opis_S_Opis.TabIndex = 4;
			this.EdittablePrzegladarki_Opis_S_Opis.TabStop = true;
			this.EdittablePrzegladarki_Opis_S_Opis.Enter += new EventHandler(this.EdittablePrzegladarki_Opis_S_Opis_Enter);
			this.EdittablePrzegladarki_Opis_S_Opis.Validated += new EventHandler(this.EdittablePrzegladarki_Opis_S_Opis_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Bounds = new Rectangle(0, -1, 599, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Bounds = new Rectangle(0, 22, 599, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			// 
			// borderLabel14
			// 
			this.borderLabel14 = new Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Bounds = new Rectangle(0, 0, 2, 23);
			this.borderLabel14.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel14);
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Bounds = new Rectangle(59, 0, 2, 23);
			this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel15);
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Bounds = new Rectangle(145, 0, 2, 23);
			this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel16);
			this.Controls.Add(this.EdittablePrzegladarki_Baza_SySlownik);
			this.Controls.Add(this.EdittablePrzegladarki_Symbol_Operator);
			this.Controls.Add(this.EdittablePrzegladarki_Opis_S_Opis);
			this.Size = new Size(599, 23);
			this.Enter += new EventHandler(this.Obsluga_wykazuTable_12Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
