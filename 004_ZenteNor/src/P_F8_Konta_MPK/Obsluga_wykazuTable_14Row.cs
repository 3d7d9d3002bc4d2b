/*
 * Shows one row of a scrolling table as a WinForms control, with four editors framed by thin label
 * strips that act as borders. The owning table calls InitializeData with a row index. When the
 * table's DataInitialize accepts that index, the row copies fields of the table's tableDefKontMPK
 * record into the editors; when it does not, the row hides itself. Edits travel back on Validated:
 * if binding is on, a changed, enabled and writable editor stores its value in parentTask's
 * record, and each handler then hands control to ExecuteFlow. Table must be assigned before any
 * handler runs, because every handler reads parentTask through it.
 */
namespace ZenteNor.P_F8_Konta_MPK
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using T=ZenteNor.P_F8_Konta_MPK;
	using ZenteNor.Const;
	
	public class Obsluga_wykazuTable_14Row : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Index passed to TaskRecordInitialize when focus enters the row; InitializeData takes its
		/// own index argument and does not write this field.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table; it stays null until a caller assigns Table.
		/// </summary>
		private T.Obsluga_wykazuTable_14 parentTable;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_NrKol_Numer;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_UdzialProcent;
		public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKSKUP;
		/// <summary>
		/// Horizontal strips along the top and bottom edges; borderLabel21 to borderLabel24 are
		/// vertical strips at x 0, 45, 84 and 190 that separate the columns.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel21;
		private System.Windows.Forms.Label borderLabel22;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		
		public Obsluga_wykazuTable_14Row()
		{
			InitializeComponent();
		}
		
		public virtual T.Obsluga_wykazuTable_14 Table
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
		/// Reads through Table, so it throws NullReferenceException while Table is still null.
		/// </summary>
		private T.Obsluga_wykazu parentTask
		{
			get
			{
				return Table.parentTask;
			}
			
		}
		
		private void Obsluga_wykazuTable_14Row_Enter(object sender, System.EventArgs e)
		{
			// Loads the record only when the table is not in its dbInit state and focus sits
			// inside the task's form, so entering a row from elsewhere does nothing here.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
			
		}
		
		/// <summary>
		/// Clicking a border strip moves focus to the row control itself.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		
		
		public virtual void  InitializeData(int RowNumber)
{
			// A false result means no record matches this index, so the row is hidden instead of
			// filled.
			if (Table.DataInitialize(RowNumber))
			{
				// Colour code 10 is chosen when MPKSKUP and MPKNSKUP are both blank after
				// trimming; otherwise code 1 is used. For example, "  " and "" concatenate to
				// length 0 and give 10. Three editors use this rule, but the MPKSKUP editor keeps
				// its colours.
				EditEmpty_Name.ForeColor = ZenteNor.Const.AppConstants.ForeColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				EditEmpty_Name.BackColor = ZenteNor.Const.AppConstants.BackColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				// Turns a Miesiac value from 1 to 12 into a Roman numeral, so 4 gives "IV". Any
				// other value, such as 0 or 13, gives an empty string.
				string __s1 = ((Table.tableDefKontMPK.Mies.Miesiac == 1)?("I"):((Table.tableDefKontMPK.Mies.Miesiac == 2)?("II"):((Table.tableDefKontMPK.Mies.Miesiac == 3)?("III"):((Table.tableDefKontMPK.Mies.Miesiac == 4)?("IV"):((Table.tableDefKontMPK.Mies.Miesiac == 5)?("V"):((Table.tableDefKontMPK.Mies.Miesiac == 6)?("VI"):((Table.tableDefKontMPK.Mies.Miesiac == 7)?("VII"):((Table.tableDefKontMPK.Mies.Miesiac == 8)?("VIII"):((Table.tableDefKontMPK.Mies.Miesiac == 9)?("IX"):((Table.tableDefKontMPK.Mies.Miesiac == 10)?("X"):((Table.tableDefKontMPK.Mies.Miesiac == 11)?("XI"):((Table.tableDefKontMPK.Mies.Miesiac == 12)?("XII"):("")))))))))))));
				EditEmpty_Name.SetTextIfDifferent(__s1);
				EdittableDefKontMPK_NrKol_Numer.ForeColor = ZenteNor.Const.AppConstants.ForeColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				EdittableDefKontMPK_NrKol_Numer.BackColor = ZenteNor.Const.AppConstants.BackColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				// Editors become read-only while the task is in select mode. EditEmpty_Name is not
				// changed here and stays read-only from InitializeComponent.
				EdittableDefKontMPK_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal __n1 = Table.tableDefKontMPK.NrKol.Numer;
				EdittableDefKontMPK_NrKol_Numer.SetValueIfDifferent(__n1);
				EdittableDefKontMPK_UdzialProcent.ForeColor = ZenteNor.Const.AppConstants.ForeColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				EdittableDefKontMPK_UdzialProcent.BackColor = ZenteNor.Const.AppConstants.BackColor((Strings.SLength(Strings.STrim(Table.tableDefKontMPK.MPKSKUP) + Strings.STrim(Table.tableDefKontMPK.MPKNSKUP)) == 0)?(10):(1));
				EdittableDefKontMPK_UdzialProcent.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal __n2 = Table.tableDefKontMPK.UdzialProcent;
				EdittableDefKontMPK_UdzialProcent.SetValueIfDifferent(__n2);
				EdittableDefKontMPK_MPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string __s2 = Table.tableDefKontMPK.MPKSKUP;
				EdittableDefKontMPK_MPKSKUP.SetTextIfDifferent(__s2);
				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}
		
		
		public virtual void  SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus moves only when the task already holds it, so selecting a row in the
				// background takes no focus away. The borders still change in both cases.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// FixedSingle marks the selected row; Fixed3D, the style InitializeComponent sets,
				// marks every other row.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}
		
		private void  EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			// Each Enter handler records the focused editor. It clears the status message only
			// when HasControlChanged reports a move to a different control.
			parentTask.executionControl.CurrentControl = ((Control) sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void  EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			// No value is written back here, because the month label is derived from the record
			// rather than edited.
			parentTask.executionControl.PreviousControl = EditEmpty_Name;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, ((Control) sender), this.ActiveControl);
		}
		
		private void  EdittableDefKontMPK_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control) sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void  EdittableDefKontMPK_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			// Write-back needs binding switched on, the editor enabled and writable, and a change
			// made by the user.
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_NrKol_Numer.Enabled && EdittableDefKontMPK_NrKol_Numer.ReadOnly == false)
			{
				if (EdittableDefKontMPK_NrKol_Numer.IsUserModified)
				{
					// The cast to int drops any fraction, toward zero. The editor's range of 0 to
					// 99 keeps the value within int.
					parentTask.tableDefKontMPK.NrKol.Numer = (int) (EdittableDefKontMPK_NrKol_Numer.Value);
				}
			}
			// PreviousControl must be set before CurrentControl moves on to the newly active
			// control, and ExecuteFlow then receives both the sender and that control.
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrKol_Numer;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, ((Control) sender), this.ActiveControl);
		}
		
		private void  EdittableDefKontMPK_UdzialProcent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control) sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void  EdittableDefKontMPK_UdzialProcent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_UdzialProcent.Enabled && EdittableDefKontMPK_UdzialProcent.ReadOnly == false)
			{
				if (EdittableDefKontMPK_UdzialProcent.IsUserModified)
				{
					// Stores the share unchanged as a decimal, with up to six fraction digits from
					// the editor.
					parentTask.tableDefKontMPK.UdzialProcent = EdittableDefKontMPK_UdzialProcent.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_UdzialProcent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, ((Control) sender), this.ActiveControl);
		}
		
		private void  EdittableDefKontMPK_MPKSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control) sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void  EdittableDefKontMPK_MPKSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefKontMPK_MPKSKUP.Enabled && EdittableDefKontMPK_MPKSKUP.ReadOnly == false)
			{
				if (EdittableDefKontMPK_MPKSKUP.IsUserModified)
				{
					// Takes the editor's text as it stands; the display rule above trims it only
					// when testing whether it is blank.
					parentTask.tableDefKontMPK.MPKSKUP = EdittableDefKontMPK_MPKSKUP.Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_MPKSKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, ((Control) sender), this.ActiveControl);
		}
		
		/// <summary>
		/// Lays out a row 584 by 23 pixels with editors at x 4, 49, 88 and 195. All four editors
		/// start read-only, and the first three start disabled. Only the text-code editor is a tab
		/// stop. The share editor allows six decimal places, and its Maximum bits encode
		/// 999.999999. The border labels are added before the editors, and layout is suspended
		/// until every control has been placed.
		/// </summary>
		private void  InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			EdittableDefKontMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			EdittableDefKontMPK_UdzialProcent = new KMPRuntime.UI.NumberEditor();
			EdittableDefKontMPK_MPKSKUP = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(4, 3);
			EditEmpty_Name.Mask = "XXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(38, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			EdittableDefKontMPK_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDefKontMPK_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDefKontMPK_NrKol_Numer.Enabled = false;
			EdittableDefKontMPK_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			EdittableDefKontMPK_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDefKontMPK_NrKol_Numer.HasPadding = true;
			EdittableDefKontMPK_NrKol_Numer.Location = new System.Drawing.Point(49, 3);
			EdittableDefKontMPK_NrKol_Numer.Maximum = new decimal(new int[]{
				                                                                	99, 
				                                                                	0, 
				                                                                	0, 
				                                                                	0});
			EdittableDefKontMPK_NrKol_Numer.Minimum = new decimal(new int[]{
				                                                               	0, 
				                                                               	0, 
				                                                               	0, 
				                                                               	0});
			EdittableDefKontMPK_NrKol_Numer.Name = "EdittableDefKontMPK_NrKol_Numer";
			EdittableDefKontMPK_NrKol_Numer.ReadOnly = true;
			EdittableDefKontMPK_NrKol_Numer.Size = new System.Drawing.Size(22, 16);
			EdittableDefKontMPK_NrKol_Numer.TabIndex = 8;
			EdittableDefKontMPK_NrKol_Numer.TabStop = false;
			EdittableDefKontMPK_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDefKontMPK_NrKol_Numer.Enter += new System.EventHandler(EdittableDefKontMPK_NrKol_Numer_Enter);
			EdittableDefKontMPK_NrKol_Numer.Validated += new System.EventHandler(EdittableDefKontMPK_NrKol_Numer_Validated);
			EdittableDefKontMPK_UdzialProcent.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDefKontMPK_UdzialProcent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDefKontMPK_UdzialProcent.DecimalPlaces = 6;
			EdittableDefKontMPK_UdzialProcent.Enabled = false;
			EdittableDefKontMPK_UdzialProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			EdittableDefKontMPK_UdzialProcent.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDefKontMPK_UdzialProcent.Location = new System.Drawing.Point(88, 3);
			EdittableDefKontMPK_UdzialProcent.Maximum = new decimal(new int[]{
				                                                                 	999999999, 
				                                                                 	0, 
				                                                                 	0, 
				                                                                 	393216});
			EdittableDefKontMPK_UdzialProcent.Minimum = new decimal(new int[]{
				                                                                 	0, 
				                                                                 	0, 
				                                                                 	0, 
				                                                                 	0});
			EdittableDefKontMPK_UdzialProcent.Name = "EdittableDefKontMPK_UdzialProcent";
			EdittableDefKontMPK_UdzialProcent.ReadOnly = true;
			EdittableDefKontMPK_UdzialProcent.Size = new System.Drawing.Size(100, 16);
			EdittableDefKontMPK_UdzialProcent.TabIndex = 11;
			EdittableDefKontMPK_UdzialProcent.TabStop = false;
			EdittableDefKontMPK_UdzialProcent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDefKontMPK_UdzialProcent.Enter += new System.EventHandler(EdittableDefKontMPK_UdzialProcent_Enter);
			EdittableDefKontMPK_UdzialProcent.Validated += new System.EventHandler(EdittableDefKontMPK_UdzialProcent_Validated);
			EdittableDefKontMPK_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDefKontMPK_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDefKontMPK_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			EdittableDefKontMPK_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDefKontMPK_MPKSKUP.Location = new System.Drawing.Point(195, 3);
			EdittableDefKontMPK_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableDefKontMPK_MPKSKUP.Name = "EdittableDefKontMPK_MPKSKUP";
			EdittableDefKontMPK_MPKSKUP.ReadOnly = true;
			EdittableDefKontMPK_MPKSKUP.Size = new System.Drawing.Size(355, 13);
			EdittableDefKontMPK_MPKSKUP.TabIndex = 9;
			EdittableDefKontMPK_MPKSKUP.TabStop = true;
			EdittableDefKontMPK_MPKSKUP.Enter += new System.EventHandler(EdittableDefKontMPK_MPKSKUP_Enter);
			EdittableDefKontMPK_MPKSKUP.Validated += new System.EventHandler(EdittableDefKontMPK_MPKSKUP_Validated);
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, - 1);
			borderLabelTop.Size = new System.Drawing.Size(584, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			borderLabelBottom.Size = new System.Drawing.Size(584, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			borderLabel21.Text = "";
			borderLabel21.Location = new System.Drawing.Point(0, 0);
			borderLabel21.Size = new System.Drawing.Size(2, 23);
			borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			borderLabel22.Text = "";
			borderLabel22.Location = new System.Drawing.Point(45, 0);
			borderLabel22.Size = new System.Drawing.Size(2, 23);
			borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			borderLabel23.Text = "";
			borderLabel23.Location = new System.Drawing.Point(84, 0);
			borderLabel23.Size = new System.Drawing.Size(2, 23);
			borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			borderLabel24.Text = "";
			borderLabel24.Location = new System.Drawing.Point(190, 0);
			borderLabel24.Size = new System.Drawing.Size(2, 23);
			borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.EdittableDefKontMPK_NrKol_Numer);
			this.Controls.Add(this.EdittableDefKontMPK_UdzialProcent);
			this.Controls.Add(this.EdittableDefKontMPK_MPKSKUP);
			this.Size = new System.Drawing.Size(584, 23);
			this.Enter += new System.EventHandler(Obsluga_wykazuTable_14Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
