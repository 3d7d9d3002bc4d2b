/*
 * Shows and edits one record of a browse table as a row of twenty editors, with separator labels
 * between the columns. The owning table supplies the data: InitializeData asks
 * Table.DataInitialize about a row number, then either copies every record field into its editor
 * or hides the row. Each editor's Enter handler makes that editor the task's current control. Each
 * Validated handler writes a value the user changed back to the task's record and then calls the
 * task's ExecuteFlow. SelectRow switches the border style of every separator to mark the selected
 * row, and every lookup goes through Table, which must be set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// Nothing in this class assigns RowNumber or Table; the code that owns the row sets both, and
	/// the handlers below rely on them.
	/// </summary>
	public class Browse_ROB_RozkoszTableRow : UserControl
	{
		/// <summary>
		/// Builds all child controls and wires their events. Table is still null afterwards, so no
		/// handler that reaches parentTask may run until the owner assigns it.
		/// </summary>
		public Browse_ROB_RozkoszTableRow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Plain get/set over parentTable with no checks. If it is null, every later use of
		/// parentTask throws a NullReferenceException.
		/// </summary>
		public virtual Browse_ROB_RozkoszTable Table
		{
			get
			{
				return this.parentTable;
			}
			set
			{
				this.parentTable = value;
			}
		}

		/// <summary>
		/// Looked up through Table on every access instead of being cached. Assigning a new Table
		/// therefore sends all handlers to that table's task at once.
		/// </summary>
		private Browse_ROB_Rozkosz parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}

		/// <summary>
		/// Runs when focus moves into any control of this row. It asks the table to set up the task
		/// record for this row, but only while Table.dbInit is false and the task holds focus; in
		/// any other case, entering the row does nothing.
		/// </summary>
		private void Browse_ROB_RozkoszTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit)
			{
				if (parentTask.ContainsFocus)
				{
					// RowNumber is the public field set by the owner; the row itself never changes
					// it.
					Table.TaskRecordInitialize(this.RowNumber);
				}
			}
		}

		/// <summary>
		/// Click handler for a separator label. It gives focus to the whole row rather than to any
		/// single editor.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}

		/// <summary>
		/// Fills the editors from the row with the given number. Table.DataInitialize decides the
		/// outcome: true fills and shows the row, false hides it. The parameter shadows the
		/// RowNumber field, which this method neither reads nor stores.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Every editor's ReadOnly flag follows the task's select mode and replaces the
				// ReadOnly = true set in InitializeComponent. In select mode all twenty editors
				// are locked; otherwise all of them can be edited.
				EdittableROB_Rozkosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Numeric columns are passed as decimals to SetValueIfDifferent and text columns
				// to SetTextIfDifferent. The same two steps repeat for each column in tab order.
				decimal val_KRST = Table.tableROB_Rozkosz.KRST.KRST;
				EdittableROB_Rozkosz_KRST_KRST.SetValueIfDifferent(val_KRST);
				EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_NrInw = Table.tableROB_Rozkosz.NrInw.S_Indeks;
				EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(val_NrInw);
				EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_NrKol = Table.tableROB_Rozkosz.NrKol.Numer;
				EdittableROB_Rozkosz_NrKol_Numer.SetValueIfDifferent(val_NrKol);
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_SyZak = Table.tableROB_Rozkosz.SyZak.SY_zakladu_Z;
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(val_SyZak);
				EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_SyStan = Table.tableROB_Rozkosz.SyStan.Konto_anal_;
				EdittableROB_Rozkosz_SyStan_Konto_anal_.SetValueIfDifferent(val_SyStan);
				EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_SyMod = Table.tableROB_Rozkosz.SyMod.Konto_anal_;
				EdittableROB_Rozkosz_SyMod_Konto_anal_.SetValueIfDifferent(val_SyMod);
				EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_AmBil = Table.tableROB_Rozkosz.AmBil.S_Kwota;
				EdittableROB_Rozkosz_AmBil_S_Kwota.SetValueIfDifferent(val_AmBil);
				EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_AmPod = Table.tableROB_Rozkosz.AmPod.S_Kwota;
				EdittableROB_Rozkosz_AmPod_S_Kwota.SetValueIfDifferent(val_AmPod);
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_AmNKUP = Table.tableROB_Rozkosz.AmNKUP.S_Kwota;
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.SetValueIfDifferent(val_AmNKUP);
				EdittableROB_Rozkosz_MPKKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_MPKKlucz = Table.tableROB_Rozkosz.MPKKlucz;
				EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(val_MPKKlucz);
				EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_GrZdZdarzKlucz = Table.tableROB_Rozkosz.GrZdZdarzKlucz;
				EdittableROB_Rozkosz_GrZdZdarzKlucz.SetTextIfDifferent(val_GrZdZdarzKlucz);
				EdittableROB_Rozkosz_MPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_MPKNSKUP = Table.tableROB_Rozkosz.MPKNSKUP;
				EdittableROB_Rozkosz_MPKNSKUP.SetTextIfDifferent(val_MPKNSKUP);
				EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_GrZdNSKUP = Table.tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ;
				EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.SetTextIfDifferent(val_GrZdNSKUP);
				EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_SyZdarzNSKUP = Table.tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia;
				EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.SetTextIfDifferent(val_SyZdarzNSKUP);
				EdittableROB_Rozkosz_WNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// WNP and SaBledy are shown through their _String members, the same members their
				// Validated handlers write to.
				string val_WNP = Table.tableROB_Rozkosz.WNP.Tak_Nie_P_String;
				EdittableROB_Rozkosz_WNP_Tak_Nie_P.SetTextIfDifferent(val_WNP);
				EdittableROB_Rozkosz_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_SyGrWNP = Table.tableROB_Rozkosz.SyGrWNP.SySlownik;
				EdittableROB_Rozkosz_SyGrWNP_SySlownik.SetTextIfDifferent(val_SyGrWNP);
				EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_Nazwa = Table.tableROB_Rozkosz.Nazwa.NZ_asortymentu;
				EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.SetTextIfDifferent(val_Nazwa);
				EdittableROB_Rozkosz_SaBledy.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val_SaBledy = Table.tableROB_Rozkosz.SaBledy_String;
				EdittableROB_Rozkosz_SaBledy.SetTextIfDifferent(val_SaBledy);
				EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_Kol8 = Table.tableROB_Rozkosz.Kol8.S_Kwota;
				EdittableROB_Rozkosz_Kol8_S_Kwota.SetValueIfDifferent(val_Kol8);
				EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val_Kol9 = Table.tableROB_Rozkosz.Kol9.S_Kwota;
				EdittableROB_Rozkosz_Kol9_S_Kwota.SetValueIfDifferent(val_Kol9);
				// A row that an earlier false result from DataInitialize hid becomes visible again
				// here once it has data.
				Visible = true;
			}
			else
			{
				// The row is hidden, not cleared, so its editors keep whatever values they last
				// held.
				Visible = false;
			}
		}

		/// <summary>
		/// Marks or unmarks this row as selected. It switches all twenty-six separator labels (top,
		/// bottom, and borderLabel45 to borderLabel68) between FixedSingle and Fixed3D.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus moves only when the task already holds focus, so selecting a row while
				// another window is active does not pull focus back. The border change below
				// happens either way.
				if (parentTask.ContainsFocus)
				{
					// Visible is forced on before focusing, because a row that InitializeData hid
					// cannot take focus while hidden.
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel45.BorderStyle = BorderStyle.FixedSingle;
				borderLabel46.BorderStyle = BorderStyle.FixedSingle;
				borderLabel47.BorderStyle = BorderStyle.FixedSingle;
				borderLabel48.BorderStyle = BorderStyle.FixedSingle;
				borderLabel49.BorderStyle = BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = BorderStyle.FixedSingle;
				borderLabel52.BorderStyle = BorderStyle.FixedSingle;
				borderLabel53.BorderStyle = BorderStyle.FixedSingle;
				borderLabel54.BorderStyle = BorderStyle.FixedSingle;
				borderLabel55.BorderStyle = BorderStyle.FixedSingle;
				borderLabel56.BorderStyle = BorderStyle.FixedSingle;
				borderLabel57.BorderStyle = BorderStyle.FixedSingle;
				borderLabel58.BorderStyle = BorderStyle.FixedSingle;
				borderLabel59.BorderStyle = BorderStyle.FixedSingle;
				borderLabel60.BorderStyle = BorderStyle.FixedSingle;
				borderLabel61.BorderStyle = BorderStyle.FixedSingle;
				borderLabel62.BorderStyle = BorderStyle.FixedSingle;
				borderLabel63.BorderStyle = BorderStyle.FixedSingle;
				borderLabel64.BorderStyle = BorderStyle.FixedSingle;
				borderLabel65.BorderStyle = BorderStyle.FixedSingle;
				borderLabel66.BorderStyle = BorderStyle.FixedSingle;
				borderLabel67.BorderStyle = BorderStyle.FixedSingle;
				borderLabel68.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Restores the Fixed3D style the labels get in InitializeComponent, so an
				// unselected row looks the same as a newly built one.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel45.BorderStyle = BorderStyle.Fixed3D;
				borderLabel46.BorderStyle = BorderStyle.Fixed3D;
				borderLabel47.BorderStyle = BorderStyle.Fixed3D;
				borderLabel48.BorderStyle = BorderStyle.Fixed3D;
				borderLabel49.BorderStyle = BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = BorderStyle.Fixed3D;
				borderLabel55.BorderStyle = BorderStyle.Fixed3D;
				borderLabel56.BorderStyle = BorderStyle.Fixed3D;
				borderLabel57.BorderStyle = BorderStyle.Fixed3D;
				borderLabel58.BorderStyle = BorderStyle.Fixed3D;
				borderLabel59.BorderStyle = BorderStyle.Fixed3D;
				borderLabel60.BorderStyle = BorderStyle.Fixed3D;
				borderLabel61.BorderStyle = BorderStyle.Fixed3D;
				borderLabel62.BorderStyle = BorderStyle.Fixed3D;
				borderLabel63.BorderStyle = BorderStyle.Fixed3D;
				borderLabel64.BorderStyle = BorderStyle.Fixed3D;
				borderLabel65.BorderStyle = BorderStyle.Fixed3D;
				borderLabel66.BorderStyle = BorderStyle.Fixed3D;
				borderLabel67.BorderStyle = BorderStyle.Fixed3D;
				borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Each editor's Enter handler has this shape. The sender is always the editor it was wired
		/// to in InitializeComponent, so the cast to Control holds.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Enter(object sender, EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is called, so the check already sees
			// this editor as current.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				// An empty message is sent to the status line only when executionControl reports
				// that the control changed.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the editor value back to the task's record only when binding is on, the editor is
		/// enabled and not read-only, and IsUserModified is set. Values that InitializeData filled
		/// in and the user left alone are never written back. The flow steps after the if run in
		/// every case.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_KRST_KRST.Enabled && EdittableROB_Rozkosz_KRST_KRST.ReadOnly == false && EdittableROB_Rozkosz_KRST_KRST.IsUserModified)
			{
				// The (int) cast drops any fractional part of the decimal Value. This editor has
				// Minimum 0 and Maximum 999, so values in that range fit an int; for example, 512m
				// becomes 512.
				this.parentTask.tableROB_Rozkosz.KRST.KRST = (int)EdittableROB_Rozkosz_KRST_KRST.Value;
			}
			// PreviousControl becomes the editor being left, and CurrentControl becomes whatever
			// the row now reports as active. ExecuteFlow then gets both ends of the move.
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow runs after the write above, so anything it reads from the record already
			// holds the new value.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled && EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly == false && EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified)
			{
				// Text columns store the editor's Text with no conversion.
				this.parentTask.tableROB_Rozkosz.NrInw.S_Indeks = EdittableROB_Rozkosz_NrInw_S_Indeks.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_NrKol_Numer_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_NrKol_Numer_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrKol_Numer.Enabled && EdittableROB_Rozkosz_NrKol_Numer.ReadOnly == false && EdittableROB_Rozkosz_NrKol_Numer.IsUserModified)
			{
				// This editor is limited to 0 to 99, so the int cast keeps such values whole; for
				// example, 7m becomes 7.
				this.parentTask.tableROB_Rozkosz.NrKol.Numer = (int)EdittableROB_Rozkosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enabled && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly == false && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Uses the same 0 to 999 limits as KRST, so the cast behaves the same way.
				this.parentTask.tableROB_Rozkosz.SyZak.SY_zakladu_Z = (int)EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyStan_Konto_anal_.Enabled && EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly == false && EdittableROB_Rozkosz_SyStan_Konto_anal_.IsUserModified)
			{
				// The limit of 9999999 is far below int.MaxValue (2147483647), so the cast keeps
				// every value inside the editor's range.
				this.parentTask.tableROB_Rozkosz.SyStan.Konto_anal_ = (int)EdittableROB_Rozkosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyMod_Konto_anal_.Enabled && EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly == false && EdittableROB_Rozkosz_SyMod_Konto_anal_.IsUserModified)
			{
				// Has the same limits and cast as the SyStan column.
				this.parentTask.tableROB_Rozkosz.SyMod.Konto_anal_ = (int)EdittableROB_Rozkosz_SyMod_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmBil_S_Kwota.Enabled && EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly == false && EdittableROB_Rozkosz_AmBil_S_Kwota.IsUserModified)
			{
				// Amount columns keep the full decimal with no cast, so a value with two places,
				// such as 1234.56, reaches the record unchanged.
				this.parentTask.tableROB_Rozkosz.AmBil.S_Kwota = EdittableROB_Rozkosz_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmPod_S_Kwota.Enabled && EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly == false && EdittableROB_Rozkosz_AmPod_S_Kwota.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.AmPod.S_Kwota = EdittableROB_Rozkosz_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enabled && EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly == false && EdittableROB_Rozkosz_AmNKUP_S_Kwota.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.AmNKUP.S_Kwota = EdittableROB_Rozkosz_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && EdittableROB_Rozkosz_MPKKlucz.ReadOnly == false && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
			{
				// MPKKlucz and MPKNSKUP have the same mask in InitializeComponent and are stored
				// the same way, as plain text.
				this.parentTask.tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdZdarzKlucz.Enabled && EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly == false && EdittableROB_Rozkosz_GrZdZdarzKlucz.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.GrZdZdarzKlucz = EdittableROB_Rozkosz_GrZdZdarzKlucz.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdZdarzKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_MPKNSKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_MPKNSKUP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKNSKUP.Enabled && EdittableROB_Rozkosz_MPKNSKUP.ReadOnly == false && EdittableROB_Rozkosz_MPKNSKUP.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.MPKNSKUP = EdittableROB_Rozkosz_MPKNSKUP.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKNSKUP;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Enabled && EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.ReadOnly == false && EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Enabled && EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly == false && EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_WNP_Tak_Nie_P.Enabled && EdittableROB_Rozkosz_WNP_Tak_Nie_P.ReadOnly == false && EdittableROB_Rozkosz_WNP_Tak_Nie_P.IsUserModified)
			{
				// The typed text, the record's current string and its range_Tak_Nie_P go to
				// Common.FindRangedText, and only the value it returns is kept.
				string val = Common.FindRangedText(EdittableROB_Rozkosz_WNP_Tak_Nie_P.Text, this.parentTask.tableROB_Rozkosz.WNP.Tak_Nie_P_String, this.parentTask.tableROB_Rozkosz.WNP.range_Tak_Nie_P);
				// The result goes to the record and then back into the editor, so both hold the
				// same text even when it differs from what was typed.
				this.parentTask.tableROB_Rozkosz.WNP.Tak_Nie_P_String = val;
				EdittableROB_Rozkosz_WNP_Tak_Nie_P.Text = val;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_WNP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyGrWNP_SySlownik.Enabled && EdittableROB_Rozkosz_SyGrWNP_SySlownik.ReadOnly == false && EdittableROB_Rozkosz_SyGrWNP_SySlownik.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.SyGrWNP.SySlownik = EdittableROB_Rozkosz_SyGrWNP_SySlownik.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyGrWNP_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Enabled && EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.ReadOnly == false && EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.Nazwa.NZ_asortymentu = EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_SaBledy_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_SaBledy_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SaBledy.Enabled && EdittableROB_Rozkosz_SaBledy.ReadOnly == false && EdittableROB_Rozkosz_SaBledy.IsUserModified)
			{
				// SaBledy is written through its _String member, the same one InitializeData reads
				// from.
				this.parentTask.tableROB_Rozkosz.SaBledy_String = EdittableROB_Rozkosz_SaBledy.Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SaBledy;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol8_S_Kwota.Enabled && EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly == false && EdittableROB_Rozkosz_Kol8_S_Kwota.IsUserModified)
			{
				// Kol8 and Kol9 follow the amount pattern: limits of -999999999.99 to
				// 999999999.99, two decimal places, and no cast.
				this.parentTask.tableROB_Rozkosz.Kol8.S_Kwota = EdittableROB_Rozkosz_Kol8_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol8_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol9_S_Kwota.Enabled && EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly == false && EdittableROB_Rozkosz_Kol9_S_Kwota.IsUserModified)
			{
				this.parentTask.tableROB_Rozkosz.Kol9.S_Kwota = EdittableROB_Rozkosz_Kol9_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol9_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Builds a strip 2228 by 20 pixels. Each editor sits at y=3 with height 13, just right of
		/// the separator before it; for example, borderLabel46 is at x=44 and NrInw at x=49.
		/// TabIndex runs from 1 to 20 left to right, the same order in which InitializeData fills
		/// the editors. Every editor starts read-only. The top and bottom labels, at y=-1 and y=19,
		/// span the full width. The row's own Enter handler is attached last, after all children
		/// have been added.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.EdittableROB_Rozkosz_KRST_KRST = new NumberEditor();
			this.EdittableROB_Rozkosz_KRST_KRST.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_KRST_KRST.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_KRST_KRST.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_KRST_KRST.Location = new Point(5, 3);
			this.EdittableROB_Rozkosz_KRST_KRST.Maximum = 999m;
			this.EdittableROB_Rozkosz_KRST_KRST.Minimum = 0m;
			this.EdittableROB_Rozkosz_KRST_KRST.Name = "EdittableROB_Rozkosz_KRST_KRST";
			this.EdittableROB_Rozkosz_KRST_KRST.ReadOnly = true;
			this.EdittableROB_Rozkosz_KRST_KRST.Size = new Size(26, 13);
			this.EdittableROB_Rozkosz_KRST_KRST.TabIndex = 1;
			this.EdittableROB_Rozkosz_KRST_KRST.TabStop = true;
			this.EdittableROB_Rozkosz_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_KRST_KRST.Enter += new EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Enter);
			this.EdittableROB_Rozkosz_KRST_KRST.Validated += new EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Validated);

			this.EdittableROB_Rozkosz_NrInw_S_Indeks = new TextEditor();
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new Point(49, 3);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Name = "EdittableROB_Rozkosz_NrInw_S_Indeks";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Size = new Size(85, 13);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex = 2;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Enter += new EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Enter);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Validated += new EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Validated);

			this.EdittableROB_Rozkosz_NrKol_Numer = new NumberEditor();
			this.EdittableROB_Rozkosz_NrKol_Numer.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrKol_Numer.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrKol_Numer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_NrKol_Numer.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrKol_Numer.HasPadding = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.Location = new Point(144, 3);
			this.EdittableROB_Rozkosz_NrKol_Numer.Maximum = 99m;
			this.EdittableROB_Rozkosz_NrKol_Numer.Minimum = 0m;
			this.EdittableROB_Rozkosz_NrKol_Numer.Name = "EdittableROB_Rozkosz_NrKol_Numer";
			this.EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.Size = new Size(19, 13);
			this.EdittableROB_Rozkosz_NrKol_Numer.TabIndex = 3;
			this.EdittableROB_Rozkosz_NrKol_Numer.TabStop = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_NrKol_Numer.Enter += new EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Enter);
			this.EdittableROB_Rozkosz_NrKol_Numer.Validated += new EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Validated);

			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = new NumberEditor();
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Location = new Point(185, 3);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Maximum = 999m;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Minimum = 0m;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Name = "EdittableROB_Rozkosz_SyZak_SY_zakladu_Z";
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Size = new Size(26, 13);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabIndex = 4;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enter += new EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Validated += new EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated);

			this.EdittableROB_Rozkosz_SyStan_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Location = new Point(231, 3);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Maximum = 9999999m;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Minimum = 0m;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Name = "EdittableROB_Rozkosz_SyStan_Konto_anal_";
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabIndex = 5;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Enter += new EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Enter);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Validated += new EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Validated);

			this.EdittableROB_Rozkosz_SyMod_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Location = new Point(295, 3);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Maximum = 9999999m;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Minimum = 0m;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Name = "EdittableROB_Rozkosz_SyMod_Konto_anal_";
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabIndex = 6;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Enter += new EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Enter);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Validated += new EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Validated);

			this.EdittableROB_Rozkosz_AmBil_S_Kwota = new NumberEditor();
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Location = new Point(359, 3);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Maximum = 999999999.99m;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Minimum = -999999999.99m;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Name = "EdittableROB_Rozkosz_AmBil_S_Kwota";
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Size = new Size(94, 13);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabIndex = 7;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Enter += new EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Validated += new EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Validated);

			this.EdittableROB_Rozkosz_AmPod_S_Kwota = new NumberEditor();
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Location = new Point(462, 3);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Maximum = 999999999.99m;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Minimum = -999999999.99m;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Name = "EdittableROB_Rozkosz_AmPod_S_Kwota";
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Size = new Size(94, 13);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabIndex = 8;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Enter += new EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Validated += new EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Validated);

			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota = new NumberEditor();
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Location = new Point(566, 3);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Maximum = 999999999.99m;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Minimum = -999999999.99m;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Name = "EdittableROB_Rozkosz_AmNKUP_S_Kwota";
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Size = new Size(94, 13);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabIndex = 9;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enter += new EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Validated += new EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated);

			this.EdittableROB_Rozkosz_MPKKlucz = new TextEditor();
			this.EdittableROB_Rozkosz_MPKKlucz.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_MPKKlucz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_MPKKlucz.Location = new Point(670, 3);
			this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
			this.EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
			this.EdittableROB_Rozkosz_MPKKlucz.Size = new Size(26, 13);
			this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 10;
			this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_MPKKlucz.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_MPKKlucz.Enter += new EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
			this.EdittableROB_Rozkosz_MPKKlucz.Validated += new EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);

			this.EdittableROB_Rozkosz_GrZdZdarzKlucz = new TextEditor();
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Location = new Point(880, 3);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Mask = "UUUUUUUUUUUUUUUUUUUU";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Name = "EdittableROB_Rozkosz_GrZdZdarzKlucz";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = true;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Size = new Size(165, 13);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabIndex = 11;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Enter += new EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Validated += new EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated);

			this.EdittableROB_Rozkosz_MPKNSKUP = new TextEditor();
			this.EdittableROB_Rozkosz_MPKNSKUP.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_MPKNSKUP.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_MPKNSKUP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_MPKNSKUP.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_MPKNSKUP.Location = new Point(1055, 3);
			this.EdittableROB_Rozkosz_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_MPKNSKUP.Name = "EdittableROB_Rozkosz_MPKNSKUP";
			this.EdittableROB_Rozkosz_MPKNSKUP.ReadOnly = true;
			this.EdittableROB_Rozkosz_MPKNSKUP.Size = new Size(26, 13);
			this.EdittableROB_Rozkosz_MPKNSKUP.TabIndex = 12;
			this.EdittableROB_Rozkosz_MPKNSKUP.TabStop = true;
			this.EdittableROB_Rozkosz_MPKNSKUP.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_MPKNSKUP.Enter += new EventHandler(this.EdittableROB_Rozkosz_MPKNSKUP_Enter);
			this.EdittableROB_Rozkosz_MPKNSKUP.Validated += new EventHandler(this.EdittableROB_Rozkosz_MPKNSKUP_Validated);

			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ = new TextEditor();
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Location = new Point(1299, 3);
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Mask = "UUU";
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Name = "EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ";
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.ReadOnly = true;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Size = new Size(29, 13);
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.TabIndex = 13;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.TabStop = true;
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Enter += new EventHandler(this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ_Enter);
			this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ.Validated += new EventHandler(this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ_Validated);

			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia = new TextEditor();
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Location = new Point(1375, 3);
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Name = "EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia";
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = true;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Size = new Size(125, 13);
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.TabIndex = 14;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.TabStop = true;
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Enter += new EventHandler(this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia_Enter);
			this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia.Validated += new EventHandler(this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia_Validated);

			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P = new TextEditor();
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Location = new Point(1510, 3);
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Mask = "X";
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Name = "EdittableROB_Rozkosz_WNP_Tak_Nie_P";
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.ReadOnly = true;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Size = new Size(12, 13);
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.TabIndex = 15;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.TabStop = true;
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Enter += new EventHandler(this.EdittableROB_Rozkosz_WNP_Tak_Nie_P_Enter);
			this.EdittableROB_Rozkosz_WNP_Tak_Nie_P.Validated += new EventHandler(this.EdittableROB_Rozkosz_WNP_Tak_Nie_P_Validated);

			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik = new TextEditor();
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Location = new Point(1551, 3);
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Name = "EdittableROB_Rozkosz_SyGrWNP_SySlownik";
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.ReadOnly = true;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Size = new Size(52, 13);
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.TabIndex = 16;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.TabStop = true;
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Enter += new EventHandler(this.EdittableROB_Rozkosz_SyGrWNP_SySlownik_Enter);
			this.EdittableROB_Rozkosz_SyGrWNP_SySlownik.Validated += new EventHandler(this.EdittableROB_Rozkosz_SyGrWNP_SySlownik_Validated);

			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu = new TextEditor();
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Location = new Point(1615, 3);
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Name = "EdittableROB_Rozkosz_Nazwa_NZ_asortymentu";
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.ReadOnly = true;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Size = new Size(325, 13);
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.TabIndex = 17;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Enter += new EventHandler(this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu_Enter);
			this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu.Validated += new EventHandler(this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu_Validated);

			this.EdittableROB_Rozkosz_SaBledy = new TextEditor();
			this.EdittableROB_Rozkosz_SaBledy.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SaBledy.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SaBledy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SaBledy.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SaBledy.Location = new Point(1950, 3);
			this.EdittableROB_Rozkosz_SaBledy.Mask = "X";
			this.EdittableROB_Rozkosz_SaBledy.Name = "EdittableROB_Rozkosz_SaBledy";
			this.EdittableROB_Rozkosz_SaBledy.ReadOnly = true;
			this.EdittableROB_Rozkosz_SaBledy.Size = new Size(12, 13);
			this.EdittableROB_Rozkosz_SaBledy.TabIndex = 18;
			this.EdittableROB_Rozkosz_SaBledy.TabStop = true;
			this.EdittableROB_Rozkosz_SaBledy.Enter += new EventHandler(this.EdittableROB_Rozkosz_SaBledy_Enter);
			this.EdittableROB_Rozkosz_SaBledy.Validated += new EventHandler(this.EdittableROB_Rozkosz_SaBledy_Validated);

			this.EdittableROB_Rozkosz_Kol8_S_Kwota = new NumberEditor();
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Location = new Point(2004, 3);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Maximum = 999999999.99m;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Minimum = -999999999.99m;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Name = "EdittableROB_Rozkosz_Kol8_S_Kwota";
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Size = new Size(94, 13);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabIndex = 19;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Enter += new EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Validated += new EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Validated);

			this.EdittableROB_Rozkosz_Kol9_S_Kwota = new NumberEditor();
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.BackColor = SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Border3DStyle = Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ForeColor = SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Location = new Point(2108, 3);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Maximum = 999999999.99m;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Minimum = -999999999.99m;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Name = "EdittableROB_Rozkosz_Kol9_S_Kwota";
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Size = new Size(94, 13);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabIndex = 20;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Enter += new EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Validated += new EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Validated);

			this.borderLabelTop = new Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new Point(0, -1);
			this.borderLabelTop.Size = new Size(2228, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new Point(0, 19);
			this.borderLabelBottom.Size = new Size(2228, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel45 = new Label();
			this.borderLabel45.Name = "borderLabel45";
			this.borderLabel45.AutoSize = false;
			this.borderLabel45.Text = "";
			this.borderLabel45.Location = new Point(0, 0);
			this.borderLabel45.Size = new Size(2, 20);
			this.borderLabel45.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel45);
			this.borderLabel46 = new Label();
			this.borderLabel46.Name = "borderLabel46";
			this.borderLabel46.AutoSize = false;
			this.borderLabel46.Text = "";
			this.borderLabel46.Location = new Point(44, 0);
			this.borderLabel46.Size = new Size(2, 20);
			this.borderLabel46.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel46);
			this.borderLabel47 = new Label();
			this.borderLabel47.Name = "borderLabel47";
			this.borderLabel47.AutoSize = false;
			this.borderLabel47.Text = "";
			this.borderLabel47.Location = new Point(139, 0);
			this.borderLabel47.Size = new Size(2, 20);
			this.borderLabel47.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel47);
			this.borderLabel48 = new Label();
			this.borderLabel48.Name = "borderLabel48";
			this.borderLabel48.AutoSize = false;
			this.borderLabel48.Text = "";
			this.borderLabel48.Location = new Point(180, 0);
			this.borderLabel48.Size = new Size(2, 20);
			this.borderLabel48.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel48);
			this.borderLabel49 = new Label();
			this.borderLabel49.Name = "borderLabel49";
			this.borderLabel49.AutoSize = false;
			this.borderLabel49.Text = "";
			this.borderLabel49.Location = new Point(226, 0);
			this.borderLabel49.Size = new Size(2, 20);
			this.borderLabel49.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel49);
			this.borderLabel50 = new Label();
			this.borderLabel50.Name = "borderLabel50";
			this.borderLabel50.AutoSize = false;
			this.borderLabel50.Text = "";
			this.borderLabel50.Location = new Point(290, 0);
			this.borderLabel50.Size = new Size(2, 20);
			this.borderLabel50.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel50);
			this.borderLabel51 = new Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new Point(354, 0);
			this.borderLabel51.Size = new Size(2, 20);
			this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);
			this.borderLabel52 = new Label();
			this.borderLabel52.Name = "borderLabel52";
			this.borderLabel52.AutoSize = false;
			this.borderLabel52.Text = "";
			this.borderLabel52.Location = new Point(458, 0);
			this.borderLabel52.Size = new Size(2, 20);
			this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel52);
			this.borderLabel53 = new Label();
			this.borderLabel53.Name = "borderLabel53";
			this.borderLabel53.AutoSize = false;
			this.borderLabel53.Text = "";
			this.borderLabel53.Location = new Point(561, 0);
			this.borderLabel53.Size = new Size(2, 20);
			this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel53);
			this.borderLabel54 = new Label();
			this.borderLabel54.Name = "borderLabel54";
			this.borderLabel54.AutoSize = false;
			this.borderLabel54.Text = "";
			this.borderLabel54.Location = new Point(665, 0);
			this.borderLabel54.Size = new Size(2, 20);
			this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel54);
			this.borderLabel55 = new Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new Point(735, 0);
			this.borderLabel55.Size = new Size(2, 20);
			this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);
			this.borderLabel56 = new Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new Point(805, 0);
			this.borderLabel56.Size = new Size(2, 20);
			this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);
			this.borderLabel57 = new Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new Point(875, 0);
			this.borderLabel57.Size = new Size(2, 20);
			this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);
			this.borderLabel58 = new Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new Point(1050, 0);
			this.borderLabel58.Size = new Size(2, 20);
			this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);
			this.borderLabel59 = new Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new Point(1131, 0);
			this.borderLabel59.Size = new Size(2, 20);
			this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);
			this.borderLabel60 = new Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new Point(1212, 0);
			this.borderLabel60.Size = new Size(2, 20);
			this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);
			this.borderLabel61 = new Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new Point(1294, 0);
			this.borderLabel61.Size = new Size(2, 20);
			this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);
			this.borderLabel62 = new Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new Point(1370, 0);
			this.borderLabel62.Size = new Size(2, 20);
			this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);
			this.borderLabel63 = new Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new Point(1505, 0);
			this.borderLabel63.Size = new Size(2, 20);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			this.borderLabel64 = new Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new Point(1546, 0);
			this.borderLabel64.Size = new Size(2, 20);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			this.borderLabel65 = new Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new Point(1610, 0);
			this.borderLabel65.Size = new Size(2, 20);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			this.borderLabel66 = new Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new Point(1945, 0);
			this.borderLabel66.Size = new Size(2, 20);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			this.borderLabel67 = new Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new Point(1999, 0);
			this.borderLabel67.Size = new Size(2, 20);
			this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			this.borderLabel68 = new Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new Point(2102, 0);
			this.borderLabel68.Size = new Size(2, 20);
			this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			this.Controls.Add(this.EdittableROB_Rozkosz_KRST_KRST);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrKol_Numer);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmBil_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmPod_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_GrZdZdarzKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_MPKNSKUP);
			this.Controls.Add(this.EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia);
			this.Controls.Add(this.EdittableROB_Rozkosz_WNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyGrWNP_SySlownik);
			this.Controls.Add(this.EdittableROB_Rozkosz_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.EdittableROB_Rozkosz_SaBledy);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol8_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol9_S_Kwota);
			this.Size = new Size(2228, 20);
			this.Enter += new EventHandler(this.Browse_ROB_RozkoszTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Row index passed to TaskRecordInitialize when focus enters the row. This class only
		/// reads it.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Backing field for Table; it is null until the owner sets it.
		/// </summary>
		private Browse_ROB_RozkoszTable parentTable;

		/// <summary>
		/// Twenty public editors, one per column, in tab order. InitializeData fills each one, and
		/// InitializeComponent wires each to exactly one Enter handler and one Validated handler.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_KRST_KRST;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_NrInw_S_Indeks;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_NrKol_Numer;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyStan_Konto_anal_;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyMod_Konto_anal_;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmBil_S_Kwota;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmPod_S_Kwota;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmNKUP_S_Kwota;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKKlucz;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_GrZdZdarzKlucz;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKNSKUP;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_GrZdNSKUP_Symb_GRZ;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_SyZdarzNSKUP_SYMB_Zdarzenia;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_WNP_Tak_Nie_P;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_SyGrWNP_SySlownik;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_Nazwa_NZ_asortymentu;

		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_SaBledy;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol8_S_Kwota;

		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol9_S_Kwota;

		/// <summary>
		/// Separator labels. Top and bottom run the full width, and borderLabel45 to borderLabel68
		/// are 2-pixel vertical lines at the column edges. SelectRow changes all of them together,
		/// so a new label must be added to both of its branches.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel45;
		private Label borderLabel46;
		private Label borderLabel47;
		private Label borderLabel48;
		private Label borderLabel49;
		private Label borderLabel50;
		private Label borderLabel51;
		private Label borderLabel52;
		private Label borderLabel53;
		private Label borderLabel54;
		private Label borderLabel55;
		private Label borderLabel56;
		private Label borderLabel57;
		private Label borderLabel58;
		private Label borderLabel59;
		private Label borderLabel60;
		private Label borderLabel61;
		private Label borderLabel62;
		private Label borderLabel63;
		private Label borderLabel64;
		private Label borderLabel65;
		private Label borderLabel66;
		private Label borderLabel67;
		private Label borderLabel68;
	}
}
