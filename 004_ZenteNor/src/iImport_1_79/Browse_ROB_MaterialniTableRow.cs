/*
 * A Windows Forms user control that shows one row of a browse table as three numeric editors and
 * one text editor, separated by thin label strips that act as borders. The owning table assigns
 * itself through Table and gives the row a RowNumber. InitializeData then asks the table to load
 * that row and either copies the record's four fields into the editors or hides the row. On
 * Validated, an edited value goes back to the parent task's record only when binding is on and the
 * editor is enabled, writable and user-modified; every Validated handler then updates the task's
 * execution control and runs its flow. SelectRow changes the border style to mark the current row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor;

namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_MaterialniTableRow : UserControl
	{
		/// <summary>
		/// Row index this control stands for; the Enter handler passes it to the table so the table
		/// can initialize the record for this row.
		/// </summary>
		public int RowNumber;
		private Browse_ROB_MaterialniTable parentTable;
		public KMPRuntime.UI.NumberEditor EdittableROB_Materialni_Zak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableROB_Materialni_Stan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableROB_Materialni_MatOdp_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableROB_Materialni_Nazwa_nazwa_1;
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;
		
		public Browse_ROB_MaterialniTableRow() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be assigned before the row receives focus or data, because parentTask and every
		/// handler reach the task through it.
		/// </summary>
		public virtual Browse_ROB_MaterialniTable Table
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
		/// Resolved through Table on each access, so it always follows the table currently
		/// assigned.
		/// </summary>
		Browse_ROB_Materialni parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Entering the row asks the table to initialize its record only while the table's dbInit
		/// flag is false and focus lies inside the task's form.
		/// </summary>
		void Browse_ROB_MaterialniTableRow_Enter(System.Object sender, System.EventArgs e)
		{
			if( !Table.dbInit && parentTask.ContainsFocus )
				Table.TaskRecordInitialize(RowNumber);
		}

		void borderLabel_Click(System.Object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// When the table's DataInitialize reports no data for this row, the row is hidden instead
		/// of filled. Otherwise each editor becomes read-only while the task is in select mode,
		/// receives its record field, and the row is shown.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if( Table.DataInitialize(RowNumber) )
			{
				EdittableROB_Materialni_Zak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal xEdittableROB_Materialni_Zak_SY_zakladu_Z = -10;
				xEdittableROB_Materialni_Zak_SY_zakladu_Z = Table.tableROB_Materialni.Zak.SY_zakladu_Z;
				EdittableROB_Materialni_Zak_SY_zakladu_Z.SetValueIfDifferent(xEdittableROB_Materialni_Zak_SY_zakladu_Z);
				
				EdittableROB_Materialni_Stan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal xEdittableROB_Materialni_Stan_Konto_anal_ = -10;
				xEdittableROB_Materialni_Stan_Konto_anal_ = Table.tableROB_Materialni.Stan.Konto_anal_;
				EdittableROB_Materialni_Stan_Konto_anal_.SetValueIfDifferent(xEdittableROB_Materialni_Stan_Konto_anal_);
				
				EdittableROB_Materialni_MatOdp_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal xEdittableROB_Materialni_MatOdp_Konto_anal_ = -10;
				xEdittableROB_Materialni_MatOdp_Konto_anal_ = Table.tableROB_Materialni.MatOdp.Konto_anal_;
				EdittableROB_Materialni_MatOdp_Konto_anal_.SetValueIfDifferent(xEdittableROB_Materialni_MatOdp_Konto_anal_);
				
				EdittableROB_Materialni_Nazwa_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string xEdittableROB_Materialni_Nazwa_nazwa_1 = "";
				xEdittableROB_Materialni_Nazwa_nazwa_1 = Table.tableROB_Materialni.Nazwa.nazwa_1;
				EdittableROB_Materialni_Nazwa_nazwa_1.SetTextIfDifferent(xEdittableROB_Materialni_Nazwa_nazwa_1);
				
				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}

		/// <summary>
		/// Selected rows get FixedSingle borders; all others return to the Fixed3D style set in
		/// InitializeComponent. The row is made visible and focused only when the task's form holds
		/// focus.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if( selected )
			{
				if( parentTask.ContainsFocus )
				{
					Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel9.BorderStyle = BorderStyle.FixedSingle;
				borderLabel10.BorderStyle = BorderStyle.FixedSingle;
				borderLabel11.BorderStyle = BorderStyle.FixedSingle;
				borderLabel12.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel9.BorderStyle = BorderStyle.Fixed3D;
				borderLabel10.BorderStyle = BorderStyle.Fixed3D;
				borderLabel11.BorderStyle = BorderStyle.Fixed3D;
				borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		/// <summary>
		/// Records the entering editor as the current control, and clears the status message when
		/// the execution control reports a change of control.
		/// </summary>
		void EdittableROB_Materialni_Zak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The editor's decimal value is cast to int, which truncates any fraction, so 12.7 is
		/// stored as 12; the 0 to 999 range set in InitializeComponent keeps it within int.
		/// ActiveControl is the row child that now has focus, and ExecuteFlow runs from the
		/// validated editor to it.
		/// </summary>
		void EdittableROB_Materialni_Zak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if( parentTask.executionControl.BindControls && EdittableROB_Materialni_Zak_SY_zakladu_Z.Enabled && !EdittableROB_Materialni_Zak_SY_zakladu_Z.ReadOnly && EdittableROB_Materialni_Zak_SY_zakladu_Z.IsUserModified )
				parentTask.tableROB_Materialni.Zak.SY_zakladu_Z = (int)EdittableROB_Materialni_Zak_SY_zakladu_Z.Value;
			parentTask.executionControl.PreviousControl = EdittableROB_Materialni_Zak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Materialni_Stan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Same write-back pattern as the first editor; its 0 to 9,999,999 range still fits in int.
		/// </summary>
		void EdittableROB_Materialni_Stan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if( parentTask.executionControl.BindControls && EdittableROB_Materialni_Stan_Konto_anal_.Enabled && !EdittableROB_Materialni_Stan_Konto_anal_.ReadOnly && EdittableROB_Materialni_Stan_Konto_anal_.IsUserModified )
				parentTask.tableROB_Materialni.Stan.Konto_anal_ = (int)EdittableROB_Materialni_Stan_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableROB_Materialni_Stan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Materialni_MatOdp_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Same pattern, writing to the MatOdp field of the task's record.
		/// </summary>
		void EdittableROB_Materialni_MatOdp_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if( parentTask.executionControl.BindControls && EdittableROB_Materialni_MatOdp_Konto_anal_.Enabled && !EdittableROB_Materialni_MatOdp_Konto_anal_.ReadOnly && EdittableROB_Materialni_MatOdp_Konto_anal_.IsUserModified )
				parentTask.tableROB_Materialni.MatOdp.Konto_anal_ = (int)EdittableROB_Materialni_MatOdp_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableROB_Materialni_MatOdp_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Materialni_Nazwa_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Text is written as entered, with no conversion; the editor's mask governs what can be
		/// typed.
		/// </summary>
		void EdittableROB_Materialni_Nazwa_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if( parentTask.executionControl.BindControls && EdittableROB_Materialni_Nazwa_nazwa_1.Enabled && !EdittableROB_Materialni_Nazwa_nazwa_1.ReadOnly && EdittableROB_Materialni_Nazwa_nazwa_1.IsUserModified )
				parentTask.tableROB_Materialni.Nazwa.nazwa_1 = EdittableROB_Materialni_Nazwa_nazwa_1.Text;
			parentTask.executionControl.PreviousControl = EdittableROB_Materialni_Nazwa_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		/// <summary>
		/// The editors start read-only, and InitializeData later sets ReadOnly from select mode.
		/// The horizontal strips sit at y = -1 and y = 19 across the full 411-pixel width of the
		/// 411×20 row. The vertical strips at x = 0, 36, 100 and 164 fall just left of the editors
		/// at x = 5, 41, 105 and 169, so they draw the column dividers.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Materialni_Stan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Materialni_MatOdp_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Materialni_Nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			//
			//EdittableROB_Materialni_Zak_SY_zakladu_Z
			//
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Location = new System.Drawing.Point(5, 3);
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Name = "EdittableROB_Materialni_Zak_SY_zakladu_Z";
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.TabIndex = 1;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Materialni_Zak_SY_zakladu_Z_Enter);
			this.EdittableROB_Materialni_Zak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Materialni_Zak_SY_zakladu_Z_Validated);
			//
			//EdittableROB_Materialni_Stan_Konto_anal_
			//
			this.EdittableROB_Materialni_Stan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Materialni_Stan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Materialni_Stan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableROB_Materialni_Stan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Materialni_Stan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Materialni_Stan_Konto_anal_.Location = new System.Drawing.Point(41, 3);
			this.EdittableROB_Materialni_Stan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
			this.EdittableROB_Materialni_Stan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableROB_Materialni_Stan_Konto_anal_.Name = "EdittableROB_Materialni_Stan_Konto_anal_";
			this.EdittableROB_Materialni_Stan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Materialni_Stan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Materialni_Stan_Konto_anal_.TabIndex = 2;
			this.EdittableROB_Materialni_Stan_Konto_anal_.TabStop = true;
			this.EdittableROB_Materialni_Stan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Materialni_Stan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Materialni_Stan_Konto_anal__Enter);
			this.EdittableROB_Materialni_Stan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Materialni_Stan_Konto_anal__Validated);
			//
			//EdittableROB_Materialni_MatOdp_Konto_anal_
			//
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.HasPadding = true;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Location = new System.Drawing.Point(105, 3);
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Name = "EdittableROB_Materialni_MatOdp_Konto_anal_";
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.TabIndex = 3;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.TabStop = true;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Materialni_MatOdp_Konto_anal__Enter);
			this.EdittableROB_Materialni_MatOdp_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Materialni_MatOdp_Konto_anal__Validated);
			//
			//EdittableROB_Materialni_Nazwa_nazwa_1
			//
			this.EdittableROB_Materialni_Nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableROB_Materialni_Nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Location = new System.Drawing.Point(169, 3);
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Name = "EdittableROB_Materialni_Nazwa_nazwa_1";
			this.EdittableROB_Materialni_Nazwa_nazwa_1.ReadOnly = true;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableROB_Materialni_Nazwa_nazwa_1.TabIndex = 4;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.TabStop = true;
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Enter += new System.EventHandler(this.EdittableROB_Materialni_Nazwa_nazwa_1_Enter);
			this.EdittableROB_Materialni_Nazwa_nazwa_1.Validated += new System.EventHandler(this.EdittableROB_Materialni_Nazwa_nazwa_1_Validated);
			//
			//borderLabelTop
			//
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(411, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			//
			//borderLabelBottom
			//
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(411, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			//
			//borderLabel9
			//
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name = "borderLabel9";
			this.borderLabel9.AutoSize = false;
			this.borderLabel9.Text = "";
			this.borderLabel9.Location = new System.Drawing.Point(0, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 20);
			this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			//
			//borderLabel10
			//
			this.borderLabel10 = new System.Windows.Forms.Label();
			this.borderLabel10.Name = "borderLabel10";
			this.borderLabel10.AutoSize = false;
			this.borderLabel10.Text = "";
			this.borderLabel10.Location = new System.Drawing.Point(36, 0);
			this.borderLabel10.Size = new System.Drawing.Size(2, 20);
			this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel10);
			//
			//borderLabel11
			//
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(100, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 20);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			//
			//borderLabel12
			//
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(164, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 20);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			//
			//Browse_ROB_MaterialniTableRow
			//
			this.Controls.Add(this.EdittableROB_Materialni_Zak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Materialni_Stan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Materialni_MatOdp_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Materialni_Nazwa_nazwa_1);
			this.Size = new System.Drawing.Size(411, 20);
			this.Enter += new System.EventHandler(this.Browse_ROB_MaterialniTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
