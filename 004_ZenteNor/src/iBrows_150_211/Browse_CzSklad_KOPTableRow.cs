/*
 * Shows one record of a scrollable grid as a row of 22 editors and keeps those editors in step
 * with the record data. InitializeData pulls one record from the owning table into the editors, or
 * hides the row when the table has nothing for that row number. Each editor's Enter handler
 * records it as the current control in the parent task's executionControl. Each Validated handler
 * writes a user edit back to the task's record and then hands control to ExecuteFlow. SelectRow
 * shows the selected row by switching the border style of every separator label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// A row control owned by a Browse_CzSklad_KOPTable: the table sets Table and RowNumber, calls
	/// InitializeData to fill it and SelectRow to mark it, while the event handlers push edits back
	/// through parentTask.
	/// </summary>
	public class Browse_CzSklad_KOPTableRow : UserControl
	{
		/// <summary>
		/// Row index that is passed to Table.TaskRecordInitialize when focus enters the row.
		/// InitializeData takes its own RowNumber parameter, which hides this field and never
		/// updates it, so the owner must assign this field itself.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Owning table. It is null until the Table setter runs, and every handler and
		/// InitializeData dereference it through Table or parentTask, so it must be assigned before
		/// the row gets focus or data.
		/// </summary>
		private Browse_CzSklad_KOPTable parentTable;
		/// <summary>
		/// Editors are public fields, one per record column, declared in the same order as their
		/// TabIndex (1 to 22) and their left-to-right position in the row.
		/// </summary>
		public NumberEditor EdittableCzSklad_KOP_Rok_Rok;
		public NumberEditor EdittableCzSklad_KOP_Miesiac_Miesiac;
		public NumberEditor EdittableCzSklad_KOP_KRST_KRST;
		/// <summary>
		/// TextEditor columns exchange strings through Text and SetTextIfDifferent, with no type
		/// conversion.
		/// </summary>
		public TextEditor EdittableCzSklad_KOP_DSP_DSP;
		public TextEditor EdittableCzSklad_KOP_NrInw_S_Indeks;
		public NumberEditor EdittableCzSklad_KOP_NrCzSkl_NrCzSkl;
		public TextEditor EdittableCzSklad_KOP_Nazwa_NZ_asortymentu;
		public NumberEditor EdittableCzSklad_KOP_Ilo;
		public NumberEditor EdittableCzSklad_KOP_Cena_S_Kwota;
		public NumberEditor EdittableCzSklad_KOP_WPBrutto_S_Kwota;
		public NumberEditor EdittableCzSklad_KOP_UmNarast_S_Kwota;
		public NumberEditor EdittableCzSklad_KOP_SyDost_Konto_anal_;
		public TextEditor EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P;
		/// <summary>
		/// DateEditor columns exchange System.DateTime values directly through Value and
		/// SetValueIfDifferent.
		/// </summary>
		public DateEditor EdittableCzSklad_KOP_DzZakup;
		public DateEditor EdittableCzSklad_KOP_DzPrzych;
		public DateEditor EdittableCzSklad_KOP_DzRozch;
		public DateEditor EdittableCzSklad_KOP_DzEkspl;
		public NumberEditor EdittableCzSklad_KOP_RokProd_Rok;
		public NumberEditor EdittableCzSklad_KOP_McProd_Miesiac;
		public TextEditor EdittableCzSklad_KOP_NrFabr_NrFabr;
		public TextEditor EdittableCzSklad_KOP_Opis1_S_Opis;
		public TextEditor EdittableCzSklad_KOP_Opis2_S_Opis;
		/// <summary>
		/// Horizontal rules 2680 wide, the full row width, drawn at y = -1 and y = 19 so they frame
		/// the 20-pixel-high row.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// borderLabel45 to borderLabel66 are 22 vertical separators, one just left of each editor
		/// column. SelectRow restyles all of them together with the top and bottom rules.
		/// </summary>
		private System.Windows.Forms.Label borderLabel45;
		private System.Windows.Forms.Label borderLabel46;
		private System.Windows.Forms.Label borderLabel47;
		private System.Windows.Forms.Label borderLabel48;
		private System.Windows.Forms.Label borderLabel49;
		private System.Windows.Forms.Label borderLabel50;
		private System.Windows.Forms.Label borderLabel51;
		private System.Windows.Forms.Label borderLabel52;
		private System.Windows.Forms.Label borderLabel53;
		private System.Windows.Forms.Label borderLabel54;
		private System.Windows.Forms.Label borderLabel55;
		private System.Windows.Forms.Label borderLabel56;
		private System.Windows.Forms.Label borderLabel57;
		private System.Windows.Forms.Label borderLabel58;
		private System.Windows.Forms.Label borderLabel59;
		private System.Windows.Forms.Label borderLabel60;
		private System.Windows.Forms.Label borderLabel61;
		private System.Windows.Forms.Label borderLabel62;
		private System.Windows.Forms.Label borderLabel63;
		private System.Windows.Forms.Label borderLabel64;
		private System.Windows.Forms.Label borderLabel65;
		private System.Windows.Forms.Label borderLabel66;

		/// <summary>
		/// Only builds the child controls; Table is still null afterwards, so the owner must set it
		/// before the row can be used.
		/// </summary>
		public Browse_CzSklad_KOPTableRow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Virtual, so a derived row can supply its table another way; parentTask and every handler
		/// read the table through this property, not through the field.
		/// </summary>
		public virtual Browse_CzSklad_KOPTable Table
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
		/// Shortcut to the task that owns the table. It throws a NullReferenceException if Table
		/// has not been set.
		/// </summary>
		private Browse_CzSklad_KOP parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Fires when focus enters any part of the row. It moves the task's current record to this
		/// row, but only when the table is not in its dbInit phase and the task's form already
		/// holds focus, so focus changes during loading or from outside the task do not reposition
		/// the record.
		/// </summary>
		private void Browse_CzSklad_KOPTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Sends focus to the row itself through the runtime, so a click on a separator line
		/// behaves like entering the row and can trigger the Enter handler above.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}

		/// <summary>
		/// Fills the row from the record that Table.DataInitialize prepares for the given row
		/// number. On success, each column is copied from Table.tableCzSklad_KOP into its editor,
		/// and the editor's ReadOnly is set from the task's select mode. On failure the row is
		/// hidden and its editors keep whatever they showed before.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly is recomputed on every fill because InitializeComponent starts all
				// editors as read-only. In select mode the editors stay locked; otherwise they
				// become editable.
				EdittableCzSklad_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Integer columns are wrapped in decimal because NumberEditor values are decimal;
				// the Validated handlers cast back with (int).
				decimal data1 = new decimal(Table.tableCzSklad_KOP.Rok.Rok);
				EdittableCzSklad_KOP_Rok_Rok.SetValueIfDifferent(data1);
				EdittableCzSklad_KOP_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data2 = new decimal(Table.tableCzSklad_KOP.Miesiac.Miesiac);
				EdittableCzSklad_KOP_Miesiac_Miesiac.SetValueIfDifferent(data2);
				EdittableCzSklad_KOP_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data3 = new decimal(Table.tableCzSklad_KOP.KRST.KRST);
				EdittableCzSklad_KOP_KRST_KRST.SetValueIfDifferent(data3);
				EdittableCzSklad_KOP_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data4 = Table.tableCzSklad_KOP.DSP.DSP;
				EdittableCzSklad_KOP_DSP_DSP.SetTextIfDifferent(data4);
				EdittableCzSklad_KOP_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data5 = Table.tableCzSklad_KOP.NrInw.S_Indeks;
				EdittableCzSklad_KOP_NrInw_S_Indeks.SetTextIfDifferent(data5);
				EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Same int-to-decimal pattern as the other integer columns; this editor's range is
				// 0 to 999, so any stored value in that range shows unchanged.
				decimal data6 = new decimal(Table.tableCzSklad_KOP.NrCzSkl.NrCzSkl);
				EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.SetValueIfDifferent(data6);
				EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data7 = Table.tableCzSklad_KOP.Nazwa.NZ_asortymentu;
				EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(data7);
				EdittableCzSklad_KOP_Ilo.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data8 = new decimal(Table.tableCzSklad_KOP.Ilo);
				EdittableCzSklad_KOP_Ilo.SetValueIfDifferent(data8);
				EdittableCzSklad_KOP_Cena_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				// S_Kwota amounts are already decimal, so they go to the editor without conversion
				// and are shown with 2 decimal places and a thousands separator.
				decimal data9 = Table.tableCzSklad_KOP.Cena.S_Kwota;
				EdittableCzSklad_KOP_Cena_S_Kwota.SetValueIfDifferent(data9);
				EdittableCzSklad_KOP_WPBrutto_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data10 = Table.tableCzSklad_KOP.WPBrutto.S_Kwota;
				EdittableCzSklad_KOP_WPBrutto_S_Kwota.SetValueIfDifferent(data10);
				EdittableCzSklad_KOP_UmNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data11 = Table.tableCzSklad_KOP.UmNarast.S_Kwota;
				EdittableCzSklad_KOP_UmNarast_S_Kwota.SetValueIfDifferent(data11);
				EdittableCzSklad_KOP_SyDost_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Integer value shown in an editor with a 0 to 9999999 range and HasPadding set.
				decimal data12 = new decimal(Table.tableCzSklad_KOP.SyDost.Konto_anal_);
				EdittableCzSklad_KOP_SyDost_Konto_anal_.SetValueIfDifferent(data12);
				EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// This column is read and written through its string form, Tak_Nie_P_String; its
				// Validated handler normalises input against range_Tak_Nie_P before storing it
				// back in the same property.
				string data13 = Table.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String;
				EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(data13);
				EdittableCzSklad_KOP_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date columns pass the record's DateTime unchanged; there is no null or
				// empty-date handling in this row.
				System.DateTime data14 = Table.tableCzSklad_KOP.DzZakup;
				EdittableCzSklad_KOP_DzZakup.SetValueIfDifferent(data14);
				EdittableCzSklad_KOP_DzPrzych.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.DateTime data15 = Table.tableCzSklad_KOP.DzPrzych;
				EdittableCzSklad_KOP_DzPrzych.SetValueIfDifferent(data15);
				EdittableCzSklad_KOP_DzRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.DateTime data16 = Table.tableCzSklad_KOP.DzRozch;
				EdittableCzSklad_KOP_DzRozch.SetValueIfDifferent(data16);
				EdittableCzSklad_KOP_DzEkspl.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.DateTime data17 = Table.tableCzSklad_KOP.DzEkspl;
				EdittableCzSklad_KOP_DzEkspl.SetValueIfDifferent(data17);
				EdittableCzSklad_KOP_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Uses the same conversion and 0 to 9999 range as the first column, but reads a
				// different member of the record.
				decimal data18 = new decimal(Table.tableCzSklad_KOP.RokProd.Rok);
				EdittableCzSklad_KOP_RokProd_Rok.SetValueIfDifferent(data18);
				EdittableCzSklad_KOP_McProd_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal data19 = new decimal(Table.tableCzSklad_KOP.McProd.Miesiac);
				EdittableCzSklad_KOP_McProd_Miesiac.SetValueIfDifferent(data19);
				EdittableCzSklad_KOP_NrFabr_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data20 = Table.tableCzSklad_KOP.NrFabr.NrFabr;
				EdittableCzSklad_KOP_NrFabr_NrFabr.SetTextIfDifferent(data20);
				EdittableCzSklad_KOP_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data21 = Table.tableCzSklad_KOP.Opis1.S_Opis;
				EdittableCzSklad_KOP_Opis1_S_Opis.SetTextIfDifferent(data21);
				EdittableCzSklad_KOP_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string data22 = Table.tableCzSklad_KOP.Opis2.S_Opis;
				EdittableCzSklad_KOP_Opis2_S_Opis.SetTextIfDifferent(data22);
				// The row is made visible only after every editor has been filled, so it never
				// appears half-populated.
				Visible = true;
			}
			else
			{
				// A false result from DataInitialize hides the row; the editors are not cleared,
				// so making it visible again without a new fill would show stale values.
				Visible = false;
			}
		}

		/// <summary>
		/// Marks the row as selected (single-line borders) or not (3D borders, the same style
		/// InitializeComponent sets). Selecting also shows the row and moves focus into it, but
		/// only when the task already contains focus.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Without this check, selecting a row would pull keyboard focus into this task
				// from another form; the border change below happens either way.
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// All 24 border labels must change together, or the row would show a mix of
				// selected and unselected borders.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D matches the initial style from InitializeComponent, so deselecting
				// restores the row's default look.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Each editor's Enter handler follows this pattern: it stores the editor in CurrentControl
		/// and clears the status bar message only when HasControlChanged reports a move to a
		/// different control, so re-entering the same editor keeps any message on screen.
		/// </summary>
		private void EdittableCzSklad_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Each Validated handler follows this pattern: write back only when binding is on and the
		/// editor is enabled, writable and edited by the user; then record this editor as
		/// PreviousControl and the row's ActiveControl as CurrentControl; then run ExecuteFlow. The
		/// write comes first so the flow logic sees the new value.
		/// </summary>
		private void EdittableCzSklad_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Rok_Rok.Enabled && !EdittableCzSklad_KOP_Rok_Rok.ReadOnly && EdittableCzSklad_KOP_Rok_Rok.IsUserModified)
			{
				// The edit goes to parentTask.tableCzSklad_KOP, while InitializeData reads
				// Table.tableCzSklad_KOP. The (int) cast truncates any fraction toward zero, so a
				// value of 2023.9 is stored as 2023. The editor's range of 0 to 9999 keeps the
				// cast within int.
				parentTask.tableCzSklad_KOP.Rok.Rok = (int) EdittableCzSklad_KOP_Rok_Rok.Value;
			}
			// PreviousControl is set to this editor explicitly rather than to sender, although
			// both refer to the same control here.
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow receives both the control being left (sender) and the row's
			// ActiveControl, so it can tell which step of the task's flow follows.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Miesiac_Miesiac.Enabled && !EdittableCzSklad_KOP_Miesiac_Miesiac.ReadOnly && EdittableCzSklad_KOP_Miesiac_Miesiac.IsUserModified)
			{
				// The editor's range of 0 to 99 keeps this cast in range; a value such as 13 is
				// accepted here, because the row itself checks nothing beyond that range.
				parentTask.tableCzSklad_KOP.Miesiac.Miesiac = (int) EdittableCzSklad_KOP_Miesiac_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Miesiac_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_KRST_KRST.Enabled && !EdittableCzSklad_KOP_KRST_KRST.ReadOnly && EdittableCzSklad_KOP_KRST_KRST.IsUserModified)
			{
				// Integer write-back with the same truncating cast; the editor's range is 0 to
				// 999.
				parentTask.tableCzSklad_KOP.KRST.KRST = (int) EdittableCzSklad_KOP_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_DSP_DSP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_DSP_DSP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_DSP_DSP.Enabled && !EdittableCzSklad_KOP_DSP_DSP.ReadOnly && EdittableCzSklad_KOP_DSP_DSP.IsUserModified)
			{
				// Text columns store the editor's Text as it stands. This editor's mask has four
				// positions.
				parentTask.tableCzSklad_KOP.DSP.DSP = EdittableCzSklad_KOP_DSP_DSP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_DSP_DSP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_NrInw_S_Indeks.Enabled && !EdittableCzSklad_KOP_NrInw_S_Indeks.ReadOnly && EdittableCzSklad_KOP_NrInw_S_Indeks.IsUserModified)
			{
				// Stored as typed, under a ten-position mask.
				parentTask.tableCzSklad_KOP.NrInw.S_Indeks = EdittableCzSklad_KOP_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_NrCzSkl_NrCzSkl_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_NrCzSkl_NrCzSkl_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Enabled && !EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.ReadOnly && EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.IsUserModified)
			{
				// Truncating int cast as above; the editor's range is 0 to 999.
				parentTask.tableCzSklad_KOP.NrCzSkl.NrCzSkl = (int) EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_NrCzSkl_NrCzSkl;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Enabled && !EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.IsUserModified)
			{
				// The widest editor in the row, 325 pixels; its text is stored without change.
				parentTask.tableCzSklad_KOP.Nazwa.NZ_asortymentu = EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Ilo_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Ilo_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Ilo.Enabled && !EdittableCzSklad_KOP_Ilo.ReadOnly && EdittableCzSklad_KOP_Ilo.IsUserModified)
			{
				// The editor's range is 0 to 99999, so the truncating cast always fits in int.
				parentTask.tableCzSklad_KOP.Ilo = (int) EdittableCzSklad_KOP_Ilo.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Ilo;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Cena_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Cena_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Cena_S_Kwota.Enabled && !EdittableCzSklad_KOP_Cena_S_Kwota.ReadOnly && EdittableCzSklad_KOP_Cena_S_Kwota.IsUserModified)
			{
				// Decimal amounts are assigned directly, with no cast, so both decimal places are
				// kept.
				parentTask.tableCzSklad_KOP.Cena.S_Kwota = EdittableCzSklad_KOP_Cena_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Cena_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_WPBrutto_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_WPBrutto_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_WPBrutto_S_Kwota.Enabled && !EdittableCzSklad_KOP_WPBrutto_S_Kwota.ReadOnly && EdittableCzSklad_KOP_WPBrutto_S_Kwota.IsUserModified)
			{
				// Same direct decimal write-back as the other S_Kwota columns.
				parentTask.tableCzSklad_KOP.WPBrutto.S_Kwota = EdittableCzSklad_KOP_WPBrutto_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_WPBrutto_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_UmNarast_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_UmNarast_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_UmNarast_S_Kwota.Enabled && !EdittableCzSklad_KOP_UmNarast_S_Kwota.ReadOnly && EdittableCzSklad_KOP_UmNarast_S_Kwota.IsUserModified)
			{
				// Same direct decimal write-back as the other S_Kwota columns.
				parentTask.tableCzSklad_KOP.UmNarast.S_Kwota = EdittableCzSklad_KOP_UmNarast_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_UmNarast_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_SyDost_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_SyDost_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_SyDost_Konto_anal_.Enabled && !EdittableCzSklad_KOP_SyDost_Konto_anal_.ReadOnly && EdittableCzSklad_KOP_SyDost_Konto_anal_.IsUserModified)
			{
				// The editor's range is up to 9999999, well inside int, so the cast only drops any
				// fraction.
				parentTask.tableCzSklad_KOP.SyDost.Konto_anal_ = (int) EdittableCzSklad_KOP_SyDost_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_SyDost_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// The only column whose input is rewritten: the typed text is matched against the
			// current stored value and range_Tak_Nie_P by FindRangedText.
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Enabled && !EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.IsUserModified)
			{
				// The result of FindRangedText, not the raw typed text, is what gets stored. The
				// editor has a one-position mask.
				string data1 = KMPRuntime.Lang.Common.FindRangedText(EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Text, parentTask.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String, parentTask.tableCzSklad_KOP.WskRozchCa.range_Tak_Nie_P);
				parentTask.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String = data1;
				// Writing the same result back into the editor keeps what the user sees identical
				// to what was stored.
				EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Text = data1;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_DzZakup_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_DzZakup_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_DzZakup.Enabled && !EdittableCzSklad_KOP_DzZakup.ReadOnly && EdittableCzSklad_KOP_DzZakup.IsUserModified)
			{
				// Dates are stored directly from the editor's Value, with no range check in this
				// row.
				parentTask.tableCzSklad_KOP.DzZakup = EdittableCzSklad_KOP_DzZakup.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_DzZakup;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_DzPrzych_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_DzPrzych_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_DzPrzych.Enabled && !EdittableCzSklad_KOP_DzPrzych.ReadOnly && EdittableCzSklad_KOP_DzPrzych.IsUserModified)
			{
				// Direct DateTime write-back, as for the other date columns.
				parentTask.tableCzSklad_KOP.DzPrzych = EdittableCzSklad_KOP_DzPrzych.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_DzPrzych;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_DzRozch_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_DzRozch_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_DzRozch.Enabled && !EdittableCzSklad_KOP_DzRozch.ReadOnly && EdittableCzSklad_KOP_DzRozch.IsUserModified)
			{
				// Direct DateTime write-back, as for the other date columns.
				parentTask.tableCzSklad_KOP.DzRozch = EdittableCzSklad_KOP_DzRozch.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_DzRozch;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_DzEkspl_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_DzEkspl_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_DzEkspl.Enabled && !EdittableCzSklad_KOP_DzEkspl.ReadOnly && EdittableCzSklad_KOP_DzEkspl.IsUserModified)
			{
				// Direct DateTime write-back, as for the other date columns.
				parentTask.tableCzSklad_KOP.DzEkspl = EdittableCzSklad_KOP_DzEkspl.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_DzEkspl;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_RokProd_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_RokProd_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_RokProd_Rok.Enabled && !EdittableCzSklad_KOP_RokProd_Rok.ReadOnly && EdittableCzSklad_KOP_RokProd_Rok.IsUserModified)
			{
				// Truncating int cast as above; the editor's range is 0 to 9999.
				parentTask.tableCzSklad_KOP.RokProd.Rok = (int) EdittableCzSklad_KOP_RokProd_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_RokProd_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_McProd_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_McProd_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_McProd_Miesiac.Enabled && !EdittableCzSklad_KOP_McProd_Miesiac.ReadOnly && EdittableCzSklad_KOP_McProd_Miesiac.IsUserModified)
			{
				// Truncating int cast as above; the editor's range is 0 to 99.
				parentTask.tableCzSklad_KOP.McProd.Miesiac = (int) EdittableCzSklad_KOP_McProd_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_McProd_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_NrFabr_NrFabr_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_NrFabr_NrFabr_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_NrFabr_NrFabr.Enabled && !EdittableCzSklad_KOP_NrFabr_NrFabr.ReadOnly && EdittableCzSklad_KOP_NrFabr_NrFabr.IsUserModified)
			{
				// Stored as typed, under a twenty-position mask.
				parentTask.tableCzSklad_KOP.NrFabr.NrFabr = EdittableCzSklad_KOP_NrFabr_NrFabr.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_NrFabr_NrFabr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Opis1_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Opis1_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Opis1_S_Opis.Enabled && !EdittableCzSklad_KOP_Opis1_S_Opis.ReadOnly && EdittableCzSklad_KOP_Opis1_S_Opis.IsUserModified)
			{
				// Free text stored as typed; this editor and the next share the same mask and
				// width.
				parentTask.tableCzSklad_KOP.Opis1.S_Opis = EdittableCzSklad_KOP_Opis1_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableCzSklad_KOP_Opis2_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableCzSklad_KOP_Opis2_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklad_KOP_Opis2_S_Opis.Enabled && !EdittableCzSklad_KOP_Opis2_S_Opis.ReadOnly && EdittableCzSklad_KOP_Opis2_S_Opis.IsUserModified)
			{
				// The last editor in tab order (TabIndex 22); its ExecuteFlow call is the final
				// hook when the user tabs out of the row.
				parentTask.tableCzSklad_KOP.Opis2.S_Opis = EdittableCzSklad_KOP_Opis2_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklad_KOP_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Builds the 22 editors, all read-only at first with flat borders, placed at y = 3 from
		/// left to right in TabIndex order 1 to 22. It wires each editor's Enter and Validated
		/// handlers and adds the 24 border labels before the editors. Each vertical label sits
		/// about five pixels left of its column: label 46 at x = 42 precedes the editor at 48, and
		/// label 47 at 94 precedes the one at 99. The row is sized 2680 by 20 and its own Enter
		/// handler is hooked. Adding a column needs a field, a handler pair, an entry here, a block
		/// in InitializeData and a separator label.
		/// </summary>
		private void InitializeComponent()
		{
			EdittableCzSklad_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_DSP_DSP = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_Ilo = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_Cena_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_WPBrutto_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_SyDost_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_DzZakup = new KMPRuntime.UI.DateEditor();
			EdittableCzSklad_KOP_DzPrzych = new KMPRuntime.UI.DateEditor();
			EdittableCzSklad_KOP_DzRozch = new KMPRuntime.UI.DateEditor();
			EdittableCzSklad_KOP_DzEkspl = new KMPRuntime.UI.DateEditor();
			EdittableCzSklad_KOP_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_McProd_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableCzSklad_KOP_NrFabr_NrFabr = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
			EdittableCzSklad_KOP_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			EdittableCzSklad_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			EdittableCzSklad_KOP_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EdittableCzSklad_KOP_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_Rok_Rok.Name = "EdittableCzSklad_KOP_Rok_Rok";
			EdittableCzSklad_KOP_Rok_Rok.ReadOnly = true;
			EdittableCzSklad_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableCzSklad_KOP_Rok_Rok.TabIndex = 1;
			EdittableCzSklad_KOP_Rok_Rok.TabStop = true;
			EdittableCzSklad_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_Rok_Rok.Enter += new System.EventHandler(EdittableCzSklad_KOP_Rok_Rok_Enter);
			EdittableCzSklad_KOP_Rok_Rok.Validated += new System.EventHandler(EdittableCzSklad_KOP_Rok_Rok_Validated);
			EdittableCzSklad_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
			EdittableCzSklad_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			EdittableCzSklad_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_Miesiac_Miesiac.Name = "EdittableCzSklad_KOP_Miesiac_Miesiac";
			EdittableCzSklad_KOP_Miesiac_Miesiac.ReadOnly = true;
			EdittableCzSklad_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
			EdittableCzSklad_KOP_Miesiac_Miesiac.TabIndex = 2;
			EdittableCzSklad_KOP_Miesiac_Miesiac.TabStop = true;
			EdittableCzSklad_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(EdittableCzSklad_KOP_Miesiac_Miesiac_Enter);
			EdittableCzSklad_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(EdittableCzSklad_KOP_Miesiac_Miesiac_Validated);
			EdittableCzSklad_KOP_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_KRST_KRST.Location = new System.Drawing.Point(99, 3);
			EdittableCzSklad_KOP_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EdittableCzSklad_KOP_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_KRST_KRST.Name = "EdittableCzSklad_KOP_KRST_KRST";
			EdittableCzSklad_KOP_KRST_KRST.ReadOnly = true;
			EdittableCzSklad_KOP_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			EdittableCzSklad_KOP_KRST_KRST.TabIndex = 3;
			EdittableCzSklad_KOP_KRST_KRST.TabStop = true;
			EdittableCzSklad_KOP_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_KRST_KRST.Enter += new System.EventHandler(EdittableCzSklad_KOP_KRST_KRST_Enter);
			EdittableCzSklad_KOP_KRST_KRST.Validated += new System.EventHandler(EdittableCzSklad_KOP_KRST_KRST_Validated);
			EdittableCzSklad_KOP_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_DSP_DSP.Location = new System.Drawing.Point(142, 3);
			EdittableCzSklad_KOP_DSP_DSP.Mask = "UUUU";
			EdittableCzSklad_KOP_DSP_DSP.Name = "EdittableCzSklad_KOP_DSP_DSP";
			EdittableCzSklad_KOP_DSP_DSP.ReadOnly = true;
			EdittableCzSklad_KOP_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			EdittableCzSklad_KOP_DSP_DSP.TabIndex = 4;
			EdittableCzSklad_KOP_DSP_DSP.TabStop = true;
			EdittableCzSklad_KOP_DSP_DSP.Enter += new System.EventHandler(EdittableCzSklad_KOP_DSP_DSP_Enter);
			EdittableCzSklad_KOP_DSP_DSP.Validated += new System.EventHandler(EdittableCzSklad_KOP_DSP_DSP_Validated);
			EdittableCzSklad_KOP_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_NrInw_S_Indeks.Location = new System.Drawing.Point(190, 3);
			EdittableCzSklad_KOP_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			EdittableCzSklad_KOP_NrInw_S_Indeks.Name = "EdittableCzSklad_KOP_NrInw_S_Indeks";
			EdittableCzSklad_KOP_NrInw_S_Indeks.ReadOnly = true;
			EdittableCzSklad_KOP_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			EdittableCzSklad_KOP_NrInw_S_Indeks.TabIndex = 5;
			EdittableCzSklad_KOP_NrInw_S_Indeks.TabStop = true;
			EdittableCzSklad_KOP_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableCzSklad_KOP_NrInw_S_Indeks_Enter);
			EdittableCzSklad_KOP_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableCzSklad_KOP_NrInw_S_Indeks_Validated);
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Location = new System.Drawing.Point(285, 3);
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Name = "EdittableCzSklad_KOP_NrCzSkl_NrCzSkl";
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.ReadOnly = true;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Size = new System.Drawing.Size(26, 13);
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.TabIndex = 6;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.TabStop = true;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Enter += new System.EventHandler(EdittableCzSklad_KOP_NrCzSkl_NrCzSkl_Enter);
			EdittableCzSklad_KOP_NrCzSkl_NrCzSkl.Validated += new System.EventHandler(EdittableCzSklad_KOP_NrCzSkl_NrCzSkl_Validated);
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(338, 3);
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Name = "EdittableCzSklad_KOP_Nazwa_NZ_asortymentu";
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.ReadOnly = true;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.TabIndex = 7;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.TabStop = true;
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(EdittableCzSklad_KOP_Nazwa_NZ_asortymentu_Enter);
			EdittableCzSklad_KOP_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(EdittableCzSklad_KOP_Nazwa_NZ_asortymentu_Validated);
			EdittableCzSklad_KOP_Ilo.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Ilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Ilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Ilo.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Ilo.Location = new System.Drawing.Point(672, 3);
			EdittableCzSklad_KOP_Ilo.Maximum = new decimal(new int[] {99999, 0, 0, 0});
			EdittableCzSklad_KOP_Ilo.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_Ilo.Name = "EdittableCzSklad_KOP_Ilo";
			EdittableCzSklad_KOP_Ilo.ReadOnly = true;
			EdittableCzSklad_KOP_Ilo.Size = new System.Drawing.Size(40, 13);
			EdittableCzSklad_KOP_Ilo.TabIndex = 8;
			EdittableCzSklad_KOP_Ilo.TabStop = true;
			EdittableCzSklad_KOP_Ilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_Ilo.Enter += new System.EventHandler(EdittableCzSklad_KOP_Ilo_Enter);
			EdittableCzSklad_KOP_Ilo.Validated += new System.EventHandler(EdittableCzSklad_KOP_Ilo_Validated);
			EdittableCzSklad_KOP_Cena_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Cena_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Cena_S_Kwota.DecimalPlaces = 2;
			EdittableCzSklad_KOP_Cena_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Cena_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Cena_S_Kwota.Location = new System.Drawing.Point(722, 3);
			EdittableCzSklad_KOP_Cena_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
			EdittableCzSklad_KOP_Cena_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
			EdittableCzSklad_KOP_Cena_S_Kwota.Name = "EdittableCzSklad_KOP_Cena_S_Kwota";
			EdittableCzSklad_KOP_Cena_S_Kwota.ReadOnly = true;
			EdittableCzSklad_KOP_Cena_S_Kwota.Size = new System.Drawing.Size(94, 13);
			EdittableCzSklad_KOP_Cena_S_Kwota.TabIndex = 9;
			EdittableCzSklad_KOP_Cena_S_Kwota.TabStop = true;
			EdittableCzSklad_KOP_Cena_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_Cena_S_Kwota.ThousandsSeparator = true;
			EdittableCzSklad_KOP_Cena_S_Kwota.Enter += new System.EventHandler(EdittableCzSklad_KOP_Cena_S_Kwota_Enter);
			EdittableCzSklad_KOP_Cena_S_Kwota.Validated += new System.EventHandler(EdittableCzSklad_KOP_Cena_S_Kwota_Validated);
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.DecimalPlaces = 2;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Location = new System.Drawing.Point(826, 3);
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Name = "EdittableCzSklad_KOP_WPBrutto_S_Kwota";
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.ReadOnly = true;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Size = new System.Drawing.Size(94, 13);
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.TabIndex = 10;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.TabStop = true;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.ThousandsSeparator = true;
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Enter += new System.EventHandler(EdittableCzSklad_KOP_WPBrutto_S_Kwota_Enter);
			EdittableCzSklad_KOP_WPBrutto_S_Kwota.Validated += new System.EventHandler(EdittableCzSklad_KOP_WPBrutto_S_Kwota_Validated);
			EdittableCzSklad_KOP_UmNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.DecimalPlaces = 2;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_UmNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Location = new System.Drawing.Point(930, 3);
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Name = "EdittableCzSklad_KOP_UmNarast_S_Kwota";
			EdittableCzSklad_KOP_UmNarast_S_Kwota.ReadOnly = true;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
			EdittableCzSklad_KOP_UmNarast_S_Kwota.TabIndex = 11;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.TabStop = true;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.ThousandsSeparator = true;
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Enter += new System.EventHandler(EdittableCzSklad_KOP_UmNarast_S_Kwota_Enter);
			EdittableCzSklad_KOP_UmNarast_S_Kwota.Validated += new System.EventHandler(EdittableCzSklad_KOP_UmNarast_S_Kwota_Validated);
			EdittableCzSklad_KOP_SyDost_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_SyDost_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.HasPadding = true;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Location = new System.Drawing.Point(1034, 3);
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Name = "EdittableCzSklad_KOP_SyDost_Konto_anal_";
			EdittableCzSklad_KOP_SyDost_Konto_anal_.ReadOnly = true;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			EdittableCzSklad_KOP_SyDost_Konto_anal_.TabIndex = 12;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.TabStop = true;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Enter += new System.EventHandler(EdittableCzSklad_KOP_SyDost_Konto_anal__Enter);
			EdittableCzSklad_KOP_SyDost_Konto_anal_.Validated += new System.EventHandler(EdittableCzSklad_KOP_SyDost_Konto_anal__Validated);
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Location = new System.Drawing.Point(1098, 3);
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Mask = "X";
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Name = "EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P";
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.ReadOnly = true;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.TabIndex = 13;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.TabStop = true;
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Enter += new System.EventHandler(EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P_Enter);
			EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P.Validated += new System.EventHandler(EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P_Validated);
			EdittableCzSklad_KOP_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_DzZakup.Location = new System.Drawing.Point(1179, 3);
			EdittableCzSklad_KOP_DzZakup.Name = "EdittableCzSklad_KOP_DzZakup";
			EdittableCzSklad_KOP_DzZakup.ReadOnly = true;
			EdittableCzSklad_KOP_DzZakup.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklad_KOP_DzZakup.TabIndex = 14;
			EdittableCzSklad_KOP_DzZakup.TabStop = true;
			EdittableCzSklad_KOP_DzZakup.Enter += new System.EventHandler(EdittableCzSklad_KOP_DzZakup_Enter);
			EdittableCzSklad_KOP_DzZakup.Validated += new System.EventHandler(EdittableCzSklad_KOP_DzZakup_Validated);
			EdittableCzSklad_KOP_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_DzPrzych.Location = new System.Drawing.Point(1266, 3);
			EdittableCzSklad_KOP_DzPrzych.Name = "EdittableCzSklad_KOP_DzPrzych";
			EdittableCzSklad_KOP_DzPrzych.ReadOnly = true;
			EdittableCzSklad_KOP_DzPrzych.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklad_KOP_DzPrzych.TabIndex = 15;
			EdittableCzSklad_KOP_DzPrzych.TabStop = true;
			EdittableCzSklad_KOP_DzPrzych.Enter += new System.EventHandler(EdittableCzSklad_KOP_DzPrzych_Enter);
			EdittableCzSklad_KOP_DzPrzych.Validated += new System.EventHandler(EdittableCzSklad_KOP_DzPrzych_Validated);
			EdittableCzSklad_KOP_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_DzRozch.Location = new System.Drawing.Point(1354, 3);
			EdittableCzSklad_KOP_DzRozch.Name = "EdittableCzSklad_KOP_DzRozch";
			EdittableCzSklad_KOP_DzRozch.ReadOnly = true;
			EdittableCzSklad_KOP_DzRozch.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklad_KOP_DzRozch.TabIndex = 16;
			EdittableCzSklad_KOP_DzRozch.TabStop = true;
			EdittableCzSklad_KOP_DzRozch.Enter += new System.EventHandler(EdittableCzSklad_KOP_DzRozch_Enter);
			EdittableCzSklad_KOP_DzRozch.Validated += new System.EventHandler(EdittableCzSklad_KOP_DzRozch_Validated);
			EdittableCzSklad_KOP_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_DzEkspl.Location = new System.Drawing.Point(1441, 3);
			EdittableCzSklad_KOP_DzEkspl.Name = "EdittableCzSklad_KOP_DzEkspl";
			EdittableCzSklad_KOP_DzEkspl.ReadOnly = true;
			EdittableCzSklad_KOP_DzEkspl.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklad_KOP_DzEkspl.TabIndex = 17;
			EdittableCzSklad_KOP_DzEkspl.TabStop = true;
			EdittableCzSklad_KOP_DzEkspl.Enter += new System.EventHandler(EdittableCzSklad_KOP_DzEkspl_Enter);
			EdittableCzSklad_KOP_DzEkspl.Validated += new System.EventHandler(EdittableCzSklad_KOP_DzEkspl_Validated);
			EdittableCzSklad_KOP_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_RokProd_Rok.Location = new System.Drawing.Point(1529, 3);
			EdittableCzSklad_KOP_RokProd_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EdittableCzSklad_KOP_RokProd_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_RokProd_Rok.Name = "EdittableCzSklad_KOP_RokProd_Rok";
			EdittableCzSklad_KOP_RokProd_Rok.ReadOnly = true;
			EdittableCzSklad_KOP_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableCzSklad_KOP_RokProd_Rok.TabIndex = 18;
			EdittableCzSklad_KOP_RokProd_Rok.TabStop = true;
			EdittableCzSklad_KOP_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_RokProd_Rok.Enter += new System.EventHandler(EdittableCzSklad_KOP_RokProd_Rok_Enter);
			EdittableCzSklad_KOP_RokProd_Rok.Validated += new System.EventHandler(EdittableCzSklad_KOP_RokProd_Rok_Validated);
			EdittableCzSklad_KOP_McProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_McProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_McProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_McProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_McProd_Miesiac.Location = new System.Drawing.Point(1586, 3);
			EdittableCzSklad_KOP_McProd_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			EdittableCzSklad_KOP_McProd_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EdittableCzSklad_KOP_McProd_Miesiac.Name = "EdittableCzSklad_KOP_McProd_Miesiac";
			EdittableCzSklad_KOP_McProd_Miesiac.ReadOnly = true;
			EdittableCzSklad_KOP_McProd_Miesiac.Size = new System.Drawing.Size(19, 13);
			EdittableCzSklad_KOP_McProd_Miesiac.TabIndex = 19;
			EdittableCzSklad_KOP_McProd_Miesiac.TabStop = true;
			EdittableCzSklad_KOP_McProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklad_KOP_McProd_Miesiac.Enter += new System.EventHandler(EdittableCzSklad_KOP_McProd_Miesiac_Enter);
			EdittableCzSklad_KOP_McProd_Miesiac.Validated += new System.EventHandler(EdittableCzSklad_KOP_McProd_Miesiac_Validated);
			EdittableCzSklad_KOP_NrFabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_NrFabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_NrFabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_NrFabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_NrFabr_NrFabr.Location = new System.Drawing.Point(1639, 3);
			EdittableCzSklad_KOP_NrFabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklad_KOP_NrFabr_NrFabr.Name = "EdittableCzSklad_KOP_NrFabr_NrFabr";
			EdittableCzSklad_KOP_NrFabr_NrFabr.ReadOnly = true;
			EdittableCzSklad_KOP_NrFabr_NrFabr.Size = new System.Drawing.Size(145, 13);
			EdittableCzSklad_KOP_NrFabr_NrFabr.TabIndex = 20;
			EdittableCzSklad_KOP_NrFabr_NrFabr.TabStop = true;
			EdittableCzSklad_KOP_NrFabr_NrFabr.Enter += new System.EventHandler(EdittableCzSklad_KOP_NrFabr_NrFabr_Enter);
			EdittableCzSklad_KOP_NrFabr_NrFabr.Validated += new System.EventHandler(EdittableCzSklad_KOP_NrFabr_NrFabr_Validated);
			EdittableCzSklad_KOP_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Opis1_S_Opis.Location = new System.Drawing.Point(1794, 3);
			EdittableCzSklad_KOP_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklad_KOP_Opis1_S_Opis.Name = "EdittableCzSklad_KOP_Opis1_S_Opis";
			EdittableCzSklad_KOP_Opis1_S_Opis.ReadOnly = true;
			EdittableCzSklad_KOP_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			EdittableCzSklad_KOP_Opis1_S_Opis.TabIndex = 21;
			EdittableCzSklad_KOP_Opis1_S_Opis.TabStop = true;
			EdittableCzSklad_KOP_Opis1_S_Opis.Enter += new System.EventHandler(EdittableCzSklad_KOP_Opis1_S_Opis_Enter);
			EdittableCzSklad_KOP_Opis1_S_Opis.Validated += new System.EventHandler(EdittableCzSklad_KOP_Opis1_S_Opis_Validated);
			EdittableCzSklad_KOP_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklad_KOP_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklad_KOP_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EdittableCzSklad_KOP_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklad_KOP_Opis2_S_Opis.Location = new System.Drawing.Point(2229, 3);
			EdittableCzSklad_KOP_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklad_KOP_Opis2_S_Opis.Name = "EdittableCzSklad_KOP_Opis2_S_Opis";
			EdittableCzSklad_KOP_Opis2_S_Opis.ReadOnly = true;
			EdittableCzSklad_KOP_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			EdittableCzSklad_KOP_Opis2_S_Opis.TabIndex = 22;
			EdittableCzSklad_KOP_Opis2_S_Opis.TabStop = true;
			EdittableCzSklad_KOP_Opis2_S_Opis.Enter += new System.EventHandler(EdittableCzSklad_KOP_Opis2_S_Opis_Enter);
			EdittableCzSklad_KOP_Opis2_S_Opis.Validated += new System.EventHandler(EdittableCzSklad_KOP_Opis2_S_Opis_Validated);
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, (0 - 1) + 0);
			borderLabelTop.Size = new System.Drawing.Size(2680, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabelTop);
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 20 - 1);
			borderLabelBottom.Size = new System.Drawing.Size(2680, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabelBottom);
			borderLabel45 = new System.Windows.Forms.Label();
			borderLabel45.Name = "borderLabel45";
			borderLabel45.AutoSize = false;
			borderLabel45.Text = "";
			borderLabel45.Location = new System.Drawing.Point(0, 0);
			borderLabel45.Size = new System.Drawing.Size(2, 20);
			borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel45);
			borderLabel46 = new System.Windows.Forms.Label();
			borderLabel46.Name = "borderLabel46";
			borderLabel46.AutoSize = false;
			borderLabel46.Text = "";
			borderLabel46.Location = new System.Drawing.Point(42, 0);
			borderLabel46.Size = new System.Drawing.Size(2, 20);
			borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel46);
			borderLabel47 = new System.Windows.Forms.Label();
			borderLabel47.Name = "borderLabel47";
			borderLabel47.AutoSize = false;
			borderLabel47.Text = "";
			borderLabel47.Location = new System.Drawing.Point(94, 0);
			borderLabel47.Size = new System.Drawing.Size(2, 20);
			borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel47);
			borderLabel48 = new System.Windows.Forms.Label();
			borderLabel48.Name = "borderLabel48";
			borderLabel48.AutoSize = false;
			borderLabel48.Text = "";
			borderLabel48.Location = new System.Drawing.Point(138, 0);
			borderLabel48.Size = new System.Drawing.Size(2, 20);
			borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel48);
			borderLabel49 = new System.Windows.Forms.Label();
			borderLabel49.Name = "borderLabel49";
			borderLabel49.AutoSize = false;
			borderLabel49.Text = "";
			borderLabel49.Location = new System.Drawing.Point(185, 0);
			borderLabel49.Size = new System.Drawing.Size(2, 20);
			borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel49);
			borderLabel50 = new System.Windows.Forms.Label();
			borderLabel50.Name = "borderLabel50";
			borderLabel50.AutoSize = false;
			borderLabel50.Text = "";
			borderLabel50.Location = new System.Drawing.Point(280, 0);
			borderLabel50.Size = new System.Drawing.Size(2, 20);
			borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel50);
			borderLabel51 = new System.Windows.Forms.Label();
			borderLabel51.Name = "borderLabel51";
			borderLabel51.AutoSize = false;
			borderLabel51.Text = "";
			borderLabel51.Location = new System.Drawing.Point(332, 0);
			borderLabel51.Size = new System.Drawing.Size(2, 20);
			borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel51);
			borderLabel52 = new System.Windows.Forms.Label();
			borderLabel52.Name = "borderLabel52";
			borderLabel52.AutoSize = false;
			borderLabel52.Text = "";
			borderLabel52.Location = new System.Drawing.Point(668, 0);
			borderLabel52.Size = new System.Drawing.Size(2, 20);
			borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel52);
			borderLabel53 = new System.Windows.Forms.Label();
			borderLabel53.Name = "borderLabel53";
			borderLabel53.AutoSize = false;
			borderLabel53.Text = "";
			borderLabel53.Location = new System.Drawing.Point(718, 0);
			borderLabel53.Size = new System.Drawing.Size(2, 20);
			borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel53);
			borderLabel54 = new System.Windows.Forms.Label();
			borderLabel54.Name = "borderLabel54";
			borderLabel54.AutoSize = false;
			borderLabel54.Text = "";
			borderLabel54.Location = new System.Drawing.Point(821, 0);
			borderLabel54.Size = new System.Drawing.Size(2, 20);
			borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel54);
			borderLabel55 = new System.Windows.Forms.Label();
			borderLabel55.Name = "borderLabel55";
			borderLabel55.AutoSize = false;
			borderLabel55.Text = "";
			borderLabel55.Location = new System.Drawing.Point(925, 0);
			borderLabel55.Size = new System.Drawing.Size(2, 20);
			borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel55);
			borderLabel56 = new System.Windows.Forms.Label();
			borderLabel56.Name = "borderLabel56";
			borderLabel56.AutoSize = false;
			borderLabel56.Text = "";
			borderLabel56.Location = new System.Drawing.Point(1029, 0);
			borderLabel56.Size = new System.Drawing.Size(2, 20);
			borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel56);
			borderLabel57 = new System.Windows.Forms.Label();
			borderLabel57.Name = "borderLabel57";
			borderLabel57.AutoSize = false;
			borderLabel57.Text = "";
			borderLabel57.Location = new System.Drawing.Point(1092, 0);
			borderLabel57.Size = new System.Drawing.Size(2, 20);
			borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel57);
			borderLabel58 = new System.Windows.Forms.Label();
			borderLabel58.Name = "borderLabel58";
			borderLabel58.AutoSize = false;
			borderLabel58.Text = "";
			borderLabel58.Location = new System.Drawing.Point(1174, 0);
			borderLabel58.Size = new System.Drawing.Size(2, 20);
			borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel58);
			borderLabel59 = new System.Windows.Forms.Label();
			borderLabel59.Name = "borderLabel59";
			borderLabel59.AutoSize = false;
			borderLabel59.Text = "";
			borderLabel59.Location = new System.Drawing.Point(1261, 0);
			borderLabel59.Size = new System.Drawing.Size(2, 20);
			borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel59);
			borderLabel60 = new System.Windows.Forms.Label();
			borderLabel60.Name = "borderLabel60";
			borderLabel60.AutoSize = false;
			borderLabel60.Text = "";
			borderLabel60.Location = new System.Drawing.Point(1349, 0);
			borderLabel60.Size = new System.Drawing.Size(2, 20);
			borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel60);
			borderLabel61 = new System.Windows.Forms.Label();
			borderLabel61.Name = "borderLabel61";
			borderLabel61.AutoSize = false;
			borderLabel61.Text = "";
			borderLabel61.Location = new System.Drawing.Point(1436, 0);
			borderLabel61.Size = new System.Drawing.Size(2, 20);
			borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel61);
			borderLabel62 = new System.Windows.Forms.Label();
			borderLabel62.Name = "borderLabel62";
			borderLabel62.AutoSize = false;
			borderLabel62.Text = "";
			borderLabel62.Location = new System.Drawing.Point(1524, 0);
			borderLabel62.Size = new System.Drawing.Size(2, 20);
			borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel62);
			borderLabel63 = new System.Windows.Forms.Label();
			borderLabel63.Name = "borderLabel63";
			borderLabel63.AutoSize = false;
			borderLabel63.Text = "";
			borderLabel63.Location = new System.Drawing.Point(1581, 0);
			borderLabel63.Size = new System.Drawing.Size(2, 20);
			borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel63);
			borderLabel64 = new System.Windows.Forms.Label();
			borderLabel64.Name = "borderLabel64";
			borderLabel64.AutoSize = false;
			borderLabel64.Text = "";
			borderLabel64.Location = new System.Drawing.Point(1634, 0);
			borderLabel64.Size = new System.Drawing.Size(2, 20);
			borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel64);
			borderLabel65 = new System.Windows.Forms.Label();
			borderLabel65.Name = "borderLabel65";
			borderLabel65.AutoSize = false;
			borderLabel65.Text = "";
			borderLabel65.Location = new System.Drawing.Point(1789, 0);
			borderLabel65.Size = new System.Drawing.Size(2, 20);
			borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel65);
			borderLabel66 = new System.Windows.Forms.Label();
			borderLabel66.Name = "borderLabel66";
			borderLabel66.AutoSize = false;
			borderLabel66.Text = "";
			borderLabel66.Location = new System.Drawing.Point(2224, 0);
			borderLabel66.Size = new System.Drawing.Size(2, 20);
			borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Controls.Add(borderLabel66);
			Controls.Add(EdittableCzSklad_KOP_Rok_Rok);
			Controls.Add(EdittableCzSklad_KOP_Miesiac_Miesiac);
			Controls.Add(EdittableCzSklad_KOP_KRST_KRST);
			Controls.Add(EdittableCzSklad_KOP_DSP_DSP);
			Controls.Add(EdittableCzSklad_KOP_NrInw_S_Indeks);
			Controls.Add(EdittableCzSklad_KOP_NrCzSkl_NrCzSkl);
			Controls.Add(EdittableCzSklad_KOP_Nazwa_NZ_asortymentu);
			Controls.Add(EdittableCzSklad_KOP_Ilo);
			Controls.Add(EdittableCzSklad_KOP_Cena_S_Kwota);
			Controls.Add(EdittableCzSklad_KOP_WPBrutto_S_Kwota);
			Controls.Add(EdittableCzSklad_KOP_UmNarast_S_Kwota);
			Controls.Add(EdittableCzSklad_KOP_SyDost_Konto_anal_);
			Controls.Add(EdittableCzSklad_KOP_WskRozchCa_Tak_Nie_P);
			Controls.Add(EdittableCzSklad_KOP_DzZakup);
			Controls.Add(EdittableCzSklad_KOP_DzPrzych);
			Controls.Add(EdittableCzSklad_KOP_DzRozch);
			Controls.Add(EdittableCzSklad_KOP_DzEkspl);
			Controls.Add(EdittableCzSklad_KOP_RokProd_Rok);
			Controls.Add(EdittableCzSklad_KOP_McProd_Miesiac);
			Controls.Add(EdittableCzSklad_KOP_NrFabr_NrFabr);
			Controls.Add(EdittableCzSklad_KOP_Opis1_S_Opis);
			Controls.Add(EdittableCzSklad_KOP_Opis2_S_Opis);
			this.Size = new System.Drawing.Size(2680, 20);
			this.Enter += new System.EventHandler(Browse_CzSklad_KOPTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
