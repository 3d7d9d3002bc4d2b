/*
 * Shows one RozKoszDodZd_KOP record as a single row, 2435 by 20 pixels, of 25 editors separated by
 * thin border labels. A caller assigns Table and then calls InitializeData with a row number.
 * InitializeData asks the table to load that record, copies each column into its editor, sets
 * read-only from the task's select mode, and hides the row when nothing was loaded. SelectRow
 * switches all 31 border labels between a flat single line for the selected row and the 3D style
 * set at construction. Each Enter handler records the entered editor and may clear the status
 * message; each Validated handler writes a user-changed value back to the task's record, updates
 * the previous and current controls and runs the flow step. Every handler reaches the task through
 * Table, so Table must be set before the row gets data or focus.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

using RalsaDex;

namespace ZenteNor.iImport_1_79
{
    /// Row of programmatically assigned controls for 
    /// fields from RozKoszDodZd_KOP table
    ///
	public class Browse_RozKoszDodZd_KOPTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Horizontal line across the full row width at the top edge (y -1, width 2435); SelectRow
		/// restyles it together with the vertical separators.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		/// <summary>
		/// Matching line at y 19, along the bottom of the 20-pixel-high row; it always changes
		/// style together with borderLabelTop.
		/// </summary>
		private System.Windows.Forms.Label borderLabelBottom;

		/// <summary>
		/// Builds every label and editor and wires their Enter and Validated handlers. The row
		/// cannot load data or handle focus until Table is assigned, because every handler and
		/// InitializeData go through it.
		/// </summary>
		public Browse_RozKoszDodZd_KOPTableRow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Row index passed to Table.TaskRecordInitialize when the row gains focus. InitializeData
		/// never assigns it, because its parameter of the same name shadows this field, so whoever
		/// places the row must set this field separately.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Backing store for Table; it stays null until a caller assigns it.
		/// </summary>
		private Browse_RozKoszDodZd_KOPTable parentTable;
		/// <summary>
		/// The table that owns this row. Data is loaded through it and the task is reached through
		/// it; it is virtual so a derived row can supply a different table.
		/// </summary>
		public virtual Browse_RozKoszDodZd_KOPTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		/// <summary>
		/// Resolved through Table on every access, so the row always follows its current table's
		/// task; with Table unset, reading it throws NullReferenceException.
		/// </summary>
		private Browse_RozKoszDodZd_KOP parentTask
		{
			get { return Table.parentTask; }
		}

		#region Utilities

		/// <summary>
		/// Handles Enter for the row as a whole (wired at the end of InitializeComponent),
		/// separately from the per-editor Enter handlers.
		/// </summary>
		private void Browse_RozKoszDodZd_KOPTableRow_Enter(object sender, System.EventArgs e)
		{
			// The task record is initialized only when the table is not in its dbInit state and
			// focus is inside the task; focus arriving during table initialization, or while the
			// task lacks focus, leaves the record alone.
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				// Uses the RowNumber field, not a parameter, so that field must match the record
				// this row shows.
				Table.TaskRecordInitialize(RowNumber);
            }
        }

		/// <summary>
		/// Clicking a border label moves focus to the row itself, so a click on a separator behaves
		/// like a click on the row.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		#endregion Utilities

		/// <summary>
		/// Loads data for row with row Id (if exists)
		/// </summary>
		/// <param name="RowNumber">Row number</param>
		public virtual void InitializeData(int RowNumber)
		{
            // Table.DataInitialize decides whether a record exists for RowNumber. On true, every
            // editor is refreshed and the row is shown; on false, the editors keep whatever they
            // held before and only the row is hidden.
            if (Table.DataInitialize(RowNumber))
			{
				// InitializeComponent creates every editor read-only; here each one's ReadOnly
				// follows the task's IsSelectMode, so in select mode the row is view-only and
				// otherwise its fields can be edited, subject to the checks in the Validated
				// handlers.
				EdittableRozKoszDodZd_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// Integer columns are cast to decimal to feed the NumberEditor; the Validated
				// handlers cast them back with (int) or, for the Zestaw columns, (long).
				decimal temp1 = (decimal)Table.tableRozKoszDodZd_KOP.Rok.Rok;
				// The local temp1 only splits the step in two; the remaining numeric columns pass
				// the cast value to SetValueIfDifferent inline.
				EdittableRozKoszDodZd_KOP_Rok_Rok.SetValueIfDifferent(temp1);
				EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// Month editor, range 0 to 99 as set in InitializeComponent; same read-only and
				// value pattern as Rok.
				EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.Miesiac.Miesiac);
				EdittableRozKoszDodZd_KOP_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// KRST editor, range 0 to 999.
				EdittableRozKoszDodZd_KOP_KRST_KRST.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.KRST.KRST);
				EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// Text columns go through SetTextIfDifferent with the string as stored, with no
				// conversion in either direction.
				EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.NrInw.S_Indeks);
				EdittableRozKoszDodZd_KOP_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// NrKol.Numer editor, range 0 to 99, with HasPadding set in InitializeComponent.
				EdittableRozKoszDodZd_KOP_NrKol_Numer.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.NrKol.Numer);
				EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// SyZak editor, range 0 to 999, also padded.
				EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z);
				EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// SyStan.Konto_anal_ editor, range 0 to 9999999, the widest integer range among
				// the int columns.
				EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.SyStan.Konto_anal_);
				EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// The seven S_Kwota amount columns need no cast when loaded or saved; their
				// editors show two decimal places with a thousands separator.
				EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.AmBil.S_Kwota);
				EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.AmPod.S_Kwota);
				EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.AmNKUP.S_Kwota);
				EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// FK amount pair, loaded in the same way as AmPod and AmNKUP above.
				EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.FKAmPod.S_Kwota);
				EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota);
				EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// KOP_FK amount pair, the last of the seven amount columns.
				EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota);
				EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota);
				EdittableRozKoszDodZd_KOP_WEdycji.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// WEdycji is shown and saved through its string form WEdycji_String, not a typed
				// value.
				EdittableRozKoszDodZd_KOP_WEdycji.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.WEdycji_String);
				EdittableRozKoszDodZd_KOP_KontoMPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// KontoMPKSKUP is a plain string member of the record, not a nested field like
				// GrZdSKUP.Symb_GRZ.
				EdittableRozKoszDodZd_KOP_KontoMPKSKUP.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.KontoMPKSKUP);
				EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ);
				EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia);
				EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// Second account column, mirroring KontoMPKSKUP for the NSKUP side.
				EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.KontoMPKNSKUP);
				EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ);
				EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia);
				EdittableRozKoszDodZd_KOP_LiczFK.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// LiczFK is a direct int member, cast to decimal; editor range 0 to 99.
				EdittableRozKoszDodZd_KOP_LiczFK.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.LiczFK);
				EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.SetTextIfDifferent(Table.tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1);
				EdittableRozKoszDodZd_KOP_Zestaw_SKUP.ReadOnly = parentTask.executionControl.IsSelectMode ;
				// Zestaw_SKUP and Zestaw_NKUP are loaded through decimal like the int columns, but
				// the Validated handlers store them as long.
				EdittableRozKoszDodZd_KOP_Zestaw_SKUP.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.Zestaw_SKUP);
				EdittableRozKoszDodZd_KOP_Zestaw_NKUP.ReadOnly = parentTask.executionControl.IsSelectMode ;
				EdittableRozKoszDodZd_KOP_Zestaw_NKUP.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd_KOP.Zestaw_NKUP);
				// The row becomes visible only after every editor holds this record's values.
				Visible = true;
			}
			else
				Visible = false;
		}

		/// <summary>
		/// Restyles the row's borders to show selection. When selecting, it also shows and focuses
		/// the row, but only if the task already contains focus, so selecting a row in an unfocused
		/// task does not pull focus into it.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					// Visible is forced on because focusing needs a visible row, even if an
					// earlier InitializeData hid it.
					Visible = true;
					// If this moves focus into the row, the row's Enter handler runs and may call
					// TaskRecordInitialize.
					Runtime.Focus(this);
				}
				// A flat single line marks the selected row; all 31 labels change together so the
				// frame looks uniform.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				// The 29 vertical separators, from x 0 to x 2329, follow the top and bottom lines.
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
				borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
			else
			{
				// Fixed3D is the style every label gets in InitializeComponent, so deselecting
				// returns the row to its initial look.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				// Vertical separators are reset in the same order as in the selected branch.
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
				borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
		}

		#region EdittableRozKoszDodZd_KOP_Rok_Rok

		/// <summary>
		/// Stores the Rok editor as the task's current control before asking HasControlChanged, so
		/// that check compares against this editor; the status message is reset to empty only when
		/// it returns true.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Runs after the editor passes validation as focus leaves it. The value is copied to the
		/// task's record only when binding is on, the editor is enabled and not read-only, and
		/// IsUserModified is true.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_Rok_Rok.Enabled && !EdittableRozKoszDodZd_KOP_Rok_Rok.ReadOnly && EdittableRozKoszDodZd_KOP_Rok_Rok.IsUserModified)
			{
                // The (int) cast drops any fractional part, so 2024.7 would be stored as 2024; the
                // editor range 0 to 9999 keeps it inside int.
                parentTask.tableRozKoszDodZd_KOP.Rok.Rok = (int)EdittableRozKoszDodZd_KOP_Rok_Rok.Value;
            }
			// The bookkeeping from here on runs whether or not the value was copied, so leaving a
			// read-only field still advances the flow.
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_Rok_Rok;
			// The row's ActiveControl at this point becomes the task's current control; this is
			// the editor focus is moving to inside the row.
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow receives the task, the editor being left and the row's active control,
			// after PreviousControl and CurrentControl are already updated, so the flow sees the
			// new pair.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

		#endregion  EdittableRozKoszDodZd_KOP_Rok_Rok

		#region EdittableRozKoszDodZd_KOP_Miesiac_Miesiac

		/// <summary>
		/// Month editor entry; same ordering as Rok: set the current control first, then test for a
		/// change.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Copies the month only for a user edit with binding on; read-only editors in select mode
		/// skip the copy.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Enabled && !EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.ReadOnly && EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.IsUserModified)
			{
				// (int) truncates; the editor range 0 to 99 keeps the result inside int.
				parentTask.tableRozKoszDodZd_KOP.Miesiac.Miesiac = (int)EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Value;
			}
			// Recorded as previous control even when nothing was copied, so the next Validated
			// handler sees this field as the one left.
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_Miesiac_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_Miesiac_Miesiac

		#region EdittableRozKoszDodZd_KOP_KRST_KRST

		/// <summary>
		/// KRST editor entry; clears the status message only when the focused control changed.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same four-part guard as the other editors; all parts must hold for the value to be
		/// written.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_KRST_KRST.Enabled && !EdittableRozKoszDodZd_KOP_KRST_KRST.ReadOnly && EdittableRozKoszDodZd_KOP_KRST_KRST.IsUserModified)
			{
				// Stored with (int); range 0 to 999.
				parentTask.tableRozKoszDodZd_KOP.KRST.KRST = (int)EdittableRozKoszDodZd_KOP_KRST_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_KRST_KRST

		#region EdittableRozKoszDodZd_KOP_NrInw_S_Indeks

		/// <summary>
		/// Text editor entry; handled like the numeric editors.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Text columns are copied as entered, with no conversion.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Enabled && !EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.ReadOnly && EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.IsUserModified)
			{
				// Writes to the task's record (parentTask.tableRozKoszDodZd_KOP), while
				// InitializeData reads from Table.tableRozKoszDodZd_KOP.
				parentTask.tableRozKoszDodZd_KOP.NrInw.S_Indeks = EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_NrInw_S_Indeks

		#region EdittableRozKoszDodZd_KOP_NrKol_Numer

		/// <summary>
		/// NrKol editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_NrKol_Numer_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_NrKol_Numer_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_NrKol_Numer.Enabled && !EdittableRozKoszDodZd_KOP_NrKol_Numer.ReadOnly && EdittableRozKoszDodZd_KOP_NrKol_Numer.IsUserModified)
			{
				// Stored with (int); range 0 to 99.
				parentTask.tableRozKoszDodZd_KOP.NrKol.Numer = (int)EdittableRozKoszDodZd_KOP_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_NrKol_Numer

		#region EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z

		/// <summary>
		/// SyZak editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Enabled && !EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.ReadOnly && EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Stored with (int); range 0 to 999.
				parentTask.tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z = (int)EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z

		#region EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_

		/// <summary>
		/// SyStan editor entry; the double underscore in the handler name comes from the field name
		/// ending in an underscore.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Enabled && !EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.ReadOnly && EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.IsUserModified)
			{
				// Stored with (int); range 0 to 9999999.
				parentTask.tableRozKoszDodZd_KOP.SyStan.Konto_anal_ = (int)EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_

		#region EdittableRozKoszDodZd_KOP_AmBil_S_Kwota

		/// <summary>
		/// First amount editor entry; same status-message rule as the others.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_AmBil_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Amount editors keep two decimal places, and the value is copied without rounding or
		/// casting.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_AmBil_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.IsUserModified)
			{
				// Assigned directly, so 1234.56 entered in the editor reaches AmBil.S_Kwota
				// unchanged.
				parentTask.tableRozKoszDodZd_KOP.AmBil.S_Kwota = EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_AmBil_S_Kwota

		#region EdittableRozKoszDodZd_KOP_AmPod_S_Kwota

		/// <summary>
		/// AmPod amount entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.IsUserModified)
			{
				// Assigned directly like AmBil.
				parentTask.tableRozKoszDodZd_KOP.AmPod.S_Kwota = EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_AmPod_S_Kwota

		#region EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota

		/// <summary>
		/// AmNKUP amount entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.AmNKUP.S_Kwota = EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota

		#region EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota

		/// <summary>
		/// FKAmPod amount entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.FKAmPod.S_Kwota = EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota

		#region EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota

		/// <summary>
		/// FKAmNKUP amount entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota = EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota

		#region EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota

		/// <summary>
		/// KOP_FK_AmPod amount entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota = EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota

		#region EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota

		/// <summary>
		/// KOP_FK_AmNKUP amount entry, the last of the seven amount columns.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Enabled && !EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.ReadOnly && EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.IsUserModified)
			{
				// Assigned directly; the flow step follows, as for every other column.
				parentTask.tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota = EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota

		#region EdittableRozKoszDodZd_KOP_WEdycji

		/// <summary>
		/// WEdycji editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_WEdycji_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_WEdycji_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_WEdycji.Enabled && !EdittableRozKoszDodZd_KOP_WEdycji.ReadOnly && EdittableRozKoszDodZd_KOP_WEdycji.IsUserModified)
			{
				// Written back through WEdycji_String, the same string property InitializeData
				// reads.
				parentTask.tableRozKoszDodZd_KOP.WEdycji_String = EdittableRozKoszDodZd_KOP_WEdycji.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_WEdycji;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_WEdycji

		#region EdittableRozKoszDodZd_KOP_KontoMPKSKUP

		/// <summary>
		/// KontoMPKSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KontoMPKSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_KontoMPKSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Enabled && !EdittableRozKoszDodZd_KOP_KontoMPKSKUP.ReadOnly && EdittableRozKoszDodZd_KOP_KontoMPKSKUP.IsUserModified)
			{
				// Plain string assignment to the record's KontoMPKSKUP member.
				parentTask.tableRozKoszDodZd_KOP.KontoMPKSKUP = EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_KontoMPKSKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_KontoMPKSKUP

		#region EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ

		/// <summary>
		/// GrZdSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Enabled && !EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.ReadOnly && EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ = EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ

		#region EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia

		/// <summary>
		/// SyZdarzSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Enabled && !EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly && EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia = EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia

		#region EdittableRozKoszDodZd_KOP_KontoMPKNSKUP

		/// <summary>
		/// KontoMPKNSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_KontoMPKNSKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_KontoMPKNSKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Enabled && !EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.ReadOnly && EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.KontoMPKNSKUP = EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_KontoMPKNSKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_KontoMPKNSKUP

		#region EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ

		/// <summary>
		/// GrZdNSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Enabled && !EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly && EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ = EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ

		#region EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia

		/// <summary>
		/// SyZdarzNSKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Enabled && !EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly && EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.IsUserModified)
			{
				parentTask.tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia

		#region EdittableRozKoszDodZd_KOP_LiczFK

		/// <summary>
		/// LiczFK editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_LiczFK_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_LiczFK_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_LiczFK.Enabled && !EdittableRozKoszDodZd_KOP_LiczFK.ReadOnly && EdittableRozKoszDodZd_KOP_LiczFK.IsUserModified)
			{
				// Stored with (int); range 0 to 99.
				parentTask.tableRozKoszDodZd_KOP.LiczFK = (int)EdittableRozKoszDodZd_KOP_LiczFK.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_LiczFK;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_LiczFK

		#region EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1

		/// <summary>
		/// NrDowFK editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Enabled && !EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly && EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.IsUserModified)
			{
				// Text copied as entered into NrDowFK.Nr_dokumentu_1.
				parentTask.tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1 = EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1

		#region EdittableRozKoszDodZd_KOP_Zestaw_SKUP

		/// <summary>
		/// Zestaw_SKUP editor entry.
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Zestaw_SKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_Zestaw_SKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Enabled && !EdittableRozKoszDodZd_KOP_Zestaw_SKUP.ReadOnly && EdittableRozKoszDodZd_KOP_Zestaw_SKUP.IsUserModified)
			{
				// Stored with (long), not (int), matching this column's wider type.
				parentTask.tableRozKoszDodZd_KOP.Zestaw_SKUP = (long)EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_Zestaw_SKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_Zestaw_SKUP

		#region EdittableRozKoszDodZd_KOP_Zestaw_NKUP

		/// <summary>
		/// Zestaw_NKUP editor entry, the last editor in the row (TabIndex 25).
		/// </summary>
		private void EdittableRozKoszDodZd_KOP_Zestaw_NKUP_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = ((Control)sender);
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRozKoszDodZd_KOP_Zestaw_NKUP_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Enabled && !EdittableRozKoszDodZd_KOP_Zestaw_NKUP.ReadOnly && EdittableRozKoszDodZd_KOP_Zestaw_NKUP.IsUserModified)
			{
				// Stored with (long), like Zestaw_SKUP.
				parentTask.tableRozKoszDodZd_KOP.Zestaw_NKUP = (long)EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableRozKoszDodZd_KOP_Zestaw_NKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// Final flow step for the rightmost column; where focus goes next is decided by the
			// flow and the tab order 1 to 25.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}

		#endregion  EdittableRozKoszDodZd_KOP_Zestaw_NKUP

		#region Windows Forms Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// borderLabelTop
			//
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(2435, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
	
			//
			// borderLabelBottom
			//
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(2435, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
	
			//
			// borderLabel55
			//
			this.borderLabel55 = new System.Windows.Forms.Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new System.Drawing.Point(0, 0);
			this.borderLabel55.Size = new System.Drawing.Size(2, 20);
			this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);

			//
			// borderLabel56
			//
			this.borderLabel56 = new System.Windows.Forms.Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new System.Drawing.Point(42, 0);
			this.borderLabel56.Size = new System.Drawing.Size(2, 20);
			this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);

			//
			// borderLabel57
			//
			this.borderLabel57 = new System.Windows.Forms.Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new System.Drawing.Point(94, 0);
			this.borderLabel57.Size = new System.Drawing.Size(2, 20);
			this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);

			//
			// borderLabel58
			//
			this.borderLabel58 = new System.Windows.Forms.Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new System.Drawing.Point(138, 0);
			this.borderLabel58.Size = new System.Drawing.Size(2, 20);
			this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);

			//
			// borderLabel59
			//
			this.borderLabel59 = new System.Windows.Forms.Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new System.Drawing.Point(232, 0);
			this.borderLabel59.Size = new System.Drawing.Size(2, 20);
			this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);

			//
			// borderLabel60
			//
			this.borderLabel60 = new System.Windows.Forms.Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new System.Drawing.Point(274, 0);
			this.borderLabel60.Size = new System.Drawing.Size(2, 20);
			this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);

			//
			// borderLabel61
			//
			this.borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(320, 0);
			this.borderLabel61.Size = new System.Drawing.Size(2, 20);
			this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);

			//
			// borderLabel62
			//
			this.borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(384, 0);
			this.borderLabel62.Size = new System.Drawing.Size(2, 20);
			this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);

			//
			// borderLabel63
			//
			this.borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(488, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 20);
			this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);

			//
			// borderLabel64
			//
			this.borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(591, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 20);
			this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);

			//
			// borderLabel65
			//
			this.borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(695, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 20);
			this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);

			//
			// borderLabel66
			//
			this.borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(799, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 20);
			this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);

			//
			// borderLabel67
			//
			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(902, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 20);
			this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);

			//
			// borderLabel68
			//
			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(1006, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 20);
			this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);

			//
			// borderLabel69
			//
			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(1110, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 20);
			this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);

			//
			// borderLabel70
			//
			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1164, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 20);
			this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);

			//
			// borderLabel71
			//
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1242, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 20);
			this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);

			//
			// borderLabel72
			//
			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1321, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 20);
			this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);

			//
			// borderLabel73
			//
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1400, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);

			//
			// borderLabel74
			//
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1468, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);

			//
			// borderLabel75
			//
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1602, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);

			//
			// borderLabel76
			//
			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(1690, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 20);
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);

			//
			// borderLabel77
			//
			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(1778, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 20);
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);

			//
			// borderLabel78
			//
			this.borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(1865, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 20);
			this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);

			//
			// borderLabel79
			//
			this.borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(1941, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 20);
			this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);

			//
			// borderLabel80
			//
			this.borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(2076, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 20);
			this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);

			//
			// borderLabel81
			//
			this.borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(2124, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 20);
			this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);

			//
			// borderLabel82
			//
			this.borderLabel82 = new System.Windows.Forms.Label();
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.Text = "";
			this.borderLabel82.Location = new System.Drawing.Point(2244, 0);
			this.borderLabel82.Size = new System.Drawing.Size(2, 20);
			this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel82);

			//
			// borderLabel83
			//
			this.borderLabel83 = new System.Windows.Forms.Label();
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.Text = "";
			this.borderLabel83.Location = new System.Drawing.Point(2329, 0);
			this.borderLabel83.Size = new System.Drawing.Size(2, 20);
			this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel83);

			//
			// EdittableRozKoszDodZd_KOP_Rok_Rok
			//
			this.EdittableRozKoszDodZd_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Maximum = new decimal(new int[] {
	9999,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Name = "EdittableRozKoszDodZd_KOP_Rok_Rok";
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.TabIndex = 1;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Rok_Rok_Enter);
			this.EdittableRozKoszDodZd_KOP_Rok_Rok.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Rok_Rok_Validated);

			//
			// EdittableRozKoszDodZd_KOP_Miesiac_Miesiac
			//
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[] {
	99,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Name = "EdittableRozKoszDodZd_KOP_Miesiac_Miesiac";
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.TabIndex = 2;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac_Enter);
			this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac_Validated);

			//
			// EdittableRozKoszDodZd_KOP_KRST_KRST
			//
			this.EdittableRozKoszDodZd_KOP_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Location = new System.Drawing.Point(99, 3);
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Maximum = new decimal(new int[] {
	999,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Name = "EdittableRozKoszDodZd_KOP_KRST_KRST";
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.TabIndex = 3;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KRST_KRST_Enter);
			this.EdittableRozKoszDodZd_KOP_KRST_KRST.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KRST_KRST_Validated);

			//
			// EdittableRozKoszDodZd_KOP_NrInw_S_Indeks
			//
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Location = new System.Drawing.Point(142, 3);
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Name = "EdittableRozKoszDodZd_KOP_NrInw_S_Indeks";
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks_Enter);
			this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks_Validated);

			//
			// EdittableRozKoszDodZd_KOP_NrKol_Numer
			//
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.HasPadding = true;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Location = new System.Drawing.Point(238, 3);
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Maximum = new decimal(new int[] {
	99,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Name = "EdittableRozKoszDodZd_KOP_NrKol_Numer";
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.TabIndex = 5;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrKol_Numer_Enter);
			this.EdittableRozKoszDodZd_KOP_NrKol_Numer.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrKol_Numer_Validated);

			//
			// EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z
			//
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(279, 3);
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
	999,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Name = "EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z";
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.TabIndex = 6;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z_Enter);
			this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z_Validated);

			//
			// EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_
			//
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(325, 3);
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
	9999999,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Name = "EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_";
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.TabIndex = 7;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal__Enter);
			this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal__Validated);

			//
			// EdittableRozKoszDodZd_KOP_AmBil_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Location = new System.Drawing.Point(389, 3);
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_AmBil_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.TabIndex = 8;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_AmPod_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Location = new System.Drawing.Point(492, 3);
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_AmPod_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.TabIndex = 9;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Location = new System.Drawing.Point(596, 3);
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.TabIndex = 10;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Location = new System.Drawing.Point(700, 3);
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.TabIndex = 11;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Location = new System.Drawing.Point(804, 3);
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.TabIndex = 12;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Location = new System.Drawing.Point(908, 3);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.TabIndex = 13;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota
			//
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Location = new System.Drawing.Point(1011, 3);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
	1215752191,
	23,
	0,
	131072});
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
	1215752191,
	23,
	0,
	-2147352576});
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Name = "EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota";
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.TabIndex = 14;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota_Enter);
			this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota_Validated);

			//
			// EdittableRozKoszDodZd_KOP_WEdycji
			//
			this.EdittableRozKoszDodZd_KOP_WEdycji = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_WEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_WEdycji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_WEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_WEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_WEdycji.Location = new System.Drawing.Point(1115, 3);
			this.EdittableRozKoszDodZd_KOP_WEdycji.Mask = "X";
			this.EdittableRozKoszDodZd_KOP_WEdycji.Name = "EdittableRozKoszDodZd_KOP_WEdycji";
			this.EdittableRozKoszDodZd_KOP_WEdycji.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_WEdycji.Size = new System.Drawing.Size(12, 13);
			this.EdittableRozKoszDodZd_KOP_WEdycji.TabIndex = 15;
			this.EdittableRozKoszDodZd_KOP_WEdycji.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_WEdycji.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_WEdycji_Enter);
			this.EdittableRozKoszDodZd_KOP_WEdycji.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_WEdycji_Validated);

			//
			// EdittableRozKoszDodZd_KOP_KontoMPKSKUP
			//
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Location = new System.Drawing.Point(1169, 3);
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Name = "EdittableRozKoszDodZd_KOP_KontoMPKSKUP";
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Size = new System.Drawing.Size(26, 13);
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.TabIndex = 16;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP_Enter);
			this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP_Validated);

			//
			// EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ
			//
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Location = new System.Drawing.Point(1405, 3);
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Mask = "UUU";
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Name = "EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ";
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.TabIndex = 17;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ_Enter);
			this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ_Validated);

			//
			// EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia
			//
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1472, 3);
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Name = "EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia";
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.TabIndex = 18;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Enter);
			this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Validated);

			//
			// EdittableRozKoszDodZd_KOP_KontoMPKNSKUP
			//
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Location = new System.Drawing.Point(1608, 3);
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Name = "EdittableRozKoszDodZd_KOP_KontoMPKNSKUP";
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Size = new System.Drawing.Size(26, 13);
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.TabIndex = 19;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP_Enter);
			this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP_Validated);

			//
			// EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ
			//
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Location = new System.Drawing.Point(1870, 3);
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Mask = "UUU";
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Name = "EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ";
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.TabIndex = 20;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ_Enter);
			this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ_Validated);

			//
			// EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia
			//
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1946, 3);
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Name = "EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia";
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.TabIndex = 21;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Enter);
			this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Validated);

			//
			// EdittableRozKoszDodZd_KOP_LiczFK
			//
			this.EdittableRozKoszDodZd_KOP_LiczFK = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_LiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_LiczFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_LiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_LiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_LiczFK.Location = new System.Drawing.Point(2081, 3);
			this.EdittableRozKoszDodZd_KOP_LiczFK.Maximum = new decimal(new int[] {
	99,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_LiczFK.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_LiczFK.Name = "EdittableRozKoszDodZd_KOP_LiczFK";
			this.EdittableRozKoszDodZd_KOP_LiczFK.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_LiczFK.Size = new System.Drawing.Size(19, 13);
			this.EdittableRozKoszDodZd_KOP_LiczFK.TabIndex = 22;
			this.EdittableRozKoszDodZd_KOP_LiczFK.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_LiczFK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_LiczFK.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_LiczFK_Enter);
			this.EdittableRozKoszDodZd_KOP_LiczFK.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_LiczFK_Validated);

			//
			// EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1
			//
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Location = new System.Drawing.Point(2129, 3);
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Mask = "XXXXXXXXXXXXXXX";
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Name = "EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1";
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Size = new System.Drawing.Size(110, 13);
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.TabIndex = 23;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1_Enter);
			this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1_Validated);

			//
			// EdittableRozKoszDodZd_KOP_Zestaw_SKUP
			//
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Location = new System.Drawing.Point(2249, 3);
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Maximum = new decimal(new int[] {
	1410065407,
	2,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Name = "EdittableRozKoszDodZd_KOP_Zestaw_SKUP";
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Size = new System.Drawing.Size(75, 13);
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.TabIndex = 24;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP_Enter);
			this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP_Validated);

			//
			// EdittableRozKoszDodZd_KOP_Zestaw_NKUP
			//
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP = new KMPRuntime.UI.NumberEditor();
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Location = new System.Drawing.Point(2334, 3);
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Maximum = new decimal(new int[] {
	1410065407,
	2,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Name = "EdittableRozKoszDodZd_KOP_Zestaw_NKUP";
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.ReadOnly = true;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Size = new System.Drawing.Size(75, 13);
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.TabIndex = 25;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.TabStop = true;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Enter += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP_Enter);
			this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP.Validated += new System.EventHandler(this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP_Validated);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_Rok_Rok);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_Miesiac_Miesiac);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_KRST_KRST);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_NrKol_Numer);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_AmBil_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_AmPod_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_WEdycji);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_KontoMPKSKUP);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_KontoMPKNSKUP);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_LiczFK);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_Zestaw_SKUP);
			this.Controls.Add(this.EdittableRozKoszDodZd_KOP_Zestaw_NKUP);
			this.Size = new System.Drawing.Size(2435, 20);
			this.Enter += new System.EventHandler(this.Browse_RozKoszDodZd_KOPTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Editors are public so code outside the row can reach them; they are created in
		/// InitializeComponent, in the same order as their tab indexes.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_Miesiac_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_KRST_KRST;
		/// <summary>
		/// TextEditor; this field and the other TextEditor fields exchange values through Text and
		/// SetTextIfDifferent, the NumberEditor fields through Value and SetValueIfDifferent.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_NrKol_Numer;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_SyStan_Konto_anal_;
		/// <summary>
		/// The seven S_Kwota editors share the same two-decimal configuration.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_AmBil_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_AmPod_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_AmNKUP_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_FKAmPod_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_FKAmNKUP_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_KOP_FK_AmPod_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_KOP_FK_AmNKUP_S_Kwota;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_WEdycji;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_KontoMPKSKUP;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_GrZdSKUP_Symb_GRZ;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_SyZdarzSKUP_SYMB_Zdarzenia;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_KontoMPKNSKUP;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_GrZdNSKUP_Symb_GRZ;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_SyZdarzNSKUP_SYMB_Zdarzenia;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_LiczFK;
		public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KOP_NrDowFK_Nr_dokumentu_1;
		/// <summary>
		/// The two Zestaw editors are the only ones whose values are saved as long.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_Zestaw_SKUP;
		public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOP_Zestaw_NKUP;

		/// <summary>
		/// Vertical separator labels, each 2 by 20 pixels. InitializeComponent adds them before the
		/// editors, and SelectRow restyles all of them together.
		/// </summary>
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
		private System.Windows.Forms.Label borderLabel67;
		private System.Windows.Forms.Label borderLabel68;
		private System.Windows.Forms.Label borderLabel69;
		private System.Windows.Forms.Label borderLabel70;
		private System.Windows.Forms.Label borderLabel71;
		private System.Windows.Forms.Label borderLabel72;
		private System.Windows.Forms.Label borderLabel73;
		private System.Windows.Forms.Label borderLabel74;
		private System.Windows.Forms.Label borderLabel75;
		private System.Windows.Forms.Label borderLabel76;
		private System.Windows.Forms.Label borderLabel77;
		private System.Windows.Forms.Label borderLabel78;
		private System.Windows.Forms.Label borderLabel79;
		private System.Windows.Forms.Label borderLabel80;
		private System.Windows.Forms.Label borderLabel81;
		private System.Windows.Forms.Label borderLabel82;
		/// <summary>
		/// Rightmost separator at x 2329, before the last editor column.
		/// </summary>
		private System.Windows.Forms.Label borderLabel83;
	}
}
