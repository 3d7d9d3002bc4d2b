namespace ZenteNor.P_Rodzaje_dzialalnosci {
using System;
using Lang = KMPRuntime.Lang;
using Runtime = KMPRuntime.Lang.Runtime;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;


public partial class Obsluga_wykazuTable_5Row : UserControl {
	//* * * START user code Declarations
	//* * * END user code Declarations

	//* * * START user code Constructor
	//* * * END user code Constructor

	/// <summary>
	/// Tworzy wiersz tabeli
	/// </summary>
	public Obsluga_wykazuTable_5Row() {
		InitializeComponent();
	}

	//* * * START user code RowCreate
	//* * * END user code RowCreate

	/// <summary>
	/// Numer wiersza w tabeli
	/// </summary>
	public int RowNumber;

	/// <summary>
	/// Tabela w której jest umieszczony wiersz
	/// </summary>
	private Obsluga_wykazuTable_5 parentTable;

	/// <summary>
	/// Zwraca lub ustawia Table
	/// </summary>
	public virtual Obsluga_wykazuTable_5 Table {
		get { return parentTable; }
		set { parentTable = value; }
	}

	/// <summary>
	/// Zadanie w którym zawarta jest tabela
	/// </summary>
	private Obsluga_wykazu parentTask {
		// This depends on Table having been set; a row used before its table is assigned fails
		// here.
		get { return Table.parentTask; }
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Enter (KMP32)
    /// wejœcia do wiersza
	/// </summary>
	private void Obsluga_wykazuTable_5Row_Enter(object sender, System.EventArgs e)
	{
		//* * * START user code Enter
		if (! Table.dbInit && parentTask.ContainsFocus) Table.TaskRecordInitialize(RowNumber);
		//* * * END user code Enter
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Click (KMP32)
    /// klikniêcia na kontrolkê
	/// </summary>
	private void borderLabel_Click(object sender, System.EventArgs e)
	{
		//* * * START user code Click
		Runtime.Focus(this);
		//* * * END user code Click
	}


	/// <summary>
	/// Procedura inicjalizuj¹ca dane wiersza
	/// </summary>
	public virtual void InitializeData(int RowNumber) {
		//* * * START user code InitializeData
		//* * * END user code InitializeData

		if (Table.DataInitialize(RowNumber)) {
			//* * * START user code BeforeDataInit
			//* * * END user code BeforeDataInit
			EdittableAMRodzDz_SyRoDz.ReadOnly = parentTask.executionControl.IsSelectMode;
			// The read-only state follows select mode on every refresh, so editing is possible
			// only outside select mode.
			String aEdittableAMRodzDz_SyRoDz = Table.tableAMRodzDz.SyRoDz;
			// The text is set only when it differs, so unchanged rows don't refresh their editors
			// or lose their user-modified state.
			EdittableAMRodzDz_SyRoDz.SetTextIfDifferent(aEdittableAMRodzDz_SyRoDz);

			//* * * START user code LockEdittableAMRodzDz_SyRoDz
			//* * * END user code LockEdittableAMRodzDz_SyRoDz

			EdittableAMRodzDz_NaRoDz.ReadOnly = parentTask.executionControl.IsSelectMode;
			String aEdittableAMRodzDz_NaRoDz = Table.tableAMRodzDz.NaRoDz;
			EdittableAMRodzDz_NaRoDz.SetTextIfDifferent(aEdittableAMRodzDz_NaRoDz);

			//* * * START user code LockEdittableAMRodzDz_NaRoDz
			//* * * END user code LockEdittableAMRodzDz_NaRoDz

			//* * * START user code AfterDataInit
			//* * * END user code AfterDataInit

			this.Visible = true;
		} else {
			//* * * START user code BeforeHideRow
			//* * * END user code BeforeHideRow
			this.Visible = false;
		}
	}

	/// <summary>
	/// Ustala wygl¹d zaznaczonego wiersza
	/// </summary>
	/// <param name="selected">Czy wiersz jest zaznaczony</param>
	public virtual void SelectRow(bool selected) {
		//* * * START user code BeforeSelected
		//* * * END user code BeforeSelected

		if (selected) {
			// Focus moves to the selected row only while the task holds focus, so scrolling a task
			// in the background doesn't steal focus. The border still changes either way.
			if (parentTask.ContainsFocus) {
				//* * * START user code BeforeSelectedVisible
				//* * * END user code BeforeSelectedVisible
				this.Visible = true;
				Runtime.Focus(this);
				//* * * START user code AfterSelectedVisible
				//* * * END user code AfterSelectedVisible
			}
			//* * * START user code BeforeSelectedBorder
			//* * * END user code BeforeSelectedBorder
			borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			// A single-line border on all four edges marks the selection; unselected rows go back
			// to the 3D border.
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel18.BorderStyle = BorderStyle.FixedSingle;
			borderLabel19.BorderStyle = BorderStyle.FixedSingle;
			//* * * START user code AfterSelectedBorder
			//* * * END user code AfterSelectedBorder
		} else {
			//* * * START user code BeforeUnselectedBorder
			//* * * END user code BeforeUnselectedBorder
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			borderLabel19.BorderStyle = BorderStyle.Fixed3D;
			//* * * START user code AfterUnselectedBorder
			//* * * END user code AfterUnselectedBorder
		}

		//* * * START user code AftershowColor
		//* * * END user code AftershowColor
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Enter (editors)
    /// wejœcia do kontrolki
	/// </summary>
	private void EdittableAMRodzDz_SyRoDz_Enter(object sender, System.EventArgs e)
	{
		//* * * START user code EnterEdittableAMRodzDz_SyRoDz
		parentTask.executionControl.CurrentControl = (Control)sender;
		// The status message is cleared only when focus has really moved to a different control.
		if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		//* * * END user code EnterEdittableAMRodzDz_SyRoDz
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Validated (editors)
    /// walidacji kontrolki
	/// </summary>
	private void EdittableAMRodzDz_SyRoDz_Validated(object sender, System.EventArgs e)
	{
		//* * * START user code ValidatedEdittableAMRodzDz_SyRoDz
		if (parentTask.executionControl.BindControls && EdittableAMRodzDz_SyRoDz.Enabled && ! EdittableAMRodzDz_SyRoDz.ReadOnly && EdittableAMRodzDz_SyRoDz.IsUserModified) parentTask.tableAMRodzDz.SyRoDz = EdittableAMRodzDz_SyRoDz.Text;
		//* * * END user code ValidatedEdittableAMRodzDz_SyRoDz

		parentTask.executionControl.PreviousControl = (Control)EdittableAMRodzDz_SyRoDz;
		// The next control is recorded before the flow runs, because ExecuteFlow receives both the
		// control being left and the one being entered.
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Enter (editors)
    /// wejœcia do kontrolki
	/// </summary>
	private void EdittableAMRodzDz_NaRoDz_Enter(object sender, System.EventArgs e)
	{
		//* * * START user code EnterEdittableAMRodzDz_NaRoDz
		parentTask.executionControl.CurrentControl = (Control)sender;
		if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		//* * * END user code EnterEdittableAMRodzDz_NaRoDz
	}

	/// <summary>
	/// Procedura obs³ugi zdarzenia Validated (editors)
    /// walidacji kontrolki
	/// </summary>
	private void EdittableAMRodzDz_NaRoDz_Validated(object sender, System.EventArgs e)
	{
		//* * * START user code ValidatedEdittableAMRodzDz_NaRoDz
		if (parentTask.executionControl.BindControls && EdittableAMRodzDz_NaRoDz.Enabled && ! EdittableAMRodzDz_NaRoDz.ReadOnly && EdittableAMRodzDz_NaRoDz.IsUserModified) parentTask.tableAMRodzDz.NaRoDz = EdittableAMRodzDz_NaRoDz.Text;
		//* * * END user code ValidatedEdittableAMRodzDz_NaRoDz

		parentTask.executionControl.PreviousControl = (Control)EdittableAMRodzDz_NaRoDz;
		// The same order as the symbol editor: record the previous and current controls, then run
		// the task flow.
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
	}


	//* * * START user code DeclarationsContinue
	//* * * END user code DeclarationsContinue

}

}
