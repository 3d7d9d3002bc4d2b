/*
 * Shows one 832-by-20 pixel row of a grid and carries edits back to the record it shows. Twelve
 * editors display the fields of a parameter record. The owning table assigns Table and then calls
 * InitializeData, which loads values from Table.tableParDefPK, decides whether the row is visible
 * and makes the editors read-only in select mode. SelectRow switches the row's fourteen border
 * labels between two styles to mark the selected row. Each editor has an Enter handler that
 * records it as the task's current control, and a Validated handler that writes user changes into
 * parentTask.tableParDefPK and then runs parentTask.executionControl.ExecuteFlow. Table must be
 * assigned before any of this runs, because parentTask is read through it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

#region Standard EdittableParDefPKTask_PanelInit

namespace ZenteNor.iBrows_150_211 {
/// <summary>
/// Class Browse_ParDefPKTableRow defines the appearance and behavior of the table row UI controls for editing.
/// </summary>
public class Browse_ParDefPKTableRow: UserControl {

	/// <summary>
	/// Current row number
	/// </summary>
	public int RowNumber = 0;

	/// <summary>
	/// Parent table backing field
	/// </summary>
	private Browse_ParDefPKTable parentTable;

	/// <summary>
	/// Constructor
	/// </summary>
	public Browse_ParDefPKTableRow() {
		// Builds every editor and border label and wires their handlers. Table is still null at
		// this point, so nothing reached through parentTask may be used until the owning table
		// assigns Table.
		InitializeComponent();
	}

	/// <summary>
	/// Parent table object
	/// </summary>
	virtual public Browse_ParDefPKTable Table { get { return parentTable; } set { parentTable = value; } }

	/// <summary>
	/// Parent task object
	/// </summary>
	private Browse_ParDefPK parentTask { get { return Table.parentTask; } }

	/// <summary>
	/// Optional label to display row border
	/// </summary>
	private Label borderLabelTop, borderLabelBottom;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel25;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel26;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel27;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel28;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel29;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel30;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel31;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel32;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel33;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel34;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel35;
	/// <summary>
	/// Optional label to display header border
	/// </summary>
	private Label borderLabel36;

	/// <summary>
	/// Editable text-box component tableParDefPK_Rok_Rok_EdittableParDefPKTask.Rok.Rok
	/// </summary>
	public NumberEditor EdittableParDefPK_Rok_Rok;

	/// <summary>
	/// Editable text-box component tableParDefPK_IloKontMPK_EdittableParDefPKTask.IloKontMPK
	/// </summary>
	public NumberEditor EdittableParDefPK_IloKontMPK;

	/// <summary>
	/// Editable text-box component tableParDefPK_RozKoszDoFk_Tak_Nie_P_String_EdittableParDefPKTask.RozKoszDoFk.Tak_Nie_P_String
	/// </summary>
	public TextEditor EdittableParDefPK_RozKoszDoFk_Tak_Nie_P;

	/// <summary>
	/// Editable text-box component tableParDefPK_OdpisDoFK_Tak_Nie_P_String_EdittableParDefPKTask.OdpisDoFK.Tak_Nie_P_String
	/// </summary>
	public TextEditor EdittableParDefPK_OdpisDoFK_Tak_Nie_P;

	/// <summary>
	/// Editable text-box component tableParDefPK_PrzychDoFK_Tak_Nie_P_String_EdittableParDefPKTask.PrzychDoFK.Tak_Nie_P_String
	/// </summary>
	public TextEditor EdittableParDefPK_PrzychDoFK_Tak_Nie_P;

	/// <summary>
	/// Editable text-box component tableParDefPK_RozchDoFK_Tak_Nie_P_String_EdittableParDefPKTask.RozchDoFK.Tak_Nie_P_String
	/// </summary>
	public TextEditor EdittableParDefPK_RozchDoFK_Tak_Nie_P;

	/// <summary>
	/// Editable text-box component tableParDefPK_KorektyDoFK_Tak_Nie_P_String_EdittableParDefPKTask.KorektyDoFK.Tak_Nie_P_String
	/// </summary>
	public TextEditor EdittableParDefPK_KorektyDoFK_Tak_Nie_P;

	/// <summary>
	/// Editable text-box component tableParDefPK_MetodaNumFK_EdittableParDefPKTask.MetodaNumFK
	/// </summary>
	public NumberEditor EdittableParDefPK_MetodaNumFK;

	/// <summary>
	/// Editable text-box component tableParDefPK_RejMPK_Rejestr_EdittableParDefPKTask.RejMPK.Rejestr
	/// </summary>
	public TextEditor EdittableParDefPK_RejMPK_Rejestr;

	/// <summary>
	/// Editable text-box component tableParDefPK_RejPrzych_Rejestr_EdittableParDefPKTask.RejPrzych.Rejestr
	/// </summary>
	public TextEditor EdittableParDefPK_RejPrzych_Rejestr;

	/// <summary>
	/// Editable text-box component tableParDefPK_RejRozch_Rejestr_EdittableParDefPKTask.RejRozch.Rejestr
	/// </summary>
	public TextEditor EdittableParDefPK_RejRozch_Rejestr;

	/// <summary>
	/// Editable text-box component tableParDefPK_RejOdpis_Rejestr_EdittableParDefPKTask.RejOdpis.Rejestr
	/// </summary>
	public TextEditor EdittableParDefPK_RejOdpis_Rejestr;

	/// <summary>
	/// Initializes rows in response to Enter event
	/// </summary>
	private void Browse_ParDefPKTableRow_Enter(object sender, EventArgs e) {
		// Initialize this task table interface
		if (!Table.dbInit && parentTask.ContainsFocus)
			Table.TaskRecordInitialize(RowNumber);
	}

	/// <summary>
	/// Focuses this row in response to Click event
	/// </summary>
	private void borderLabel_Click(object sender, EventArgs e) {
		Runtime.Focus(this);
	}

	/// <summary>
	/// Initializes displayed data
	/// </summary>
	virtual public void InitializeData(int RowNumber) {
		// Table.DataInitialize decides whether this row number has a record to show: true loads
		// the fields below, false hides the row. The parameter shadows the RowNumber field, so
		// this call leaves the field's value unchanged.
		if (Table.DataInitialize(RowNumber)) {
			// InitializeComponent creates every editor as read-only. Each load resets ReadOnly
			// from IsSelectMode, so editing opens only outside select mode. A read-only editor
			// also fails the guard in its Validated handler, so in select mode nothing is written
			// back.
			EdittableParDefPK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			// NumberEditor works in decimal, so the numeric field is widened before it is passed
			// in. The matching Validated handler narrows it back with an int cast.
			decimal __Data0 = Table.tableParDefPK.Rok.Rok;
			EdittableParDefPK_Rok_Rok.SetValueIfDifferent(__Data0);
			EdittableParDefPK_IloKontMPK.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal __Data1 = Table.tableParDefPK.IloKontMPK;
			EdittableParDefPK_IloKontMPK.SetValueIfDifferent(__Data1);
			EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			// Flag fields are shown through their string form. This is the same property the
			// Validated handlers write after the range lookup, so the display and the write-back
			// use one representation.
			string __Data2 = Table.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String;
			EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.SetTextIfDifferent(__Data2);
			EdittableParDefPK_OdpisDoFK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data3 = Table.tableParDefPK.OdpisDoFK.Tak_Nie_P_String;
			EdittableParDefPK_OdpisDoFK_Tak_Nie_P.SetTextIfDifferent(__Data3);
			EdittableParDefPK_PrzychDoFK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data4 = Table.tableParDefPK.PrzychDoFK.Tak_Nie_P_String;
			EdittableParDefPK_PrzychDoFK_Tak_Nie_P.SetTextIfDifferent(__Data4);
			EdittableParDefPK_RozchDoFK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data5 = Table.tableParDefPK.RozchDoFK.Tak_Nie_P_String;
			EdittableParDefPK_RozchDoFK_Tak_Nie_P.SetTextIfDifferent(__Data5);
			EdittableParDefPK_KorektyDoFK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data6 = Table.tableParDefPK.KorektyDoFK.Tak_Nie_P_String;
			EdittableParDefPK_KorektyDoFK_Tak_Nie_P.SetTextIfDifferent(__Data6);
			EdittableParDefPK_MetodaNumFK.ReadOnly = parentTask.executionControl.IsSelectMode;
			// This editor is bounded to 0 through 9. IloKontMPK's editor above is bounded to 0
			// through 99, and Rok's to 0 through 9999.
			decimal __Data7 = Table.tableParDefPK.MetodaNumFK;
			EdittableParDefPK_MetodaNumFK.SetValueIfDifferent(__Data7);
			EdittableParDefPK_RejMPK_Rejestr.ReadOnly = parentTask.executionControl.IsSelectMode;
			// The four register fields go into 38-pixel text editors built with a four-position
			// mask.
			string __Data8 = Table.tableParDefPK.RejMPK.Rejestr;
			EdittableParDefPK_RejMPK_Rejestr.SetTextIfDifferent(__Data8);
			EdittableParDefPK_RejPrzych_Rejestr.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data9 = Table.tableParDefPK.RejPrzych.Rejestr;
			EdittableParDefPK_RejPrzych_Rejestr.SetTextIfDifferent(__Data9);
			EdittableParDefPK_RejRozch_Rejestr.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data10 = Table.tableParDefPK.RejRozch.Rejestr;
			EdittableParDefPK_RejRozch_Rejestr.SetTextIfDifferent(__Data10);
			EdittableParDefPK_RejOdpis_Rejestr.ReadOnly = parentTask.executionControl.IsSelectMode;
			string __Data11 = Table.tableParDefPK.RejOdpis.Rejestr;
			EdittableParDefPK_RejOdpis_Rejestr.SetTextIfDifferent(__Data11);
			// The row becomes visible only after all twelve editors hold the record's values.
			Visible = true;
		}
		else {
			// An empty slot is hidden, not cleared, so its editors keep whatever values the last
			// successful load left in them.
			Visible = false;
		}
	}

	/// <summary>
	/// Displays borders with emphasis, if selected
	/// </summary>
	virtual public void SelectRow(bool selected) {
		// Selection changes only the border styles and, when the task is focused, visibility and
		// focus. It does not reload data, so InitializeData must already have run for the row to
		// show current values.
		if (selected) {
			// Focus moves only while the task already contains focus, so marking a row as selected
			// does not pull focus into an unfocused task. In that case the row's visibility is
			// also left as it was.
			if (parentTask.ContainsFocus) {
				Visible = true;
				Runtime.Focus(this);
			}
			// FixedSingle is the emphasis style. The two 832-pixel horizontal labels frame the row
			// at its top (y = -1) and bottom (y = 19). The twelve 2-pixel vertical labels sit just
			// left of each editor column, at x = 0, 42, 114 and so on up to 754; for example, the
			// label at 42 precedes the editor at 48.
			borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel25.BorderStyle = BorderStyle.FixedSingle;
			borderLabel26.BorderStyle = BorderStyle.FixedSingle;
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
		}
		else {
			// Fixed3D is the style the labels get in InitializeComponent, so an unselected row
			// looks exactly as it did when first built.
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel25.BorderStyle = BorderStyle.Fixed3D;
			borderLabel26.BorderStyle = BorderStyle.Fixed3D;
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
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_Rok_Rok_Enter(object sender, EventArgs e) {
		// The sender is recorded as the current control before HasControlChanged is asked, so the
		// check runs with this editor already in place.
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			// When HasControlChanged reports true, the main status message is reset to an empty
			// string. Otherwise the message already shown stays.
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_Rok_Rok_Validated(object sender, EventArgs e) {
		// All four conditions must hold before the record is written: binding is on, the editor is
		// enabled, it is not read-only, and the user has modified it. The int cast drops any
		// fractional part, so 12.7M would be stored as 12. The 9999 maximum keeps the value well
		// inside int range.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_Rok_Rok.Enabled && !EdittableParDefPK_Rok_Rok.ReadOnly && EdittableParDefPK_Rok_Rok.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.Rok.Rok
			parentTask.tableParDefPK.Rok.Rok = (int)EdittableParDefPK_Rok_Rok.Value;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK Rok Rok 
		{
			// The flow step sits outside the guard, so it runs after every validation, even when
			// nothing was written. PreviousControl names the editor just left, and CurrentControl
			// takes this row's ActiveControl.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_Rok_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow receives the task, the editor that raised Validated and the row's active
			// control. The task's flow logic therefore sees both ends of the focus move.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_IloKontMPK_Enter(object sender, EventArgs e) {
		// As for Rok, entering makes the sender the task's current control before the change
		// check.
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_IloKontMPK_Validated(object sender, EventArgs e) {
		// The editor's 0-to-99 bounds keep the int cast in range; for example, a Value of 42M
		// stores 42. The write happens only when the same four-part guard passes.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_IloKontMPK.Enabled && !EdittableParDefPK_IloKontMPK.ReadOnly && EdittableParDefPK_IloKontMPK.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.IloKontMPK
			parentTask.tableParDefPK.IloKontMPK = (int)EdittableParDefPK_IloKontMPK.Value;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK IloKontMPK 
		{
			// Runs whether or not the guard passed, like the flow step of every editor in this
			// row.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_IloKontMPK;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RozKoszDoFk_Tak_Nie_P_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RozKoszDoFk_Tak_Nie_P_Validated(object sender, EventArgs e) {
		// Flag editors use a one-character mask. The typed text is not stored directly: it goes to
		// Common.FindRangedText together with the field's current string and its range_Tak_Nie_P,
		// and whatever that call returns is used instead.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Enabled && !EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.ReadOnly && EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String
			string __Data4 = Common.FindRangedText(EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Text, parentTask.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String, parentTask.tableParDefPK.RozKoszDoFk.range_Tak_Nie_P);
			// The returned text is stored in the record first.
			parentTask.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String = __Data4;
			// The same text is then echoed into the editor, so the screen shows the stored value
			// rather than the raw keystroke.
			EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Text = __Data4;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RozKoszDoFk Tak_Nie_P String
		{
			// The flow step follows the range lookup, so ExecuteFlow sees the record already
			// updated.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RozKoszDoFk_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_OdpisDoFK_Tak_Nie_P_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_OdpisDoFK_Tak_Nie_P_Validated(object sender, EventArgs e) {
		// Same range lookup as RozKoszDoFk, using OdpisDoFK's own current string and range.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Enabled && !EdittableParDefPK_OdpisDoFK_Tak_Nie_P.ReadOnly && EdittableParDefPK_OdpisDoFK_Tak_Nie_P.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.OdpisDoFK.Tak_Nie_P_String
			string __Data5 = Common.FindRangedText(EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Text, parentTask.tableParDefPK.OdpisDoFK.Tak_Nie_P_String, parentTask.tableParDefPK.OdpisDoFK.range_Tak_Nie_P);
			parentTask.tableParDefPK.OdpisDoFK.Tak_Nie_P_String = __Data5;
			// The editor is rewritten with the looked-up text so that display and record agree.
			EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Text = __Data5;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK OdpisDoFK Tak_Nie_P String
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_OdpisDoFK_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_PrzychDoFK_Tak_Nie_P_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_PrzychDoFK_Tak_Nie_P_Validated(object sender, EventArgs e) {
		// PrzychDoFK goes through the lookup against its own range_Tak_Nie_P.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Enabled && !EdittableParDefPK_PrzychDoFK_Tak_Nie_P.ReadOnly && EdittableParDefPK_PrzychDoFK_Tak_Nie_P.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.PrzychDoFK.Tak_Nie_P_String
			string __Data6 = Common.FindRangedText(EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Text, parentTask.tableParDefPK.PrzychDoFK.Tak_Nie_P_String, parentTask.tableParDefPK.PrzychDoFK.range_Tak_Nie_P);
			parentTask.tableParDefPK.PrzychDoFK.Tak_Nie_P_String = __Data6;
			// Echoing the result keeps this editor in step with the record.
			EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Text = __Data6;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK PrzychDoFK Tak_Nie_P String
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_PrzychDoFK_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RozchDoFK_Tak_Nie_P_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RozchDoFK_Tak_Nie_P_Validated(object sender, EventArgs e) {
		// RozchDoFK is validated the same way, against its own range.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RozchDoFK_Tak_Nie_P.Enabled && !EdittableParDefPK_RozchDoFK_Tak_Nie_P.ReadOnly && EdittableParDefPK_RozchDoFK_Tak_Nie_P.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RozchDoFK.Tak_Nie_P_String
			string __Data7 = Common.FindRangedText(EdittableParDefPK_RozchDoFK_Tak_Nie_P.Text, parentTask.tableParDefPK.RozchDoFK.Tak_Nie_P_String, parentTask.tableParDefPK.RozchDoFK.range_Tak_Nie_P);
			parentTask.tableParDefPK.RozchDoFK.Tak_Nie_P_String = __Data7;
			EdittableParDefPK_RozchDoFK_Tak_Nie_P.Text = __Data7;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RozchDoFK Tak_Nie_P String
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RozchDoFK_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_KorektyDoFK_Tak_Nie_P_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_KorektyDoFK_Tak_Nie_P_Validated(object sender, EventArgs e) {
		// KorektyDoFK, the last flag column, also takes the range-checked value, not the typed
		// text.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Enabled && !EdittableParDefPK_KorektyDoFK_Tak_Nie_P.ReadOnly && EdittableParDefPK_KorektyDoFK_Tak_Nie_P.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.KorektyDoFK.Tak_Nie_P_String
			string __Data8 = Common.FindRangedText(EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Text, parentTask.tableParDefPK.KorektyDoFK.Tak_Nie_P_String, parentTask.tableParDefPK.KorektyDoFK.range_Tak_Nie_P);
			parentTask.tableParDefPK.KorektyDoFK.Tak_Nie_P_String = __Data8;
			// Keeps the displayed flag equal to what was stored.
			EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Text = __Data8;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK KorektyDoFK Tak_Nie_P String
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_KorektyDoFK_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_MetodaNumFK_Enter(object sender, EventArgs e) {
		// Entering the numeric method editor updates the current control in the same way as the
		// other editors.
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_MetodaNumFK_Validated(object sender, EventArgs e) {
		// The editor is bounded to 0 through 9, so a Value of 3M is stored as the int 3. Nothing
		// is written unless all four guard conditions hold.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_MetodaNumFK.Enabled && !EdittableParDefPK_MetodaNumFK.ReadOnly && EdittableParDefPK_MetodaNumFK.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.MetodaNumFK
			parentTask.tableParDefPK.MetodaNumFK = (int)EdittableParDefPK_MetodaNumFK.Value;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK MetodaNumFK 
		{
			// The flow step runs after every validation of this editor, whether or not a value was
			// written.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_MetodaNumFK;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RejMPK_Rejestr_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RejMPK_Rejestr_Validated(object sender, EventArgs e) {
		// Register text is copied exactly as it stands in the editor, with no range lookup. Only
		// the editor's four-position mask limits what arrives here.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RejMPK_Rejestr.Enabled && !EdittableParDefPK_RejMPK_Rejestr.ReadOnly && EdittableParDefPK_RejMPK_Rejestr.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RejMPK.Rejestr
			parentTask.tableParDefPK.RejMPK.Rejestr = EdittableParDefPK_RejMPK_Rejestr.Text;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RejMPK_Rejestr 
		{
			// As with the other editors, the flow step runs after every validation.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RejMPK_Rejestr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RejPrzych_Rejestr_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RejPrzych_Rejestr_Validated(object sender, EventArgs e) {
		// The income register is copied as typed, under the same four-part guard.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RejPrzych_Rejestr.Enabled && !EdittableParDefPK_RejPrzych_Rejestr.ReadOnly && EdittableParDefPK_RejPrzych_Rejestr.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RejPrzych.Rejestr
			parentTask.tableParDefPK.RejPrzych.Rejestr = EdittableParDefPK_RejPrzych_Rejestr.Text;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RejPrzych_Rejestr 
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RejPrzych_Rejestr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RejRozch_Rejestr_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RejRozch_Rejestr_Validated(object sender, EventArgs e) {
		// The expense register is copied as typed, under the same guard.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RejRozch_Rejestr.Enabled && !EdittableParDefPK_RejRozch_Rejestr.ReadOnly && EdittableParDefPK_RejRozch_Rejestr.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RejRozch.Rejestr
			parentTask.tableParDefPK.RejRozch.Rejestr = EdittableParDefPK_RejRozch_Rejestr.Text;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RejRozch_Rejestr 
		{
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RejRozch_Rejestr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Handles control enter events
	/// </summary>
	private void EdittableParDefPK_RejOdpis_Rejestr_Enter(object sender, EventArgs e) {
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Handles control validated events
	/// </summary>
	private void EdittableParDefPK_RejOdpis_Rejestr_Validated(object sender, EventArgs e) {
		// The last editor in tab order (TabIndex 12) copies its register text as typed when the
		// guard passes.
		if (parentTask.executionControl.BindControls && EdittableParDefPK_RejOdpis_Rejestr.Enabled && !EdittableParDefPK_RejOdpis_Rejestr.ReadOnly && EdittableParDefPK_RejOdpis_Rejestr.IsUserModified) {
			// Edittable Data element Bind to Report/Pad textbox: parentTask.tableParDefPK.RejOdpis.Rejestr
			parentTask.tableParDefPK.RejOdpis.Rejestr = EdittableParDefPK_RejOdpis_Rejestr.Text;
		}
		// Edittable Data element Validate in rows: EdittableParDefPK RejOdpis_Rejestr 
		{
			// Even here ActiveControl, not the next editor, becomes the current control, so the
			// flow step works with whichever control actually holds focus.
			parentTask.executionControl.PreviousControl = EdittableParDefPK_RejOdpis_Rejestr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
	}

	/// <summary>
	/// Constructs UI controls and task trim
	/// </summary>
	private void InitializeComponent() {
		EdittableParDefPK_Rok_Rok = new NumberEditor();
		EdittableParDefPK_IloKontMPK = new NumberEditor();
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P = new TextEditor();
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P = new TextEditor();
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P = new TextEditor();
		EdittableParDefPK_RozchDoFK_Tak_Nie_P = new TextEditor();
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P = new TextEditor();
		EdittableParDefPK_MetodaNumFK = new NumberEditor();
		EdittableParDefPK_RejMPK_Rejestr = new TextEditor();
		EdittableParDefPK_RejPrzych_Rejestr = new TextEditor();
		EdittableParDefPK_RejRozch_Rejestr = new TextEditor();
		EdittableParDefPK_RejOdpis_Rejestr = new TextEditor();
		SuspendLayout();
		// EdittableParDefPK_Rok_Rok
		EdittableParDefPK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_Rok_Rok.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
		EdittableParDefPK_Rok_Rok.Maximum = 9999M;
			EdittableParDefPK_Rok_Rok.Minimum = 0M;
		EdittableParDefPK_Rok_Rok.Name = "EdittableParDefPK_Rok_Rok";
		EdittableParDefPK_Rok_Rok.ReadOnly = true;
		EdittableParDefPK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
		EdittableParDefPK_Rok_Rok.TabIndex = 1;
		EdittableParDefPK_Rok_Rok.TabStop = true;
		EdittableParDefPK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableParDefPK_Rok_Rok.Enter += new System.EventHandler(EdittableParDefPK_Rok_Rok_Enter);
		EdittableParDefPK_Rok_Rok.Validated += new System.EventHandler(EdittableParDefPK_Rok_Rok_Validated);
		// EdittableParDefPK_IloKontMPK
		EdittableParDefPK_IloKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_IloKontMPK.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_IloKontMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_IloKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_IloKontMPK.Location = new System.Drawing.Point(48, 3);
		EdittableParDefPK_IloKontMPK.Maximum = 99M;
			EdittableParDefPK_IloKontMPK.Minimum = 0M;
		EdittableParDefPK_IloKontMPK.Name = "EdittableParDefPK_IloKontMPK";
		EdittableParDefPK_IloKontMPK.ReadOnly = true;
		EdittableParDefPK_IloKontMPK.Size = new System.Drawing.Size(19, 13);
		EdittableParDefPK_IloKontMPK.TabIndex = 2;
		EdittableParDefPK_IloKontMPK.TabStop = true;
		EdittableParDefPK_IloKontMPK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableParDefPK_IloKontMPK.Enter += new System.EventHandler(EdittableParDefPK_IloKontMPK_Enter);
		EdittableParDefPK_IloKontMPK.Validated += new System.EventHandler(EdittableParDefPK_IloKontMPK_Validated);
		// EdittableParDefPK_RozKoszDoFk_Tak_Nie_P
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Location = new System.Drawing.Point(119, 3);
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Mask = "X";
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Name = "EdittableParDefPK_RozKoszDoFk_Tak_Nie_P";
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.ReadOnly = true;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.TabIndex = 3;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.TabStop = true;
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Enter += new System.EventHandler(EdittableParDefPK_RozKoszDoFk_Tak_Nie_P_Enter);
		EdittableParDefPK_RozKoszDoFk_Tak_Nie_P.Validated += new System.EventHandler(EdittableParDefPK_RozKoszDoFk_Tak_Nie_P_Validated);
		// EdittableParDefPK_OdpisDoFK_Tak_Nie_P
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Location = new System.Drawing.Point(201, 3);
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Mask = "X";
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Name = "EdittableParDefPK_OdpisDoFK_Tak_Nie_P";
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.ReadOnly = true;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.TabIndex = 4;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.TabStop = true;
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Enter += new System.EventHandler(EdittableParDefPK_OdpisDoFK_Tak_Nie_P_Enter);
		EdittableParDefPK_OdpisDoFK_Tak_Nie_P.Validated += new System.EventHandler(EdittableParDefPK_OdpisDoFK_Tak_Nie_P_Validated);
		// EdittableParDefPK_PrzychDoFK_Tak_Nie_P
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Location = new System.Drawing.Point(270, 3);
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Mask = "X";
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Name = "EdittableParDefPK_PrzychDoFK_Tak_Nie_P";
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.ReadOnly = true;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.TabIndex = 5;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.TabStop = true;
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Enter += new System.EventHandler(EdittableParDefPK_PrzychDoFK_Tak_Nie_P_Enter);
		EdittableParDefPK_PrzychDoFK_Tak_Nie_P.Validated += new System.EventHandler(EdittableParDefPK_PrzychDoFK_Tak_Nie_P_Validated);
		// EdittableParDefPK_RozchDoFK_Tak_Nie_P
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Location = new System.Drawing.Point(344, 3);
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Mask = "X";
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Name = "EdittableParDefPK_RozchDoFK_Tak_Nie_P";
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.ReadOnly = true;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.TabIndex = 6;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.TabStop = true;
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Enter += new System.EventHandler(EdittableParDefPK_RozchDoFK_Tak_Nie_P_Enter);
		EdittableParDefPK_RozchDoFK_Tak_Nie_P.Validated += new System.EventHandler(EdittableParDefPK_RozchDoFK_Tak_Nie_P_Validated);
		// EdittableParDefPK_KorektyDoFK_Tak_Nie_P
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Location = new System.Drawing.Point(416, 3);
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Mask = "X";
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Name = "EdittableParDefPK_KorektyDoFK_Tak_Nie_P";
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.ReadOnly = true;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.TabIndex = 7;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.TabStop = true;
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Enter += new System.EventHandler(EdittableParDefPK_KorektyDoFK_Tak_Nie_P_Enter);
		EdittableParDefPK_KorektyDoFK_Tak_Nie_P.Validated += new System.EventHandler(EdittableParDefPK_KorektyDoFK_Tak_Nie_P_Validated);
		// EdittableParDefPK_MetodaNumFK
		EdittableParDefPK_MetodaNumFK.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_MetodaNumFK.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_MetodaNumFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_MetodaNumFK.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_MetodaNumFK.Location = new System.Drawing.Point(494, 3);
		EdittableParDefPK_MetodaNumFK.Maximum = 9M;
			EdittableParDefPK_MetodaNumFK.Minimum = 0M;
		EdittableParDefPK_MetodaNumFK.Name = "EdittableParDefPK_MetodaNumFK";
		EdittableParDefPK_MetodaNumFK.ReadOnly = true;
		EdittableParDefPK_MetodaNumFK.Size = new System.Drawing.Size(12, 13);
		EdittableParDefPK_MetodaNumFK.TabIndex = 8;
		EdittableParDefPK_MetodaNumFK.TabStop = true;
		EdittableParDefPK_MetodaNumFK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableParDefPK_MetodaNumFK.Enter += new System.EventHandler(EdittableParDefPK_MetodaNumFK_Enter);
		EdittableParDefPK_MetodaNumFK.Validated += new System.EventHandler(EdittableParDefPK_MetodaNumFK_Validated);
		// EdittableParDefPK_RejMPK_Rejestr
		EdittableParDefPK_RejMPK_Rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RejMPK_Rejestr.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RejMPK_Rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RejMPK_Rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RejMPK_Rejestr.Location = new System.Drawing.Point(580, 3);
		EdittableParDefPK_RejMPK_Rejestr.Mask = "UUUU";
		EdittableParDefPK_RejMPK_Rejestr.Name = "EdittableParDefPK_RejMPK_Rejestr";
		EdittableParDefPK_RejMPK_Rejestr.ReadOnly = true;
		EdittableParDefPK_RejMPK_Rejestr.Size = new System.Drawing.Size(38, 13);
		EdittableParDefPK_RejMPK_Rejestr.TabIndex = 9;
		EdittableParDefPK_RejMPK_Rejestr.TabStop = true;
		EdittableParDefPK_RejMPK_Rejestr.Enter += new System.EventHandler(EdittableParDefPK_RejMPK_Rejestr_Enter);
		EdittableParDefPK_RejMPK_Rejestr.Validated += new System.EventHandler(EdittableParDefPK_RejMPK_Rejestr_Validated);
		// EdittableParDefPK_RejPrzych_Rejestr
		EdittableParDefPK_RejPrzych_Rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RejPrzych_Rejestr.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RejPrzych_Rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RejPrzych_Rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RejPrzych_Rejestr.Location = new System.Drawing.Point(634, 3);
		EdittableParDefPK_RejPrzych_Rejestr.Mask = "UUUU";
		EdittableParDefPK_RejPrzych_Rejestr.Name = "EdittableParDefPK_RejPrzych_Rejestr";
		EdittableParDefPK_RejPrzych_Rejestr.ReadOnly = true;
		EdittableParDefPK_RejPrzych_Rejestr.Size = new System.Drawing.Size(38, 13);
		EdittableParDefPK_RejPrzych_Rejestr.TabIndex = 10;
		EdittableParDefPK_RejPrzych_Rejestr.TabStop = true;
		EdittableParDefPK_RejPrzych_Rejestr.Enter += new System.EventHandler(EdittableParDefPK_RejPrzych_Rejestr_Enter);
		EdittableParDefPK_RejPrzych_Rejestr.Validated += new System.EventHandler(EdittableParDefPK_RejPrzych_Rejestr_Validated);
		// EdittableParDefPK_RejRozch_Rejestr
		EdittableParDefPK_RejRozch_Rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RejRozch_Rejestr.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RejRozch_Rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RejRozch_Rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RejRozch_Rejestr.Location = new System.Drawing.Point(696, 3);
		EdittableParDefPK_RejRozch_Rejestr.Mask = "UUUU";
		EdittableParDefPK_RejRozch_Rejestr.Name = "EdittableParDefPK_RejRozch_Rejestr";
		EdittableParDefPK_RejRozch_Rejestr.ReadOnly = true;
		EdittableParDefPK_RejRozch_Rejestr.Size = new System.Drawing.Size(38, 13);
		EdittableParDefPK_RejRozch_Rejestr.TabIndex = 11;
		EdittableParDefPK_RejRozch_Rejestr.TabStop = true;
		EdittableParDefPK_RejRozch_Rejestr.Enter += new System.EventHandler(EdittableParDefPK_RejRozch_Rejestr_Enter);
		EdittableParDefPK_RejRozch_Rejestr.Validated += new System.EventHandler(EdittableParDefPK_RejRozch_Rejestr_Validated);
		// EdittableParDefPK_RejOdpis_Rejestr
		EdittableParDefPK_RejOdpis_Rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableParDefPK_RejOdpis_Rejestr.Border3DStyle = Border3DStyle.Flat;
		EdittableParDefPK_RejOdpis_Rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableParDefPK_RejOdpis_Rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableParDefPK_RejOdpis_Rejestr.Location = new System.Drawing.Point(759, 3);
		EdittableParDefPK_RejOdpis_Rejestr.Mask = "UUUU";
		EdittableParDefPK_RejOdpis_Rejestr.Name = "EdittableParDefPK_RejOdpis_Rejestr";
		EdittableParDefPK_RejOdpis_Rejestr.ReadOnly = true;
		EdittableParDefPK_RejOdpis_Rejestr.Size = new System.Drawing.Size(38, 13);
		EdittableParDefPK_RejOdpis_Rejestr.TabIndex = 12;
		EdittableParDefPK_RejOdpis_Rejestr.TabStop = true;
		EdittableParDefPK_RejOdpis_Rejestr.Enter += new System.EventHandler(EdittableParDefPK_RejOdpis_Rejestr_Enter);
		EdittableParDefPK_RejOdpis_Rejestr.Validated += new System.EventHandler(EdittableParDefPK_RejOdpis_Rejestr_Validated);
			// borderLabelTop
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(832, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabelTop);
			// borderLabelBottom
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			borderLabelBottom.Size = new System.Drawing.Size(832, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabelBottom);
			// borderLabel25, initialized as header
			borderLabel25 = new System.Windows.Forms.Label();
			borderLabel25.Name = "borderLabel25";
			borderLabel25.AutoSize = false;
			borderLabel25.Text = "";
			borderLabel25.Location = new System.Drawing.Point(0, 0);
			borderLabel25.Size = new System.Drawing.Size(2, 20);
			borderLabel25.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel25);
			// borderLabel26, initialized as header
			borderLabel26 = new System.Windows.Forms.Label();
			borderLabel26.Name = "borderLabel26";
			borderLabel26.AutoSize = false;
			borderLabel26.Text = "";
			borderLabel26.Location = new System.Drawing.Point(42, 0);
			borderLabel26.Size = new System.Drawing.Size(2, 20);
			borderLabel26.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel26);
			// borderLabel27, initialized as header
			borderLabel27 = new System.Windows.Forms.Label();
			borderLabel27.Name = "borderLabel27";
			borderLabel27.AutoSize = false;
			borderLabel27.Text = "";
			borderLabel27.Location = new System.Drawing.Point(114, 0);
			borderLabel27.Size = new System.Drawing.Size(2, 20);
			borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel27);
			// borderLabel28, initialized as header
			borderLabel28 = new System.Windows.Forms.Label();
			borderLabel28.Name = "borderLabel28";
			borderLabel28.AutoSize = false;
			borderLabel28.Text = "";
			borderLabel28.Location = new System.Drawing.Point(196, 0);
			borderLabel28.Size = new System.Drawing.Size(2, 20);
			borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel28);
			// borderLabel29, initialized as header
			borderLabel29 = new System.Windows.Forms.Label();
			borderLabel29.Name = "borderLabel29";
			borderLabel29.AutoSize = false;
			borderLabel29.Text = "";
			borderLabel29.Location = new System.Drawing.Point(265, 0);
			borderLabel29.Size = new System.Drawing.Size(2, 20);
			borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel29);
			// borderLabel30, initialized as header
			borderLabel30 = new System.Windows.Forms.Label();
			borderLabel30.Name = "borderLabel30";
			borderLabel30.AutoSize = false;
			borderLabel30.Text = "";
			borderLabel30.Location = new System.Drawing.Point(339, 0);
			borderLabel30.Size = new System.Drawing.Size(2, 20);
			borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel30);
			// borderLabel31, initialized as header
			borderLabel31 = new System.Windows.Forms.Label();
			borderLabel31.Name = "borderLabel31";
			borderLabel31.AutoSize = false;
			borderLabel31.Text = "";
			borderLabel31.Location = new System.Drawing.Point(411, 0);
			borderLabel31.Size = new System.Drawing.Size(2, 20);
			borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel31);
			// borderLabel32, initialized as header
			borderLabel32 = new System.Windows.Forms.Label();
			borderLabel32.Name = "borderLabel32";
			borderLabel32.AutoSize = false;
			borderLabel32.Text = "";
			borderLabel32.Location = new System.Drawing.Point(489, 0);
			borderLabel32.Size = new System.Drawing.Size(2, 20);
			borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel32);
			// borderLabel33, initialized as header
			borderLabel33 = new System.Windows.Forms.Label();
			borderLabel33.Name = "borderLabel33";
			borderLabel33.AutoSize = false;
			borderLabel33.Text = "";
			borderLabel33.Location = new System.Drawing.Point(575, 0);
			borderLabel33.Size = new System.Drawing.Size(2, 20);
			borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel33);
			// borderLabel34, initialized as header
			borderLabel34 = new System.Windows.Forms.Label();
			borderLabel34.Name = "borderLabel34";
			borderLabel34.AutoSize = false;
			borderLabel34.Text = "";
			borderLabel34.Location = new System.Drawing.Point(629, 0);
			borderLabel34.Size = new System.Drawing.Size(2, 20);
			borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel34);
			// borderLabel35, initialized as header
			borderLabel35 = new System.Windows.Forms.Label();
			borderLabel35.Name = "borderLabel35";
			borderLabel35.AutoSize = false;
			borderLabel35.Text = "";
			borderLabel35.Location = new System.Drawing.Point(691, 0);
			borderLabel35.Size = new System.Drawing.Size(2, 20);
			borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel35);
			// borderLabel36, initialized as header
			borderLabel36 = new System.Windows.Forms.Label();
			borderLabel36.Name = "borderLabel36";
			borderLabel36.AutoSize = false;
			borderLabel36.Text = "";
			borderLabel36.Location = new System.Drawing.Point(754, 0);
			borderLabel36.Size = new System.Drawing.Size(2, 20);
			borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel36);
		Controls.Add(EdittableParDefPK_Rok_Rok);
		Controls.Add(EdittableParDefPK_IloKontMPK);
		Controls.Add(EdittableParDefPK_RozKoszDoFk_Tak_Nie_P);
		Controls.Add(EdittableParDefPK_OdpisDoFK_Tak_Nie_P);
		Controls.Add(EdittableParDefPK_PrzychDoFK_Tak_Nie_P);
		Controls.Add(EdittableParDefPK_RozchDoFK_Tak_Nie_P);
		Controls.Add(EdittableParDefPK_KorektyDoFK_Tak_Nie_P);
		Controls.Add(EdittableParDefPK_MetodaNumFK);
		Controls.Add(EdittableParDefPK_RejMPK_Rejestr);
		Controls.Add(EdittableParDefPK_RejPrzych_Rejestr);
		Controls.Add(EdittableParDefPK_RejRozch_Rejestr);
		Controls.Add(EdittableParDefPK_RejOdpis_Rejestr);
		Size = new System.Drawing.Size(832, 20);
		Enter += new System.EventHandler(Browse_ParDefPKTableRow_Enter);
		ResumeLayout(false);
		PerformLayout();
	}
}}

#endregion
