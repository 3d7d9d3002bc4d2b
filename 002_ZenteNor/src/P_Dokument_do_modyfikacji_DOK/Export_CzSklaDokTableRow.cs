/*
 * Shows one editable row of the 'Export_CzSklaDok' task table: nine editors laid out by the
 * designer part, framed by border labels, and a parent Export_CzSklaDokTable that supplies the
 * record and the owning task. InitializeData copies the current record into the editors and hides
 * the row when the table reports no data for it. Each editor's Enter handler records it as the
 * current control, and its Validated handler writes a user edit back to the task's record before
 * handing control to the execution flow. Table must be assigned before any handler or
 * InitializeData runs, because parentTask reads through it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor;
namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	/// <summary>
	/// Kontrolka formularza dla tasku 'Export_CzSklaDok'
	/// </summary>
	public partial class Export_CzSklaDokTableRow : UserControl
	{
		/// <summary>
		/// InitializeComponent builds the editors, border labels and event wiring from the designer
		/// part; no data is loaded until InitializeData is called.
		/// </summary>
		public Export_CzSklaDokTableRow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Row index passed to Table.TaskRecordInitialize when the row gets focus; InitializeData
		/// takes its own parameter of the same name and does not change this field.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table; stays null until the owner assigns it, and every handler
		/// reaching the task dereferences it.
		/// </summary>
		private Export_CzSklaDokTable parentTable;
		
		/// <summary>
		/// Ustawia lub zwraca formularz do którego należy kontrolka.
		/// </summary>
		public virtual Export_CzSklaDokTable Table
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
		/// Zwraca task do którego należy formularz na którym umieszczona jest kontrolka.
		/// </summary>
		Export_CzSklaDok parentTask
		{
			// Resolved on every access through Table, so a null Table throws
			// NullReferenceException here.
			get
			{
				return Table.parentTask ;
			}
		}
	
		/// <summary>
		/// Runs when focus enters any part of the row, including before a specific editor's Enter
		/// handler.
		/// </summary>
		void Export_CzSklaDokTableRow_Enter(System.Object sender, System.EventArgs e)
		{
			// Record initialization for this row happens only while the table's dbInit flag is
			// false and the owning task holds focus, so focus moving in while the task is inactive
			// does not start it.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}
		
		void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		/// <summary>
		/// Inicjalizuje kontrolkę dla wskazanego wiersza tabeli.
		/// </summary>
		/// <param name="RowNumber">Numer wiersza tabeli, który jest inicjalizowany.</param>
		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize decides whether the row has a record to show; when it returns false
			// the row is hidden and its editors keep whatever they held before.
			if (Table.DataInitialize(RowNumber))
			{
				// Editors become read-only whenever the task is in select mode and editable
				// otherwise; this is recomputed on each call, so a mode change shows after the
				// next InitializeData.
				EdittableCzSklaDok_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Values are read from Table.tableCzSklaDok, while the Validated handlers write to
				// parentTask.tableCzSklaDok.
				decimal value2 = Table.tableCzSklaDok.RokS.Rok;
				// SetValueIfDifferent leaves the editor untouched when the value already matches,
				// so repeated refreshes of the same record do not rewrite it.
				EdittableCzSklaDok_RokS_Rok.SetValueIfDifferent(value2);
				EdittableCzSklaDok_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				string value3 = Table.tableCzSklaDok.GrNum;
				EdittableCzSklaDok_GrNum.SetTextIfDifferent(value3);
				EdittableCzSklaDok_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal value4 = Table.tableCzSklaDok.NrDok.NR_dokumentu;
				EdittableCzSklaDok_NrDok_NR_dokumentu.SetValueIfDifferent(value4);
				EdittableCzSklaDok_NrCzSkl_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal value5 = Table.tableCzSklaDok.NrCzSkl.NrCzSkl;
				EdittableCzSklaDok_NrCzSkl_NrCzSkl.SetValueIfDifferent(value5);
				EdittableCzSklaDok_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal value6 = Table.tableCzSklaDok.KRST.KRST;
				EdittableCzSklaDok_KRST_KRST.SetValueIfDifferent(value6);
				EdittableCzSklaDok_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string value7 = Table.tableCzSklaDok.NrInw.S_Indeks;
				EdittableCzSklaDok_NrInw_S_Indeks.SetTextIfDifferent(value7);
				EdittableCzSklaDok_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string value8 = Table.tableCzSklaDok.DSP.DSP;
				EdittableCzSklaDok_DSP_DSP.SetTextIfDifferent(value8);
				EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string value9 = Table.tableCzSklaDok.SyDok.SY_dokumentu_Z;
				EdittableCzSklaDok_SyDok_SY_dokumentu_Z.SetTextIfDifferent(value9);
				EdittableCzSklaDok_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				string value10 = Table.tableCzSklaDok.Nazwa.NZ_asortymentu;
				EdittableCzSklaDok_Nazwa_NZ_asortymentu.SetTextIfDifferent(value10);
				// Shown only after all nine editors hold the record's values.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}
	
		/// <summary>
		/// Zmienia wygląd kontrolki jeżeli jest zaznaczona.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			// Called with true for the row that should look selected and with false to return it
			// to the normal look.
			if (selected)
			{
				// Focus is only taken while the owning task already contains focus, so selecting a
				// row in an inactive task restyles it without moving focus there.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				// Switching the top, bottom and vertical separator labels to a flat single line
				// marks the whole row as selected.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel19.BorderStyle = BorderStyle.FixedSingle;
				borderLabel20.BorderStyle = BorderStyle.FixedSingle;
				borderLabel21.BorderStyle = BorderStyle.FixedSingle;
				borderLabel22.BorderStyle = BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D is the style the designer gives every border label, so deselecting
				// restores the initial look.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel19.BorderStyle = BorderStyle.Fixed3D;
				borderLabel20.BorderStyle = BorderStyle.Fixed3D;
				borderLabel21.BorderStyle = BorderStyle.Fixed3D;
				borderLabel22.BorderStyle = BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		/// <summary>
		/// The same Enter pattern is repeated for each editor below.
		/// </summary>
		void EdittableCzSklaDok_RokS_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			// Recorded before HasControlChanged is checked, so the check sees the editor just
			// entered.
			parentTask.executionControl.CurrentControl = (Control) sender;
			// The status message is set to empty text only when focus lands on a different
			// control, keeping it while focus stays put.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The same Validated pattern is repeated for each editor below.
		/// </summary>
		void EdittableCzSklaDok_RokS_Rok_Validated(System.Object sender, System.EventArgs e)
		{
			// Write-back needs all four conditions: binding enabled, editor enabled, not read-only
			// and changed by the user, so values placed by InitializeData are not written back on
			// their own.
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_RokS_Rok.Enabled && !EdittableCzSklaDok_RokS_Rok.ReadOnly && EdittableCzSklaDok_RokS_Rok.IsUserModified)
			{
				// The designer limits this editor to 0..9999, so the cast to int always fits; for
				// example an entered 150 is stored as 150.
				parentTask.tableCzSklaDok.RokS.Rok = (int) EdittableCzSklaDok_RokS_Rok.Value;
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow so the flow sees the
			// editor being left and the control focus is moving to.
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_RokS_Rok;
			// ActiveControl is the row's child that now has focus, which may be null when focus
			// has left the row.
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_GrNum_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_GrNum_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_GrNum.Enabled && !EdittableCzSklaDok_GrNum.ReadOnly && EdittableCzSklaDok_GrNum.IsUserModified)
			{
				// GrNum is stored directly on the record, not through a nested member like the
				// other fields, and its mask allows three positions.
				parentTask.tableCzSklaDok.GrNum = EdittableCzSklaDok_GrNum.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_GrNum;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_NrDok_NR_dokumentu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_NrDok_NR_dokumentu_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_NrDok_NR_dokumentu.Enabled && !EdittableCzSklaDok_NrDok_NR_dokumentu.ReadOnly && EdittableCzSklaDok_NrDok_NR_dokumentu.IsUserModified)
			{
				// The designer range 0..999999 keeps the int cast in range.
				parentTask.tableCzSklaDok.NrDok.NR_dokumentu = (int) EdittableCzSklaDok_NrDok_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_NrCzSkl_NrCzSkl_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_NrCzSkl_NrCzSkl_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_NrCzSkl_NrCzSkl.Enabled && !EdittableCzSklaDok_NrCzSkl_NrCzSkl.ReadOnly && EdittableCzSklaDok_NrCzSkl_NrCzSkl.IsUserModified)
			{
				// Range 0..999 from the designer.
				parentTask.tableCzSklaDok.NrCzSkl.NrCzSkl = (int) EdittableCzSklaDok_NrCzSkl_NrCzSkl.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrCzSkl_NrCzSkl;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_KRST_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_KRST_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KRST_KRST.Enabled && !EdittableCzSklaDok_KRST_KRST.ReadOnly && EdittableCzSklaDok_KRST_KRST.IsUserModified)
			{
				// Range 0..999 from the designer, like NrCzSkl.
				parentTask.tableCzSklaDok.KRST.KRST = (int) EdittableCzSklaDok_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_NrInw_S_Indeks_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_NrInw_S_Indeks_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_NrInw_S_Indeks.Enabled && !EdittableCzSklaDok_NrInw_S_Indeks.ReadOnly && EdittableCzSklaDok_NrInw_S_Indeks.IsUserModified)
			{
				// Text length is bounded by the ten-position mask set in the designer.
				parentTask.tableCzSklaDok.NrInw.S_Indeks = EdittableCzSklaDok_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_DSP_DSP_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_DSP_DSP_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_DSP_DSP.Enabled && !EdittableCzSklaDok_DSP_DSP.ReadOnly && EdittableCzSklaDok_DSP_DSP.IsUserModified)
			{
				// Four-position mask; this editor's TabIndex 8 puts it before NrInw in tab order
				// although it sits to NrInw's right.
				parentTask.tableCzSklaDok.DSP.DSP = EdittableCzSklaDok_DSP_DSP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DSP_DSP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Enabled && !EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ReadOnly && EdittableCzSklaDok_SyDok_SY_dokumentu_Z.IsUserModified)
			{
				// Three-position mask, like GrNum.
				parentTask.tableCzSklaDok.SyDok.SY_dokumentu_Z = EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		
		void EdittableCzSklaDok_Nazwa_NZ_asortymentu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableCzSklaDok_Nazwa_NZ_asortymentu_Validated(System.Object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableCzSklaDok_Nazwa_NZ_asortymentu.Enabled && !EdittableCzSklaDok_Nazwa_NZ_asortymentu.ReadOnly && EdittableCzSklaDok_Nazwa_NZ_asortymentu.IsUserModified)
			{
				// The longest editor, with a forty-position mask; it is the last field in the row,
				// so ExecuteFlow may receive an ActiveControl outside the row when the user tabs
				// past it.
				parentTask.tableCzSklaDok.Nazwa.NZ_asortymentu = EdittableCzSklaDok_Nazwa_NZ_asortymentu.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
	}
	
}
