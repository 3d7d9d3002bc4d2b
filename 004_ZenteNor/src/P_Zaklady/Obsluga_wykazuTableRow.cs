/*
 * Shows one record of an Obsluga_wykazuTable list as a two-line strip of seven editors framed by
 * border labels. The owning table sets Table and RowNumber, then calls InitializeData to fill the
 * editors from its record or hide the row, and SelectRow to frame and focus it. Each editor's
 * Enter handler marks it as the current control of the task's executionControl. Each Validated
 * handler copies a user edit back into the task's record, then hands the control being left and
 * the one now active to ExecuteFlow. All task access goes through Table, so Table must be set
 * before any handler fires.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime;
using RalsaDex;

namespace ZenteNor.P_Zaklady
{
public class Obsluga_wykazuTableRow : System.Windows.Forms.UserControl
{
	#region Attributes

	/// <summary>
	/// Record index used when entering the row before the table's data is initialised;
	/// InitializeData takes its own RowNumber argument and does not set this field.
	/// </summary>
	public int RowNumber;

	private Obsluga_wykazuTable parentTable;

	#region Controls

	/// <summary>
	/// Each editor is paired with one record field: InitializeData fills it and its Validated
	/// handler writes it back.
	/// </summary>
	public NumberEditor EdittableAMSZakl_SyZak;
	public TextEditor EdittableAMSZakl_GrZak;
	public TextEditor EdittableAMSZakl_NaZak;
	public TextEditor EdittableAMSZakl_AdZakUlica;
	public NumberEditor EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z;
	public TextEditor EdittableAMSZakl_KodPoczt;
	public TextEditor EdittableAMSZakl_Poczta;

	/// <summary>
	/// Top and bottom span the full 572-pixel width; 20 to 23 are 2-pixel vertical dividers at x 0,
	/// 44, 102 and 329 that split the row into columns.
	/// </summary>
	private Label borderLabelTop;
	private Label borderLabelBottom;
	private Label borderLabel20;
	private Label borderLabel21;
	private Label borderLabel22;
	private Label borderLabel23;

	#endregion
	#endregion

	#region Constructors

	public Obsluga_wykazuTableRow()
	{
		InitializeComponent();
	}
	#endregion

	#region Properties

	/// <summary>
	/// Set by the owning table; parentTask and every handler read through it.
	/// </summary>
	public virtual Obsluga_wykazuTable Table
	{
		get { return parentTable; }
		set { parentTable = value; }
	}

	/// <summary>
	/// Reads through Table on every access, so it throws NullReferenceException while Table is
	/// null.
	/// </summary>
	private Obsluga_wykazu parentTask
	{
		get { return Table.parentTask; }
	}
	#endregion

	#region Methods

	#region Events

	private void Obsluga_wykazuTableRow_Enter(Object sender, EventArgs e)
	{
        // Quando row enters e data not inicializated, fill values
        if (!Table.dbInit && parentTask.ContainsFocus)
            Table.TaskRecordInitialize(RowNumber);
	}

	private void EdittableAMSZakl_SyZak_Enter(System.Object sender, System.EventArgs e)
	{
		// The editor is marked current before HasControlChanged is asked, so the check sees this
		// editor; on a change the status message is cleared.
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_SyZak_Validated(System.Object sender, System.EventArgs e)
	{
		// Write-back needs all four conditions: binding on, editor enabled, not read-only and
		// changed by the user. The value is cast to long; the editor's 0 to 999 range fits.
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_SyZak.Enabled && ! EdittableAMSZakl_SyZak.ReadOnly && EdittableAMSZakl_SyZak.IsUserModified)
			parentTask.tableAMSZakl.SyZak = (long) EdittableAMSZakl_SyZak.Value;
		
		// PreviousControl and CurrentControl are updated before ExecuteFlow, so the flow sees the
		// control just left and the one now active in this row.
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_SyZak;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableAMSZakl_GrZak_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_GrZak_Validated(System.Object sender, System.EventArgs e)
	{
		// Same four-condition rule as SyZak; the text is copied as entered.
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_GrZak.Enabled && ! EdittableAMSZakl_GrZak.ReadOnly && EdittableAMSZakl_GrZak.IsUserModified)
			parentTask.tableAMSZakl.GrZak = EdittableAMSZakl_GrZak.Text;
		
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_GrZak;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableAMSZakl_NaZak_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_NaZak_Validated(System.Object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_NaZak.Enabled && ! EdittableAMSZakl_NaZak.ReadOnly && EdittableAMSZakl_NaZak.IsUserModified)
			parentTask.tableAMSZakl.NaZak = EdittableAMSZakl_NaZak.Text;
		
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_NaZak;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableAMSZakl_AdZakUlica_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_AdZakUlica_Validated(System.Object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_AdZakUlica.Enabled && ! EdittableAMSZakl_AdZakUlica.ReadOnly && EdittableAMSZakl_AdZakUlica.IsUserModified)
			parentTask.tableAMSZakl.AdZakUlica = EdittableAMSZakl_AdZakUlica.Text;
		
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_AdZakUlica;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
	{
		// Unlike the other editors, this one writes into SyZakWspolny of tableSZaklDodILink18, and
		// its value is cast to int.
		if (parentTask.executionControl.BindControls && EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Enabled && ! EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.ReadOnly && EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.IsUserModified)
			parentTask.tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z = (int) EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Value;
		
		parentTask.executionControl.PreviousControl = EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableAMSZakl_KodPoczt_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_KodPoczt_Validated(System.Object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_KodPoczt.Enabled && ! EdittableAMSZakl_KodPoczt.ReadOnly && EdittableAMSZakl_KodPoczt.IsUserModified)
			parentTask.tableAMSZakl.KodPoczt = EdittableAMSZakl_KodPoczt.Text;
		
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_KodPoczt;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	private void EdittableAMSZakl_Poczta_Enter(System.Object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((Control) sender);
		if (parentTask.executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittableAMSZakl_Poczta_Validated(System.Object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableAMSZakl_Poczta.Enabled && ! EdittableAMSZakl_Poczta.ReadOnly && EdittableAMSZakl_Poczta.IsUserModified)
			parentTask.tableAMSZakl.Poczta = EdittableAMSZakl_Poczta.Text;
		
		parentTask.executionControl.PreviousControl = EdittableAMSZakl_Poczta;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
	}

	/// <summary>
	/// Gives focus to the whole row rather than to one of its editors.
	/// </summary>
	private void borderLabel_Click(object sender, EventArgs e)
	{
		Runtime.Focus(this);
	}
	#endregion

	#region Operations

	public virtual void InitializeData(int RowNumber)
	{
		// DataInitialize decides whether RowNumber has a record: false hides the row, true loads
		// it. Each editor is made read-only in select mode, then given its value from Table's
		// tableAMSZakl or tableSZaklDodILink18.
		if (Table.DataInitialize(RowNumber))
		{
			EdittableAMSZakl_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_SyZak = Table.tableAMSZakl.SyZak;
			EdittableAMSZakl_SyZak.SetValueIfDifferent(editValue_EdittableAMSZakl_SyZak);
			EdittableAMSZakl_GrZak.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_GrZak = Table.tableAMSZakl.GrZak;
			EdittableAMSZakl_GrZak.SetTextIfDifferent(editValue_EdittableAMSZakl_GrZak);
			EdittableAMSZakl_NaZak.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_NaZak = Table.tableAMSZakl.NaZak;
			EdittableAMSZakl_NaZak.SetTextIfDifferent(editValue_EdittableAMSZakl_NaZak);
			EdittableAMSZakl_AdZakUlica.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_AdZakUlica = Table.tableAMSZakl.AdZakUlica;
			EdittableAMSZakl_AdZakUlica.SetTextIfDifferent(editValue_EdittableAMSZakl_AdZakUlica);
			EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z = Table.tableSZaklDodILink18.SyZakWspolny.SY_zakladu_Z;
			EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.SetValueIfDifferent(editValue_EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z);
			EdittableAMSZakl_KodPoczt.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_KodPoczt = Table.tableAMSZakl.KodPoczt;
			EdittableAMSZakl_KodPoczt.SetTextIfDifferent(editValue_EdittableAMSZakl_KodPoczt);
			EdittableAMSZakl_Poczta.ReadOnly = parentTask.executionControl.IsSelectMode;
			var editValue_EdittableAMSZakl_Poczta = Table.tableAMSZakl.Poczta;
			EdittableAMSZakl_Poczta.SetTextIfDifferent(editValue_EdittableAMSZakl_Poczta);
			// The row is shown only after all seven editors are loaded.
			Visible = true;
		}
		else
			Visible = false;
	}

	public virtual void SelectRow(bool selected)
	{
		if (selected)
		{
            // When the task window holds focus, the row is made visible before focusing, since a
            // hidden control cannot receive focus in Windows Forms.
            if (parentTask.ContainsFocus)
            {
            	Visible = true;
            	Runtime.Focus(this);
            }
            // Else this slot takes the focus with the window (a list built again stands on the saved row).
            else if (Visible)
            	Table.ActiveControl = this;
			// A selected row gets single-line borders on all six labels; deselecting restores the
			// Fixed3D style set in InitializeComponent.
			borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel20.BorderStyle = BorderStyle.FixedSingle;
			borderLabel21.BorderStyle = BorderStyle.FixedSingle;
			borderLabel22.BorderStyle = BorderStyle.FixedSingle;
			borderLabel23.BorderStyle = BorderStyle.FixedSingle;
		}
		else
		{
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel20.BorderStyle = BorderStyle.Fixed3D;
			borderLabel21.BorderStyle = BorderStyle.Fixed3D;
			borderLabel22.BorderStyle = BorderStyle.Fixed3D;
			borderLabel23.BorderStyle = BorderStyle.Fixed3D;
		}
	}

    #endregion
    #endregion

	#region

	/// <summary>
	/// Builds a 572x39 row. The first line of editors sits at y=3 (SyZak, GrZak, NaZak, AdZakUlica)
	/// and the second at y=20 (SY_zakladu_Z, KodPoczt, Poczta). Every editor starts read-only with
	/// a flat ButtonFace look. All but NaZak are also disabled and out of the tab order, so with
	/// these settings NaZak is the only editor that can take keyboard focus or pass the Enabled
	/// check in Validated. Numeric editors are limited to 0 to 999.
	/// </summary>
	private void InitializeComponent()
	{
		this.EdittableAMSZakl_SyZak = new NumberEditor();
		this.EdittableAMSZakl_GrZak = new TextEditor();
		this.EdittableAMSZakl_NaZak = new TextEditor();
		this.EdittableAMSZakl_AdZakUlica = new TextEditor();
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z = new NumberEditor();
		this.EdittableAMSZakl_KodPoczt = new TextEditor();
		this.EdittableAMSZakl_Poczta = new TextEditor();
		this.SuspendLayout();
		this.EdittableAMSZakl_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_SyZak.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_SyZak.Enabled = false;
		this.EdittableAMSZakl_SyZak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_SyZak.HasPadding = true;
		this.EdittableAMSZakl_SyZak.Location = new System.Drawing.Point(4, 3);
		this.EdittableAMSZakl_SyZak.Maximum = 999;
		this.EdittableAMSZakl_SyZak.Minimum = 0;
		this.EdittableAMSZakl_SyZak.Name = "EdittableAMSZakl_SyZak";
		this.EdittableAMSZakl_SyZak.ReadOnly = true;
		this.EdittableAMSZakl_SyZak.Size = new System.Drawing.Size(30, 16);
		this.EdittableAMSZakl_SyZak.TabIndex = 2;
		this.EdittableAMSZakl_SyZak.TabStop = false;
		this.EdittableAMSZakl_SyZak.TextAlign = ContentAlignment.MiddleRight;

		this.EdittableAMSZakl_SyZak.Enter += this.EdittableAMSZakl_SyZak_Enter;
		this.EdittableAMSZakl_SyZak.Validated += this.EdittableAMSZakl_SyZak_Validated;
		this.EdittableAMSZakl_GrZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_GrZak.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_GrZak.Enabled = false;
		this.EdittableAMSZakl_GrZak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_GrZak.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_GrZak.Location = new System.Drawing.Point(48, 3);
		this.EdittableAMSZakl_GrZak.Mask = "UUUUUU";
		this.EdittableAMSZakl_GrZak.Name = "EdittableAMSZakl_GrZak";
		this.EdittableAMSZakl_GrZak.ReadOnly = true;
		this.EdittableAMSZakl_GrZak.Size = new System.Drawing.Size(51, 16);
		this.EdittableAMSZakl_GrZak.TabIndex = 5;
		this.EdittableAMSZakl_GrZak.TabStop = false;

		this.EdittableAMSZakl_GrZak.Enter += this.EdittableAMSZakl_GrZak_Enter;
		this.EdittableAMSZakl_GrZak.Validated += this.EdittableAMSZakl_GrZak_Validated;
		this.EdittableAMSZakl_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_NaZak.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_NaZak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_NaZak.Location = new System.Drawing.Point(106, 3);
		this.EdittableAMSZakl_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EdittableAMSZakl_NaZak.Name = "EdittableAMSZakl_NaZak";
		this.EdittableAMSZakl_NaZak.ReadOnly = true;
		this.EdittableAMSZakl_NaZak.Size = new System.Drawing.Size(219, 16);
		this.EdittableAMSZakl_NaZak.TabIndex = 3;
		this.EdittableAMSZakl_NaZak.TabStop = true;

		this.EdittableAMSZakl_NaZak.Enter += this.EdittableAMSZakl_NaZak_Enter;
		this.EdittableAMSZakl_NaZak.Validated += this.EdittableAMSZakl_NaZak_Validated;
		this.EdittableAMSZakl_AdZakUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_AdZakUlica.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_AdZakUlica.Enabled = false;
		this.EdittableAMSZakl_AdZakUlica.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_AdZakUlica.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_AdZakUlica.Location = new System.Drawing.Point(332, 3);
		this.EdittableAMSZakl_AdZakUlica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		this.EdittableAMSZakl_AdZakUlica.Name = "EdittableAMSZakl_AdZakUlica";
		this.EdittableAMSZakl_AdZakUlica.ReadOnly = true;
		this.EdittableAMSZakl_AdZakUlica.Size = new System.Drawing.Size(219, 16);
		this.EdittableAMSZakl_AdZakUlica.TabIndex = 4;
		this.EdittableAMSZakl_AdZakUlica.TabStop = false;

		this.EdittableAMSZakl_AdZakUlica.Enter += this.EdittableAMSZakl_AdZakUlica_Enter;
		this.EdittableAMSZakl_AdZakUlica.Validated += this.EdittableAMSZakl_AdZakUlica_Validated;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Border3DStyle = Border3DStyle.Flat;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Enabled = false;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.HasPadding = true;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Location = new System.Drawing.Point(4, 20);
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Maximum = 999;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Minimum = 0;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Name = "EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z";
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.ReadOnly = true;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.TabIndex = 22;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.TabStop = false;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;

		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Enter += this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z_Enter;
		this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z.Validated += this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z_Validated;
		this.EdittableAMSZakl_KodPoczt.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_KodPoczt.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_KodPoczt.Enabled = false;
		this.EdittableAMSZakl_KodPoczt.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_KodPoczt.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_KodPoczt.Location = new System.Drawing.Point(335, 20);
		this.EdittableAMSZakl_KodPoczt.Mask = "##-###";
		this.EdittableAMSZakl_KodPoczt.Name = "EdittableAMSZakl_KodPoczt";
		this.EdittableAMSZakl_KodPoczt.ReadOnly = true;
		this.EdittableAMSZakl_KodPoczt.Size = new System.Drawing.Size(50, 13);
		this.EdittableAMSZakl_KodPoczt.TabIndex = 6;
		this.EdittableAMSZakl_KodPoczt.TabStop = false;

		this.EdittableAMSZakl_KodPoczt.Enter += this.EdittableAMSZakl_KodPoczt_Enter;
		this.EdittableAMSZakl_KodPoczt.Validated += this.EdittableAMSZakl_KodPoczt_Validated;
		this.EdittableAMSZakl_Poczta.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMSZakl_Poczta.Border3DStyle = Border3DStyle.Flat;
		this.EdittableAMSZakl_Poczta.Enabled = false;
		this.EdittableAMSZakl_Poczta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (Byte) (177));
		this.EdittableAMSZakl_Poczta.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMSZakl_Poczta.Location = new System.Drawing.Point(400, 20);
		this.EdittableAMSZakl_Poczta.Mask = "UUUUUUUUUUUUUUUUUUUU";
		this.EdittableAMSZakl_Poczta.Name = "EdittableAMSZakl_Poczta";
		this.EdittableAMSZakl_Poczta.ReadOnly = true;
		this.EdittableAMSZakl_Poczta.Size = new System.Drawing.Size(100, 13);
		this.EdittableAMSZakl_Poczta.TabIndex = 7;
		this.EdittableAMSZakl_Poczta.TabStop = false;

		this.EdittableAMSZakl_Poczta.Enter += this.EdittableAMSZakl_Poczta_Enter;
		this.EdittableAMSZakl_Poczta.Validated += this.EdittableAMSZakl_Poczta_Validated;
		this.borderLabelTop = new Label();
		this.borderLabelTop.Name = "borderLabelTop";
	    this.borderLabelTop.Text = "";
        this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
        this.borderLabelTop.Size = new Size(572, 2);
		this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelTop);
		this.borderLabelBottom = new Label();
		this.borderLabelBottom.Name = "borderLabelBottom";
	    this.borderLabelBottom.Text = "";
        this.borderLabelBottom.Location = new System.Drawing.Point(0, 38);
        this.borderLabelBottom.Size = new Size(572, 2);
		this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelBottom);
		this.borderLabel20 = new Label();
		this.borderLabel20.Name = "borderLabel20";
        this.borderLabel20.AutoSize = false;
	    this.borderLabel20.Text = "";
        this.borderLabel20.Location = new System.Drawing.Point(0, 0);
        this.borderLabel20.Size = new Size(2, 39);
		this.borderLabel20.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel20);
		this.borderLabel21 = new Label();
		this.borderLabel21.Name = "borderLabel21";
        this.borderLabel21.AutoSize = false;
	    this.borderLabel21.Text = "";
        this.borderLabel21.Location = new System.Drawing.Point(44, 0);
        this.borderLabel21.Size = new Size(2, 39);
		this.borderLabel21.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel21);
		this.borderLabel22 = new Label();
		this.borderLabel22.Name = "borderLabel22";
        this.borderLabel22.AutoSize = false;
	    this.borderLabel22.Text = "";
        this.borderLabel22.Location = new System.Drawing.Point(102, 0);
        this.borderLabel22.Size = new Size(2, 39);
		this.borderLabel22.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel22);
		this.borderLabel23 = new Label();
		this.borderLabel23.Name = "borderLabel23";
        this.borderLabel23.AutoSize = false;
	    this.borderLabel23.Text = "";
        this.borderLabel23.Location = new System.Drawing.Point(329, 0);
        this.borderLabel23.Size = new Size(2, 39);
		this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel23);
		this.Controls.Add(this.EdittableAMSZakl_SyZak);
		this.Controls.Add(this.EdittableAMSZakl_GrZak);
		this.Controls.Add(this.EdittableAMSZakl_NaZak);
		this.Controls.Add(this.EdittableAMSZakl_AdZakUlica);
		this.Controls.Add(this.EdittableSZaklDodILink18_SyZakWspolny_SY_zakladu_Z);
		this.Controls.Add(this.EdittableAMSZakl_KodPoczt);
		this.Controls.Add(this.EdittableAMSZakl_Poczta);
		this.Size = new System.Drawing.Size(572, 39);

		this.Enter += this.Obsluga_wykazuTableRow_Enter;
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
}

}
