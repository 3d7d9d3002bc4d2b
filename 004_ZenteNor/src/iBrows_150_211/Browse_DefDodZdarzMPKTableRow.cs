/*
 * Shows one record of a scrolling browse grid as a fixed 832 by 20 px row of twelve editors split
 * by border labels, and writes user edits back into the owning task's record. Table and RowNumber
 * must be set before use, because parentTask and every handler read through Table. InitializeData
 * asks the table whether this row has data, then fills the editors and shows or hides the row.
 * SelectRow marks the current row by switching border styles. Each editor's Enter handler records
 * it as the current control. Its Validated handler copies a user change into
 * parentTask.tableDefDodZdarzMPK and then calls executionControl.ExecuteFlow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime;
using Model = RalsaDex;
using ZenteNor;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Zadanie okien:Browse_DefDodZdarzMPKTableRow
	/// ***
	/// </summary>
	public class Browse_DefDodZdarzMPKTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Numer wiersza w ci¹gu kursora ( 1, 2, ... )
		/// </summary>
		public int RowNumber;
		
		/// <summary>
		/// Tablica, w której jest ulokowany ten wiersz
		/// </summary>
		private Browse_DefDodZdarzMPKTable parentTable;
		
		/// <summary>
		/// Sterowniki kontrolek
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_Rok_Rok;
		/// <summary>
		/// Month editor, limited by the designer to 0 through 99. Like every editor here it starts
		/// read-only until InitializeData applies the select-mode flag.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_Mies_Miesiac;
		/// <summary>
		/// Limited to 0 through 999.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_KRST_KRST;
		/// <summary>
		/// Text editor with a ten-character mask, 85 px wide at x 129.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_NrInw_S_Indeks;
		/// <summary>
		/// Limited to 0 through 99, and the only editor with HasPadding set.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_NrKol_Numer;
		/// <summary>
		/// Single-character mask, 12 px wide.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_SKUPNKUP;
		/// <summary>
		/// Text editor with a thirty-character mask and right-aligned text.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_KontoMPK;
		/// <summary>
		/// Three-character mask. GrNum uses the same mask and width.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_GRZd_Symb_GRZ;
		/// <summary>
		/// Fifteen-character mask, the widest editor at 125 px.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia;
		/// <summary>
		/// Second year editor, with the same 0 to 9999 range as the first.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_RokS_Rok;
		public KMPRuntime.UI.TextEditor EdittableDefDodZdarzMPK_GrNum;
		/// <summary>
		/// Limited to 0 through 999999, well inside Int32, so the cast in its Validated handler
		/// cannot overflow.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDefDodZdarzMPK_NrDok_NR_dokumentu;
		/// <summary>
		/// Horizontal 832 by 2 px lines at the top (y -1) and bottom (y 19) of the row.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// Vertical 2 by 20 px separators from borderLabel27 to borderLabel40, placed at x 0, 42,
		/// 80, 124, 219, 260, 334, 378, 421, 485, 529, 664, 706 and 754. Most sit just left of an
		/// editor.
		/// </summary>
		private System.Windows.Forms.Label borderLabel27;
		private System.Windows.Forms.Label borderLabel28;
		private System.Windows.Forms.Label borderLabel29;
		private System.Windows.Forms.Label borderLabel30;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;
		private System.Windows.Forms.Label borderLabel40;
		
		/// <summary>
		/// Only builds the controls. Table is still null afterwards, so it must be assigned before
		/// focus reaches the row or InitializeData is called.
		/// </summary>
		public Browse_DefDodZdarzMPKTableRow()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Tablica, w której jest ulokowany ten wiersz
		/// </summary>
		public virtual Browse_DefDodZdarzMPKTable Table
		{
			get
			{
				return parentTable;
			}
			// Plain assignment. Nothing is reloaded until InitializeData runs.
			set
			{
				parentTable = value;
			}
		}
		
		/// <summary>
		/// Zadanie, w którym jest ulokowane okno
		/// </summary>
		private Browse_DefDodZdarzMPK parentTask
		{
			get
			{
				// Resolves the task through the table on each access, so this throws
				// NullReferenceException while Table is null.
				return Table.parentTask;
			}
		}
		
		/// <summary>
		/// Raised when focus enters any part of the row.
		/// </summary>
		private void Browse_DefDodZdarzMPKTableRow_Enter(object sender, System.EventArgs e)
		{
			// The task record is initialized for this row only when the table's dbInit flag is
			// false and focus is inside the task window. Otherwise entering the row changes
			// nothing.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		/// <summary>
		/// Moves focus to the row itself when a border label is clicked.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		/// <summary>
		/// Inicjalizacja sterowników danych")
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// The parameter shadows the RowNumber field, and the field is not updated here. When
			// DataInitialize returns true, every editor is refreshed and the row is shown. When it
			// returns false, the row is hidden and its editors keep whatever they last displayed.
			if (Table.DataInitialize(RowNumber))
			{
				// Each pair sets ReadOnly from IsSelectMode before loading the value, so in select
				// mode the whole row is display-only. Numeric fields are widened to decimal for
				// the NumberEditor, for example Int32 2024 becomes 2024m.
				EdittableDefDodZdarzMPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_Rok_Rok.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.Rok.Rok);
				EdittableDefDodZdarzMPK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_Mies_Miesiac.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.Mies.Miesiac);
				EdittableDefDodZdarzMPK_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_KRST_KRST.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.KRST.KRST);
				EdittableDefDodZdarzMPK_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields are passed without any conversion.
				EdittableDefDodZdarzMPK_NrInw_S_Indeks.SetTextIfDifferent(Table.tableDefDodZdarzMPK.NrInw.S_Indeks);
				EdittableDefDodZdarzMPK_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_NrKol_Numer.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.NrKol.Numer);
				EdittableDefDodZdarzMPK_SKUPNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_SKUPNKUP.SetTextIfDifferent(Table.tableDefDodZdarzMPK.SKUPNKUP);
				EdittableDefDodZdarzMPK_KontoMPK.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_KontoMPK.SetTextIfDifferent(Table.tableDefDodZdarzMPK.KontoMPK);
				EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.SetTextIfDifferent(Table.tableDefDodZdarzMPK.GRZd.Symb_GRZ);
				EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia);
				EdittableDefDodZdarzMPK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_RokS_Rok.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.RokS.Rok);
				EdittableDefDodZdarzMPK_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_GrNum.SetTextIfDifferent(Table.tableDefDodZdarzMPK.GrNum);
				EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.SetValueIfDifferent((decimal) Table.tableDefDodZdarzMPK.NrDok.NR_dokumentu);
				// The row becomes visible only after all twelve editors are filled, so it never
				// shows a half-loaded record.
				this.Visible = true;
			}
			else
			{
				// A hidden row can still be reloaded later by another InitializeData call.
				this.Visible = false;
			}
		}
		
		/// <summary>
		/// Oznaczenie wiersza jako wybranego")
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			// A selected row gets FixedSingle borders. An unselected row gets Fixed3D, the style
			// set at construction.
			if (selected)
			{
				// Visibility and focus change only when the task already holds focus. Borders are
				// restyled either way.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					// Focus is set after the row is made visible, because a hidden control cannot
					// receive focus in Windows Forms.
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = BorderStyle.FixedSingle;
				borderLabel29.BorderStyle = BorderStyle.FixedSingle;
				borderLabel30.BorderStyle = BorderStyle.FixedSingle;
				borderLabel31.BorderStyle = BorderStyle.FixedSingle;
				borderLabel32.BorderStyle = BorderStyle.FixedSingle;
				borderLabel33.BorderStyle = BorderStyle.FixedSingle;
				borderLabel34.BorderStyle = BorderStyle.FixedSingle;
				borderLabel35.BorderStyle = BorderStyle.FixedSingle;
				borderLabel36.BorderStyle = BorderStyle.FixedSingle;
				borderLabel37.BorderStyle = BorderStyle.FixedSingle;
				borderLabel38.BorderStyle = BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Restores Fixed3D on all 16 border labels, the two horizontal lines and the 14
				// separators.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = BorderStyle.Fixed3D;
				borderLabel29.BorderStyle = BorderStyle.Fixed3D;
				borderLabel30.BorderStyle = BorderStyle.Fixed3D;
				borderLabel31.BorderStyle = BorderStyle.Fixed3D;
				borderLabel32.BorderStyle = BorderStyle.Fixed3D;
				borderLabel33.BorderStyle = BorderStyle.Fixed3D;
				borderLabel34.BorderStyle = BorderStyle.Fixed3D;
				borderLabel35.BorderStyle = BorderStyle.Fixed3D;
				borderLabel36.BorderStyle = BorderStyle.Fixed3D;
				borderLabel37.BorderStyle = BorderStyle.Fixed3D;
				borderLabel38.BorderStyle = BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		/// <summary>
		/// Same pattern in every editor's Enter handler.
		/// </summary>
		private void EdittableDefDodZdarzMPK_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			// CurrentControl is assigned before HasControlChanged is queried, so the check runs
			// with the entered editor already recorded.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				// An empty message goes to the main status line only when HasControlChanged
				// reports true.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Same pattern in every Validated handler, which runs after focus leaves the editor and
		/// validation succeeds.
		/// </summary>
		private void EdittableDefDodZdarzMPK_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// A value is written back only when binding is on and the editor is enabled, writable
			// and changed by the user. A read-only editor in select mode never writes.
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_Rok_Rok.Enabled && !EdittableDefDodZdarzMPK_Rok_Rok.ReadOnly && EdittableDefDodZdarzMPK_Rok_Rok.IsUserModified)
			{
				// The decimal Value is cast to Int32, which truncates any fraction toward zero
				// (12.9m gives 12). The 0 to 9999 range keeps it within Int32.
				parentTask.tableDefDodZdarzMPK.Rok.Rok = (Int32) EdittableDefDodZdarzMPK_Rok_Rok.Value;
			}
			// PreviousControl and CurrentControl are updated before ExecuteFlow. ExecuteFlow
			// receives the editor being left (sender) and the row's new ActiveControl, and it runs
			// even when nothing was written.
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_Mies_Miesiac_Enter(object sender, System.EventArgs e)
		{
			// Records the month editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_Mies_Miesiac_Validated(object sender, System.EventArgs e)
		{
			// Same four conditions as the year editor. An unchanged value is never copied back.
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_Mies_Miesiac.Enabled && !EdittableDefDodZdarzMPK_Mies_Miesiac.ReadOnly && EdittableDefDodZdarzMPK_Mies_Miesiac.IsUserModified)
			{
				// Values stay within 0 to 99, so the Int32 cast is exact for whole numbers.
				parentTask.tableDefDodZdarzMPK.Mies.Miesiac = (Int32) EdittableDefDodZdarzMPK_Mies_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			// Records the KRST editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_KRST_KRST.Enabled && !EdittableDefDodZdarzMPK_KRST_KRST.ReadOnly && EdittableDefDodZdarzMPK_KRST_KRST.IsUserModified)
			{
				// Values up to 999 convert to Int32 without overflow.
				parentTask.tableDefDodZdarzMPK.KRST.KRST = (Int32) EdittableDefDodZdarzMPK_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			// Records the ten-character text editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_NrInw_S_Indeks.Enabled && !EdittableDefDodZdarzMPK_NrInw_S_Indeks.ReadOnly && EdittableDefDodZdarzMPK_NrInw_S_Indeks.IsUserModified)
			{
				// Text is copied as is, with no trimming or parsing.
				parentTask.tableDefDodZdarzMPK.NrInw.S_Indeks = EdittableDefDodZdarzMPK_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			// Records the NrKol editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_NrKol_Numer.Enabled && !EdittableDefDodZdarzMPK_NrKol_Numer.ReadOnly && EdittableDefDodZdarzMPK_NrKol_Numer.IsUserModified)
			{
				// Range 0 to 99, converted with the same truncating cast.
				parentTask.tableDefDodZdarzMPK.NrKol.Numer = (Int32) EdittableDefDodZdarzMPK_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_NrKol_Numer;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_SKUPNKUP_Enter(object sender, System.EventArgs e)
		{
			// Records the one-character editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_SKUPNKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_SKUPNKUP.Enabled && !EdittableDefDodZdarzMPK_SKUPNKUP.ReadOnly && EdittableDefDodZdarzMPK_SKUPNKUP.IsUserModified)
			{
				// The single-character text is stored unchanged.
				parentTask.tableDefDodZdarzMPK.SKUPNKUP = EdittableDefDodZdarzMPK_SKUPNKUP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_SKUPNKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_KontoMPK_Enter(object sender, System.EventArgs e)
		{
			// Records the KontoMPK editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_KontoMPK_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_KontoMPK.Enabled && !EdittableDefDodZdarzMPK_KontoMPK.ReadOnly && EdittableDefDodZdarzMPK_KontoMPK.IsUserModified)
			{
				// Up to thirty characters of text are stored unchanged.
				parentTask.tableDefDodZdarzMPK.KontoMPK = EdittableDefDodZdarzMPK_KontoMPK.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_KontoMPK;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_GRZd_Symb_GRZ_Enter(object sender, System.EventArgs e)
		{
			// Records the GRZd editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_GRZd_Symb_GRZ_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Enabled && !EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.ReadOnly && EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.IsUserModified)
			{
				// The three-character text goes into the nested GRZd field of the task record.
				parentTask.tableDefDodZdarzMPK.GRZd.Symb_GRZ = EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_GRZd_Symb_GRZ;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
		{
			// Records the Zd editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Enabled && !EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.ReadOnly && EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.IsUserModified)
			{
				// The fifteen-character text goes into the nested Zd field.
				parentTask.tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_RokS_Rok_Enter(object sender, System.EventArgs e)
		{
			// Records the second year editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_RokS_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_RokS_Rok.Enabled && !EdittableDefDodZdarzMPK_RokS_Rok.ReadOnly && EdittableDefDodZdarzMPK_RokS_Rok.IsUserModified)
			{
				// Writes to RokS.Rok, not Rok.Rok, so the two year columns stay independent.
				parentTask.tableDefDodZdarzMPK.RokS.Rok = (Int32) EdittableDefDodZdarzMPK_RokS_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_GrNum_Enter(object sender, System.EventArgs e)
		{
			// Records the GrNum editor as current before the change check.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_GrNum_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_GrNum.Enabled && !EdittableDefDodZdarzMPK_GrNum.ReadOnly && EdittableDefDodZdarzMPK_GrNum.IsUserModified)
			{
				// GrNum is a top-level text field of the record, not a nested one.
				parentTask.tableDefDodZdarzMPK.GrNum = EdittableDefDodZdarzMPK_GrNum.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_GrNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		private void EdittableDefDodZdarzMPK_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
		{
			// Records the document-number editor, the last in tab order (TabIndex 12), as current.
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDefDodZdarzMPK_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Enabled && !EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.ReadOnly && EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.IsUserModified)
			{
				// The largest range, 0 to 999999, still fits Int32 after the cast.
				parentTask.tableDefDodZdarzMPK.NrDok.NR_dokumentu = (Int32) EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDefDodZdarzMPK_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Leaving the last editor also passes through ExecuteFlow, with ActiveControl as the
			// target.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableDefDodZdarzMPK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_SKUPNKUP = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_KontoMPK = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableDefDodZdarzMPK_GrNum = new KMPRuntime.UI.TextEditor();
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableDefDodZdarzMPK_Rok_Rok.Maximum = new decimal(new int[] {
							9999,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_Rok_Rok.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_Rok_Rok.Name = "EdittableDefDodZdarzMPK_Rok_Rok";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableDefDodZdarzMPK_Rok_Rok.TabIndex = 1;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Rok_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_Rok_Rok.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_Rok_Rok_Enter);
			this.EdittableDefDodZdarzMPK_Rok_Rok.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_Rok_Rok_Validated);
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Maximum = new decimal(new int[] {
							99,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Name = "EdittableDefDodZdarzMPK_Mies_Miesiac";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.TabIndex = 2;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_Mies_Miesiac).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_Mies_Miesiac_Enter);
			this.EdittableDefDodZdarzMPK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_Mies_Miesiac_Validated);
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Location = new System.Drawing.Point(85, 3);
			this.EdittableDefDodZdarzMPK_KRST_KRST.Maximum = new decimal(new int[] {
							999,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_KRST_KRST.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_KRST_KRST.Name = "EdittableDefDodZdarzMPK_KRST_KRST";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableDefDodZdarzMPK_KRST_KRST.TabIndex = 3;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_KRST_KRST).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_KRST_KRST.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_KRST_KRST_Enter);
			this.EdittableDefDodZdarzMPK_KRST_KRST.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_KRST_KRST_Validated);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Location = new System.Drawing.Point(129, 3);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Name = "EdittableDefDodZdarzMPK_NrInw_S_Indeks";
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.TabStop = true;
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks_Enter);
			this.EdittableDefDodZdarzMPK_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks_Validated);
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.HasPadding = true;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Location = new System.Drawing.Point(224, 3);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Maximum = new decimal(new int[] {
							99,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Name = "EdittableDefDodZdarzMPK_NrKol_Numer";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.TabIndex = 5;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrKol_Numer).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrKol_Numer_Enter);
			this.EdittableDefDodZdarzMPK_NrKol_Numer.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrKol_Numer_Validated);
			this.EdittableDefDodZdarzMPK_SKUPNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_SKUPNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Location = new System.Drawing.Point(265, 3);
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Mask = "X";
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Name = "EdittableDefDodZdarzMPK_SKUPNKUP";
			this.EdittableDefDodZdarzMPK_SKUPNKUP.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Size = new System.Drawing.Size(12, 13);
			this.EdittableDefDodZdarzMPK_SKUPNKUP.TabIndex = 6;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.TabStop = true;
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_SKUPNKUP_Enter);
			this.EdittableDefDodZdarzMPK_SKUPNKUP.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_SKUPNKUP_Validated);
			this.EdittableDefDodZdarzMPK_KontoMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_KontoMPK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_KontoMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_KontoMPK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_KontoMPK.Location = new System.Drawing.Point(339, 3);
			this.EdittableDefDodZdarzMPK_KontoMPK.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableDefDodZdarzMPK_KontoMPK.Name = "EdittableDefDodZdarzMPK_KontoMPK";
			this.EdittableDefDodZdarzMPK_KontoMPK.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_KontoMPK.Size = new System.Drawing.Size(26, 13);
			this.EdittableDefDodZdarzMPK_KontoMPK.TabIndex = 7;
			this.EdittableDefDodZdarzMPK_KontoMPK.TabStop = true;
			this.EdittableDefDodZdarzMPK_KontoMPK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_KontoMPK.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_KontoMPK_Enter);
			this.EdittableDefDodZdarzMPK_KontoMPK.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_KontoMPK_Validated);
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Location = new System.Drawing.Point(490, 3);
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Mask = "UUU";
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Name = "EdittableDefDodZdarzMPK_GRZd_Symb_GRZ";
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.TabIndex = 8;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.TabStop = true;
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ_Enter);
			this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ_Validated);
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Location = new System.Drawing.Point(534, 3);
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Name = "EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia";
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.TabIndex = 9;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.TabStop = true;
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia_Enter);
			this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia_Validated);
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_RokS_Rok.Location = new System.Drawing.Point(669, 3);
			this.EdittableDefDodZdarzMPK_RokS_Rok.Maximum = new decimal(new int[] {
							9999,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_RokS_Rok.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_RokS_Rok.Name = "EdittableDefDodZdarzMPK_RokS_Rok";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableDefDodZdarzMPK_RokS_Rok.TabIndex = 10;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_RokS_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_RokS_Rok.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_RokS_Rok_Enter);
			this.EdittableDefDodZdarzMPK_RokS_Rok.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_RokS_Rok_Validated);
			this.EdittableDefDodZdarzMPK_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDefDodZdarzMPK_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDefDodZdarzMPK_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			this.EdittableDefDodZdarzMPK_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_GrNum.Location = new System.Drawing.Point(711, 3);
			this.EdittableDefDodZdarzMPK_GrNum.Mask = "UUU";
			this.EdittableDefDodZdarzMPK_GrNum.Name = "EdittableDefDodZdarzMPK_GrNum";
			this.EdittableDefDodZdarzMPK_GrNum.ReadOnly = true;
			this.EdittableDefDodZdarzMPK_GrNum.Size = new System.Drawing.Size(29, 13);
			this.EdittableDefDodZdarzMPK_GrNum.TabIndex = 11;
			this.EdittableDefDodZdarzMPK_GrNum.TabStop = true;
			this.EdittableDefDodZdarzMPK_GrNum.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_GrNum_Enter);
			this.EdittableDefDodZdarzMPK_GrNum.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_GrNum_Validated);
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (177)));
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Location = new System.Drawing.Point(759, 3);
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
							999999,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
							0,
							0,
							0,
							0});
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Name = "EdittableDefDodZdarzMPK_NrDok_NR_dokumentu";
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).ReadOnly = true;
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.TabIndex = 12;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).TabStop = true;
			((KMPRuntime.UI.TextEditor) this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu_Enter);
			this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu_Validated);
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(832, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(832, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(0, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(42, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 20);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(80, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(124, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(219, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(260, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 20);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(334, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 20);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(378, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 20);
			this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(421, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 20);
			this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(485, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 20);
			this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(529, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 20);
			this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(664, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 20);
			this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(706, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 20);
			this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			this.borderLabel40 = new System.Windows.Forms.Label();
			this.borderLabel40.Name = "borderLabel40";
			this.borderLabel40.AutoSize = false;
			this.borderLabel40.Text = "";
			this.borderLabel40.Location = new System.Drawing.Point(754, 0);
			this.borderLabel40.Size = new System.Drawing.Size(2, 20);
			this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel40);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_Rok_Rok);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_Mies_Miesiac);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_KRST_KRST);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_NrKol_Numer);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_SKUPNKUP);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_KontoMPK);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_GRZd_Symb_GRZ);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_Zd_SYMB_Zdarzenia);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_RokS_Rok);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_GrNum);
			this.Controls.Add(this.EdittableDefDodZdarzMPK_NrDok_NR_dokumentu);
			this.Size = new System.Drawing.Size(832, 20);
			this.Enter += new System.EventHandler(this.Browse_DefDodZdarzMPKTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
	}
}
#pragma warning restore 1591
