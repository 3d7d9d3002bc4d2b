/*
 * Shows one record of the DefKontMPK browse table as a single 664×20 row, with eleven editors and
 * thin labels that draw the grid lines. The owning table first sets Table. InitializeData then
 * asks Table.DataInitialize whether the row has data, and if so copies that record's fields into
 * the editors. When the user leaves an editor, its Validated handler writes any edit back to
 * parentTask.tableDefKontMPK and hands the focus move to executionControl.ExecuteFlow. Entering
 * the row asks the table to initialize its record, and SelectRow changes the border style to mark
 * the current row. Table must be set before any handler or InitializeData runs, because parentTask
 * is reached through it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// One grid row, built entirely in InitializeComponent. The editors sit left to right in column
	/// order, and tab indexes 1 to 11 follow the same order, so Tab walks across the row.
	/// </summary>
	public class Browse_DefKontMPKTableRow : UserControl
	{
		/// <summary>
		/// Row index reported to Table.TaskRecordInitialize when focus enters the row.
		/// InitializeData takes its own RowNumber parameter, which shadows this field and does not
		/// update it.
		/// </summary>
		public int RowNumber;
		
		/// <summary>
		/// Backing field for Table. It stays null until the owner assigns it, and every event
		/// handler dereferences it through parentTask.
		/// </summary>
		private Browse_DefKontMPKTable parentTable;
		
		/// <summary>
		/// The editors are public fields, so the owning table can reach them. Each one starts
		/// read-only from InitializeComponent, and InitializeData resets ReadOnly on every refresh.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_Mies_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableDefKontMPK_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_NrKol_Numer;
		public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKSKUP;
		public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKNSKUP;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_UdzialProcent;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_RokS_Rok;
		public KMPRuntime.UI.TextEditor EdittableDefKontMPK_GrNum;
		public KMPRuntime.UI.NumberEditor EdittableDefKontMPK_NrDok_NR_dokumentu;
		
		/// <summary>
		/// Labels with empty text that act as grid lines. The top and bottom labels span the full
		/// 664-pixel width, and labels 23 to 33 are 2-pixel vertical separators at the column
		/// edges.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel23;
		private System.Windows.Forms.Label borderLabel24;
		private System.Windows.Forms.Label borderLabel25;
		private System.Windows.Forms.Label borderLabel26;
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		
		public Browse_DefKontMPKTableRow()
		{
			InitializeComponent();
		}
		
		public virtual Browse_DefKontMPKTable Table
		{
			get {
				 return parentTable;
			}
			set {
				 parentTable = value;
			}
		}
		
		/// <summary>
		/// Reads the task through Table on every access. Any handler that runs before Table is
		/// assigned therefore throws a NullReferenceException.
		/// </summary>
		Browse_DefKontMPK parentTask
		{
			get {
				return Table.parentTask;
			}
		}
		
		
		/// <summary>
		/// Calls TaskRecordInitialize only when the table's dbInit flag is false and the task form
		/// contains focus. If focus reaches the row while the task form does not contain focus, the
		/// call is skipped.
		/// </summary>
		void Browse_DefKontMPKTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		
		/// <summary>
		/// Moves focus to the row itself through Runtime.Focus, rather than leaving it on the
		/// clicked label.
		/// </summary>
		void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		/// <summary>
		/// Refreshes the row from the record the table loads for RowNumber. If DataInitialize
		/// returns false, only the row is hidden and the editors keep their old contents. Otherwise
		/// each editor gets ReadOnly from the task's select mode and then its value. Because the
		/// IfDifferent setters skip unchanged values, repeated refreshes of an unchanged record
		/// leave the editors alone.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EdittableDefKontMPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					// Integer record fields are widened to decimal for NumberEditor. The Validated
					// handlers cast them back with (int), and the editor ranges keep them within
					// int.
					decimal _EdittableDefKontMPK_Rok_Rok=Table.tableDefKontMPK.Rok.Rok;
					EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(_EdittableDefKontMPK_Rok_Rok);
				EdittableDefKontMPK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_Mies_Miesiac=Table.tableDefKontMPK.Mies.Miesiac;
					EdittableDefKontMPK_Mies_Miesiac.SetValueIfDifferent(_EdittableDefKontMPK_Mies_Miesiac);
				EdittableDefKontMPK_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_KRST_KRST=Table.tableDefKontMPK.KRST.KRST;
					EdittableDefKontMPK_KRST_KRST.SetValueIfDifferent(_EdittableDefKontMPK_KRST_KRST);
				EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
					string _EdittableDefKontMPK_NrInw_S_Indeks=Table.tableDefKontMPK.NrInw.S_Indeks;
					EdittableDefKontMPK_NrInw_S_Indeks.SetTextIfDifferent(_EdittableDefKontMPK_NrInw_S_Indeks);
				EdittableDefKontMPK_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_NrKol_Numer=Table.tableDefKontMPK.NrKol.Numer;
					EdittableDefKontMPK_NrKol_Numer.SetValueIfDifferent(_EdittableDefKontMPK_NrKol_Numer);
				EdittableDefKontMPK_MPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
					string _EdittableDefKontMPK_MPKSKUP=Table.tableDefKontMPK.MPKSKUP;
					EdittableDefKontMPK_MPKSKUP.SetTextIfDifferent(_EdittableDefKontMPK_MPKSKUP);
				EdittableDefKontMPK_MPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
					string _EdittableDefKontMPK_MPKNSKUP=Table.tableDefKontMPK.MPKNSKUP;
					EdittableDefKontMPK_MPKNSKUP.SetTextIfDifferent(_EdittableDefKontMPK_MPKNSKUP);
				EdittableDefKontMPK_UdzialProcent.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_UdzialProcent=Table.tableDefKontMPK.UdzialProcent;
					EdittableDefKontMPK_UdzialProcent.SetValueIfDifferent(_EdittableDefKontMPK_UdzialProcent);
				EdittableDefKontMPK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_RokS_Rok=Table.tableDefKontMPK.RokS.Rok;
					EdittableDefKontMPK_RokS_Rok.SetValueIfDifferent(_EdittableDefKontMPK_RokS_Rok);
				EdittableDefKontMPK_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
					string _EdittableDefKontMPK_GrNum=Table.tableDefKontMPK.GrNum;
					EdittableDefKontMPK_GrNum.SetTextIfDifferent(_EdittableDefKontMPK_GrNum);
				EdittableDefKontMPK_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal _EdittableDefKontMPK_NrDok_NR_dokumentu=Table.tableDefKontMPK.NrDok.NR_dokumentu;
					EdittableDefKontMPK_NrDok_NR_dokumentu.SetValueIfDifferent(_EdittableDefKontMPK_NrDok_NR_dokumentu);
				// The row is shown only after every editor holds the new record's values, so it
				// never appears half filled.
				this.Visible = true;
				}
			else this.Visible = false;
		}
		
		/// <summary>
		/// Marks the row as current or not by switching all thirteen border labels together.
		/// FixedSingle means selected; Fixed3D means not selected and matches the style
		/// InitializeComponent gives them. The row is made visible and focused only when the task
		/// form already contains focus, so selecting a row in the background does not steal focus.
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
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				}
			else
			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				}
		}
		
		/// <summary>
		/// Records the entered editor as the current control. The status line is cleared only when
		/// HasControlChanged reports a change, so re-entering the same control keeps its message.
		/// The other Enter handlers below follow this same pattern.
		/// </summary>
		void EdittableDefKontMPK_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Writes the editor back to the task's record only when binding is on and the editor is
		/// enabled, writable and edited by the user. Before running the flow logic, it records this
		/// editor as the previous control and the row's ActiveControl (where focus went) as the
		/// current one.
		/// </summary>
		void EdittableDefKontMPK_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// The second if is the whole body of this one, so the three lines after the assignment
			// run even when binding is off or nothing was edited. The flow logic runs on every
			// validation.
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_Rok_Rok.Enabled &&
				                !EdittableDefKontMPK_Rok_Rok.ReadOnly &&
				                 EdittableDefKontMPK_Rok_Rok.IsUserModified)
				parentTask.tableDefKontMPK.Rok.Rok = (int)(EdittableDefKontMPK_Rok_Rok.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_Mies_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// This handler is the same as the year handler, but for the month column, whose editor is
		/// limited to 0–99.
		/// </summary>
		void EdittableDefKontMPK_Mies_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_Mies_Miesiac.Enabled &&
				                !EdittableDefKontMPK_Mies_Miesiac.ReadOnly &&
				                 EdittableDefKontMPK_Mies_Miesiac.IsUserModified)
				parentTask.tableDefKontMPK.Mies.Miesiac = (int)(EdittableDefKontMPK_Mies_Miesiac.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// This handler is the same as the year handler, but for the KRST column, whose editor is
		/// limited to 0–999.
		/// </summary>
		void EdittableDefKontMPK_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_KRST_KRST.Enabled &&
				                !EdittableDefKontMPK_KRST_KRST.ReadOnly &&
				                 EdittableDefKontMPK_KRST_KRST.IsUserModified)
				parentTask.tableDefKontMPK.KRST.KRST = (int)(EdittableDefKontMPK_KRST_KRST.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Text editors pass their Text through unchanged. The mask in InitializeComponent limits
		/// this field to ten U positions.
		/// </summary>
		void EdittableDefKontMPK_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_NrInw_S_Indeks.Enabled &&
				                !EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly &&
				                 EdittableDefKontMPK_NrInw_S_Indeks.IsUserModified)
				parentTask.tableDefKontMPK.NrInw.S_Indeks = EdittableDefKontMPK_NrInw_S_Indeks.Text;
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Numeric write-back for the NrKol column, whose editor allows 0–99 and has HasPadding
		/// set.
		/// </summary>
		void EdittableDefKontMPK_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_NrKol_Numer.Enabled &&
				                !EdittableDefKontMPK_NrKol_Numer.ReadOnly &&
				                 EdittableDefKontMPK_NrKol_Numer.IsUserModified)
				parentTask.tableDefKontMPK.NrKol.Numer = (int)(EdittableDefKontMPK_NrKol_Numer.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_MPKSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Copies the MPKSKUP text into the record. The editor's mask allows up to thirty X
		/// positions.
		/// </summary>
		void EdittableDefKontMPK_MPKSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_MPKSKUP.Enabled &&
				                !EdittableDefKontMPK_MPKSKUP.ReadOnly &&
				                 EdittableDefKontMPK_MPKSKUP.IsUserModified)
				parentTask.tableDefKontMPK.MPKSKUP = EdittableDefKontMPK_MPKSKUP.Text;
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_MPKSKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_MPKNSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Copies the MPKNSKUP text into the record. It uses the same thirty-position X mask as
		/// MPKSKUP.
		/// </summary>
		void EdittableDefKontMPK_MPKNSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_MPKNSKUP.Enabled &&
				                !EdittableDefKontMPK_MPKNSKUP.ReadOnly &&
				                 EdittableDefKontMPK_MPKNSKUP.IsUserModified)
				parentTask.tableDefKontMPK.MPKNSKUP = EdittableDefKontMPK_MPKNSKUP.Text;
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_MPKNSKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_UdzialProcent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Unlike the other numeric columns, this value is assigned as a decimal with no cast, so
		/// both decimal places survive. For example, 12.50 is stored as 12.50, not 12.
		/// </summary>
		void EdittableDefKontMPK_UdzialProcent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_UdzialProcent.Enabled &&
				                !EdittableDefKontMPK_UdzialProcent.ReadOnly &&
				                 EdittableDefKontMPK_UdzialProcent.IsUserModified)
				parentTask.tableDefKontMPK.UdzialProcent = EdittableDefKontMPK_UdzialProcent.Value;
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_UdzialProcent;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_RokS_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Numeric write-back for the RokS column, which has the same 0–9999 range as Rok.
		/// </summary>
		void EdittableDefKontMPK_RokS_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_RokS_Rok.Enabled &&
				                !EdittableDefKontMPK_RokS_Rok.ReadOnly &&
				                 EdittableDefKontMPK_RokS_Rok.IsUserModified)
				parentTask.tableDefKontMPK.RokS.Rok = (int)(EdittableDefKontMPK_RokS_Rok.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_RokS_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_GrNum_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Copies the GrNum text into the record. The editor's mask allows up to three U positions.
		/// </summary>
		void EdittableDefKontMPK_GrNum_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_GrNum.Enabled &&
				                !EdittableDefKontMPK_GrNum.ReadOnly &&
				                 EdittableDefKontMPK_GrNum.IsUserModified)
				parentTask.tableDefKontMPK.GrNum = EdittableDefKontMPK_GrNum.Text;
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_GrNum;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		void EdittableDefKontMPK_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
		}
		
		/// <summary>
		/// Numeric write-back for the document number. Its 0–999999 range fits the (int) cast.
		/// </summary>
		void EdittableDefKontMPK_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			if (EdittableDefKontMPK_NrDok_NR_dokumentu.Enabled &&
				                !EdittableDefKontMPK_NrDok_NR_dokumentu.ReadOnly &&
				                 EdittableDefKontMPK_NrDok_NR_dokumentu.IsUserModified)
				parentTask.tableDefKontMPK.NrDok.NR_dokumentu = (int)(EdittableDefKontMPK_NrDok_NR_dokumentu.Value);
			parentTask.executionControl.PreviousControl = EdittableDefKontMPK_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
		}
		
		/// <summary>
		/// Creates the editors, their ranges and masks, and their handlers. The ranges are Rok and
		/// RokS 0–9999, month and NrKol 0–99, KRST 0–999 and NrDok 0–999999. For UdzialProcent,
		/// 99999 combined with the scale-2 flags word 131072 (2 shifted left 16 bits) gives a
		/// maximum of 999.99. Every editor starts read-only. The border labels are added before the
		/// editors, and the row's own Enter handler is wired last.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableDefKontMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableDefKontMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_MPKSKUP = new KMPRuntime.UI.TextEditor();
			this.EdittableDefKontMPK_MPKNSKUP = new KMPRuntime.UI.TextEditor();
			this.EdittableDefKontMPK_UdzialProcent = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefKontMPK_GrNum = new KMPRuntime.UI.TextEditor();
			this.EdittableDefKontMPK_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableDefKontMPK_Rok_Rok
			// 
			this.EdittableDefKontMPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableDefKontMPK_Rok_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittableDefKontMPK_Rok_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_Rok_Rok.Name = "EdittableDefKontMPK_Rok_Rok";
			this.EdittableDefKontMPK_Rok_Rok.ReadOnly = true;
			this.EdittableDefKontMPK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableDefKontMPK_Rok_Rok.TabIndex = 1;
			this.EdittableDefKontMPK_Rok_Rok.TabStop = true;
			this.EdittableDefKontMPK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_Rok_Rok.Enter += new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Enter);
			this.EdittableDefKontMPK_Rok_Rok.Validated += new System.EventHandler(this.EdittableDefKontMPK_Rok_Rok_Validated);
			// 
			// EdittableDefKontMPK_Mies_Miesiac
			// 
			this.EdittableDefKontMPK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableDefKontMPK_Mies_Miesiac.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittableDefKontMPK_Mies_Miesiac.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_Mies_Miesiac.Name = "EdittableDefKontMPK_Mies_Miesiac";
			this.EdittableDefKontMPK_Mies_Miesiac.ReadOnly = true;
			this.EdittableDefKontMPK_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableDefKontMPK_Mies_Miesiac.TabIndex = 2;
			this.EdittableDefKontMPK_Mies_Miesiac.TabStop = true;
			this.EdittableDefKontMPK_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Enter);
			this.EdittableDefKontMPK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDefKontMPK_Mies_Miesiac_Validated);
			// 
			// EdittableDefKontMPK_KRST_KRST
			// 
			this.EdittableDefKontMPK_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_KRST_KRST.Location = new System.Drawing.Point(85, 3);
			this.EdittableDefKontMPK_KRST_KRST.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittableDefKontMPK_KRST_KRST.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_KRST_KRST.Name = "EdittableDefKontMPK_KRST_KRST";
			this.EdittableDefKontMPK_KRST_KRST.ReadOnly = true;
			this.EdittableDefKontMPK_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableDefKontMPK_KRST_KRST.TabIndex = 3;
			this.EdittableDefKontMPK_KRST_KRST.TabStop = true;
			this.EdittableDefKontMPK_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_KRST_KRST.Enter += new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Enter);
			this.EdittableDefKontMPK_KRST_KRST.Validated += new System.EventHandler(this.EdittableDefKontMPK_KRST_KRST_Validated);
			// 
			// EdittableDefKontMPK_NrInw_S_Indeks
			// 
			this.EdittableDefKontMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(129, 3);
			this.EdittableDefKontMPK_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableDefKontMPK_NrInw_S_Indeks.Name = "EdittableDefKontMPK_NrInw_S_Indeks";
			this.EdittableDefKontMPK_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableDefKontMPK_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableDefKontMPK_NrInw_S_Indeks.TabStop = true;
			this.EdittableDefKontMPK_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Enter);
			this.EdittableDefKontMPK_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDefKontMPK_NrInw_S_Indeks_Validated);
			// 
			// EdittableDefKontMPK_NrKol_Numer
			// 
			this.EdittableDefKontMPK_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_NrKol_Numer.HasPadding = true;
			this.EdittableDefKontMPK_NrKol_Numer.Location = new System.Drawing.Point(224, 3);
			this.EdittableDefKontMPK_NrKol_Numer.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittableDefKontMPK_NrKol_Numer.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_NrKol_Numer.Name = "EdittableDefKontMPK_NrKol_Numer";
			this.EdittableDefKontMPK_NrKol_Numer.ReadOnly = true;
			this.EdittableDefKontMPK_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
			this.EdittableDefKontMPK_NrKol_Numer.TabIndex = 5;
			this.EdittableDefKontMPK_NrKol_Numer.TabStop = true;
			this.EdittableDefKontMPK_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_NrKol_Numer.Enter += new System.EventHandler(this.EdittableDefKontMPK_NrKol_Numer_Enter);
			this.EdittableDefKontMPK_NrKol_Numer.Validated += new System.EventHandler(this.EdittableDefKontMPK_NrKol_Numer_Validated);
			// 
			// EdittableDefKontMPK_MPKSKUP
			// 
			this.EdittableDefKontMPK_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_MPKSKUP.Location = new System.Drawing.Point(265, 3);
			this.EdittableDefKontMPK_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableDefKontMPK_MPKSKUP.Name = "EdittableDefKontMPK_MPKSKUP";
			this.EdittableDefKontMPK_MPKSKUP.ReadOnly = true;
			this.EdittableDefKontMPK_MPKSKUP.Size = new System.Drawing.Size(26, 13);
			this.EdittableDefKontMPK_MPKSKUP.TabIndex = 6;
			this.EdittableDefKontMPK_MPKSKUP.TabStop = true;
			this.EdittableDefKontMPK_MPKSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_MPKSKUP.Enter += new System.EventHandler(this.EdittableDefKontMPK_MPKSKUP_Enter);
			this.EdittableDefKontMPK_MPKSKUP.Validated += new System.EventHandler(this.EdittableDefKontMPK_MPKSKUP_Validated);
			// 
			// EdittableDefKontMPK_MPKNSKUP
			// 
			this.EdittableDefKontMPK_MPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_MPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_MPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_MPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_MPKNSKUP.Location = new System.Drawing.Point(338, 3);
			this.EdittableDefKontMPK_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableDefKontMPK_MPKNSKUP.Name = "EdittableDefKontMPK_MPKNSKUP";
			this.EdittableDefKontMPK_MPKNSKUP.ReadOnly = true;
			this.EdittableDefKontMPK_MPKNSKUP.Size = new System.Drawing.Size(60, 13);
			this.EdittableDefKontMPK_MPKNSKUP.TabIndex = 7;
			this.EdittableDefKontMPK_MPKNSKUP.TabStop = true;
			this.EdittableDefKontMPK_MPKNSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_MPKNSKUP.Enter += new System.EventHandler(this.EdittableDefKontMPK_MPKNSKUP_Enter);
			this.EdittableDefKontMPK_MPKNSKUP.Validated += new System.EventHandler(this.EdittableDefKontMPK_MPKNSKUP_Validated);
			// 
			// EdittableDefKontMPK_UdzialProcent
			// 
			this.EdittableDefKontMPK_UdzialProcent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_UdzialProcent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_UdzialProcent.DecimalPlaces = 2;
			this.EdittableDefKontMPK_UdzialProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_UdzialProcent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_UdzialProcent.Location = new System.Drawing.Point(419, 3);
			this.EdittableDefKontMPK_UdzialProcent.Maximum = new decimal(new int[] {
				99999,
				0,
				0,
				131072});
			this.EdittableDefKontMPK_UdzialProcent.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_UdzialProcent.Name = "EdittableDefKontMPK_UdzialProcent";
			this.EdittableDefKontMPK_UdzialProcent.ReadOnly = true;
			this.EdittableDefKontMPK_UdzialProcent.Size = new System.Drawing.Size(42, 13);
			this.EdittableDefKontMPK_UdzialProcent.TabIndex = 8;
			this.EdittableDefKontMPK_UdzialProcent.TabStop = true;
			this.EdittableDefKontMPK_UdzialProcent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_UdzialProcent.Enter += new System.EventHandler(this.EdittableDefKontMPK_UdzialProcent_Enter);
			this.EdittableDefKontMPK_UdzialProcent.Validated += new System.EventHandler(this.EdittableDefKontMPK_UdzialProcent_Validated);
			// 
			// EdittableDefKontMPK_RokS_Rok
			// 
			this.EdittableDefKontMPK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_RokS_Rok.Location = new System.Drawing.Point(500, 3);
			this.EdittableDefKontMPK_RokS_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittableDefKontMPK_RokS_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_RokS_Rok.Name = "EdittableDefKontMPK_RokS_Rok";
			this.EdittableDefKontMPK_RokS_Rok.ReadOnly = true;
			this.EdittableDefKontMPK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableDefKontMPK_RokS_Rok.TabIndex = 9;
			this.EdittableDefKontMPK_RokS_Rok.TabStop = true;
			this.EdittableDefKontMPK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_RokS_Rok.Enter += new System.EventHandler(this.EdittableDefKontMPK_RokS_Rok_Enter);
			this.EdittableDefKontMPK_RokS_Rok.Validated += new System.EventHandler(this.EdittableDefKontMPK_RokS_Rok_Validated);
			// 
			// EdittableDefKontMPK_GrNum
			// 
			this.EdittableDefKontMPK_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_GrNum.Location = new System.Drawing.Point(542, 3);
			this.EdittableDefKontMPK_GrNum.Mask = "UUU";
			this.EdittableDefKontMPK_GrNum.Name = "EdittableDefKontMPK_GrNum";
			this.EdittableDefKontMPK_GrNum.ReadOnly = true;
			this.EdittableDefKontMPK_GrNum.Size = new System.Drawing.Size(29, 13);
			this.EdittableDefKontMPK_GrNum.TabIndex = 10;
			this.EdittableDefKontMPK_GrNum.TabStop = true;
			this.EdittableDefKontMPK_GrNum.Enter += new System.EventHandler(this.EdittableDefKontMPK_GrNum_Enter);
			this.EdittableDefKontMPK_GrNum.Validated += new System.EventHandler(this.EdittableDefKontMPK_GrNum_Validated);
			// 
			// EdittableDefKontMPK_NrDok_NR_dokumentu
			// 
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Location = new System.Drawing.Point(590, 3);
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
				999999,
				0,
				0,
				0});
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Name = "EdittableDefKontMPK_NrDok_NR_dokumentu";
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.TabIndex = 11;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableDefKontMPK_NrDok_NR_dokumentu_Enter);
			this.EdittableDefKontMPK_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableDefKontMPK_NrDok_NR_dokumentu_Validated);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0,(0)-(1));
			borderLabelTop.Size = new System.Drawing.Size(664,2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0,(0)+(19));
			borderLabelBottom.Size = new System.Drawing.Size(664,2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			borderLabel23 = new System.Windows.Forms.Label();
			borderLabel23.AutoSize = false;
			borderLabel23.Name = "borderLabel23";
			borderLabel23.Text = "";
			borderLabel23.Location = new System.Drawing.Point(0,(0));
			borderLabel23.Size = new System.Drawing.Size(2,20);
			borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel23);
			borderLabel24 = new System.Windows.Forms.Label();
			borderLabel24.AutoSize = false;
			borderLabel24.Name = "borderLabel24";
			borderLabel24.Text = "";
			borderLabel24.Location = new System.Drawing.Point(42,(0));
			borderLabel24.Size = new System.Drawing.Size(2,20);
			borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel24);
			borderLabel25 = new System.Windows.Forms.Label();
			borderLabel25.AutoSize = false;
			borderLabel25.Name = "borderLabel25";
			borderLabel25.Text = "";
			borderLabel25.Location = new System.Drawing.Point(80,(0));
			borderLabel25.Size = new System.Drawing.Size(2,20);
			borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel25);
			borderLabel26 = new System.Windows.Forms.Label();
			borderLabel26.AutoSize = false;
			borderLabel26.Name = "borderLabel26";
			borderLabel26.Text = "";
			borderLabel26.Location = new System.Drawing.Point(124,(0));
			borderLabel26.Size = new System.Drawing.Size(2,20);
			borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel26);
			borderLabel27 = new System.Windows.Forms.Label();
			borderLabel27.AutoSize = false;
			borderLabel27.Name = "borderLabel27";
			borderLabel27.Text = "";
			borderLabel27.Location = new System.Drawing.Point(219,(0));
			borderLabel27.Size = new System.Drawing.Size(2,20);
			borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel27);
			borderLabel28 = new System.Windows.Forms.Label();
			borderLabel28.AutoSize = false;
			borderLabel28.Name = "borderLabel28";
			borderLabel28.Text = "";
			borderLabel28.Location = new System.Drawing.Point(260,(0));
			borderLabel28.Size = new System.Drawing.Size(2,20);
			borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel28);
			borderLabel29 = new System.Windows.Forms.Label();
			borderLabel29.AutoSize = false;
			borderLabel29.Name = "borderLabel29";
			borderLabel29.Text = "";
			borderLabel29.Location = new System.Drawing.Point(332,(0));
			borderLabel29.Size = new System.Drawing.Size(2,20);
			borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel29);
			borderLabel30 = new System.Windows.Forms.Label();
			borderLabel30.AutoSize = false;
			borderLabel30.Name = "borderLabel30";
			borderLabel30.Text = "";
			borderLabel30.Location = new System.Drawing.Point(414,(0));
			borderLabel30.Size = new System.Drawing.Size(2,20);
			borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel30);
			borderLabel31 = new System.Windows.Forms.Label();
			borderLabel31.AutoSize = false;
			borderLabel31.Name = "borderLabel31";
			borderLabel31.Text = "";
			borderLabel31.Location = new System.Drawing.Point(495,(0));
			borderLabel31.Size = new System.Drawing.Size(2,20);
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel31);
			borderLabel32 = new System.Windows.Forms.Label();
			borderLabel32.AutoSize = false;
			borderLabel32.Name = "borderLabel32";
			borderLabel32.Text = "";
			borderLabel32.Location = new System.Drawing.Point(538,(0));
			borderLabel32.Size = new System.Drawing.Size(2,20);
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel32);
			borderLabel33 = new System.Windows.Forms.Label();
			borderLabel33.AutoSize = false;
			borderLabel33.Name = "borderLabel33";
			borderLabel33.Text = "";
			borderLabel33.Location = new System.Drawing.Point(585,(0));
			borderLabel33.Size = new System.Drawing.Size(2,20);
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel33);
			this.Controls.Add(this.EdittableDefKontMPK_Rok_Rok);
			this.Controls.Add(this.EdittableDefKontMPK_Mies_Miesiac);
			this.Controls.Add(this.EdittableDefKontMPK_KRST_KRST);
			this.Controls.Add(this.EdittableDefKontMPK_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableDefKontMPK_NrKol_Numer);
			this.Controls.Add(this.EdittableDefKontMPK_MPKSKUP);
			this.Controls.Add(this.EdittableDefKontMPK_MPKNSKUP);
			this.Controls.Add(this.EdittableDefKontMPK_UdzialProcent);
			this.Controls.Add(this.EdittableDefKontMPK_RokS_Rok);
			this.Controls.Add(this.EdittableDefKontMPK_GrNum);
			this.Controls.Add(this.EdittableDefKontMPK_NrDok_NR_dokumentu);
			this.Size = new System.Drawing.Size(664, 20);
			this.Enter += new System.EventHandler(this.Browse_DefKontMPKTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
