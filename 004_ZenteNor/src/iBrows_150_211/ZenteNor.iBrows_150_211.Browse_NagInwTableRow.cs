/*
 * Shows one record of a table as a horizontal strip of 31 editors split by thin border labels, and
 * moves edits between those editors and the owning task's record. The owning table calls
 * InitializeData to fill the strip for a row, or to hide it when no record comes back. It calls
 * SelectRow to change the border style and to pull focus in. Each editor's Enter handler reports
 * the current control to the task's execution control. Each Validated handler writes user changes
 * to the record and then runs the task's flow from the control being left to the newly active one.
 * Table must be set before any handler runs, because every task lookup goes through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;


namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The constructor builds all child controls, and the owner assigns Table and RowNumber
	/// afterwards. Editors start read-only; InitializeData later sets ReadOnly from the task's
	/// select mode.
	/// </summary>
	public class Browse_NagInwTableRow : UserControl
	{
		/// <summary>
		/// Index handed to Table.TaskRecordInitialize when focus enters the row. InitializeData
		/// does not read this field, because its parameter of the same name shadows it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing store for Table. It stays null until the owner assigns it, and parentTask and
		/// every handler dereference it, so any event raised before that assignment throws
		/// NullReferenceException.
		/// </summary>
		private Browse_NagInwTable parentTable;
		/// <summary>
		/// Editors are public so the owning table can reach them. Each maps to one field of the
		/// record, and their declaration order matches their left-to-right placement and their tab
		/// order 1 to 31.
		/// </summary>
		public NumberEditor EdittableNagInw_Rok_Rok;
		public NumberEditor EdittableNagInw_Mies_Miesiac;
		public TextEditor EdittableNagInw_SyRoInw_SySlownik;
		public TextEditor EdittableNagInw_SyPoSpis_SySlownik;
		public TextEditor EdittableNagInw_NaPoSpis_Nazwa;
		public TextEditor EdittableNagInw_Opis1_S_Opis;
		public TextEditor EdittableNagInw_Opis2_S_Opis;
		public DateEditor EdittableNagInw_DzSpisu;
		public DateEditor EdittableNagInw_DzKsieg;
		public DateEditor EdittableNagInw_DzRozp;
		public DateEditor EdittableNagInw_DzZak_Data;
		public TimeEditor EdittableNagInw_GodzRozp;
		public TimeEditor EdittableNagInw_GodzZak;
		public TextEditor EdittableNagInw_SposPrzepr_Tresc;
		public TextEditor EdittableNagInw_JestArkusz_Tak_Nie_P;
		public TextEditor EdittableNagInw_Przewod_nazwa_1;
		public TextEditor EdittableNagInw_Czl1_nazwa_1;
		public TextEditor EdittableNagInw_Czl2_nazwa_1;
		public TextEditor EdittableNagInw_Czl3_nazwa_1;
		public TextEditor EdittableNagInw_Czl4_nazwa_1;
		public TextEditor EdittableNagInw_Czl5_nazwa_1;
		public TextEditor EdittableNagInw_Czl6_nazwa_1;
		public TextEditor EdittableNagInw_Wycenil_nazwa_1;
		public TextEditor EdittableNagInw_Sprawdzil_nazwa_1;
		public TextEditor EdittableNagInw_Koment_S_Opis;
		public TextEditor EdittableNagInw_PrzeTran_Tak_Nie_P;
		public NumberEditor EdittableNagInw_IloPust;
		public TextEditor EdittableNagInw_Podkresl_Tak_Nie_P;
		public TextEditor EdittableNagInw_ZnakPodkr;
		public TextEditor EdittableNagInw_Roznice_Tak_Nie_P;
		public TextEditor EdittableNagInw_Podmiot;
		/// <summary>
		/// Two full-width horizontal lines, Top at y -1 and Bottom at y 19, plus 31 vertical 2x20
		/// dividers at column edges. SelectRow restyles all 33 together to mark the selected row.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel63;
		private Label borderLabel64;
		private Label borderLabel65;
		private Label borderLabel66;
		private Label borderLabel67;
		private Label borderLabel68;
		private Label borderLabel69;
		private Label borderLabel70;
		private Label borderLabel71;
		private Label borderLabel72;
		private Label borderLabel73;
		private Label borderLabel74;
		private Label borderLabel75;
		private Label borderLabel76;
		private Label borderLabel77;
		private Label borderLabel78;
		private Label borderLabel79;
		private Label borderLabel80;
		private Label borderLabel81;
		private Label borderLabel82;
		private Label borderLabel83;
		private Label borderLabel84;
		private Label borderLabel85;
		private Label borderLabel86;
		private Label borderLabel87;
		private Label borderLabel88;
		private Label borderLabel89;
		private Label borderLabel90;
		private Label borderLabel91;
		private Label borderLabel92;
		private Label borderLabel93;
		
		/// <summary>
		/// InitializeComponent must run here. Until it does, every editor and border label field is
		/// null, and InitializeData or SelectRow would throw.
		/// </summary>
		public Browse_NagInwTableRow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Virtual so a derived row can supply a different owner. The setter only stores the
		/// reference; it does not hook events or refresh data.
		/// </summary>
		public virtual Browse_NagInwTable Table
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
		/// Resolves the task through the table on every access rather than caching it, so replacing
		/// Table also replaces the task that every handler talks to.
		/// </summary>
		private Browse_NagInw parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Wired to the row's own Enter event. TaskRecordInitialize for RowNumber runs only when
		/// the table's dbInit flag is false and the task contains focus; otherwise entering the row
		/// changes nothing here.
		/// </summary>
		private void Browse_NagInwTableRow_Enter(object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Passes the whole row, not the clicked label, to the runtime focus helper.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		
		/// <summary>
		/// Refreshes every editor from the table's current record. The parameter, not the RowNumber
		/// field, is forwarded to DataInitialize. If that call returns false the row is hidden and
		/// no editor is touched, so the hidden editors keep their previous text.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize's bool chooses between the fill branch and the hide branch. All
			// values below are read from Table.tableNagInw after this call returns.
			if (Table.DataInitialize(RowNumber))
			{
				// Every editor repeats this pair. ReadOnly copies IsSelectMode, so in select mode
				// all 31 fields are locked, and in any other mode all become editable, overriding
				// the ReadOnly = true set in InitializeComponent.
				EdittableNagInw_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The record value is cast to decimal for the NumberEditor, whose range is 0 to
				// 9999; for example, 1999 becomes 1999m.
				decimal EdittableNagInw_Rok_Rok_Value = (decimal) Table.tableNagInw.Rok.Rok;
				// Assignment goes through SetValueIfDifferent rather than Value, the same call
				// that every numeric, date and time editor here uses.
				EdittableNagInw_Rok_Rok.SetValueIfDifferent(EdittableNagInw_Rok_Rok_Value);
				EdittableNagInw_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Month uses the same cast. Its editor allows 0 to 99, so the editor itself does
				// not cap the value at 12.
				decimal EdittableNagInw_Mies_Miesiac_Value = (decimal) Table.tableNagInw.Mies.Miesiac;
				EdittableNagInw_Mies_Miesiac.SetValueIfDifferent(EdittableNagInw_Mies_Miesiac_Value);
				EdittableNagInw_SyRoInw_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields are copied as strings and written with SetTextIfDifferent. The two
				// SySlownik editors carry a six-character mask.
				string EdittableNagInw_SyRoInw_SySlownik_Text = Table.tableNagInw.SyRoInw.SySlownik;
				EdittableNagInw_SyRoInw_SySlownik.SetTextIfDifferent(EdittableNagInw_SyRoInw_SySlownik_Text);
				EdittableNagInw_SyPoSpis_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_SyPoSpis_SySlownik_Text = Table.tableNagInw.SyPoSpis.SySlownik;
				EdittableNagInw_SyPoSpis_SySlownik.SetTextIfDifferent(EdittableNagInw_SyPoSpis_SySlownik_Text);
				EdittableNagInw_NaPoSpis_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_NaPoSpis_Nazwa_Text = Table.tableNagInw.NaPoSpis.Nazwa;
				EdittableNagInw_NaPoSpis_Nazwa.SetTextIfDifferent(EdittableNagInw_NaPoSpis_Nazwa_Text);
				EdittableNagInw_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Opis1_S_Opis_Text = Table.tableNagInw.Opis1.S_Opis;
				EdittableNagInw_Opis1_S_Opis.SetTextIfDifferent(EdittableNagInw_Opis1_S_Opis_Text);
				EdittableNagInw_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Opis2_S_Opis_Text = Table.tableNagInw.Opis2.S_Opis;
				EdittableNagInw_Opis2_S_Opis.SetTextIfDifferent(EdittableNagInw_Opis2_S_Opis_Text);
				EdittableNagInw_DzSpisu.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date fields pass the DateTime through unchanged, with no conversion step like
				// the numeric fields have.
				System.DateTime EdittableNagInw_DzSpisu_Value = Table.tableNagInw.DzSpisu;
				EdittableNagInw_DzSpisu.SetValueIfDifferent(EdittableNagInw_DzSpisu_Value);
				EdittableNagInw_DzKsieg.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.DateTime EdittableNagInw_DzKsieg_Value = Table.tableNagInw.DzKsieg;
				EdittableNagInw_DzKsieg.SetValueIfDifferent(EdittableNagInw_DzKsieg_Value);
				EdittableNagInw_DzRozp.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.DateTime EdittableNagInw_DzRozp_Value = Table.tableNagInw.DzRozp;
				EdittableNagInw_DzRozp.SetValueIfDifferent(EdittableNagInw_DzRozp_Value);
				EdittableNagInw_DzZak_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				// DzZak is a nested member, so the date comes from its Data property, unlike the
				// three flat date fields above.
				System.DateTime EdittableNagInw_DzZak_Data_Value = Table.tableNagInw.DzZak.Data;
				EdittableNagInw_DzZak_Data.SetValueIfDifferent(EdittableNagInw_DzZak_Data_Value);
				EdittableNagInw_GodzRozp.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Time fields are TimeSpan values, shown with the Format string set on the editor
				// in InitializeComponent.
				System.TimeSpan EdittableNagInw_GodzRozp_Value = Table.tableNagInw.GodzRozp;
				EdittableNagInw_GodzRozp.SetValueIfDifferent(EdittableNagInw_GodzRozp_Value);
				EdittableNagInw_GodzZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				System.TimeSpan EdittableNagInw_GodzZak_Value = Table.tableNagInw.GodzZak;
				EdittableNagInw_GodzZak.SetValueIfDifferent(EdittableNagInw_GodzZak_Value);
				EdittableNagInw_SposPrzepr_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_SposPrzepr_Tresc_Text = Table.tableNagInw.SposPrzepr.Tresc;
				EdittableNagInw_SposPrzepr_Tresc.SetTextIfDifferent(EdittableNagInw_SposPrzepr_Tresc_Text);
				EdittableNagInw_JestArkusz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// These single-character fields are read through Tak_Nie_P_String, the same
				// property their Validated handlers write after range matching.
				string EdittableNagInw_JestArkusz_Tak_Nie_P_Text = Table.tableNagInw.JestArkusz.Tak_Nie_P_String;
				EdittableNagInw_JestArkusz_Tak_Nie_P.SetTextIfDifferent(EdittableNagInw_JestArkusz_Tak_Nie_P_Text);
				EdittableNagInw_Przewod_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Przewod_nazwa_1_Text = Table.tableNagInw.Przewod.nazwa_1;
				EdittableNagInw_Przewod_nazwa_1.SetTextIfDifferent(EdittableNagInw_Przewod_nazwa_1_Text);
				EdittableNagInw_Czl1_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl1_nazwa_1_Text = Table.tableNagInw.Czl1.nazwa_1;
				EdittableNagInw_Czl1_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl1_nazwa_1_Text);
				EdittableNagInw_Czl2_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl2_nazwa_1_Text = Table.tableNagInw.Czl2.nazwa_1;
				EdittableNagInw_Czl2_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl2_nazwa_1_Text);
				EdittableNagInw_Czl3_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl3_nazwa_1_Text = Table.tableNagInw.Czl3.nazwa_1;
				EdittableNagInw_Czl3_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl3_nazwa_1_Text);
				EdittableNagInw_Czl4_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl4_nazwa_1_Text = Table.tableNagInw.Czl4.nazwa_1;
				EdittableNagInw_Czl4_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl4_nazwa_1_Text);
				EdittableNagInw_Czl5_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl5_nazwa_1_Text = Table.tableNagInw.Czl5.nazwa_1;
				EdittableNagInw_Czl5_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl5_nazwa_1_Text);
				EdittableNagInw_Czl6_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Czl6_nazwa_1_Text = Table.tableNagInw.Czl6.nazwa_1;
				EdittableNagInw_Czl6_nazwa_1.SetTextIfDifferent(EdittableNagInw_Czl6_nazwa_1_Text);
				EdittableNagInw_Wycenil_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Wycenil_nazwa_1_Text = Table.tableNagInw.Wycenil.nazwa_1;
				EdittableNagInw_Wycenil_nazwa_1.SetTextIfDifferent(EdittableNagInw_Wycenil_nazwa_1_Text);
				EdittableNagInw_Sprawdzil_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Sprawdzil_nazwa_1_Text = Table.tableNagInw.Sprawdzil.nazwa_1;
				EdittableNagInw_Sprawdzil_nazwa_1.SetTextIfDifferent(EdittableNagInw_Sprawdzil_nazwa_1_Text);
				EdittableNagInw_Koment_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Koment_S_Opis_Text = Table.tableNagInw.Koment.S_Opis;
				EdittableNagInw_Koment_S_Opis.SetTextIfDifferent(EdittableNagInw_Koment_S_Opis_Text);
				EdittableNagInw_PrzeTran_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_PrzeTran_Tak_Nie_P_Text = Table.tableNagInw.PrzeTran.Tak_Nie_P_String;
				EdittableNagInw_PrzeTran_Tak_Nie_P.SetTextIfDifferent(EdittableNagInw_PrzeTran_Tak_Nie_P_Text);
				EdittableNagInw_IloPust.ReadOnly = parentTask.executionControl.IsSelectMode;
				// IloPust uses the same int-to-decimal cast as year and month, with an editor
				// range of 0 to 99.
				decimal EdittableNagInw_IloPust_Value = (decimal) Table.tableNagInw.IloPust;
				EdittableNagInw_IloPust.SetValueIfDifferent(EdittableNagInw_IloPust_Value);
				EdittableNagInw_Podkresl_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Podkresl_Tak_Nie_P_Text = Table.tableNagInw.Podkresl.Tak_Nie_P_String;
				EdittableNagInw_Podkresl_Tak_Nie_P.SetTextIfDifferent(EdittableNagInw_Podkresl_Tak_Nie_P_Text);
				EdittableNagInw_ZnakPodkr.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_ZnakPodkr_Text = Table.tableNagInw.ZnakPodkr;
				EdittableNagInw_ZnakPodkr.SetTextIfDifferent(EdittableNagInw_ZnakPodkr_Text);
				EdittableNagInw_Roznice_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableNagInw_Roznice_Tak_Nie_P_Text = Table.tableNagInw.Roznice.Tak_Nie_P_String;
				EdittableNagInw_Roznice_Tak_Nie_P.SetTextIfDifferent(EdittableNagInw_Roznice_Tak_Nie_P_Text);
				EdittableNagInw_Podmiot.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Podmiot is a flat string on the record; its Validated handler checks it against
				// range_Podmiot.
				string EdittableNagInw_Podmiot_Text = Table.tableNagInw.Podmiot;
				EdittableNagInw_Podmiot.SetTextIfDifferent(EdittableNagInw_Podmiot_Text);
				// Visibility is set only after all 31 editors are filled, so a row hidden by an
				// earlier call reappears here.
				Visible = true;
			}
			else
			{
				// Without a record the row is hidden, and the editors' contents and ReadOnly
				// states are left as they were.
				Visible = false;
			}
		}
		
		/// <summary>
		/// Called by the owner to mark or unmark this row. Border restyling happens in both cases,
		/// but showing and focusing the row depend on the task having focus.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is pulled only when the task already contains focus, so selecting a row in
				// a task without focus restyles borders without moving focus.
				if (parentTask.ContainsFocus)
				{
					// Visible is set first because a hidden WinForms control cannot receive focus.
					Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				// FixedSingle on all 33 labels marks the selected row. The else branch restores
				// Fixed3D, the style InitializeComponent gives them.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel63.BorderStyle = BorderStyle.FixedSingle;
				borderLabel64.BorderStyle = BorderStyle.FixedSingle;
				borderLabel65.BorderStyle = BorderStyle.FixedSingle;
				borderLabel66.BorderStyle = BorderStyle.FixedSingle;
				borderLabel67.BorderStyle = BorderStyle.FixedSingle;
				borderLabel68.BorderStyle = BorderStyle.FixedSingle;
				borderLabel69.BorderStyle = BorderStyle.FixedSingle;
				borderLabel70.BorderStyle = BorderStyle.FixedSingle;
				borderLabel71.BorderStyle = BorderStyle.FixedSingle;
				borderLabel72.BorderStyle = BorderStyle.FixedSingle;
				borderLabel73.BorderStyle = BorderStyle.FixedSingle;
				borderLabel74.BorderStyle = BorderStyle.FixedSingle;
				borderLabel75.BorderStyle = BorderStyle.FixedSingle;
				borderLabel76.BorderStyle = BorderStyle.FixedSingle;
				borderLabel77.BorderStyle = BorderStyle.FixedSingle;
				borderLabel78.BorderStyle = BorderStyle.FixedSingle;
				borderLabel79.BorderStyle = BorderStyle.FixedSingle;
				borderLabel80.BorderStyle = BorderStyle.FixedSingle;
				borderLabel81.BorderStyle = BorderStyle.FixedSingle;
				borderLabel82.BorderStyle = BorderStyle.FixedSingle;
				borderLabel83.BorderStyle = BorderStyle.FixedSingle;
				borderLabel84.BorderStyle = BorderStyle.FixedSingle;
				borderLabel85.BorderStyle = BorderStyle.FixedSingle;
				borderLabel86.BorderStyle = BorderStyle.FixedSingle;
				borderLabel87.BorderStyle = BorderStyle.FixedSingle;
				borderLabel88.BorderStyle = BorderStyle.FixedSingle;
				borderLabel89.BorderStyle = BorderStyle.FixedSingle;
				borderLabel90.BorderStyle = BorderStyle.FixedSingle;
				borderLabel91.BorderStyle = BorderStyle.FixedSingle;
				borderLabel92.BorderStyle = BorderStyle.FixedSingle;
				borderLabel93.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Deselecting only restores the 3D borders; it does not hide the row or move focus
				// away.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel63.BorderStyle = BorderStyle.Fixed3D;
				borderLabel64.BorderStyle = BorderStyle.Fixed3D;
				borderLabel65.BorderStyle = BorderStyle.Fixed3D;
				borderLabel66.BorderStyle = BorderStyle.Fixed3D;
				borderLabel67.BorderStyle = BorderStyle.Fixed3D;
				borderLabel68.BorderStyle = BorderStyle.Fixed3D;
				borderLabel69.BorderStyle = BorderStyle.Fixed3D;
				borderLabel70.BorderStyle = BorderStyle.Fixed3D;
				borderLabel71.BorderStyle = BorderStyle.Fixed3D;
				borderLabel72.BorderStyle = BorderStyle.Fixed3D;
				borderLabel73.BorderStyle = BorderStyle.Fixed3D;
				borderLabel74.BorderStyle = BorderStyle.Fixed3D;
				borderLabel75.BorderStyle = BorderStyle.Fixed3D;
				borderLabel76.BorderStyle = BorderStyle.Fixed3D;
				borderLabel77.BorderStyle = BorderStyle.Fixed3D;
				borderLabel78.BorderStyle = BorderStyle.Fixed3D;
				borderLabel79.BorderStyle = BorderStyle.Fixed3D;
				borderLabel80.BorderStyle = BorderStyle.Fixed3D;
				borderLabel81.BorderStyle = BorderStyle.Fixed3D;
				borderLabel82.BorderStyle = BorderStyle.Fixed3D;
				borderLabel83.BorderStyle = BorderStyle.Fixed3D;
				borderLabel84.BorderStyle = BorderStyle.Fixed3D;
				borderLabel85.BorderStyle = BorderStyle.Fixed3D;
				borderLabel86.BorderStyle = BorderStyle.Fixed3D;
				borderLabel87.BorderStyle = BorderStyle.Fixed3D;
				borderLabel88.BorderStyle = BorderStyle.Fixed3D;
				borderLabel89.BorderStyle = BorderStyle.Fixed3D;
				borderLabel90.BorderStyle = BorderStyle.Fixed3D;
				borderLabel91.BorderStyle = BorderStyle.Fixed3D;
				borderLabel92.BorderStyle = BorderStyle.Fixed3D;
				borderLabel93.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Shared Enter pattern, repeated for each editor. The entered editor becomes the execution
		/// control's current control, and if HasControlChanged reports a change, the status text is
		/// cleared with an empty message.
		/// </summary>
		private void EdittableNagInw_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			// sender is cast to Control. In this class the handler is wired only to
			// EdittableNagInw_Rok_Rok, so the cast holds.
			parentTask.executionControl.CurrentControl = (Control) sender;
			// The check runs after the assignment above, so it is evaluated with the entered
			// editor already current.
			if (parentTask.executionControl.HasControlChanged())
			{
				// An empty string is passed, which leaves the status area blank once focus has
				// moved to a different control.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Shared Validated pattern. A write-back happens only when binding is on, the editor is
		/// enabled and writable, and the user changed it. The handler then records this editor as
		/// previous, sets current to the row's ActiveControl and runs the flow. The flow runs even
		/// when nothing was written back.
		/// </summary>
		private void EdittableNagInw_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold. In select mode ReadOnly is true from InitializeData,
			// so nothing is written.
			if (parentTask.executionControl.BindControls && EdittableNagInw_Rok_Rok.Enabled && !EdittableNagInw_Rok_Rok.ReadOnly && EdittableNagInw_Rok_Rok.IsUserModified)
			{
				// The explicit cast truncates the decimal toward zero; a Value of 12.9 would store
				// 12.
				parentTask.tableNagInw.Rok.Rok = (int)EdittableNagInw_Rok_Rok.Value;
			}
			// PreviousControl is set before CurrentControl changes, so the flow receives both the
			// control being left and the one now active.
			parentTask.executionControl.PreviousControl = EdittableNagInw_Rok_Rok;
			// ActiveControl is read from this row, the container, not from the enclosing form.
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow receives the task, the editor just validated and the row's active
			// control, in that order.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Mies_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Mies_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Mies_Miesiac.Enabled && !EdittableNagInw_Mies_Miesiac.ReadOnly && EdittableNagInw_Mies_Miesiac.IsUserModified)
			{
				// Month is written as an int with the same truncating cast, so the record receives
				// any value that the editor's 0 to 99 range allowed.
				parentTask.tableNagInw.Mies.Miesiac = (int)EdittableNagInw_Mies_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_SyRoInw_SySlownik_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_SyRoInw_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// The guards read the named editor's own properties, not sender's, so this handler
			// checks this editor even if it is wired to another control.
			if (parentTask.executionControl.BindControls && EdittableNagInw_SyRoInw_SySlownik.Enabled && !EdittableNagInw_SyRoInw_SySlownik.ReadOnly && EdittableNagInw_SyRoInw_SySlownik.IsUserModified)
			{
				// Plain text fields are copied straight from Text with no range matching.
				parentTask.tableNagInw.SyRoInw.SySlownik = EdittableNagInw_SyRoInw_SySlownik.Text;
			}
			// PreviousControl names the editor field directly rather than using sender, as in
			// every Validated handler here.
			parentTask.executionControl.PreviousControl = EdittableNagInw_SyRoInw_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_SyPoSpis_SySlownik_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_SyPoSpis_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_SyPoSpis_SySlownik.Enabled && !EdittableNagInw_SyPoSpis_SySlownik.ReadOnly && EdittableNagInw_SyPoSpis_SySlownik.IsUserModified)
			{
				parentTask.tableNagInw.SyPoSpis.SySlownik = EdittableNagInw_SyPoSpis_SySlownik.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_SyPoSpis_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_NaPoSpis_Nazwa_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_NaPoSpis_Nazwa_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_NaPoSpis_Nazwa.Enabled && !EdittableNagInw_NaPoSpis_Nazwa.ReadOnly && EdittableNagInw_NaPoSpis_Nazwa.IsUserModified)
			{
				parentTask.tableNagInw.NaPoSpis.Nazwa = EdittableNagInw_NaPoSpis_Nazwa.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_NaPoSpis_Nazwa;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Opis1_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Opis1_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Opis1_S_Opis.Enabled && !EdittableNagInw_Opis1_S_Opis.ReadOnly && EdittableNagInw_Opis1_S_Opis.IsUserModified)
			{
				// Description fields take the whole Text; the editor mask is 60 characters long.
				parentTask.tableNagInw.Opis1.S_Opis = EdittableNagInw_Opis1_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Opis2_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Opis2_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Opis2_S_Opis.Enabled && !EdittableNagInw_Opis2_S_Opis.ReadOnly && EdittableNagInw_Opis2_S_Opis.IsUserModified)
			{
				// Opis2 writes to its own Opis2 object. Opis1, Opis2 and Koment each hold a
				// separate S_Opis string.
				parentTask.tableNagInw.Opis2.S_Opis = EdittableNagInw_Opis2_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_DzSpisu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_DzSpisu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_DzSpisu.Enabled && !EdittableNagInw_DzSpisu.ReadOnly && EdittableNagInw_DzSpisu.IsUserModified)
			{
				// DateEditor.Value is a DateTime and is stored without conversion.
				parentTask.tableNagInw.DzSpisu = EdittableNagInw_DzSpisu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_DzSpisu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_DzKsieg_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_DzKsieg_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_DzKsieg.Enabled && !EdittableNagInw_DzKsieg.ReadOnly && EdittableNagInw_DzKsieg.IsUserModified)
			{
				// DzKsieg is copied the same way as DzSpisu.
				parentTask.tableNagInw.DzKsieg = EdittableNagInw_DzKsieg.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_DzKsieg;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_DzRozp_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_DzRozp_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_DzRozp.Enabled && !EdittableNagInw_DzRozp.ReadOnly && EdittableNagInw_DzRozp.IsUserModified)
			{
				parentTask.tableNagInw.DzRozp = EdittableNagInw_DzRozp.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_DzRozp;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_DzZak_Data_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_DzZak_Data_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_DzZak_Data.Enabled && !EdittableNagInw_DzZak_Data.ReadOnly && EdittableNagInw_DzZak_Data.IsUserModified)
			{
				// Writes into the nested DzZak object rather than replacing it, matching how
				// InitializeData reads DzZak.Data.
				parentTask.tableNagInw.DzZak.Data = EdittableNagInw_DzZak_Data.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_DzZak_Data;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_GodzRozp_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_GodzRozp_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_GodzRozp.Enabled && !EdittableNagInw_GodzRozp.ReadOnly && EdittableNagInw_GodzRozp.IsUserModified)
			{
				// TimeEditor.Value is stored directly as the record's TimeSpan.
				parentTask.tableNagInw.GodzRozp = EdittableNagInw_GodzRozp.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_GodzRozp;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_GodzZak_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_GodzZak_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_GodzZak.Enabled && !EdittableNagInw_GodzZak.ReadOnly && EdittableNagInw_GodzZak.IsUserModified)
			{
				// GodzZak mirrors GodzRozp, and both time editors use the same Format string.
				parentTask.tableNagInw.GodzZak = EdittableNagInw_GodzZak.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_GodzZak;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_SposPrzepr_Tresc_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_SposPrzepr_Tresc_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_SposPrzepr_Tresc.Enabled && !EdittableNagInw_SposPrzepr_Tresc.ReadOnly && EdittableNagInw_SposPrzepr_Tresc.IsUserModified)
			{
				// SposPrzepr stores into its Tresc member; its editor has a 30-character mask.
				parentTask.tableNagInw.SposPrzepr.Tresc = EdittableNagInw_SposPrzepr_Tresc.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_SposPrzepr_Tresc;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_JestArkusz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_JestArkusz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			// Range-checked fields share the same guard as plain fields but differ in what they
			// write.
			if (parentTask.executionControl.BindControls && EdittableNagInw_JestArkusz_Tak_Nie_P.Enabled && !EdittableNagInw_JestArkusz_Tak_Nie_P.ReadOnly && EdittableNagInw_JestArkusz_Tak_Nie_P.IsUserModified)
			{
				// FindRangedText receives the typed text, the record's current value and the
				// field's allowed range. Whatever string it returns is what gets stored, not the
				// typed text.
				string actualValue = Common.FindRangedText(EdittableNagInw_JestArkusz_Tak_Nie_P.Text, parentTask.tableNagInw.JestArkusz.Tak_Nie_P_String, parentTask.tableNagInw.JestArkusz.range_Tak_Nie_P);
				// The record is updated before the editor, so both receive the same resolved
				// string.
				parentTask.tableNagInw.JestArkusz.Tak_Nie_P_String = actualValue;
				// The editor is overwritten with the resolved value during Validated, so the
				// screen shows exactly what the record now holds.
				EdittableNagInw_JestArkusz_Tak_Nie_P.Text = actualValue;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_JestArkusz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Przewod_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Przewod_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Przewod_nazwa_1.Enabled && !EdittableNagInw_Przewod_nazwa_1.ReadOnly && EdittableNagInw_Przewod_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Przewod.nazwa_1 = EdittableNagInw_Przewod_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Przewod_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl1_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl1_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl1_nazwa_1.Enabled && !EdittableNagInw_Czl1_nazwa_1.ReadOnly && EdittableNagInw_Czl1_nazwa_1.IsUserModified)
			{
				// Przewod, Czl1 to Czl6, Wycenil and Sprawdzil each own a nazwa_1 string, and all
				// nine handlers copy Text into it unchanged; each editor has a 30-character mask.
				parentTask.tableNagInw.Czl1.nazwa_1 = EdittableNagInw_Czl1_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl1_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl2_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl2_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl2_nazwa_1.Enabled && !EdittableNagInw_Czl2_nazwa_1.ReadOnly && EdittableNagInw_Czl2_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Czl2.nazwa_1 = EdittableNagInw_Czl2_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl2_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl3_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl3_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl3_nazwa_1.Enabled && !EdittableNagInw_Czl3_nazwa_1.ReadOnly && EdittableNagInw_Czl3_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Czl3.nazwa_1 = EdittableNagInw_Czl3_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl3_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl4_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl4_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl4_nazwa_1.Enabled && !EdittableNagInw_Czl4_nazwa_1.ReadOnly && EdittableNagInw_Czl4_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Czl4.nazwa_1 = EdittableNagInw_Czl4_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl4_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl5_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl5_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl5_nazwa_1.Enabled && !EdittableNagInw_Czl5_nazwa_1.ReadOnly && EdittableNagInw_Czl5_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Czl5.nazwa_1 = EdittableNagInw_Czl5_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl5_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Czl6_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Czl6_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Czl6_nazwa_1.Enabled && !EdittableNagInw_Czl6_nazwa_1.ReadOnly && EdittableNagInw_Czl6_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Czl6.nazwa_1 = EdittableNagInw_Czl6_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Czl6_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Wycenil_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Wycenil_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Wycenil_nazwa_1.Enabled && !EdittableNagInw_Wycenil_nazwa_1.ReadOnly && EdittableNagInw_Wycenil_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Wycenil.nazwa_1 = EdittableNagInw_Wycenil_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Wycenil_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Sprawdzil_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Sprawdzil_nazwa_1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Sprawdzil_nazwa_1.Enabled && !EdittableNagInw_Sprawdzil_nazwa_1.ReadOnly && EdittableNagInw_Sprawdzil_nazwa_1.IsUserModified)
			{
				parentTask.tableNagInw.Sprawdzil.nazwa_1 = EdittableNagInw_Sprawdzil_nazwa_1.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Sprawdzil_nazwa_1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Koment_S_Opis_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Koment_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Koment_S_Opis.Enabled && !EdittableNagInw_Koment_S_Opis.ReadOnly && EdittableNagInw_Koment_S_Opis.IsUserModified)
			{
				// Koment uses a 60-character mask like the two Opis fields and is copied
				// unchanged.
				parentTask.tableNagInw.Koment.S_Opis = EdittableNagInw_Koment_S_Opis.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Koment_S_Opis;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_PrzeTran_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_PrzeTran_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_PrzeTran_Tak_Nie_P.Enabled && !EdittableNagInw_PrzeTran_Tak_Nie_P.ReadOnly && EdittableNagInw_PrzeTran_Tak_Nie_P.IsUserModified)
			{
				// Same match, store and echo steps as the JestArkusz handler, using PrzeTran's own
				// range_Tak_Nie_P.
				string actualValue = Common.FindRangedText(EdittableNagInw_PrzeTran_Tak_Nie_P.Text, parentTask.tableNagInw.PrzeTran.Tak_Nie_P_String, parentTask.tableNagInw.PrzeTran.range_Tak_Nie_P);
				parentTask.tableNagInw.PrzeTran.Tak_Nie_P_String = actualValue;
				EdittableNagInw_PrzeTran_Tak_Nie_P.Text = actualValue;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_PrzeTran_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_IloPust_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_IloPust_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_IloPust.Enabled && !EdittableNagInw_IloPust.ReadOnly && EdittableNagInw_IloPust.IsUserModified)
			{
				// IloPust is truncated to int like year and month.
				parentTask.tableNagInw.IloPust = (int)EdittableNagInw_IloPust.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_IloPust;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Podkresl_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Podkresl_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Podkresl_Tak_Nie_P.Enabled && !EdittableNagInw_Podkresl_Tak_Nie_P.ReadOnly && EdittableNagInw_Podkresl_Tak_Nie_P.IsUserModified)
			{
				string actualValue = Common.FindRangedText(EdittableNagInw_Podkresl_Tak_Nie_P.Text, parentTask.tableNagInw.Podkresl.Tak_Nie_P_String, parentTask.tableNagInw.Podkresl.range_Tak_Nie_P);
				parentTask.tableNagInw.Podkresl.Tak_Nie_P_String = actualValue;
				// Echoing the matched text back keeps the editor in step whenever FindRangedText
				// returns something other than what was typed.
				EdittableNagInw_Podkresl_Tak_Nie_P.Text = actualValue;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Podkresl_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_ZnakPodkr_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_ZnakPodkr_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_ZnakPodkr.Enabled && !EdittableNagInw_ZnakPodkr.ReadOnly && EdittableNagInw_ZnakPodkr.IsUserModified)
			{
				// ZnakPodkr has a one-character mask, but unlike the fields beside it, it is
				// stored without range matching.
				parentTask.tableNagInw.ZnakPodkr = EdittableNagInw_ZnakPodkr.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_ZnakPodkr;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Roznice_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Roznice_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Roznice_Tak_Nie_P.Enabled && !EdittableNagInw_Roznice_Tak_Nie_P.ReadOnly && EdittableNagInw_Roznice_Tak_Nie_P.IsUserModified)
			{
				// Roznice follows the same pattern with its own range_Tak_Nie_P.
				string actualValue = Common.FindRangedText(EdittableNagInw_Roznice_Tak_Nie_P.Text, parentTask.tableNagInw.Roznice.Tak_Nie_P_String, parentTask.tableNagInw.Roznice.range_Tak_Nie_P);
				parentTask.tableNagInw.Roznice.Tak_Nie_P_String = actualValue;
				EdittableNagInw_Roznice_Tak_Nie_P.Text = actualValue;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Roznice_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}

		private void EdittableNagInw_Podmiot_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableNagInw_Podmiot_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableNagInw_Podmiot.Enabled && !EdittableNagInw_Podmiot.ReadOnly && EdittableNagInw_Podmiot.IsUserModified)
			{
				// Podmiot is matched against the record-level range_Podmiot rather than a nested
				// object's range, and the result is stored on the record itself.
				string actualValue = Common.FindRangedText(EdittableNagInw_Podmiot.Text, parentTask.tableNagInw.Podmiot, parentTask.tableNagInw.range_Podmiot);
				parentTask.tableNagInw.Podmiot = actualValue;
				// The editor text is replaced last, after the record already holds the matched
				// value.
				EdittableNagInw_Podmiot.Text = actualValue;
			}
			parentTask.executionControl.PreviousControl = EdittableNagInw_Podmiot;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// As in every Validated handler, the flow runs last, after any write-back and echo.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, ActiveControl);
		}
		/// <summary>
		/// Creates 31 editors, each with a ButtonFace background, a flat border, ReadOnly true and
		/// TabIndex 1 to 31 from left to right, and wires each one's Enter and Validated handlers.
		/// Layout is suspended while controls are added and resumed, then performed, at the end.
		/// Border labels are added before the editors, so they sit in front in the z-order. Each
		/// divider sits in the gap before a column; for example, x 42 lies between the year editor
		/// (5 to 37) and the month editor (48 to 67). The row is 4906 by 20 and hooks its own Enter
		/// event.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableNagInw_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableNagInw_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableNagInw_SyRoInw_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_NaPoSpis_Nazwa = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_DzSpisu = new KMPRuntime.UI.DateEditor();
			this.EdittableNagInw_DzKsieg = new KMPRuntime.UI.DateEditor();
			this.EdittableNagInw_DzRozp = new KMPRuntime.UI.DateEditor();
			this.EdittableNagInw_DzZak_Data = new KMPRuntime.UI.DateEditor();
			this.EdittableNagInw_GodzRozp = new KMPRuntime.UI.TimeEditor();
			this.EdittableNagInw_GodzZak = new KMPRuntime.UI.TimeEditor();
			this.EdittableNagInw_SposPrzepr_Tresc = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_JestArkusz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Przewod_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl1_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl2_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl3_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl4_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl5_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Czl6_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Wycenil_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Sprawdzil_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Koment_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_PrzeTran_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_IloPust = new KMPRuntime.UI.NumberEditor();
			this.EdittableNagInw_Podkresl_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_ZnakPodkr = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Roznice_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableNagInw_Podmiot = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableNagInw_Rok_Rok
			// 
			this.EdittableNagInw_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableNagInw_Rok_Rok.Maximum = new decimal(new int[4]
			{9999, 0, 0, 0});
			this.EdittableNagInw_Rok_Rok.Minimum = new decimal(new int[4]
			{0, 0, 0, 0});
			this.EdittableNagInw_Rok_Rok.Name = "EdittableNagInw_Rok_Rok";
			this.EdittableNagInw_Rok_Rok.ReadOnly = true;
			this.EdittableNagInw_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableNagInw_Rok_Rok.TabIndex = 1;
			this.EdittableNagInw_Rok_Rok.TabStop = true;
			this.EdittableNagInw_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableNagInw_Rok_Rok.Enter += new System.EventHandler(this.EdittableNagInw_Rok_Rok_Enter);
			this.EdittableNagInw_Rok_Rok.Validated += new System.EventHandler(this.EdittableNagInw_Rok_Rok_Validated);
			// 
			// EdittableNagInw_Mies_Miesiac
			// 
			this.EdittableNagInw_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableNagInw_Mies_Miesiac.Maximum = new decimal(new int[4]
			{99, 0, 0, 0});
			this.EdittableNagInw_Mies_Miesiac.Minimum = new decimal(new int[4]
			{0, 0, 0, 0});
			this.EdittableNagInw_Mies_Miesiac.Name = "EdittableNagInw_Mies_Miesiac";
			this.EdittableNagInw_Mies_Miesiac.ReadOnly = true;
			this.EdittableNagInw_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableNagInw_Mies_Miesiac.TabIndex = 2;
			this.EdittableNagInw_Mies_Miesiac.TabStop = true;
			this.EdittableNagInw_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableNagInw_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableNagInw_Mies_Miesiac_Enter);
			this.EdittableNagInw_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableNagInw_Mies_Miesiac_Validated);
			// 
			// EdittableNagInw_SyRoInw_SySlownik
			// 
			this.EdittableNagInw_SyRoInw_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_SyRoInw_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_SyRoInw_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_SyRoInw_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_SyRoInw_SySlownik.Location = new System.Drawing.Point(85, 3);
			this.EdittableNagInw_SyRoInw_SySlownik.Mask = "UUUUUU";
			this.EdittableNagInw_SyRoInw_SySlownik.Name = "EdittableNagInw_SyRoInw_SySlownik";
			this.EdittableNagInw_SyRoInw_SySlownik.ReadOnly = true;
			this.EdittableNagInw_SyRoInw_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableNagInw_SyRoInw_SySlownik.TabIndex = 3;
			this.EdittableNagInw_SyRoInw_SySlownik.TabStop = true;
			this.EdittableNagInw_SyRoInw_SySlownik.Enter += new System.EventHandler(this.EdittableNagInw_SyRoInw_SySlownik_Enter);
			this.EdittableNagInw_SyRoInw_SySlownik.Validated += new System.EventHandler(this.EdittableNagInw_SyRoInw_SySlownik_Validated);
			// 
			// EdittableNagInw_SyPoSpis_SySlownik
			// 
			this.EdittableNagInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(148, 3);
			this.EdittableNagInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
			this.EdittableNagInw_SyPoSpis_SySlownik.Name = "EdittableNagInw_SyPoSpis_SySlownik";
			this.EdittableNagInw_SyPoSpis_SySlownik.ReadOnly = true;
			this.EdittableNagInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableNagInw_SyPoSpis_SySlownik.TabIndex = 4;
			this.EdittableNagInw_SyPoSpis_SySlownik.TabStop = true;
			this.EdittableNagInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.EdittableNagInw_SyPoSpis_SySlownik_Enter);
			this.EdittableNagInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.EdittableNagInw_SyPoSpis_SySlownik_Validated);
			// 
			// EdittableNagInw_NaPoSpis_Nazwa
			// 
			this.EdittableNagInw_NaPoSpis_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_NaPoSpis_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_NaPoSpis_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_NaPoSpis_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_NaPoSpis_Nazwa.Location = new System.Drawing.Point(210, 3);
			this.EdittableNagInw_NaPoSpis_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_NaPoSpis_Nazwa.Name = "EdittableNagInw_NaPoSpis_Nazwa";
			this.EdittableNagInw_NaPoSpis_Nazwa.ReadOnly = true;
			this.EdittableNagInw_NaPoSpis_Nazwa.Size = new System.Drawing.Size(215, 13);
			this.EdittableNagInw_NaPoSpis_Nazwa.TabIndex = 5;
			this.EdittableNagInw_NaPoSpis_Nazwa.TabStop = true;
			this.EdittableNagInw_NaPoSpis_Nazwa.Enter += new System.EventHandler(this.EdittableNagInw_NaPoSpis_Nazwa_Enter);
			this.EdittableNagInw_NaPoSpis_Nazwa.Validated += new System.EventHandler(this.EdittableNagInw_NaPoSpis_Nazwa_Validated);
			// 
			// EdittableNagInw_Opis1_S_Opis
			// 
			this.EdittableNagInw_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Opis1_S_Opis.Location = new System.Drawing.Point(435, 3);
			this.EdittableNagInw_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Opis1_S_Opis.Name = "EdittableNagInw_Opis1_S_Opis";
			this.EdittableNagInw_Opis1_S_Opis.ReadOnly = true;
			this.EdittableNagInw_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableNagInw_Opis1_S_Opis.TabIndex = 6;
			this.EdittableNagInw_Opis1_S_Opis.TabStop = true;
			this.EdittableNagInw_Opis1_S_Opis.Enter += new System.EventHandler(this.EdittableNagInw_Opis1_S_Opis_Enter);
			this.EdittableNagInw_Opis1_S_Opis.Validated += new System.EventHandler(this.EdittableNagInw_Opis1_S_Opis_Validated);
			// 
			// EdittableNagInw_Opis2_S_Opis
			// 
			this.EdittableNagInw_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Opis2_S_Opis.Location = new System.Drawing.Point(870, 3);
			this.EdittableNagInw_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Opis2_S_Opis.Name = "EdittableNagInw_Opis2_S_Opis";
			this.EdittableNagInw_Opis2_S_Opis.ReadOnly = true;
			this.EdittableNagInw_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableNagInw_Opis2_S_Opis.TabIndex = 7;
			this.EdittableNagInw_Opis2_S_Opis.TabStop = true;
			this.EdittableNagInw_Opis2_S_Opis.Enter += new System.EventHandler(this.EdittableNagInw_Opis2_S_Opis_Enter);
			this.EdittableNagInw_Opis2_S_Opis.Validated += new System.EventHandler(this.EdittableNagInw_Opis2_S_Opis_Validated);
			// 
			// EdittableNagInw_DzSpisu
			// 
			this.EdittableNagInw_DzSpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_DzSpisu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_DzSpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_DzSpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_DzSpisu.Location = new System.Drawing.Point(1305, 3);
			this.EdittableNagInw_DzSpisu.Name = "EdittableNagInw_DzSpisu";
			this.EdittableNagInw_DzSpisu.ReadOnly = true;
			this.EdittableNagInw_DzSpisu.Size = new System.Drawing.Size(78, 13);
			this.EdittableNagInw_DzSpisu.TabIndex = 8;
			this.EdittableNagInw_DzSpisu.TabStop = true;
			this.EdittableNagInw_DzSpisu.Enter += new System.EventHandler(this.EdittableNagInw_DzSpisu_Enter);
			this.EdittableNagInw_DzSpisu.Validated += new System.EventHandler(this.EdittableNagInw_DzSpisu_Validated);
			// 
			// EdittableNagInw_DzKsieg
			// 
			this.EdittableNagInw_DzKsieg.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_DzKsieg.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_DzKsieg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_DzKsieg.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_DzKsieg.Location = new System.Drawing.Point(1392, 3);
			this.EdittableNagInw_DzKsieg.Name = "EdittableNagInw_DzKsieg";
			this.EdittableNagInw_DzKsieg.ReadOnly = true;
			this.EdittableNagInw_DzKsieg.Size = new System.Drawing.Size(78, 13);
			this.EdittableNagInw_DzKsieg.TabIndex = 9;
			this.EdittableNagInw_DzKsieg.TabStop = true;
			this.EdittableNagInw_DzKsieg.Enter += new System.EventHandler(this.EdittableNagInw_DzKsieg_Enter);
			this.EdittableNagInw_DzKsieg.Validated += new System.EventHandler(this.EdittableNagInw_DzKsieg_Validated);
			// 
			// EdittableNagInw_DzRozp
			// 
			this.EdittableNagInw_DzRozp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_DzRozp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_DzRozp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_DzRozp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_DzRozp.Location = new System.Drawing.Point(1480, 3);
			this.EdittableNagInw_DzRozp.Name = "EdittableNagInw_DzRozp";
			this.EdittableNagInw_DzRozp.ReadOnly = true;
			this.EdittableNagInw_DzRozp.Size = new System.Drawing.Size(78, 13);
			this.EdittableNagInw_DzRozp.TabIndex = 10;
			this.EdittableNagInw_DzRozp.TabStop = true;
			this.EdittableNagInw_DzRozp.Enter += new System.EventHandler(this.EdittableNagInw_DzRozp_Enter);
			this.EdittableNagInw_DzRozp.Validated += new System.EventHandler(this.EdittableNagInw_DzRozp_Validated);
			// 
			// EdittableNagInw_DzZak_Data
			// 
			this.EdittableNagInw_DzZak_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_DzZak_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_DzZak_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_DzZak_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_DzZak_Data.Location = new System.Drawing.Point(1568, 3);
			this.EdittableNagInw_DzZak_Data.Name = "EdittableNagInw_DzZak_Data";
			this.EdittableNagInw_DzZak_Data.ReadOnly = true;
			this.EdittableNagInw_DzZak_Data.Size = new System.Drawing.Size(78, 13);
			this.EdittableNagInw_DzZak_Data.TabIndex = 11;
			this.EdittableNagInw_DzZak_Data.TabStop = true;
			this.EdittableNagInw_DzZak_Data.Enter += new System.EventHandler(this.EdittableNagInw_DzZak_Data_Enter);
			this.EdittableNagInw_DzZak_Data.Validated += new System.EventHandler(this.EdittableNagInw_DzZak_Data_Validated);
			// 
			// EdittableNagInw_GodzRozp
			// 
			this.EdittableNagInw_GodzRozp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_GodzRozp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_GodzRozp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_GodzRozp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_GodzRozp.Format = "HH:MM:SSZ";
			this.EdittableNagInw_GodzRozp.Location = new System.Drawing.Point(1655, 3);
			this.EdittableNagInw_GodzRozp.Name = "EdittableNagInw_GodzRozp";
			this.EdittableNagInw_GodzRozp.ReadOnly = true;
			this.EdittableNagInw_GodzRozp.Size = new System.Drawing.Size(59, 13);
			this.EdittableNagInw_GodzRozp.TabIndex = 12;
			this.EdittableNagInw_GodzRozp.TabStop = true;
			this.EdittableNagInw_GodzRozp.Enter += new System.EventHandler(this.EdittableNagInw_GodzRozp_Enter);
			this.EdittableNagInw_GodzRozp.Validated += new System.EventHandler(this.EdittableNagInw_GodzRozp_Validated);
			// 
			// EdittableNagInw_GodzZak
			// 
			this.EdittableNagInw_GodzZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_GodzZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_GodzZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_GodzZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_GodzZak.Format = "HH:MM:SSZ";
			this.EdittableNagInw_GodzZak.Location = new System.Drawing.Point(1724, 3);
			this.EdittableNagInw_GodzZak.Name = "EdittableNagInw_GodzZak";
			this.EdittableNagInw_GodzZak.ReadOnly = true;
			this.EdittableNagInw_GodzZak.Size = new System.Drawing.Size(59, 13);
			this.EdittableNagInw_GodzZak.TabIndex = 13;
			this.EdittableNagInw_GodzZak.TabStop = true;
			this.EdittableNagInw_GodzZak.Enter += new System.EventHandler(this.EdittableNagInw_GodzZak_Enter);
			this.EdittableNagInw_GodzZak.Validated += new System.EventHandler(this.EdittableNagInw_GodzZak_Validated);
			// 
			// EdittableNagInw_SposPrzepr_Tresc
			// 
			this.EdittableNagInw_SposPrzepr_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_SposPrzepr_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_SposPrzepr_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_SposPrzepr_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_SposPrzepr_Tresc.Location = new System.Drawing.Point(1792, 3);
			this.EdittableNagInw_SposPrzepr_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_SposPrzepr_Tresc.Name = "EdittableNagInw_SposPrzepr_Tresc";
			this.EdittableNagInw_SposPrzepr_Tresc.ReadOnly = true;
			this.EdittableNagInw_SposPrzepr_Tresc.Size = new System.Drawing.Size(215, 13);
			this.EdittableNagInw_SposPrzepr_Tresc.TabIndex = 14;
			this.EdittableNagInw_SposPrzepr_Tresc.TabStop = true;
			this.EdittableNagInw_SposPrzepr_Tresc.Enter += new System.EventHandler(this.EdittableNagInw_SposPrzepr_Tresc_Enter);
			this.EdittableNagInw_SposPrzepr_Tresc.Validated += new System.EventHandler(this.EdittableNagInw_SposPrzepr_Tresc_Validated);
			// 
			// EdittableNagInw_JestArkusz_Tak_Nie_P
			// 
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Location = new System.Drawing.Point(2018, 3);
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Mask = "X";
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Name = "EdittableNagInw_JestArkusz_Tak_Nie_P";
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.ReadOnly = true;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.TabIndex = 15;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.TabStop = true;
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableNagInw_JestArkusz_Tak_Nie_P_Enter);
			this.EdittableNagInw_JestArkusz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableNagInw_JestArkusz_Tak_Nie_P_Validated);
			// 
			// EdittableNagInw_Przewod_nazwa_1
			// 
			this.EdittableNagInw_Przewod_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Przewod_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Przewod_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Przewod_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Przewod_nazwa_1.Location = new System.Drawing.Point(2084, 3);
			this.EdittableNagInw_Przewod_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Przewod_nazwa_1.Name = "EdittableNagInw_Przewod_nazwa_1";
			this.EdittableNagInw_Przewod_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Przewod_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Przewod_nazwa_1.TabIndex = 16;
			this.EdittableNagInw_Przewod_nazwa_1.TabStop = true;
			this.EdittableNagInw_Przewod_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Przewod_nazwa_1_Enter);
			this.EdittableNagInw_Przewod_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Przewod_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl1_nazwa_1
			// 
			this.EdittableNagInw_Czl1_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl1_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl1_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl1_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl1_nazwa_1.Location = new System.Drawing.Point(2310, 3);
			this.EdittableNagInw_Czl1_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl1_nazwa_1.Name = "EdittableNagInw_Czl1_nazwa_1";
			this.EdittableNagInw_Czl1_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl1_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl1_nazwa_1.TabIndex = 17;
			this.EdittableNagInw_Czl1_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl1_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl1_nazwa_1_Enter);
			this.EdittableNagInw_Czl1_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl1_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl2_nazwa_1
			// 
			this.EdittableNagInw_Czl2_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl2_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl2_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl2_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl2_nazwa_1.Location = new System.Drawing.Point(2536, 3);
			this.EdittableNagInw_Czl2_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl2_nazwa_1.Name = "EdittableNagInw_Czl2_nazwa_1";
			this.EdittableNagInw_Czl2_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl2_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl2_nazwa_1.TabIndex = 18;
			this.EdittableNagInw_Czl2_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl2_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl2_nazwa_1_Enter);
			this.EdittableNagInw_Czl2_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl2_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl3_nazwa_1
			// 
			this.EdittableNagInw_Czl3_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl3_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl3_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl3_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl3_nazwa_1.Location = new System.Drawing.Point(2762, 3);
			this.EdittableNagInw_Czl3_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl3_nazwa_1.Name = "EdittableNagInw_Czl3_nazwa_1";
			this.EdittableNagInw_Czl3_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl3_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl3_nazwa_1.TabIndex = 19;
			this.EdittableNagInw_Czl3_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl3_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl3_nazwa_1_Enter);
			this.EdittableNagInw_Czl3_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl3_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl4_nazwa_1
			// 
			this.EdittableNagInw_Czl4_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl4_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl4_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl4_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl4_nazwa_1.Location = new System.Drawing.Point(2989, 3);
			this.EdittableNagInw_Czl4_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl4_nazwa_1.Name = "EdittableNagInw_Czl4_nazwa_1";
			this.EdittableNagInw_Czl4_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl4_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl4_nazwa_1.TabIndex = 20;
			this.EdittableNagInw_Czl4_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl4_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl4_nazwa_1_Enter);
			this.EdittableNagInw_Czl4_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl4_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl5_nazwa_1
			// 
			this.EdittableNagInw_Czl5_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl5_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl5_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl5_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl5_nazwa_1.Location = new System.Drawing.Point(3215, 3);
			this.EdittableNagInw_Czl5_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl5_nazwa_1.Name = "EdittableNagInw_Czl5_nazwa_1";
			this.EdittableNagInw_Czl5_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl5_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl5_nazwa_1.TabIndex = 21;
			this.EdittableNagInw_Czl5_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl5_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl5_nazwa_1_Enter);
			this.EdittableNagInw_Czl5_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl5_nazwa_1_Validated);
			// 
			// EdittableNagInw_Czl6_nazwa_1
			// 
			this.EdittableNagInw_Czl6_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Czl6_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Czl6_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Czl6_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Czl6_nazwa_1.Location = new System.Drawing.Point(3441, 3);
			this.EdittableNagInw_Czl6_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Czl6_nazwa_1.Name = "EdittableNagInw_Czl6_nazwa_1";
			this.EdittableNagInw_Czl6_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Czl6_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Czl6_nazwa_1.TabIndex = 22;
			this.EdittableNagInw_Czl6_nazwa_1.TabStop = true;
			this.EdittableNagInw_Czl6_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Czl6_nazwa_1_Enter);
			this.EdittableNagInw_Czl6_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Czl6_nazwa_1_Validated);
			// 
			// EdittableNagInw_Wycenil_nazwa_1
			// 
			this.EdittableNagInw_Wycenil_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Wycenil_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Wycenil_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Wycenil_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Wycenil_nazwa_1.Location = new System.Drawing.Point(3668, 3);
			this.EdittableNagInw_Wycenil_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Wycenil_nazwa_1.Name = "EdittableNagInw_Wycenil_nazwa_1";
			this.EdittableNagInw_Wycenil_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Wycenil_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Wycenil_nazwa_1.TabIndex = 23;
			this.EdittableNagInw_Wycenil_nazwa_1.TabStop = true;
			this.EdittableNagInw_Wycenil_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Wycenil_nazwa_1_Enter);
			this.EdittableNagInw_Wycenil_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Wycenil_nazwa_1_Validated);
			// 
			// EdittableNagInw_Sprawdzil_nazwa_1
			// 
			this.EdittableNagInw_Sprawdzil_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Sprawdzil_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Sprawdzil_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Sprawdzil_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Sprawdzil_nazwa_1.Location = new System.Drawing.Point(3894, 3);
			this.EdittableNagInw_Sprawdzil_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Sprawdzil_nazwa_1.Name = "EdittableNagInw_Sprawdzil_nazwa_1";
			this.EdittableNagInw_Sprawdzil_nazwa_1.ReadOnly = true;
			this.EdittableNagInw_Sprawdzil_nazwa_1.Size = new System.Drawing.Size(216, 13);
			this.EdittableNagInw_Sprawdzil_nazwa_1.TabIndex = 24;
			this.EdittableNagInw_Sprawdzil_nazwa_1.TabStop = true;
			this.EdittableNagInw_Sprawdzil_nazwa_1.Enter += new System.EventHandler(this.EdittableNagInw_Sprawdzil_nazwa_1_Enter);
			this.EdittableNagInw_Sprawdzil_nazwa_1.Validated += new System.EventHandler(this.EdittableNagInw_Sprawdzil_nazwa_1_Validated);
			// 
			// EdittableNagInw_Koment_S_Opis
			// 
			this.EdittableNagInw_Koment_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Koment_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Koment_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Koment_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Koment_S_Opis.Location = new System.Drawing.Point(4120, 3);
			this.EdittableNagInw_Koment_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInw_Koment_S_Opis.Name = "EdittableNagInw_Koment_S_Opis";
			this.EdittableNagInw_Koment_S_Opis.ReadOnly = true;
			this.EdittableNagInw_Koment_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableNagInw_Koment_S_Opis.TabIndex = 25;
			this.EdittableNagInw_Koment_S_Opis.TabStop = true;
			this.EdittableNagInw_Koment_S_Opis.Enter += new System.EventHandler(this.EdittableNagInw_Koment_S_Opis_Enter);
			this.EdittableNagInw_Koment_S_Opis.Validated += new System.EventHandler(this.EdittableNagInw_Koment_S_Opis_Validated);
			// 
			// EdittableNagInw_PrzeTran_Tak_Nie_P
			// 
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Location = new System.Drawing.Point(4555, 3);
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Mask = "X";
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Name = "EdittableNagInw_PrzeTran_Tak_Nie_P";
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.ReadOnly = true;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.TabIndex = 26;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.TabStop = true;
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableNagInw_PrzeTran_Tak_Nie_P_Enter);
			this.EdittableNagInw_PrzeTran_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableNagInw_PrzeTran_Tak_Nie_P_Validated);
			// 
			// EdittableNagInw_IloPust
			// 
			this.EdittableNagInw_IloPust.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_IloPust.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_IloPust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_IloPust.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_IloPust.Location = new System.Drawing.Point(4612, 3);
			this.EdittableNagInw_IloPust.Maximum = new decimal(new int[4]
			{99, 0, 0, 0});
			this.EdittableNagInw_IloPust.Minimum = new decimal(new int[4]
			{0, 0, 0, 0});
			this.EdittableNagInw_IloPust.Name = "EdittableNagInw_IloPust";
			this.EdittableNagInw_IloPust.ReadOnly = true;
			this.EdittableNagInw_IloPust.Size = new System.Drawing.Size(19, 13);
			this.EdittableNagInw_IloPust.TabIndex = 27;
			this.EdittableNagInw_IloPust.TabStop = true;
			this.EdittableNagInw_IloPust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableNagInw_IloPust.Enter += new System.EventHandler(this.EdittableNagInw_IloPust_Enter);
			this.EdittableNagInw_IloPust.Validated += new System.EventHandler(this.EdittableNagInw_IloPust_Validated);
			// 
			// EdittableNagInw_Podkresl_Tak_Nie_P
			// 
			this.EdittableNagInw_Podkresl_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Podkresl_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Location = new System.Drawing.Point(4660, 3);
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Mask = "X";
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Name = "EdittableNagInw_Podkresl_Tak_Nie_P";
			this.EdittableNagInw_Podkresl_Tak_Nie_P.ReadOnly = true;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_Podkresl_Tak_Nie_P.TabIndex = 28;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.TabStop = true;
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableNagInw_Podkresl_Tak_Nie_P_Enter);
			this.EdittableNagInw_Podkresl_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableNagInw_Podkresl_Tak_Nie_P_Validated);
			// 
			// EdittableNagInw_ZnakPodkr
			// 
			this.EdittableNagInw_ZnakPodkr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_ZnakPodkr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_ZnakPodkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_ZnakPodkr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_ZnakPodkr.Location = new System.Drawing.Point(4716, 3);
			this.EdittableNagInw_ZnakPodkr.Mask = "X";
			this.EdittableNagInw_ZnakPodkr.Name = "EdittableNagInw_ZnakPodkr";
			this.EdittableNagInw_ZnakPodkr.ReadOnly = true;
			this.EdittableNagInw_ZnakPodkr.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_ZnakPodkr.TabIndex = 29;
			this.EdittableNagInw_ZnakPodkr.TabStop = true;
			this.EdittableNagInw_ZnakPodkr.Enter += new System.EventHandler(this.EdittableNagInw_ZnakPodkr_Enter);
			this.EdittableNagInw_ZnakPodkr.Validated += new System.EventHandler(this.EdittableNagInw_ZnakPodkr_Validated);
			// 
			// EdittableNagInw_Roznice_Tak_Nie_P
			// 
			this.EdittableNagInw_Roznice_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Roznice_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Roznice_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Roznice_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Roznice_Tak_Nie_P.Location = new System.Drawing.Point(4784, 3);
			this.EdittableNagInw_Roznice_Tak_Nie_P.Mask = "X";
			this.EdittableNagInw_Roznice_Tak_Nie_P.Name = "EdittableNagInw_Roznice_Tak_Nie_P";
			this.EdittableNagInw_Roznice_Tak_Nie_P.ReadOnly = true;
			this.EdittableNagInw_Roznice_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_Roznice_Tak_Nie_P.TabIndex = 30;
			this.EdittableNagInw_Roznice_Tak_Nie_P.TabStop = true;
			this.EdittableNagInw_Roznice_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableNagInw_Roznice_Tak_Nie_P_Enter);
			this.EdittableNagInw_Roznice_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableNagInw_Roznice_Tak_Nie_P_Validated);
			// 
			// EdittableNagInw_Podmiot
			// 
			this.EdittableNagInw_Podmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInw_Podmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInw_Podmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(177));
			this.EdittableNagInw_Podmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInw_Podmiot.Location = new System.Drawing.Point(4838, 3);
			this.EdittableNagInw_Podmiot.Mask = "U";
			this.EdittableNagInw_Podmiot.Name = "EdittableNagInw_Podmiot";
			this.EdittableNagInw_Podmiot.ReadOnly = true;
			this.EdittableNagInw_Podmiot.Size = new System.Drawing.Size(12, 13);
			this.EdittableNagInw_Podmiot.TabIndex = 31;
			this.EdittableNagInw_Podmiot.TabStop = true;
			this.EdittableNagInw_Podmiot.Enter += new System.EventHandler(this.EdittableNagInw_Podmiot_Enter);
			this.EdittableNagInw_Podmiot.Validated += new System.EventHandler(this.EdittableNagInw_Podmiot_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(4906, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(4906, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel63
			// 
			this.borderLabel63 = new Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(0, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 20);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			// 
			// borderLabel64
			// 
			this.borderLabel64 = new Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(42, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 20);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			// 
			// borderLabel65
			// 
			this.borderLabel65 = new Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(80, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 20);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			// 
			// borderLabel66
			// 
			this.borderLabel66 = new Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(142, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 20);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			// 
			// borderLabel67
			// 
			this.borderLabel67 = new Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(205, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 20);
			this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			// 
			// borderLabel68
			// 
			this.borderLabel68 = new Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(430, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 20);
			this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			// 
			// borderLabel69
			// 
			this.borderLabel69 = new Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(865, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 20);
			this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);
			// 
			// borderLabel70
			// 
			this.borderLabel70 = new Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1300, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 20);
			this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);
			// 
			// borderLabel71
			// 
			this.borderLabel71 = new Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1388, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 20);
			this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);
			// 
			// borderLabel72
			// 
			this.borderLabel72 = new Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1475, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 20);
			this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);
			// 
			// borderLabel73
			// 
			this.borderLabel73 = new Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1562, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);
			// 
			// borderLabel74
			// 
			this.borderLabel74 = new Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1650, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);
			// 
			// borderLabel75
			// 
			this.borderLabel75 = new Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1719, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);
			// 
			// borderLabel76
			// 
			this.borderLabel76 = new Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(1788, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 20);
			this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);
			// 
			// borderLabel77
			// 
			this.borderLabel77 = new Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(2012, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 20);
			this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);
			// 
			// borderLabel78
			// 
			this.borderLabel78 = new Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(2079, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 20);
			this.borderLabel78.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);
			// 
			// borderLabel79
			// 
			this.borderLabel79 = new Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(2305, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 20);
			this.borderLabel79.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);
			// 
			// borderLabel80
			// 
			this.borderLabel80 = new Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(2531, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 20);
			this.borderLabel80.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);
			// 
			// borderLabel81
			// 
			this.borderLabel81 = new Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(2758, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 20);
			this.borderLabel81.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);
			// 
			// borderLabel82
			// 
			this.borderLabel82 = new Label();
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.Text = "";
			this.borderLabel82.Location = new System.Drawing.Point(2984, 0);
			this.borderLabel82.Size = new System.Drawing.Size(2, 20);
			this.borderLabel82.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel82);
			// 
			// borderLabel83
			// 
			this.borderLabel83 = new Label();
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.Text = "";
			this.borderLabel83.Location = new System.Drawing.Point(3210, 0);
			this.borderLabel83.Size = new System.Drawing.Size(2, 20);
			this.borderLabel83.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel83);
			// 
			// borderLabel84
			// 
			this.borderLabel84 = new Label();
			this.borderLabel84.Name = "borderLabel84";
			this.borderLabel84.AutoSize = false;
			this.borderLabel84.Text = "";
			this.borderLabel84.Location = new System.Drawing.Point(3436, 0);
			this.borderLabel84.Size = new System.Drawing.Size(2, 20);
			this.borderLabel84.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel84);
			// 
			// borderLabel85
			// 
			this.borderLabel85 = new Label();
			this.borderLabel85.Name = "borderLabel85";
			this.borderLabel85.AutoSize = false;
			this.borderLabel85.Text = "";
			this.borderLabel85.Location = new System.Drawing.Point(3662, 0);
			this.borderLabel85.Size = new System.Drawing.Size(2, 20);
			this.borderLabel85.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel85);
			// 
			// borderLabel86
			// 
			this.borderLabel86 = new Label();
			this.borderLabel86.Name = "borderLabel86";
			this.borderLabel86.AutoSize = false;
			this.borderLabel86.Text = "";
			this.borderLabel86.Location = new System.Drawing.Point(3889, 0);
			this.borderLabel86.Size = new System.Drawing.Size(2, 20);
			this.borderLabel86.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel86);
			// 
			// borderLabel87
			// 
			this.borderLabel87 = new Label();
			this.borderLabel87.Name = "borderLabel87";
			this.borderLabel87.AutoSize = false;
			this.borderLabel87.Text = "";
			this.borderLabel87.Location = new System.Drawing.Point(4115, 0);
			this.borderLabel87.Size = new System.Drawing.Size(2, 20);
			this.borderLabel87.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel87);
			// 
			// borderLabel88
			// 
			this.borderLabel88 = new Label();
			this.borderLabel88.Name = "borderLabel88";
			this.borderLabel88.AutoSize = false;
			this.borderLabel88.Text = "";
			this.borderLabel88.Location = new System.Drawing.Point(4550, 0);
			this.borderLabel88.Size = new System.Drawing.Size(2, 20);
			this.borderLabel88.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel88);
			// 
			// borderLabel89
			// 
			this.borderLabel89 = new Label();
			this.borderLabel89.Name = "borderLabel89";
			this.borderLabel89.AutoSize = false;
			this.borderLabel89.Text = "";
			this.borderLabel89.Location = new System.Drawing.Point(4608, 0);
			this.borderLabel89.Size = new System.Drawing.Size(2, 20);
			this.borderLabel89.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel89);
			// 
			// borderLabel90
			// 
			this.borderLabel90 = new Label();
			this.borderLabel90.Name = "borderLabel90";
			this.borderLabel90.AutoSize = false;
			this.borderLabel90.Text = "";
			this.borderLabel90.Location = new System.Drawing.Point(4655, 0);
			this.borderLabel90.Size = new System.Drawing.Size(2, 20);
			this.borderLabel90.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel90);
			// 
			// borderLabel91
			// 
			this.borderLabel91 = new Label();
			this.borderLabel91.Name = "borderLabel91";
			this.borderLabel91.AutoSize = false;
			this.borderLabel91.Text = "";
			this.borderLabel91.Location = new System.Drawing.Point(4711, 0);
			this.borderLabel91.Size = new System.Drawing.Size(2, 20);
			this.borderLabel91.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel91);
			// 
			// borderLabel92
			// 
			this.borderLabel92 = new Label();
			this.borderLabel92.Name = "borderLabel92";
			this.borderLabel92.AutoSize = false;
			this.borderLabel92.Text = "";
			this.borderLabel92.Location = new System.Drawing.Point(4779, 0);
			this.borderLabel92.Size = new System.Drawing.Size(2, 20);
			this.borderLabel92.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel92);
			// 
			// borderLabel93
			// 
			this.borderLabel93 = new Label();
			this.borderLabel93.Name = "borderLabel93";
			this.borderLabel93.AutoSize = false;
			this.borderLabel93.Text = "";
			this.borderLabel93.Location = new System.Drawing.Point(4832, 0);
			this.borderLabel93.Size = new System.Drawing.Size(2, 20);
			this.borderLabel93.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel93);
			this.Controls.Add(this.EdittableNagInw_Rok_Rok);
			this.Controls.Add(this.EdittableNagInw_Mies_Miesiac);
			this.Controls.Add(this.EdittableNagInw_SyRoInw_SySlownik);
			this.Controls.Add(this.EdittableNagInw_SyPoSpis_SySlownik);
			this.Controls.Add(this.EdittableNagInw_NaPoSpis_Nazwa);
			this.Controls.Add(this.EdittableNagInw_Opis1_S_Opis);
			this.Controls.Add(this.EdittableNagInw_Opis2_S_Opis);
			this.Controls.Add(this.EdittableNagInw_DzSpisu);
			this.Controls.Add(this.EdittableNagInw_DzKsieg);
			this.Controls.Add(this.EdittableNagInw_DzRozp);
			this.Controls.Add(this.EdittableNagInw_DzZak_Data);
			this.Controls.Add(this.EdittableNagInw_GodzRozp);
			this.Controls.Add(this.EdittableNagInw_GodzZak);
			this.Controls.Add(this.EdittableNagInw_SposPrzepr_Tresc);
			this.Controls.Add(this.EdittableNagInw_JestArkusz_Tak_Nie_P);
			this.Controls.Add(this.EdittableNagInw_Przewod_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl1_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl2_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl3_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl4_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl5_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Czl6_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Wycenil_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Sprawdzil_nazwa_1);
			this.Controls.Add(this.EdittableNagInw_Koment_S_Opis);
			this.Controls.Add(this.EdittableNagInw_PrzeTran_Tak_Nie_P);
			this.Controls.Add(this.EdittableNagInw_IloPust);
			this.Controls.Add(this.EdittableNagInw_Podkresl_Tak_Nie_P);
			this.Controls.Add(this.EdittableNagInw_ZnakPodkr);
			this.Controls.Add(this.EdittableNagInw_Roznice_Tak_Nie_P);
			this.Controls.Add(this.EdittableNagInw_Podmiot);
			this.Size = new System.Drawing.Size(4906, 20);
			this.Enter += new System.EventHandler(this.Browse_NagInwTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
