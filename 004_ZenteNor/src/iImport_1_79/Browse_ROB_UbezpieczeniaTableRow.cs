/*
 * Displays and edits one record of a browse table as a row of eleven editors, four numeric and
 * seven text, separated by thirteen border labels. The owning table assigns Table and then calls
 * InitializeData, which asks the table to position a record by row number, copies that record's
 * fields into the editors, and hides the row when no record is positioned. SelectRow restyles the
 * borders and may move focus into the row. When an editor is entered, the task's executionControl
 * records it as the current control and may reset the status line. When an editor is validated, an
 * editable, user-modified value is written back into the task's record, and then executionControl
 * runs the flow from that editor to the row's active control. Every member except the constructor
 * reaches the task through Table, so Table must be set before data or focus events arrive.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// The row is 698 by 20 pixels. Editors sit at x = 5, 51, 115, 179, 222, 318, 376, 439, 501,
	/// 562 and 619, with tab indexes 1 to 11 in that order. Each vertical border label sits a few
	/// pixels left of one editor; for example, the label at 46 precedes the editor at 51. Resizing
	/// a column therefore means moving both the editor and its separator label.
	/// </summary>
	public class Browse_ROB_UbezpieczeniaTableRow : System.Windows.Forms.UserControl
	{
		/** Row number of the row in the table. */
		public int RowNumber;

		/** Parent table of the row. */
		private Browse_ROB_UbezpieczeniaTable parentTable;

		/** Automatically generated control. */
		public NumberEditor EdittableROB_Ubezpieczenia_SyZak_Konto_synt_;

		/** Automatically generated control. */
		public NumberEditor EdittableROB_Ubezpieczenia_SyStan_Konto_anal_;

		/** Automatically generated control. */
		public NumberEditor EdittableROB_Ubezpieczenia_SyMod_Konto_anal_;

		/** Automatically generated control. */
		public NumberEditor EdittableROB_Ubezpieczenia_KRST_KRST;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_NrInw_S_Indeks;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_StatusUb;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_SyRoUb_SySlownik;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_SyGrUb_SySlownik;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_StatPolisy;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_StatCesji;

		/** Automatically generated control. */
		public TextEditor EdittableROB_Ubezpieczenia_RodzCesji_SySlownik;

		//#begin-section-0

		//#end-section-0

//#section-start logic members
//#section-end




		/** Border line of the row. */
		private Label borderLabelTop;

		/** Border line of the row. */
		private Label borderLabelBottom;

		/** Border line of the row. */
		private Label borderLabel23;

		/** Border line of the row. */
		private Label borderLabel24;

		/** Border line of the row. */
		private Label borderLabel25;

		/** Border line of the row. */
		private Label borderLabel26;

		/** Border line of the row. */
		private Label borderLabel27;

		/** Border line of the row. */
		private Label borderLabel28;

		/** Border line of the row. */
		private Label borderLabel29;

		/** Border line of the row. */
		private Label borderLabel30;

		/** Border line of the row. */
		private Label borderLabel31;

		/** Border line of the row. */
		private Label borderLabel32;

		/** Border line of the row. */
		private Label borderLabel33;




		/// <summary>
		/// InitializeComponent creates every editor and label, so none of those fields is null once
		/// the constructor returns. Table is still null at that point and must be assigned before
		/// the row receives data or focus, because parentTask and every handler dereference it.
		/// </summary>
		public Browse_ROB_UbezpieczeniaTableRow()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();

			// Add any constructor code after InitializeComponent call
			//#begin-section-1

			//#end-section-1
		}




		/** Table that will keep accounts. */
		public virtual Browse_ROB_UbezpieczeniaTable Table
		{
			// The setter only stores the reference. It loads no data and refreshes no editor, so
			// InitializeData has to be called afterwards to fill the row.
			set
			{
				parentTable = value;
			}
			get
			{
				return parentTable;
			}
		}

		/** Task that keeps all accounts. */
		private Browse_ROB_Ubezpieczenia parentTask
		{
			get
			{
				// The task is resolved through Table on every access rather than cached, so
				// reassigning Table also switches the task. A null Table makes this throw
				// NullReferenceException.
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Runs when focus moves into any part of the row, including entering one of its editors.
		/// Entering while dbInit is true, or while the task does not contain focus, leaves the task
		/// record untouched.
		/// </summary>
		private void Browse_ROB_UbezpieczeniaTableRow_Enter(Object sender, EventArgs e)
		{
			// The two ifs nest without braces, so both conditions must hold. The custom section
			// below runs regardless of them.
			if (!Table.dbInit)
			if (parentTask.ContainsFocus)
			{
				// Uses the RowNumber field, which the shown code never assigns. It must be set
				// from outside for the matching record to be initialised.
				Table.TaskRecordInitialize(this.RowNumber);
			}

			//#begin-section-2

			//#end-section-2
		} //Browse_ROB_UbezpieczeniaTableRow_Enter

		/** Focuses into itself. */
		private void borderLabel_Click(Object sender, System.EventArgs e)
		{
			// Moves focus to the row itself, because a Label cannot take focus and a click on a
			// border line would otherwise leave focus where it was.
			Runtime.Focus(this);
		} //borderLabel_Click





	#region DATA AWARENESS

		/** Fill the row with data. */
		public virtual void InitializeData(int RowNumber)
		{
			// The parameter RowNumber shadows the field of the same name, so the parameter reaches
			// DataInitialize and the field stays unchanged. When DataInitialize returns false, the
			// row is only hidden: the editors keep the values of the last record shown, and
			// ReadOnly keeps its last setting.
			if (Table.DataInitialize(RowNumber))
			{
				//#begin-section-3

				//#end-section-3

				#region Initialize EdittableROB_Ubezpieczenia_SyZak_Konto_synt_column

				EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly = parentTask.executionControl.IsSelectMode;



				// Values are read from Table.tableROB_Ubezpieczenia, while the Validated handlers
				// write to parentTask.tableROB_Ubezpieczenia, so a change to where the record
				// lives has to keep both sides in step. Each block sets ReadOnly from IsSelectMode
				// first. In select mode every editor is therefore locked, and the Validated
				// handlers skip their write-back.
				decimal EdittableROB_Ubezpieczenia_SyZak_Konto_synt_Value = Table.tableROB_Ubezpieczenia.SyZak.Konto_synt_;
				// The same read-then-set pattern repeats for every column below. Text columns use
				// SetTextIfDifferent with a string instead of a decimal.
				EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.SetValueIfDifferent(EdittableROB_Ubezpieczenia_SyZak_Konto_synt_Value);

				//#begin-section-4

				//#end-section-4

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_SyStan_Konto_anal_column

				EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;



				// Reads from the SyStan sub-record. This editor's configured range is 0 to
				// 9999999.
				decimal EdittableROB_Ubezpieczenia_SyStan_Konto_anal_Value = Table.tableROB_Ubezpieczenia.SyStan.Konto_anal_;
				EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.SetValueIfDifferent(EdittableROB_Ubezpieczenia_SyStan_Konto_anal_Value);

				//#begin-section-5

				//#end-section-5

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_SyMod_Konto_anal_column

				EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;



				// Reads from the SyMod sub-record, which has the same 0 to 9999999 editor range as
				// SyStan.
				decimal EdittableROB_Ubezpieczenia_SyMod_Konto_anal_Value = Table.tableROB_Ubezpieczenia.SyMod.Konto_anal_;
				EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.SetValueIfDifferent(EdittableROB_Ubezpieczenia_SyMod_Konto_anal_Value);

				//#begin-section-6

				//#end-section-6

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_KRST_KRST column

				EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;



				// The KRST editor, like SyZak, is limited to 0 to 999 and is created without
				// HasPadding.
				decimal EdittableROB_Ubezpieczenia_KRST_KRSTValue = Table.tableROB_Ubezpieczenia.KRST.KRST;
				EdittableROB_Ubezpieczenia_KRST_KRST.SetValueIfDifferent(EdittableROB_Ubezpieczenia_KRST_KRSTValue);

				//#begin-section-7

				//#end-section-7

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_NrInw_S_Indeks column

				EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;


				// NrInw.S_Indeks is shown through a ten-character mask, the widest text column at
				// 85 pixels.
				string EdittableROB_Ubezpieczenia_NrInw_S_IndeksValue = Table.tableROB_Ubezpieczenia.NrInw.S_Indeks;
				EdittableROB_Ubezpieczenia_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_Ubezpieczenia_NrInw_S_IndeksValue);

				//#begin-section-8

				//#end-section-8

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_StatusUb column

				EdittableROB_Ubezpieczenia_StatusUb.ReadOnly = parentTask.executionControl.IsSelectMode;


				// StatusUb is a direct string field of the record rather than a sub-record. Its
				// editor has a one-character mask and is 12 pixels wide.
				string EdittableROB_Ubezpieczenia_StatusUbValue = Table.tableROB_Ubezpieczenia.StatusUb;
				EdittableROB_Ubezpieczenia_StatusUb.SetTextIfDifferent(EdittableROB_Ubezpieczenia_StatusUbValue);

				//#begin-section-9

				//#end-section-9

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_SyRoUb_SySlownik column

				EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;


				// SySlownik is read from the SyRoUb sub-record. Its editor uses a six-character
				// mask, as do the SyGrUb and RodzCesji editors.
				string EdittableROB_Ubezpieczenia_SyRoUb_SySlownikValue = Table.tableROB_Ubezpieczenia.SyRoUb.SySlownik;
				EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.SetTextIfDifferent(EdittableROB_Ubezpieczenia_SyRoUb_SySlownikValue);

				//#begin-section-10

				//#end-section-10

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_SyGrUb_SySlownik column

				EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;


				// Reads SySlownik from the SyGrUb sub-record. Apart from the source, this block is
				// identical to the SyRoUb one.
				string EdittableROB_Ubezpieczenia_SyGrUb_SySlownikValue = Table.tableROB_Ubezpieczenia.SyGrUb.SySlownik;
				EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.SetTextIfDifferent(EdittableROB_Ubezpieczenia_SyGrUb_SySlownikValue);

				//#begin-section-11

				//#end-section-11

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_StatPolisy column

				EdittableROB_Ubezpieczenia_StatPolisy.ReadOnly = parentTask.executionControl.IsSelectMode;


				// StatPolisy is a single-character field. Its Enter handler shows a fixed hint
				// instead of clearing the status line.
				string EdittableROB_Ubezpieczenia_StatPolisyValue = Table.tableROB_Ubezpieczenia.StatPolisy;
				EdittableROB_Ubezpieczenia_StatPolisy.SetTextIfDifferent(EdittableROB_Ubezpieczenia_StatPolisyValue);

				//#begin-section-12

				//#end-section-12

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_StatCesji column

				EdittableROB_Ubezpieczenia_StatCesji.ReadOnly = parentTask.executionControl.IsSelectMode;


				// StatCesji is handled exactly like StatPolisy, including the fixed hint on Enter.
				string EdittableROB_Ubezpieczenia_StatCesjiValue = Table.tableROB_Ubezpieczenia.StatCesji;
				EdittableROB_Ubezpieczenia_StatCesji.SetTextIfDifferent(EdittableROB_Ubezpieczenia_StatCesjiValue);

				//#begin-section-13

				//#end-section-13

				#endregion

				#region Initialize EdittableROB_Ubezpieczenia_RodzCesji_SySlownik column

				EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;


				// The last column reads SySlownik from the RodzCesji sub-record. After this block
				// the row is made visible.
				string EdittableROB_Ubezpieczenia_RodzCesji_SySlownikValue = Table.tableROB_Ubezpieczenia.RodzCesji.SySlownik;
				EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.SetTextIfDifferent(EdittableROB_Ubezpieczenia_RodzCesji_SySlownikValue);

				//#begin-section-14

				//#end-section-14

				#endregion


				//#begin-section-301

				//#end-section-301

				Visible = true;
			}
			else
			{
				//#begin-section-302

				//#end-section-302

				Visible = false;
			}
		} //InitializeData

		/** Select or unselect the row. */
		public virtual void SelectRow(bool selected)
		{
			//#begin-section-303

			//#end-section-303
			if (selected)
			{
				// Focus moves into the row only while the task already contains focus. Otherwise
				// selection only changes the border style, and Visible stays as InitializeData
				// left it.
				if (parentTask.ContainsFocus)
				{
					// Visibility is set before focusing because a hidden control cannot receive
					// focus.
					Visible = true;
					Runtime.Focus(this);
				}







                // Selection is shown by switching all thirteen border labels to a flat single
                // line. A new border label must be added here and in the unselected branch, or it
                // keeps whatever style it had.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                borderLabel23.BorderStyle = BorderStyle.FixedSingle;
                borderLabel24.BorderStyle = BorderStyle.FixedSingle;
                borderLabel25.BorderStyle = BorderStyle.FixedSingle;
                borderLabel26.BorderStyle = BorderStyle.FixedSingle;
                borderLabel27.BorderStyle = BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = BorderStyle.FixedSingle;
                borderLabel32.BorderStyle = BorderStyle.FixedSingle;
                borderLabel33.BorderStyle = BorderStyle.FixedSingle;
            }
			else
			{







                // Fixed3D is the style the labels are created with, so an unselected row looks as
                // it did after construction.
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                borderLabel23.BorderStyle = BorderStyle.Fixed3D;
                borderLabel24.BorderStyle = BorderStyle.Fixed3D;
                borderLabel25.BorderStyle = BorderStyle.Fixed3D;
                borderLabel26.BorderStyle = BorderStyle.Fixed3D;
                borderLabel27.BorderStyle = BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = BorderStyle.Fixed3D;
                borderLabel32.BorderStyle = BorderStyle.Fixed3D;
                borderLabel33.BorderStyle = BorderStyle.Fixed3D;
            }

			//#begin-section-304

			//#end-section-304
		} //SelectRow
	#endregion

	#region TEXTUAL ENTRY HANDLING


		/// <summary>
		/// Marks the entered editor as executionControl's current control. The status line is reset
		/// only when HasControlChanged returns true; otherwise it is left untouched.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-305
			//#end-section-305

			//Enter for EdittableROB_Ubezpieczenia_SyZak_Konto_synt_

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-306
			//#end-section-306
		} //EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Enter

		/// <summary>
		/// All four conditions gate the write-back: BindControls, Enabled, not ReadOnly, and
		/// IsUserModified. A value the user did not change, or any value in select mode, is not
		/// written, but the control bookkeeping and the flow below still run on every validation.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-307
			//#end-section-307

			//Validate value of EdittableROB_Ubezpieczenia_SyZak_Konto_synt_

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Enabled && !EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly && EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.IsUserModified)
			{
				// Stores into the task's record, not Table's. The int cast stays in range because
				// this editor is configured for 0 to 999.
				parentTask.tableROB_Ubezpieczenia.SyZak.Konto_synt_ = (int)EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Value;
			}


			// Uses the editor field rather than sender. The two are the same object because this
			// handler is wired only to this editor.
			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_SyZak_Konto_synt_;
			// ActiveControl is read from this row, so it names a child of the row, or null, and
			// never a control elsewhere on the form.
			parentTask.executionControl.CurrentControl = ActiveControl;

			// The flow runs after PreviousControl and CurrentControl are updated, so it sees the
			// new pair. The (Control)sender cast would throw InvalidCastException if the handler
			// were attached to a sender that is not a Control.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-308
			//#end-section-308
		} //EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Validated

		/// <summary>
		/// Same Enter bookkeeping as the SyZak column, applied to the SyStan editor.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-309
			//#end-section-309

			//Enter for EdittableROB_Ubezpieczenia_SyStan_Konto_anal_

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-310
			//#end-section-310
		} //EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Enter

		/// <summary>
		/// Same gate, bookkeeping and flow as the SyZak handler, for the SyStan column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-311
			//#end-section-311

			//Validate value of EdittableROB_Ubezpieczenia_SyStan_Konto_anal_

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Enabled && !EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly && EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.IsUserModified)
			{
				// With a configured maximum of 9999999, the cast fits well inside int's range of
				// 2147483647.
				parentTask.tableROB_Ubezpieczenia.SyStan.Konto_anal_ = (int)EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Value;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;

			// The sender passed here is the SyStan editor, and ActiveControl is the flow's
			// destination inside the row.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-312
			//#end-section-312
		} //EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Validated

		/// <summary>
		/// Enter handling for the SyMod column, identical to the other columns that clear the
		/// status line.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-313
			//#end-section-313

			//Enter for EdittableROB_Ubezpieczenia_SyMod_Konto_anal_

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-314
			//#end-section-314
		} //EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Enter

		/// <summary>
		/// Validation for the SyMod column follows the same order: conditional write, then
		/// PreviousControl, CurrentControl and the flow.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-315
			//#end-section-315

			//Validate value of EdittableROB_Ubezpieczenia_SyMod_Konto_anal_

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Enabled && !EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly && EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.IsUserModified)
			{
				// The range 0 to 9999999 keeps this cast within int, as for SyStan.
				parentTask.tableROB_Ubezpieczenia.SyMod.Konto_anal_ = (int)EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Value;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-316
			//#end-section-316
		} //EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Validated

		/// <summary>
		/// Enter handling for the KRST column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_KRST_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-317
			//#end-section-317

			//Enter for EdittableROB_Ubezpieczenia_KRST_KRST

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-318
			//#end-section-318
		} //EdittableROB_Ubezpieczenia_KRST_KRST_Enter

		/// <summary>
		/// Validation for the KRST column uses the same four-condition gate before writing.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_KRST_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-319
			//#end-section-319

			//Validate value of EdittableROB_Ubezpieczenia_KRST_KRST

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_KRST_KRST.Enabled && !EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly && EdittableROB_Ubezpieczenia_KRST_KRST.IsUserModified)
			{
				// The KRST editor range is 0 to 999, so the cast cannot overflow int.
				parentTask.tableROB_Ubezpieczenia.KRST.KRST = (int)EdittableROB_Ubezpieczenia_KRST_KRST.Value;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-320
			//#end-section-320
		} //EdittableROB_Ubezpieczenia_KRST_KRST_Validated

		/// <summary>
		/// Enter handling for the first text column, NrInw.S_Indeks.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-321
			//#end-section-321

			//Enter for EdittableROB_Ubezpieczenia_NrInw_S_Indeks

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-322
			//#end-section-322
		} //EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Enter

		/// <summary>
		/// Text columns follow the numeric pattern but copy Text with no conversion.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-323
			//#end-section-323

			//Validate value of EdittableROB_Ubezpieczenia_NrInw_S_Indeks

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Enabled && !EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly && EdittableROB_Ubezpieczenia_NrInw_S_Indeks.IsUserModified)
			{
				// The editor's Text is stored as it stands, so only the ten-character mask limits
				// what reaches the record.
				parentTask.tableROB_Ubezpieczenia.NrInw.S_Indeks = EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-324
			//#end-section-324
		} //EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Validated

		/// <summary>
		/// Enter handling for StatusUb.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatusUb_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-325
			//#end-section-325

			//Enter for EdittableROB_Ubezpieczenia_StatusUb

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-326
			//#end-section-326
		} //EdittableROB_Ubezpieczenia_StatusUb_Enter

		/// <summary>
		/// Validation for the single-character StatusUb column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatusUb_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-327
			//#end-section-327

			//Validate value of EdittableROB_Ubezpieczenia_StatusUb

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_StatusUb.Enabled && !EdittableROB_Ubezpieczenia_StatusUb.ReadOnly && EdittableROB_Ubezpieczenia_StatusUb.IsUserModified)
			{
				// Assigned straight from Text, like every text column.
				parentTask.tableROB_Ubezpieczenia.StatusUb = EdittableROB_Ubezpieczenia_StatusUb.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_StatusUb;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-328
			//#end-section-328
		} //EdittableROB_Ubezpieczenia_StatusUb_Validated

		/// <summary>
		/// Enter handling for the SyRoUb column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-329
			//#end-section-329

			//Enter for EdittableROB_Ubezpieczenia_SyRoUb_SySlownik

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-330
			//#end-section-330
		} //EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Enter

		/// <summary>
		/// Validation for the SyRoUb column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-331
			//#end-section-331

			//Validate value of EdittableROB_Ubezpieczenia_SyRoUb_SySlownik

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Enabled && !EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.ReadOnly && EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.IsUserModified)
			{
				// Written into the SyRoUb sub-record of the task's record.
				parentTask.tableROB_Ubezpieczenia.SyRoUb.SySlownik = EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_SyRoUb_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-332
			//#end-section-332
		} //EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Validated

		/// <summary>
		/// Enter handling for the SyGrUb column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-333
			//#end-section-333

			//Enter for EdittableROB_Ubezpieczenia_SyGrUb_SySlownik

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-334
			//#end-section-334
		} //EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Enter

		/// <summary>
		/// Validation for the SyGrUb column.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-335
			//#end-section-335

			//Validate value of EdittableROB_Ubezpieczenia_SyGrUb_SySlownik

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Enabled && !EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.ReadOnly && EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.IsUserModified)
			{
				// Written into the SyGrUb sub-record of the task's record.
				parentTask.tableROB_Ubezpieczenia.SyGrUb.SySlownik = EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_SyGrUb_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-336
			//#end-section-336
		} //EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Validated

		/// <summary>
		/// Enter handling for StatPolisy.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatPolisy_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-337
			//#end-section-337

			//Enter for EdittableROB_Ubezpieczenia_StatPolisy

			parentTask.executionControl.CurrentControl = sender as Control;
			// Unlike the columns that clear the status line, StatPolisy and StatCesji set a fixed
			// hint when HasControlChanged returns true.
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Tak,Nie lub puste dla Nie");

			//#begin-section-338
			//#end-section-338
		} //EdittableROB_Ubezpieczenia_StatPolisy_Enter

		/// <summary>
		/// Validation for StatPolisy follows the same gate as the other columns.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatPolisy_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-339
			//#end-section-339

			//Validate value of EdittableROB_Ubezpieczenia_StatPolisy

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_StatPolisy.Enabled && !EdittableROB_Ubezpieczenia_StatPolisy.ReadOnly && EdittableROB_Ubezpieczenia_StatPolisy.IsUserModified)
			{
				// The one-character Text is stored unchanged into StatPolisy.
				parentTask.tableROB_Ubezpieczenia.StatPolisy = EdittableROB_Ubezpieczenia_StatPolisy.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_StatPolisy;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-340
			//#end-section-340
		} //EdittableROB_Ubezpieczenia_StatPolisy_Validated

		/// <summary>
		/// Enter handling for StatCesji.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatCesji_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-341
			//#end-section-341

			//Enter for EdittableROB_Ubezpieczenia_StatCesji

			parentTask.executionControl.CurrentControl = sender as Control;
			// The same fixed hint as StatPolisy, shown only when HasControlChanged returns true.
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("Tak,Nie lub puste dla Nie");

			//#begin-section-342
			//#end-section-342
		} //EdittableROB_Ubezpieczenia_StatCesji_Enter

		/// <summary>
		/// Validation for StatCesji.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_StatCesji_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-343
			//#end-section-343

			//Validate value of EdittableROB_Ubezpieczenia_StatCesji

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_StatCesji.Enabled && !EdittableROB_Ubezpieczenia_StatCesji.ReadOnly && EdittableROB_Ubezpieczenia_StatCesji.IsUserModified)
			{
				// The one-character Text is stored unchanged into StatCesji.
				parentTask.tableROB_Ubezpieczenia.StatCesji = EdittableROB_Ubezpieczenia_StatCesji.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_StatCesji;
			parentTask.executionControl.CurrentControl = ActiveControl;

			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-344
			//#end-section-344
		} //EdittableROB_Ubezpieczenia_StatCesji_Validated

		/// <summary>
		/// Enter handling for the last column, RodzCesji.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			//#begin-section-345
			//#end-section-345

			//Enter for EdittableROB_Ubezpieczenia_RodzCesji_SySlownik

			parentTask.executionControl.CurrentControl = sender as Control;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");

			//#begin-section-346
			//#end-section-346
		} //EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Enter

		/// <summary>
		/// Validation for the last column, RodzCesji; its write-back goes to the RodzCesji
		/// sub-record.
		/// </summary>
		private void EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			//#begin-section-347
			//#end-section-347

			//Validate value of EdittableROB_Ubezpieczenia_RodzCesji_SySlownik

			if (parentTask.executionControl.BindControls && EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Enabled && !EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.ReadOnly && EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.IsUserModified)
			{
				// Written into the RodzCesji sub-record of the task's record.
				parentTask.tableROB_Ubezpieczenia.RodzCesji.SySlownik = EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Text;
			}


			parentTask.executionControl.PreviousControl = EdittableROB_Ubezpieczenia_RodzCesji_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;

			// For the rightmost column, ActiveControl may already be a different editor of this
			// row, and the flow receives both controls.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
			//#begin-section-348
			//#end-section-348
		} //EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Validated



//#section-start originalCode
//#section-end
#endregion

	#region Component Designer generated code

		/** Creates and lays out the controls of the row. */
		private void InitializeComponent()
		{
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_ = new NumberEditor();
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Ubezpieczenia_KRST_KRST = new NumberEditor();
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks = new TextEditor();
			this.EdittableROB_Ubezpieczenia_StatusUb = new TextEditor();
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik = new TextEditor();
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik = new TextEditor();
			this.EdittableROB_Ubezpieczenia_StatPolisy = new TextEditor();
			this.EdittableROB_Ubezpieczenia_StatCesji = new TextEditor();
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik = new TextEditor();
			this.SuspendLayout();

			// EdittableROB_Ubezpieczenia_SyZak_Konto_synt_
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.HasPadding = true;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Location = new System.Drawing.Point(5, 3);
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Name = "EdittableROB_Ubezpieczenia_SyZak_Konto_synt_";
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TabIndex = 1;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TabStop = true;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Enter);
			this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt__Validated);

			// EdittableROB_Ubezpieczenia_SyStan_Konto_anal_
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Location = new System.Drawing.Point(51, 3);
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Name = "EdittableROB_Ubezpieczenia_SyStan_Konto_anal_";
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TabIndex = 2;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Enter);
			this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal__Validated);

			// EdittableROB_Ubezpieczenia_SyMod_Konto_anal_
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Location = new System.Drawing.Point(115, 3);
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Name = "EdittableROB_Ubezpieczenia_SyMod_Konto_anal_";
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TabIndex = 3;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Enter);
			this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal__Validated);

			// EdittableROB_Ubezpieczenia_KRST_KRST
			this.EdittableROB_Ubezpieczenia_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Location = new System.Drawing.Point(179, 3);
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Name = "EdittableROB_Ubezpieczenia_KRST_KRST";
			this.EdittableROB_Ubezpieczenia_KRST_KRST.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_Ubezpieczenia_KRST_KRST.TabIndex = 4;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.TabStop = true;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_KRST_KRST_Enter);
			this.EdittableROB_Ubezpieczenia_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_KRST_KRST_Validated);

			// EdittableROB_Ubezpieczenia_NrInw_S_Indeks
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Location = new System.Drawing.Point(222, 3);
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Name = "EdittableROB_Ubezpieczenia_NrInw_S_Indeks";
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.TabIndex = 5;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Enter);
			this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks_Validated);

			// EdittableROB_Ubezpieczenia_StatusUb
			this.EdittableROB_Ubezpieczenia_StatusUb.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_StatusUb.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_StatusUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_StatusUb.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_StatusUb.Location = new System.Drawing.Point(318, 3);
			this.EdittableROB_Ubezpieczenia_StatusUb.Mask = "X";
			this.EdittableROB_Ubezpieczenia_StatusUb.Name = "EdittableROB_Ubezpieczenia_StatusUb";
			this.EdittableROB_Ubezpieczenia_StatusUb.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_StatusUb.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_Ubezpieczenia_StatusUb.TabIndex = 6;
			this.EdittableROB_Ubezpieczenia_StatusUb.TabStop = true;
			this.EdittableROB_Ubezpieczenia_StatusUb.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatusUb_Enter);
			this.EdittableROB_Ubezpieczenia_StatusUb.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatusUb_Validated);

			// EdittableROB_Ubezpieczenia_SyRoUb_SySlownik
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Location = new System.Drawing.Point(376, 3);
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Name = "EdittableROB_Ubezpieczenia_SyRoUb_SySlownik";
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.TabIndex = 7;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.TabStop = true;
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Enter);
			this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik_Validated);

			// EdittableROB_Ubezpieczenia_SyGrUb_SySlownik
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Location = new System.Drawing.Point(439, 3);
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Name = "EdittableROB_Ubezpieczenia_SyGrUb_SySlownik";
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.TabIndex = 8;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.TabStop = true;
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Enter);
			this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik_Validated);

			// EdittableROB_Ubezpieczenia_StatPolisy
			this.EdittableROB_Ubezpieczenia_StatPolisy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_StatPolisy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_StatPolisy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_StatPolisy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_StatPolisy.Location = new System.Drawing.Point(501, 3);
			this.EdittableROB_Ubezpieczenia_StatPolisy.Mask = "X";
			this.EdittableROB_Ubezpieczenia_StatPolisy.Name = "EdittableROB_Ubezpieczenia_StatPolisy";
			this.EdittableROB_Ubezpieczenia_StatPolisy.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_StatPolisy.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_Ubezpieczenia_StatPolisy.TabIndex = 9;
			this.EdittableROB_Ubezpieczenia_StatPolisy.TabStop = true;
			this.EdittableROB_Ubezpieczenia_StatPolisy.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatPolisy_Enter);
			this.EdittableROB_Ubezpieczenia_StatPolisy.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatPolisy_Validated);

			// EdittableROB_Ubezpieczenia_StatCesji
			this.EdittableROB_Ubezpieczenia_StatCesji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_StatCesji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_StatCesji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_StatCesji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_StatCesji.Location = new System.Drawing.Point(562, 3);
			this.EdittableROB_Ubezpieczenia_StatCesji.Mask = "X";
			this.EdittableROB_Ubezpieczenia_StatCesji.Name = "EdittableROB_Ubezpieczenia_StatCesji";
			this.EdittableROB_Ubezpieczenia_StatCesji.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_StatCesji.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_Ubezpieczenia_StatCesji.TabIndex = 10;
			this.EdittableROB_Ubezpieczenia_StatCesji.TabStop = true;
			this.EdittableROB_Ubezpieczenia_StatCesji.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatCesji_Enter);
			this.EdittableROB_Ubezpieczenia_StatCesji.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_StatCesji_Validated);

			// EdittableROB_Ubezpieczenia_RodzCesji_SySlownik
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Location = new System.Drawing.Point(619, 3);
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Name = "EdittableROB_Ubezpieczenia_RodzCesji_SySlownik";
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.ReadOnly = true;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.TabIndex = 11;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.TabStop = true;
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Enter += new System.EventHandler(this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Enter);
			this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik.Validated += new System.EventHandler(this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik_Validated);

			// borderLabelTop
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(698, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);

			// borderLabelBottom
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(698, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);

			// borderLabel23
			this.borderLabel23 = new Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(0, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);

			// borderLabel24
			this.borderLabel24 = new Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(46, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);

			// borderLabel25
			this.borderLabel25 = new Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(110, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);

			// borderLabel26
			this.borderLabel26 = new Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(174, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);

			// borderLabel27
			this.borderLabel27 = new Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(218, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);

			// borderLabel28
			this.borderLabel28 = new Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(312, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 20);
			this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);

			// borderLabel29
			this.borderLabel29 = new Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(371, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);

			// borderLabel30
			this.borderLabel30 = new Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(434, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);

			// borderLabel31
			this.borderLabel31 = new Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(496, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);

			// borderLabel32
			this.borderLabel32 = new Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(558, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 20);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);

			// borderLabel33
			this.borderLabel33 = new Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(614, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 20);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);

			// Browse_ROB_UbezpieczeniaTableRow
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyZak_Konto_synt_);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_KRST_KRST);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_StatusUb);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyRoUb_SySlownik);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_SyGrUb_SySlownik);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_StatPolisy);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_StatCesji);
			this.Controls.Add(this.EdittableROB_Ubezpieczenia_RodzCesji_SySlownik);
			this.Size = new System.Drawing.Size(698, 20);
			this.Enter += new System.EventHandler(this.Browse_ROB_UbezpieczeniaTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		} //InitializeComponent

	#endregion
	}
}
