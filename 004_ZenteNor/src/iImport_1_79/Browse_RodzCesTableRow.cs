/*
 * A single row of a record browse grid that shows one record of the parent task's tableRodzCes in
 * nine editors and writes user edits back to it. InitializeData asks the owning
 * Browse_RodzCesTable to prepare a row, then copies each field into its editor, or hides the row
 * when the table reports no data. Each editor's Enter handler records it as the current control.
 * Its Validated handler stores a user edit in the record, updates the previous and current
 * control, and hands both to ExecuteFlow. Table must be assigned before any handler or
 * InitializeData runs, because parentTask is read through it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
namespace ZenteNor.iImport_1_79
{
  public class Browse_RodzCesTableRow : System.Windows.Forms.UserControl
  {

    /// <summary>
    /// Row index passed to Table.TaskRecordInitialize when focus enters the row. InitializeData
    /// takes a parameter of the same name that hides this field, so that method neither reads nor
    /// changes it.
    /// </summary>
    public int RowNumber;

    /// <summary>
    /// Backing store for Table. While it is null, any use of parentTask throws a
    /// NullReferenceException.
    /// </summary>
    private Browse_RodzCesTable parentTable;

		//VISUAL ATTRIBUTE DECLARATIONS _NEXTIRE 

		public KMPRuntime.UI.NumberEditor EdittableRodzCes_RokS_Rok;
		/// <summary>
		/// Editors are public so the owning table can reach them directly. Their Validated handlers
		/// write text back into fields of parentTask.tableRodzCes.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableRodzCes_SyCes_SySlownik;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_NaCes_nazwa_1;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_SyGrCes_SySlownik;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_Opis1_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_Opis2_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_Log1;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_Log2;
		public KMPRuntime.UI.TextEditor EdittableRodzCes_Log3;
		/// <summary>
		/// Two horizontal lines, 1435 by 2, at the top and bottom of the row, plus nine vertical 2
		/// by 20 separators between columns. SelectRow restyles all eleven together.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;
		private System.Windows.Forms.Label borderLabel22;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		//END VISUAL ATTRIBUTE DECLARATIONS
	  
		//REGION Events

		private void EdittableRodzCes_Log1_Enter(object sender, EventArgs e)
		{
			// The sender is stored before HasControlChanged is asked, so the check sees the editor
			// that just gained focus. The status line is cleared only when that check returns
			// true.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_Log1_Validated(object sender, EventArgs e)
		{
			// The record is written only when binding is on and the editor is enabled, editable
			// and marked as modified by the user. Otherwise the record keeps its value, but the
			// flow below still runs.
			if (parentTask.executionControl.BindControls && EdittableRodzCes_Log1.Enabled && !EdittableRodzCes_Log1.ReadOnly && EdittableRodzCes_Log1.IsUserModified)
				parentTask.tableRodzCes.Log1_String = EdittableRodzCes_Log1.Text;
			// Previous and current control are set before ExecuteFlow, so the flow sees this
			// editor as the one left and ActiveControl as the one entered.
			parentTask.executionControl.PreviousControl = EdittableRodzCes_Log1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_Log2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_Log2_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_Log2.Enabled && !EdittableRodzCes_Log2.ReadOnly && EdittableRodzCes_Log2.IsUserModified)
				parentTask.tableRodzCes.Log2_String = EdittableRodzCes_Log2.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_Log2;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_Log3_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_Log3_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_Log3.Enabled && !EdittableRodzCes_Log3.ReadOnly && EdittableRodzCes_Log3.IsUserModified)
				parentTask.tableRodzCes.Log3_String = EdittableRodzCes_Log3.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_Log3;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_Opis1_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_Opis1_S_Opis_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_Opis1_S_Opis.Enabled && !EdittableRodzCes_Opis1_S_Opis.ReadOnly && EdittableRodzCes_Opis1_S_Opis.IsUserModified)
				parentTask.tableRodzCes.Opis1.S_Opis = EdittableRodzCes_Opis1_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_Opis2_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_Opis2_S_Opis_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_Opis2_S_Opis.Enabled && !EdittableRodzCes_Opis2_S_Opis.ReadOnly && EdittableRodzCes_Opis2_S_Opis.IsUserModified)
				parentTask.tableRodzCes.Opis2.S_Opis = EdittableRodzCes_Opis2_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_NaCes_nazwa_1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_NaCes_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_NaCes_nazwa_1.Enabled && !EdittableRodzCes_NaCes_nazwa_1.ReadOnly && EdittableRodzCes_NaCes_nazwa_1.IsUserModified)
				parentTask.tableRodzCes.NaCes.nazwa_1 = EdittableRodzCes_NaCes_nazwa_1.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_NaCes_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_RokS_Rok_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_RokS_Rok.Enabled && !EdittableRodzCes_RokS_Rok.ReadOnly && EdittableRodzCes_RokS_Rok.IsUserModified)
				parentTask.tableRodzCes.RokS.Rok = (int)EdittableRodzCes_RokS_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_RokS_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_SyCes_SySlownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_SyCes_SySlownik_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_SyCes_SySlownik.Enabled && !EdittableRodzCes_SyCes_SySlownik.ReadOnly && EdittableRodzCes_SyCes_SySlownik.IsUserModified)
				parentTask.tableRodzCes.SyCes.SySlownik = EdittableRodzCes_SyCes_SySlownik.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_SyCes_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void EdittableRodzCes_SyGrCes_SySlownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableRodzCes_SyGrCes_SySlownik_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRodzCes_SyGrCes_SySlownik.Enabled && !EdittableRodzCes_SyGrCes_SySlownik.ReadOnly && EdittableRodzCes_SyGrCes_SySlownik.IsUserModified)
				parentTask.tableRodzCes.SyGrCes.SySlownik = EdittableRodzCes_SyGrCes_SySlownik.Text;
			parentTask.executionControl.PreviousControl = EdittableRodzCes_SyGrCes_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}

		private void Browse_RodzCesTableRow_Enter(object sender, System.EventArgs e)
		{
			// Record initialization for this row runs only while Table.dbInit is false and the
			// task holds focus. A focus change that does not come from inside the task therefore
			// does not touch the record.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		//END REGION Events

		public virtual Browse_RodzCesTable Table 
		{
			
			set 
			{
				parentTable = value;
			}
			
			get
			{
				return parentTable;
			}
			
		}

		/// <summary>
		/// Shortcut to the task that owns the table. Every handler and InitializeData reach
		/// executionControl and tableRodzCes through it.
		/// </summary>
		private Browse_RodzCes parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
	
		public Browse_RodzCesTableRow()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Rows with no data are hidden instead of left showing stale values. When DataInitialize
		/// returns true, every editor gets the same treatment: ReadOnly follows IsSelectMode, then
		/// the record value is pushed in through the IfDifferent setters. All editors are loaded
		/// before the row is made visible.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{

			if (Table.DataInitialize(RowNumber))
			{

				//GUARD FOR SECURITY
				EdittableRodzCes_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;

				// NumberEditor works in decimal, so the int field is widened before it is compared
				// and assigned.
				decimal EdittableRodzCes_RokS_RokValue = (decimal)Table.tableRodzCes.RokS.Rok;
				EdittableRodzCes_RokS_Rok.SetValueIfDifferent(EdittableRodzCes_RokS_RokValue);

				//GUARD FOR SECURITY
				EdittableRodzCes_SyCes_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_SyCes_SySlownikText = Table.tableRodzCes.SyCes.SySlownik;
				EdittableRodzCes_SyCes_SySlownik.SetTextIfDifferent(EdittableRodzCes_SyCes_SySlownikText);

				//GUARD FOR SECURITY
				EdittableRodzCes_NaCes_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_NaCes_nazwa_1Text = Table.tableRodzCes.NaCes.nazwa_1;
				EdittableRodzCes_NaCes_nazwa_1.SetTextIfDifferent(EdittableRodzCes_NaCes_nazwa_1Text);

				//GUARD FOR SECURITY
				EdittableRodzCes_SyGrCes_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_SyGrCes_SySlownikText = Table.tableRodzCes.SyGrCes.SySlownik;
				EdittableRodzCes_SyGrCes_SySlownik.SetTextIfDifferent(EdittableRodzCes_SyGrCes_SySlownikText);

				//GUARD FOR SECURITY
				EdittableRodzCes_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_Opis1_S_OpisText = Table.tableRodzCes.Opis1.S_Opis;
				EdittableRodzCes_Opis1_S_Opis.SetTextIfDifferent(EdittableRodzCes_Opis1_S_OpisText);

				//GUARD FOR SECURITY
				EdittableRodzCes_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_Opis2_S_OpisText = Table.tableRodzCes.Opis2.S_Opis;
				EdittableRodzCes_Opis2_S_Opis.SetTextIfDifferent(EdittableRodzCes_Opis2_S_OpisText);

				//GUARD FOR SECURITY
				EdittableRodzCes_Log1.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_Log1Text = Table.tableRodzCes.Log1_String;
				EdittableRodzCes_Log1.SetTextIfDifferent(EdittableRodzCes_Log1Text);

				//GUARD FOR SECURITY
				EdittableRodzCes_Log2.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_Log2Text = Table.tableRodzCes.Log2_String;
				EdittableRodzCes_Log2.SetTextIfDifferent(EdittableRodzCes_Log2Text);

				//GUARD FOR SECURITY
				EdittableRodzCes_Log3.ReadOnly = parentTask.executionControl.IsSelectMode;

				string EdittableRodzCes_Log3Text = Table.tableRodzCes.Log3_String;
				EdittableRodzCes_Log3.SetTextIfDifferent(EdittableRodzCes_Log3Text);
 				// Visibility is set last, so the row appears only after every editor holds the
 				// current record's values.
 				this.Visible = true;
			}
			else
			{
				// Hiding the row leaves the editors' earlier text in place. A later successful
				// InitializeData overwrites it.
				this.Visible = false;
			}
		}

		/// <summary>
		/// Selection is shown only through border styles. FixedSingle marks the selected row, and
		/// Fixed3D restores the look set in InitializeComponent.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus and visibility change only while the task already contains focus.
				// Selecting a row in a task that lacks focus restyles the borders without taking
				// focus.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}

		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Editors start with ReadOnly true until InitializeData sets ReadOnly from IsSelectMode.
		/// Columns are laid out left to right with TabIndex 1 to 9 and a separator label in each
		/// gap. For example, the year editor spans x 5 to 37, its separator sits at 42, and the
		/// next editor starts at 48. Masks limit text length, from 5 characters in the Log editors
		/// to 60 in the Opis editors. The border labels are added to Controls before the editors.
		/// </summary>
		private void InitializeComponent() {
			this.EdittableRodzCes_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableRodzCes_SyCes_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_NaCes_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_SyGrCes_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_Log1 = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_Log2 = new KMPRuntime.UI.TextEditor();
			this.EdittableRodzCes_Log3 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			//EdittableRodzCes_RokS_Rok 
			this.EdittableRodzCes_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_RokS_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableRodzCes_RokS_Rok.Maximum = new System.Decimal(new int[4]{9999,0,0,0});
			this.EdittableRodzCes_RokS_Rok.Minimum = new System.Decimal(new int[4]{0,0,0,0});
			this.EdittableRodzCes_RokS_Rok.Name = "EdittableRodzCes_RokS_Rok";
			this.EdittableRodzCes_RokS_Rok.ReadOnly = true;
			this.EdittableRodzCes_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableRodzCes_RokS_Rok.TabIndex = 1;
			this.EdittableRodzCes_RokS_Rok.TabStop = true;
			this.EdittableRodzCes_RokS_Rok.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableRodzCes_RokS_Rok.Enter += new EventHandler(EdittableRodzCes_RokS_Rok_Enter);
			this.EdittableRodzCes_RokS_Rok.Validated += new EventHandler(EdittableRodzCes_RokS_Rok_Validated);
			//EdittableRodzCes_SyCes_SySlownik 
			this.EdittableRodzCes_SyCes_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_SyCes_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_SyCes_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_SyCes_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_SyCes_SySlownik.Location = new System.Drawing.Point(48, 3);
			this.EdittableRodzCes_SyCes_SySlownik.Mask = "UUUUUU";
			this.EdittableRodzCes_SyCes_SySlownik.Name = "EdittableRodzCes_SyCes_SySlownik";
			this.EdittableRodzCes_SyCes_SySlownik.ReadOnly = true;
			this.EdittableRodzCes_SyCes_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableRodzCes_SyCes_SySlownik.TabIndex = 2;
			this.EdittableRodzCes_SyCes_SySlownik.TabStop = true;
			this.EdittableRodzCes_SyCes_SySlownik.Enter += new EventHandler(EdittableRodzCes_SyCes_SySlownik_Enter);
			this.EdittableRodzCes_SyCes_SySlownik.Validated += new EventHandler(EdittableRodzCes_SyCes_SySlownik_Validated);
			//EdittableRodzCes_NaCes_nazwa_1 
			this.EdittableRodzCes_NaCes_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_NaCes_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_NaCes_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_NaCes_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_NaCes_nazwa_1.Location = new System.Drawing.Point(110, 3);
			this.EdittableRodzCes_NaCes_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRodzCes_NaCes_nazwa_1.Name = "EdittableRodzCes_NaCes_nazwa_1";
			this.EdittableRodzCes_NaCes_nazwa_1.ReadOnly = true;
			this.EdittableRodzCes_NaCes_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableRodzCes_NaCes_nazwa_1.TabIndex = 3;
			this.EdittableRodzCes_NaCes_nazwa_1.TabStop = true;
			this.EdittableRodzCes_NaCes_nazwa_1.Enter += new EventHandler(EdittableRodzCes_NaCes_nazwa_1_Enter);
			this.EdittableRodzCes_NaCes_nazwa_1.Validated += new EventHandler(EdittableRodzCes_NaCes_nazwa_1_Validated);
			//EdittableRodzCes_SyGrCes_SySlownik 
			this.EdittableRodzCes_SyGrCes_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_SyGrCes_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_SyGrCes_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_SyGrCes_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_SyGrCes_SySlownik.Location = new System.Drawing.Point(336, 3);
			this.EdittableRodzCes_SyGrCes_SySlownik.Mask = "UUUUUU";
			this.EdittableRodzCes_SyGrCes_SySlownik.Name = "EdittableRodzCes_SyGrCes_SySlownik";
			this.EdittableRodzCes_SyGrCes_SySlownik.ReadOnly = true;
			this.EdittableRodzCes_SyGrCes_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableRodzCes_SyGrCes_SySlownik.TabIndex = 4;
			this.EdittableRodzCes_SyGrCes_SySlownik.TabStop = true;
			this.EdittableRodzCes_SyGrCes_SySlownik.Enter += new EventHandler(EdittableRodzCes_SyGrCes_SySlownik_Enter);
			this.EdittableRodzCes_SyGrCes_SySlownik.Validated += new EventHandler(EdittableRodzCes_SyGrCes_SySlownik_Validated);
			//EdittableRodzCes_Opis1_S_Opis 
			this.EdittableRodzCes_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_Opis1_S_Opis.Location = new System.Drawing.Point(399, 3);
			this.EdittableRodzCes_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRodzCes_Opis1_S_Opis.Name = "EdittableRodzCes_Opis1_S_Opis";
			this.EdittableRodzCes_Opis1_S_Opis.ReadOnly = true;
			this.EdittableRodzCes_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableRodzCes_Opis1_S_Opis.TabIndex = 5;
			this.EdittableRodzCes_Opis1_S_Opis.TabStop = true;
			this.EdittableRodzCes_Opis1_S_Opis.Enter += new EventHandler(EdittableRodzCes_Opis1_S_Opis_Enter);
			this.EdittableRodzCes_Opis1_S_Opis.Validated += new EventHandler(EdittableRodzCes_Opis1_S_Opis_Validated);
			//EdittableRodzCes_Opis2_S_Opis 
			this.EdittableRodzCes_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_Opis2_S_Opis.Location = new System.Drawing.Point(834, 3);
			this.EdittableRodzCes_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRodzCes_Opis2_S_Opis.Name = "EdittableRodzCes_Opis2_S_Opis";
			this.EdittableRodzCes_Opis2_S_Opis.ReadOnly = true;
			this.EdittableRodzCes_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableRodzCes_Opis2_S_Opis.TabIndex = 6;
			this.EdittableRodzCes_Opis2_S_Opis.TabStop = true;
			this.EdittableRodzCes_Opis2_S_Opis.Enter += new EventHandler(EdittableRodzCes_Opis2_S_Opis_Enter);
			this.EdittableRodzCes_Opis2_S_Opis.Validated += new EventHandler(EdittableRodzCes_Opis2_S_Opis_Validated);
			//EdittableRodzCes_Log1 
			this.EdittableRodzCes_Log1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_Log1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_Log1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_Log1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_Log1.Location = new System.Drawing.Point(1269, 3);
			this.EdittableRodzCes_Log1.Mask = "XXXXX";
			this.EdittableRodzCes_Log1.Name = "EdittableRodzCes_Log1";
			this.EdittableRodzCes_Log1.ReadOnly = true;
			this.EdittableRodzCes_Log1.Size = new System.Drawing.Size(40, 13);
			this.EdittableRodzCes_Log1.TabIndex = 7;
			this.EdittableRodzCes_Log1.TabStop = true;
			this.EdittableRodzCes_Log1.Enter += new EventHandler(EdittableRodzCes_Log1_Enter);
			this.EdittableRodzCes_Log1.Validated += new EventHandler(EdittableRodzCes_Log1_Validated);
			//EdittableRodzCes_Log2 
			this.EdittableRodzCes_Log2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_Log2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_Log2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_Log2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_Log2.Location = new System.Drawing.Point(1319, 3);
			this.EdittableRodzCes_Log2.Mask = "XXXXX";
			this.EdittableRodzCes_Log2.Name = "EdittableRodzCes_Log2";
			this.EdittableRodzCes_Log2.ReadOnly = true;
			this.EdittableRodzCes_Log2.Size = new System.Drawing.Size(40, 13);
			this.EdittableRodzCes_Log2.TabIndex = 8;
			this.EdittableRodzCes_Log2.TabStop = true;
			this.EdittableRodzCes_Log2.Enter += new EventHandler(EdittableRodzCes_Log2_Enter);
			this.EdittableRodzCes_Log2.Validated += new EventHandler(EdittableRodzCes_Log2_Validated);
			//EdittableRodzCes_Log3 
			this.EdittableRodzCes_Log3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzCes_Log3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRodzCes_Log3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableRodzCes_Log3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzCes_Log3.Location = new System.Drawing.Point(1369, 3);
			this.EdittableRodzCes_Log3.Mask = "XXXXX";
			this.EdittableRodzCes_Log3.Name = "EdittableRodzCes_Log3";
			this.EdittableRodzCes_Log3.ReadOnly = true;
			this.EdittableRodzCes_Log3.Size = new System.Drawing.Size(40, 13);
			this.EdittableRodzCes_Log3.TabIndex = 9;
			this.EdittableRodzCes_Log3.TabStop = true;
			this.EdittableRodzCes_Log3.Enter += new EventHandler(EdittableRodzCes_Log3_Enter);
			this.EdittableRodzCes_Log3.Validated += new EventHandler(EdittableRodzCes_Log3_Validated);
			//borderLabelTop
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1435, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			//borderLabelBottom
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(1435, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			//borderLabel19
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize = false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(0, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 20);
			this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel19);
			//borderLabel20
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize = false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(42, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 20);
			this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel20);
			//borderLabel21
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize = false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(105, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel21);
			//borderLabel22
			this.borderLabel22 = new System.Windows.Forms.Label();
			this.borderLabel22.Name = "borderLabel22";
			this.borderLabel22.AutoSize = false;
			this.borderLabel22.Text = "";
			this.borderLabel22.Location = new System.Drawing.Point(331, 0);
			this.borderLabel22.Size = new System.Drawing.Size(2, 20);
			this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel22);
			//borderLabel23
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(394, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			//borderLabel24
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(829, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			//borderLabel25
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(1264, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			//borderLabel26
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(1314, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			//borderLabel27
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(1364, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.Controls.Add(this.EdittableRodzCes_RokS_Rok);
			this.Controls.Add(this.EdittableRodzCes_SyCes_SySlownik);
			this.Controls.Add(this.EdittableRodzCes_NaCes_nazwa_1);
			this.Controls.Add(this.EdittableRodzCes_SyGrCes_SySlownik);
			this.Controls.Add(this.EdittableRodzCes_Opis1_S_Opis);
			this.Controls.Add(this.EdittableRodzCes_Opis2_S_Opis);
			this.Controls.Add(this.EdittableRodzCes_Log1);
			this.Controls.Add(this.EdittableRodzCes_Log2);
			this.Controls.Add(this.EdittableRodzCes_Log3);
			this.Size = new System.Drawing.Size(1435, 20);
			this.Enter += new EventHandler(Browse_RodzCesTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
