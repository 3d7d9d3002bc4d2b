/*
 * Shows one record of a browse grid as a row of editors and writes the user's edits back to the
 * record. After Table is set, InitializeData asks the table to prepare the record for a row
 * number. It then copies each field of Table.tableFKDowNag into its editor and makes every editor
 * read-only in select mode. Each editor's Enter handler records the focused control in
 * parentTask.executionControl. Each Validated handler stores a user edit in
 * parentTask.tableFKDowNag, then passes the focus change to ExecuteFlow. SelectRow only changes
 * focus and border styling; it does not reload any data.
 */
using System;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_212_217 {
	public partial class Browse_FKDowNagTableRow {

		/// <summary>
		/// Builds the row's controls. Table still has to be assigned before any handler runs,
		/// because parentTask and every handler reach the task through Table.
		/// </summary>
		public Browse_FKDowNagTableRow() {
			InitializeComponent();
		}

		/// <summary>
		/// Links the row to its owning table. It is read again on every use, so changing Table
		/// re-targets the row's data, its record initialization and parentTask at once.
		/// </summary>
		public virtual Browse_FKDowNagTable Table {
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Resolved through Table on each access rather than cached, so it always follows the
		/// current table's task.
		/// </summary>
		private Browse_FKDowNag parentTask {
			get { return Table.parentTask; }
		}

		/// <summary>
		/// Starts record initialization for this row only if the table's dbInit flag is still false
		/// and focus is inside the task. Entering the row while focus is outside the task does not
		/// initialize a record. Once dbInit is true, entering the row does nothing further here.
		/// </summary>
		private void Browse_FKDowNagTableRow_Enter(object sender, EventArgs e) {
			if (!Table.dbInit && parentTask.ContainsFocus) {
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Fills the row for one row number. When Table.DataInitialize returns false, the row is
		/// hidden and the method returns before any editor is touched, so the editors keep whatever
		/// they showed before.
		/// </summary>
		public virtual void InitializeData(int RowNumber) {
			if (!Table.DataInitialize(RowNumber)) {
				this.Visible = false;
				return;
			}
			// The mode is read once and applied to every editor, so all editors in the row share
			// one read-only state. Because IsEditedByUser rejects read-only editors, select mode
			// also turns off every write-back in the Validated handlers.
			bool selectMode = parentTask.executionControl.IsSelectMode;
			// All fields are read from this one record object, so the whole row shows a single
			// record. Note that the Validated handlers write to parentTask.tableFKDowNag instead.
			var record = Table.tableFKDowNag;

			EdittableFKDowNag_OkresO.ReadOnly = selectMode;
			// Integer fields are widened to decimal for the numeric editor. For example, an OkresO
			// of 3 is shown as 3m, and the matching Validated handler converts it back with an
			// (int) cast.
			EdittableFKDowNag_OkresO.SetValueIfDifferent((decimal)record.OkresO);
			EdittableFKDowNag_Rok.ReadOnly = selectMode;
			EdittableFKDowNag_Rok.SetValueIfDifferent((decimal)record.Rok);
			EdittableFKDowNag_Mies.ReadOnly = selectMode;
			EdittableFKDowNag_Mies.SetValueIfDifferent((decimal)record.Mies);
			EdittableFKDowNag_DowodNr.ReadOnly = selectMode;
			EdittableFKDowNag_DowodNr.SetTextIfDifferent(record.DowodNr);
			EdittableFKDowNag_SyDanych.ReadOnly = selectMode;
			EdittableFKDowNag_SyDanych.SetTextIfDifferent(record.SyDanych);
			EdittableFKDowNag_OkresStatusRej.ReadOnly = selectMode;
			EdittableFKDowNag_OkresStatusRej.SetValueIfDifferent((decimal)record.OkresStatusRej);
			EdittableFKDowNag_DowodStatus.ReadOnly = selectMode;
			EdittableFKDowNag_DowodStatus.SetTextIfDifferent(record.DowodStatus);
			EdittableFKDowNag_SyRejestru.ReadOnly = selectMode;
			EdittableFKDowNag_SyRejestru.SetTextIfDifferent(record.SyRejestru);
			EdittableFKDowNag_SyDokumentu.ReadOnly = selectMode;
			EdittableFKDowNag_SyDokumentu.SetTextIfDifferent(record.SyDokumentu);
			EdittableFKDowNag_DowodLpDz.ReadOnly = selectMode;
			EdittableFKDowNag_DowodLpDz.SetValueIfDifferent((decimal)record.DowodLpDz);
			EdittableFKDowNag_DowodLpDzKolWpr.ReadOnly = selectMode;
			EdittableFKDowNag_DowodLpDzKolWpr.SetValueIfDifferent((decimal)record.DowodLpDzKolWpr);
			EdittableFKDowNag_DowodDtSporzadzenia.ReadOnly = selectMode;
			// Date fields are passed straight through with no cast, and their Validated handlers
			// assign Value back the same way.
			EdittableFKDowNag_DowodDtSporzadzenia.SetValueIfDifferent(record.DowodDtSporzadzenia);
			EdittableFKDowNag_DowodDtOperacji.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtOperacji.SetValueIfDifferent(record.DowodDtOperacji);
			EdittableFKDowNag_DowodDtWpisuWKsiegach.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtWpisuWKsiegach.SetValueIfDifferent(record.DowodDtWpisuWKsiegach);
			EdittableFKDowNag_DowodTresc.ReadOnly = selectMode;
			EdittableFKDowNag_DowodTresc.SetTextIfDifferent(record.DowodTresc);
			EdittableFKDowNag_DowodOpis.ReadOnly = selectMode;
			EdittableFKDowNag_DowodOpis.SetTextIfDifferent(record.DowodOpis);
			EdittableFKDowNag_DowodObWN.ReadOnly = selectMode;
			// The two amount fields are passed with no cast, unlike the integer fields. Their
			// Validated handlers assign Value back directly, so no truncation happens on these
			// fields.
			EdittableFKDowNag_DowodObWN.SetValueIfDifferent(record.DowodObWN);
			EdittableFKDowNag_DowodObMA.ReadOnly = selectMode;
			EdittableFKDowNag_DowodObMA.SetValueIfDifferent(record.DowodObMA);
			EdittableFKDowNag_OperRejestrujacy.ReadOnly = selectMode;
			EdittableFKDowNag_OperRejestrujacy.SetTextIfDifferent(record.OperRejestrujacy);
			EdittableFKDowNag_DowodDtrejestracji.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtrejestracji.SetValueIfDifferent(record.DowodDtrejestracji);
			EdittableFKDowNag_OperZatwierdzajacy.ReadOnly = selectMode;
			EdittableFKDowNag_OperZatwierdzajacy.SetTextIfDifferent(record.OperZatwierdzajacy);
			EdittableFKDowNag_DowodDtZatwierdzenia.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtZatwierdzenia.SetValueIfDifferent(record.DowodDtZatwierdzenia);
			EdittableFKDowNag_OperKsiegujacy.ReadOnly = selectMode;
			EdittableFKDowNag_OperKsiegujacy.SetTextIfDifferent(record.OperKsiegujacy);
			EdittableFKDowNag_DowodDtKsiegowania.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtKsiegowania.SetValueIfDifferent(record.DowodDtKsiegowania);
			EdittableFKDowNag_TrybEdycji.ReadOnly = selectMode;
			// This editor shows the string form of the field, and its Validated handler writes
			// back through the same TrybEdycji_String property. Korekta_String and BzBo_String
			// below follow the same pattern.
			EdittableFKDowNag_TrybEdycji.SetTextIfDifferent(record.TrybEdycji_String);
			EdittableFKDowNag_OperEdycji.ReadOnly = selectMode;
			EdittableFKDowNag_OperEdycji.SetTextIfDifferent(record.OperEdycji);
			EdittableFKDowNag_DowodDtEdycji.ReadOnly = selectMode;
			EdittableFKDowNag_DowodDtEdycji.SetValueIfDifferent(record.DowodDtEdycji);
			EdittableFKDowNag_Korekta.ReadOnly = selectMode;
			EdittableFKDowNag_Korekta.SetTextIfDifferent(record.Korekta_String);
			EdittableFKDowNag_DowKorOkresO.ReadOnly = selectMode;
			EdittableFKDowNag_DowKorOkresO.SetValueIfDifferent((decimal)record.DowKorOkresO);
			EdittableFKDowNag_DowKorMies.ReadOnly = selectMode;
			EdittableFKDowNag_DowKorMies.SetValueIfDifferent((decimal)record.DowKorMies);
			EdittableFKDowNag_DowKorRok.ReadOnly = selectMode;
			EdittableFKDowNag_DowKorRok.SetValueIfDifferent((decimal)record.DowKorRok);
			EdittableFKDowNag_DowKorDowodNr.ReadOnly = selectMode;
			EdittableFKDowNag_DowKorDowodNr.SetTextIfDifferent(record.DowKorDowodNr);
			EdittableFKDowNag_DowodNrStos.ReadOnly = selectMode;
			EdittableFKDowNag_DowodNrStos.SetValueIfDifferent((decimal)record.DowodNrStos);
			EdittableFKDowNag_BzBo.ReadOnly = selectMode;
			EdittableFKDowNag_BzBo.SetTextIfDifferent(record.BzBo_String);
			EdittableFKDowNag_Oper.ReadOnly = selectMode;
			EdittableFKDowNag_Oper.SetTextIfDifferent(record.Oper);
			EdittableFKDowNag_DataCzas.ReadOnly = selectMode;
			EdittableFKDowNag_DataCzas.SetValueIfDifferent(record.DataCzas);
			// The row is made visible only after every editor has been filled, so a row that was
			// hidden on an earlier call comes back already showing the new record.
			this.Visible = true;
		}

		/// <summary>
		/// Selecting makes the row visible and focuses it, but only while focus is inside the task.
		/// Deselecting never hides the row. In both cases the border style is updated.
		/// </summary>
		public virtual void SelectRow(bool selected) {
			if (selected && parentTask.ContainsFocus) {
				this.Visible = true;
				KMPRuntime.Lang.Runtime.Focus(this);
			}
			// Selected rows get a flat single-line border and other rows get a 3D border. The
			// choice depends only on the flag and not on focus, so a selected row is styled as
			// selected even if it could not take focus.
			System.Windows.Forms.BorderStyle style = selected
				? System.Windows.Forms.BorderStyle.FixedSingle
				: System.Windows.Forms.BorderStyle.Fixed3D;
			// Lists the row's 38 border labels: the top and bottom labels plus borderLabel73
			// through borderLabel108. A border label added to the row is only restyled on
			// selection if it is added to this array.
			System.Windows.Forms.Label[] borders = new System.Windows.Forms.Label[] {
				borderLabelTop, borderLabelBottom,
				borderLabel73, borderLabel74, borderLabel75, borderLabel76, borderLabel77, borderLabel78,
				borderLabel79, borderLabel80, borderLabel81, borderLabel82, borderLabel83, borderLabel84,
				borderLabel85, borderLabel86, borderLabel87, borderLabel88, borderLabel89, borderLabel90,
				borderLabel91, borderLabel92, borderLabel93, borderLabel94, borderLabel95, borderLabel96,
				borderLabel97, borderLabel98, borderLabel99, borderLabel100, borderLabel101, borderLabel102,
				borderLabel103, borderLabel104, borderLabel105, borderLabel106, borderLabel107, borderLabel108 };
			foreach (System.Windows.Forms.Label border in borders) {
				border.BorderStyle = style;
			}
		}

		/// <summary>
		/// Shared by every editor's Enter handler. CurrentControl is set before HasControlChanged
		/// is called, so the check runs with the editor just entered already recorded. The status
		/// message is cleared only when the check reports a change.
		/// </summary>
		private void EditorEnter(object sender) {
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (parentTask.executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// All four conditions must hold for an edit to be written back. A disabled or read-only
		/// editor, an editor the user did not modify, or BindControls being false each leave the
		/// record unchanged. For example, in select mode every editor is read-only, so this returns
		/// false.
		/// </summary>
		private bool IsEditedByUser(TextEditor editor) {
			return parentTask.executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified;
		}

		/// <summary>
		/// The editor being left becomes PreviousControl, and the row's ActiveControl, where focus
		/// now sits, becomes CurrentControl. ExecuteFlow runs after every validation, whether or
		/// not the user edited the field, so flow logic runs on each focus change.
		/// </summary>
		private void EditorValidated(System.Windows.Forms.Control editor, object sender) {
			parentTask.executionControl.PreviousControl = editor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Every Enter handler only forwards to EditorEnter, so how focus is tracked is decided in
		/// that one method.
		/// </summary>
		private void EdittableFKDowNag_OkresO_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		/// <summary>
		/// Every Validated handler follows one order: write back a user edit first, then call
		/// EditorValidated. This way ExecuteFlow already sees the new field value.
		/// </summary>
		private void EdittableFKDowNag_OkresO_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OkresO)) {
				// The explicit decimal-to-int cast truncates toward zero, so an entered 3.9 is
				// stored as 3 and -2.5 as -2. A value outside the int range makes the cast throw
				// OverflowException before EditorValidated is reached.
				parentTask.tableFKDowNag.OkresO = (int)EdittableFKDowNag_OkresO.Value;
			}
			EditorValidated(EdittableFKDowNag_OkresO, sender);
		}

		private void EdittableFKDowNag_Rok_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_Rok_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_Rok)) {
				parentTask.tableFKDowNag.Rok = (int)EdittableFKDowNag_Rok.Value;
			}
			EditorValidated(EdittableFKDowNag_Rok, sender);
		}

		private void EdittableFKDowNag_Mies_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_Mies_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_Mies)) {
				parentTask.tableFKDowNag.Mies = (int)EdittableFKDowNag_Mies.Value;
			}
			EditorValidated(EdittableFKDowNag_Mies, sender);
		}

		private void EdittableFKDowNag_DowodNr_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodNr_Validated(object sender, EventArgs e) {
			// Text fields take the editor's Text as-is, with no trimming or conversion.
			if (IsEditedByUser(EdittableFKDowNag_DowodNr)) {
				parentTask.tableFKDowNag.DowodNr = EdittableFKDowNag_DowodNr.Text;
			}
			EditorValidated(EdittableFKDowNag_DowodNr, sender);
		}

		private void EdittableFKDowNag_SyDanych_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_SyDanych_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_SyDanych)) {
				parentTask.tableFKDowNag.SyDanych = EdittableFKDowNag_SyDanych.Text;
			}
			EditorValidated(EdittableFKDowNag_SyDanych, sender);
		}

		private void EdittableFKDowNag_OkresStatusRej_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_OkresStatusRej_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OkresStatusRej)) {
				parentTask.tableFKDowNag.OkresStatusRej = (int)EdittableFKDowNag_OkresStatusRej.Value;
			}
			EditorValidated(EdittableFKDowNag_OkresStatusRej, sender);
		}

		private void EdittableFKDowNag_DowodStatus_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodStatus_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodStatus)) {
				parentTask.tableFKDowNag.DowodStatus = EdittableFKDowNag_DowodStatus.Text;
			}
			EditorValidated(EdittableFKDowNag_DowodStatus, sender);
		}

		private void EdittableFKDowNag_SyRejestru_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_SyRejestru_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_SyRejestru)) {
				parentTask.tableFKDowNag.SyRejestru = EdittableFKDowNag_SyRejestru.Text;
			}
			EditorValidated(EdittableFKDowNag_SyRejestru, sender);
		}

		private void EdittableFKDowNag_SyDokumentu_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_SyDokumentu_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_SyDokumentu)) {
				parentTask.tableFKDowNag.SyDokumentu = EdittableFKDowNag_SyDokumentu.Text;
			}
			EditorValidated(EdittableFKDowNag_SyDokumentu, sender);
		}

		private void EdittableFKDowNag_DowodLpDz_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodLpDz_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodLpDz)) {
				// Another integer field, so a fractional value typed into the editor is truncated
				// by the (int) cast, as with OkresO.
				parentTask.tableFKDowNag.DowodLpDz = (int)EdittableFKDowNag_DowodLpDz.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodLpDz, sender);
		}

		private void EdittableFKDowNag_DowodLpDzKolWpr_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodLpDzKolWpr_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodLpDzKolWpr)) {
				parentTask.tableFKDowNag.DowodLpDzKolWpr = (int)EdittableFKDowNag_DowodLpDzKolWpr.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodLpDzKolWpr, sender);
		}

		private void EdittableFKDowNag_DowodDtSporzadzenia_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtSporzadzenia_Validated(object sender, EventArgs e) {
			// Date fields are stored from Value unchanged, with no cast, so no truncation applies.
			if (IsEditedByUser(EdittableFKDowNag_DowodDtSporzadzenia)) {
				parentTask.tableFKDowNag.DowodDtSporzadzenia = EdittableFKDowNag_DowodDtSporzadzenia.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtSporzadzenia, sender);
		}

		private void EdittableFKDowNag_DowodDtOperacji_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtOperacji_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtOperacji)) {
				parentTask.tableFKDowNag.DowodDtOperacji = EdittableFKDowNag_DowodDtOperacji.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtOperacji, sender);
		}

		private void EdittableFKDowNag_DowodDtWpisuWKsiegach_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtWpisuWKsiegach_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtWpisuWKsiegach)) {
				parentTask.tableFKDowNag.DowodDtWpisuWKsiegach = EdittableFKDowNag_DowodDtWpisuWKsiegach.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtWpisuWKsiegach, sender);
		}

		private void EdittableFKDowNag_DowodTresc_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodTresc_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodTresc)) {
				parentTask.tableFKDowNag.DowodTresc = EdittableFKDowNag_DowodTresc.Text;
			}
			EditorValidated(EdittableFKDowNag_DowodTresc, sender);
		}

		private void EdittableFKDowNag_DowodOpis_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodOpis_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodOpis)) {
				parentTask.tableFKDowNag.DowodOpis = EdittableFKDowNag_DowodOpis.Text;
			}
			EditorValidated(EdittableFKDowNag_DowodOpis, sender);
		}

		private void EdittableFKDowNag_DowodObWN_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodObWN_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodObWN)) {
				// The amount is stored from Value with no cast, so its decimal part is kept,
				// unlike the integer fields that truncate.
				parentTask.tableFKDowNag.DowodObWN = EdittableFKDowNag_DowodObWN.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodObWN, sender);
		}

		private void EdittableFKDowNag_DowodObMA_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodObMA_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodObMA)) {
				parentTask.tableFKDowNag.DowodObMA = EdittableFKDowNag_DowodObMA.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodObMA, sender);
		}

		private void EdittableFKDowNag_OperRejestrujacy_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_OperRejestrujacy_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OperRejestrujacy)) {
				parentTask.tableFKDowNag.OperRejestrujacy = EdittableFKDowNag_OperRejestrujacy.Text;
			}
			EditorValidated(EdittableFKDowNag_OperRejestrujacy, sender);
		}

		private void EdittableFKDowNag_DowodDtrejestracji_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtrejestracji_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtrejestracji)) {
				parentTask.tableFKDowNag.DowodDtrejestracji = EdittableFKDowNag_DowodDtrejestracji.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtrejestracji, sender);
		}

		private void EdittableFKDowNag_OperZatwierdzajacy_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_OperZatwierdzajacy_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OperZatwierdzajacy)) {
				parentTask.tableFKDowNag.OperZatwierdzajacy = EdittableFKDowNag_OperZatwierdzajacy.Text;
			}
			EditorValidated(EdittableFKDowNag_OperZatwierdzajacy, sender);
		}

		private void EdittableFKDowNag_DowodDtZatwierdzenia_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtZatwierdzenia_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtZatwierdzenia)) {
				parentTask.tableFKDowNag.DowodDtZatwierdzenia = EdittableFKDowNag_DowodDtZatwierdzenia.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtZatwierdzenia, sender);
		}

		private void EdittableFKDowNag_OperKsiegujacy_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_OperKsiegujacy_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OperKsiegujacy)) {
				parentTask.tableFKDowNag.OperKsiegujacy = EdittableFKDowNag_OperKsiegujacy.Text;
			}
			EditorValidated(EdittableFKDowNag_OperKsiegujacy, sender);
		}

		private void EdittableFKDowNag_DowodDtKsiegowania_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtKsiegowania_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtKsiegowania)) {
				parentTask.tableFKDowNag.DowodDtKsiegowania = EdittableFKDowNag_DowodDtKsiegowania.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtKsiegowania, sender);
		}

		private void EdittableFKDowNag_TrybEdycji_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_TrybEdycji_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_TrybEdycji)) {
				// The text goes to the string-form property rather than to a typed field.
				// Korekta_String and BzBo_String are handled the same way.
				parentTask.tableFKDowNag.TrybEdycji_String = EdittableFKDowNag_TrybEdycji.Text;
			}
			EditorValidated(EdittableFKDowNag_TrybEdycji, sender);
		}

		private void EdittableFKDowNag_OperEdycji_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_OperEdycji_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_OperEdycji)) {
				parentTask.tableFKDowNag.OperEdycji = EdittableFKDowNag_OperEdycji.Text;
			}
			EditorValidated(EdittableFKDowNag_OperEdycji, sender);
		}

		private void EdittableFKDowNag_DowodDtEdycji_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodDtEdycji_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodDtEdycji)) {
				parentTask.tableFKDowNag.DowodDtEdycji = EdittableFKDowNag_DowodDtEdycji.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodDtEdycji, sender);
		}

		private void EdittableFKDowNag_Korekta_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_Korekta_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_Korekta)) {
				parentTask.tableFKDowNag.Korekta_String = EdittableFKDowNag_Korekta.Text;
			}
			EditorValidated(EdittableFKDowNag_Korekta, sender);
		}

		private void EdittableFKDowNag_DowKorOkresO_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowKorOkresO_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowKorOkresO)) {
				// The DowKor integer fields use the same (int) truncation as OkresO, Rok and Mies
				// above.
				parentTask.tableFKDowNag.DowKorOkresO = (int)EdittableFKDowNag_DowKorOkresO.Value;
			}
			EditorValidated(EdittableFKDowNag_DowKorOkresO, sender);
		}

		private void EdittableFKDowNag_DowKorMies_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowKorMies_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowKorMies)) {
				parentTask.tableFKDowNag.DowKorMies = (int)EdittableFKDowNag_DowKorMies.Value;
			}
			EditorValidated(EdittableFKDowNag_DowKorMies, sender);
		}

		private void EdittableFKDowNag_DowKorRok_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowKorRok_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowKorRok)) {
				parentTask.tableFKDowNag.DowKorRok = (int)EdittableFKDowNag_DowKorRok.Value;
			}
			EditorValidated(EdittableFKDowNag_DowKorRok, sender);
		}

		private void EdittableFKDowNag_DowKorDowodNr_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowKorDowodNr_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowKorDowodNr)) {
				parentTask.tableFKDowNag.DowKorDowodNr = EdittableFKDowNag_DowKorDowodNr.Text;
			}
			EditorValidated(EdittableFKDowNag_DowKorDowodNr, sender);
		}

		private void EdittableFKDowNag_DowodNrStos_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DowodNrStos_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DowodNrStos)) {
				// The integer cast applies here too, so a value outside the int range throws
				// before flow runs.
				parentTask.tableFKDowNag.DowodNrStos = (int)EdittableFKDowNag_DowodNrStos.Value;
			}
			EditorValidated(EdittableFKDowNag_DowodNrStos, sender);
		}

		private void EdittableFKDowNag_BzBo_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_BzBo_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_BzBo)) {
				parentTask.tableFKDowNag.BzBo_String = EdittableFKDowNag_BzBo.Text;
			}
			EditorValidated(EdittableFKDowNag_BzBo, sender);
		}

		private void EdittableFKDowNag_Oper_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_Oper_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_Oper)) {
				parentTask.tableFKDowNag.Oper = EdittableFKDowNag_Oper.Text;
			}
			EditorValidated(EdittableFKDowNag_Oper, sender);
		}

		private void EdittableFKDowNag_DataCzas_Enter(object sender, EventArgs e) {
			EditorEnter(sender);
		}

		private void EdittableFKDowNag_DataCzas_Validated(object sender, EventArgs e) {
			if (IsEditedByUser(EdittableFKDowNag_DataCzas)) {
				// This is the last field of the row. Like the others, it writes back only when
				// IsEditedByUser holds, and then always continues into EditorValidated.
				parentTask.tableFKDowNag.DataCzas = EdittableFKDowNag_DataCzas.Value;
			}
			EditorValidated(EdittableFKDowNag_DataCzas, sender);
		}
	}
}
