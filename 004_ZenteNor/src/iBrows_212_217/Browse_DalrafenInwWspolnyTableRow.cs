/*
 * Displays and edits one record of a browse table as a strip of twelve editors separated by border
 * labels. The owning table assigns Table and RowNumber, and parentTask is always read through
 * Table, so Table must be set before InitializeData, SelectRow or any focus event runs.
 * InitializeData copies the record's columns from Table.tableDalrafenInwWspolny into the editors,
 * or hides the row when the table reports no data for that row number. Each editor's Enter handler
 * records it as the task's current control. Each Validated handler writes a user edit back into
 * parentTask.tableDalrafenInwWspolny and then hands control to the task's ExecuteFlow.
 */
#pragma warning disable 1591

using KMPRuntime.Lang;
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using Common = KMPRuntime.Lang.Common;
using ZenteNor.iBrows_212_217;

namespace ZenteNor.iBrows_212_217
{
  	/// <summary>
  	/// A row is a fixed-size strip, 1610 by 21 pixels, with editors laid out left to right in tab
  	/// order 1 to 12, so the owning table can stack rows vertically.
  	/// </summary>
  	public class Browse_DalrafenInwWspolnyTableRow : System.Windows.Forms.UserControl
  	{
  		/// <summary>
  		/// Only the row's own Enter handler reads this field, passing it to TaskRecordInitialize;
  		/// InitializeData takes its own RowNumber parameter, which hides this field inside that
  		/// method.
  		/// </summary>
  		public int RowNumber;
	    /// <summary>
	    /// The owning table, set from outside after construction; every data and task access in
	    /// this class goes through it, so a null value makes any handler throw.
	    /// </summary>
	    private Browse_DalrafenInwWspolnyTable parentTable;
		virtual  public Browse_DalrafenInwWspolnyTable Table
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
		 /// Resolved through Table on every read rather than cached, so reassigning Table also
		 /// switches the task that handlers report to and write into.
		 /// </summary>
		 private Browse_DalrafenInwWspolny parentTask
		 { 
			 get 
			 {
			 	return Table.parentTask;
			 }
		 }
	
	    /// <summary>
	    /// When focus enters the row while the table's dbInit flag is false, the task record for
	    /// this row is initialized first. The ContainsFocus test limits this to focus arriving
	    /// while the task already holds focus.
	    /// </summary>
	    private void Browse_DalrafenInwWspolnyTableRow_Enter(object sender, System.EventArgs e)
	    {
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
	    }
		/// <summary>
		/// Moves focus onto the row control itself through the runtime Focus helper rather than
		/// onto one of its editors.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus((Control)this);
		}

	/// Initialization of table row

	public NumberEditor EdittableDalrafenInwWspolny_Rok_Rok;
	/// <summary>
	/// The editors are public so the owning table can reach them directly; text editors carry
	/// string columns and number editors carry integer columns held as decimal.
	/// </summary>
	public TextEditor EdittableDalrafenInwWspolny_KodKreskowy;
	public TextEditor EdittableDalrafenInwWspolny_KodInwMob;
	public NumberEditor EdittableDalrafenInwWspolny_KRST_KRST;
	public TextEditor EdittableDalrafenInwWspolny_NrInw_S_Indeks;
	public TextEditor EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu;
	public NumberEditor EdittableDalrafenInwWspolny_Ilosc;
	public NumberEditor EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z;
	public NumberEditor EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z;
	public TextEditor EdittableDalrafenInwWspolny_Uwagi;
	public TextEditor EdittableDalrafenInwWspolny_WskEdycji;
	public NumberEditor EdittableDalrafenInwWspolny_SyMod_Konto_anal_;

	/// <summary>
	/// Top and Bottom are 2-pixel strips across the full row width, and the numbered labels are
	/// 2-by-21 vertical separators between columns; SelectRow switches the style of all fourteen
	/// together.
	/// </summary>
	private System.Windows.Forms.Label borderLabelTop;
	private System.Windows.Forms.Label borderLabelBottom;
	private System.Windows.Forms.Label borderLabel25;
	private System.Windows.Forms.Label borderLabel26;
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

	/// <summary>
	/// Builds the controls only; Table is still null here, so no data or task access can happen
	/// until the owner assigns it.
	/// </summary>
	public Browse_DalrafenInwWspolnyTableRow()
	{
		// This call is required by the Windows Form Designer.
		InitializeComponent();
	}
	
	// Populate the controls of one table row with data

	virtual public void InitializeData(int RowNumber)
	{ 

		// DataInitialize decides whether this row number has a record to show. On false the
		// editors keep their old values but the whole row is hidden, so a stale record is never
		// visible.
		if (Table.DataInitialize(RowNumber))
		{
			// ReadOnly is reset on every refresh from the task's select mode, overriding the
			// ReadOnly true set in InitializeComponent, so rows become editable only outside
			// select mode.
			EdittableDalrafenInwWspolny_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			// Integer columns are widened to decimal because the number editor holds a decimal
			// value; the matching Validated handler casts back to int.
			decimal EdittableDalrafenInwWspolny_Rok_RokValue = (Decimal)Table.tableDalrafenInwWspolny.Rok.Rok;
			EdittableDalrafenInwWspolny_Rok_Rok.SetValueIfDifferent(EdittableDalrafenInwWspolny_Rok_RokValue);
			
			EdittableDalrafenInwWspolny_KodKreskowy.ReadOnly = parentTask.executionControl.IsSelectMode;
			// String columns are passed straight to the text editor without conversion or
			// trimming.
			string EdittableDalrafenInwWspolny_KodKreskowyValue = Table.tableDalrafenInwWspolny.KodKreskowy;
			EdittableDalrafenInwWspolny_KodKreskowy.SetTextIfDifferent(EdittableDalrafenInwWspolny_KodKreskowyValue);
			
			EdittableDalrafenInwWspolny_KodInwMob.ReadOnly = parentTask.executionControl.IsSelectMode;
			string EdittableDalrafenInwWspolny_KodInwMobValue = Table.tableDalrafenInwWspolny.KodInwMob;
			EdittableDalrafenInwWspolny_KodInwMob.SetTextIfDifferent(EdittableDalrafenInwWspolny_KodInwMobValue);
			
			EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal EdittableDalrafenInwWspolny_KRST_KRSTValue = (Decimal)Table.tableDalrafenInwWspolny.KRST.KRST;
			EdittableDalrafenInwWspolny_KRST_KRST.SetValueIfDifferent(EdittableDalrafenInwWspolny_KRST_KRSTValue);
			
			EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
			string EdittableDalrafenInwWspolny_NrInw_S_IndeksValue = Table.tableDalrafenInwWspolny.NrInw.S_Indeks;
			EdittableDalrafenInwWspolny_NrInw_S_Indeks.SetTextIfDifferent(EdittableDalrafenInwWspolny_NrInw_S_IndeksValue);
			
			EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
			string EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentuValue = Table.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu;
			EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.SetTextIfDifferent(EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentuValue);
			
			EdittableDalrafenInwWspolny_Ilosc.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal EdittableDalrafenInwWspolny_IloscValue = (Decimal)Table.tableDalrafenInwWspolny.Ilosc;
			EdittableDalrafenInwWspolny_Ilosc.SetValueIfDifferent(EdittableDalrafenInwWspolny_IloscValue);
			
			EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_ZValue = (Decimal)Table.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z;
			EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_ZValue);
			
			EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_ZValue = (Decimal)Table.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z;
			EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_ZValue);
			
			EdittableDalrafenInwWspolny_Uwagi.ReadOnly = parentTask.executionControl.IsSelectMode;
			string EdittableDalrafenInwWspolny_UwagiValue = Table.tableDalrafenInwWspolny.Uwagi;
			EdittableDalrafenInwWspolny_Uwagi.SetTextIfDifferent(EdittableDalrafenInwWspolny_UwagiValue);
			
			EdittableDalrafenInwWspolny_WskEdycji.ReadOnly = parentTask.executionControl.IsSelectMode;
			// This column is read through its _String accessor, and its Validated handler writes
			// back through the same accessor, keeping both directions in the same form.
			string EdittableDalrafenInwWspolny_WskEdycjiValue = Table.tableDalrafenInwWspolny.WskEdycji_String;
			EdittableDalrafenInwWspolny_WskEdycji.SetTextIfDifferent(EdittableDalrafenInwWspolny_WskEdycjiValue);
			
			EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal EdittableDalrafenInwWspolny_SyMod_Konto_anal_Value = (Decimal)Table.tableDalrafenInwWspolny.SyMod.Konto_anal_;
			EdittableDalrafenInwWspolny_SyMod_Konto_anal_.SetValueIfDifferent(EdittableDalrafenInwWspolny_SyMod_Konto_anal_Value);
			
			// The row becomes visible only after all twelve editors hold the new record's values.
			this.Visible = true;
		}
		else
		{
			this.Visible = false;
		}
	}
	
	// Select row

	virtual public void SelectRow(bool selected)
	{
		// Focus is moved to the row only while the task holds focus, so selecting a row does not
		// pull focus from another window. Visible is set first because WinForms does not give
		// focus to a hidden control.
		if (selected)
		{
			if (parentTask.ContainsFocus)
			{
				Visible = true;
				KMPRuntime.Lang.Runtime.Focus((Control)this);
			}
			// FixedSingle marks the selected row; Fixed3D is both the style set in
			// InitializeComponent and the style restored on deselection, so an unselected row
			// looks the same as a new one.
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}
		else
		{
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		}
	}

	/// Control Enter


	private void EdittableDalrafenInwWspolny_Rok_Rok_Enter(object sender, System.EventArgs e)
	{
		// The entered editor becomes the task's current control before HasControlChanged is asked,
		// and the status message is cleared only when the task reports a change, so a message
		// survives re-entry that the task does not count as a change.
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same pattern as the Rok_Rok handler: record the editor as current, then clear the status
	/// message on a reported change.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KodKreskowy_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the KodInwMob editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KodInwMob_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the KRST_KRST editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KRST_KRST_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the NrInw_S_Indeks editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the Nazwa_NZ_asortymentu editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the Ilosc editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Ilosc_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the ZakOld_SY_zakladu_Z editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the ZakNew_SY_zakladu_Z editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the Uwagi editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Uwagi_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the WskEdycji editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_WskEdycji_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}


	/// <summary>
	/// Same Enter pattern for the SyMod_Konto_anal_ editor.
	/// </summary>
	private void EdittableDalrafenInwWspolny_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);

		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	
	/// Control Validated


	private void EdittableDalrafenInwWspolny_Rok_Rok_Validated(object sender, System.EventArgs e)
	{
		// The record is written only when the task binds controls, the editor is enabled and not
		// read-only, and the user changed the value. If any of these fails, the write is skipped
		// but the flow below still runs.
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Rok_Rok.Enabled && !EdittableDalrafenInwWspolny_Rok_Rok.ReadOnly)
		{
			// The cast to int drops any fraction toward zero, so 12.9 is stored as 12; the
			// editor's range of 0 to 9999 keeps the value inside int.
			if (EdittableDalrafenInwWspolny_Rok_Rok.IsUserModified)
				parentTask.tableDalrafenInwWspolny.Rok.Rok = (int)EdittableDalrafenInwWspolny_Rok_Rok.Value;
		}
		
		// Order matters: the editor being left becomes PreviousControl, and ActiveControl, the
		// control focus moved to within this row, becomes CurrentControl before ExecuteFlow
		// receives both the source and the destination.
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Rok_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same write-then-flow pattern; text is stored exactly as the editor holds it, and the mask
	/// allows up to 40 characters.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KodKreskowy_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_KodKreskowy.Enabled && !EdittableDalrafenInwWspolny_KodKreskowy.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_KodKreskowy.IsUserModified)
				parentTask.tableDalrafenInwWspolny.KodKreskowy = EdittableDalrafenInwWspolny_KodKreskowy.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_KodKreskowy;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern for a 3-character text column.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KodInwMob_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_KodInwMob.Enabled && !EdittableDalrafenInwWspolny_KodInwMob.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_KodInwMob.IsUserModified)
				parentTask.tableDalrafenInwWspolny.KodInwMob = EdittableDalrafenInwWspolny_KodInwMob.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_KodInwMob;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; the int cast drops fractions, and the editor range is 0 to 999.
	/// </summary>
	private void EdittableDalrafenInwWspolny_KRST_KRST_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_KRST_KRST.Enabled && !EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_KRST_KRST.IsUserModified)
				parentTask.tableDalrafenInwWspolny.KRST.KRST = (int)EdittableDalrafenInwWspolny_KRST_KRST.Value;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_KRST_KRST;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; the 10-character mask uses U rather than X, unlike KodKreskowy.
	/// </summary>
	private void EdittableDalrafenInwWspolny_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_NrInw_S_Indeks.Enabled && !EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_NrInw_S_Indeks.IsUserModified)
				parentTask.tableDalrafenInwWspolny.NrInw.S_Indeks = EdittableDalrafenInwWspolny_NrInw_S_Indeks.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_NrInw_S_Indeks;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern for a 40-character text column with a U mask.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Enabled && !EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.IsUserModified)
				parentTask.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; the quantity-style editor ranges 0 to 999 and is cast to int.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Ilosc_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Ilosc.Enabled && !EdittableDalrafenInwWspolny_Ilosc.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_Ilosc.IsUserModified)
				parentTask.tableDalrafenInwWspolny.Ilosc = (int)EdittableDalrafenInwWspolny_Ilosc.Value;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Ilosc;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; range 0 to 999, written into the ZakOld part of the record.
	/// </summary>
	private void EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.IsUserModified)
				parentTask.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Value;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; range 0 to 999, written into the ZakNew part of the record, separate from
	/// ZakOld.
	/// </summary>
	private void EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.IsUserModified)
				parentTask.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Value;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern for the widest text column, with a 60-character mask.
	/// </summary>
	private void EdittableDalrafenInwWspolny_Uwagi_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Uwagi.Enabled && !EdittableDalrafenInwWspolny_Uwagi.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_Uwagi.IsUserModified)
				parentTask.tableDalrafenInwWspolny.Uwagi = EdittableDalrafenInwWspolny_Uwagi.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Uwagi;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; the single-character mask limits this column to one character, written through
	/// WskEdycji_String.
	/// </summary>
	private void EdittableDalrafenInwWspolny_WskEdycji_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_WskEdycji.Enabled && !EdittableDalrafenInwWspolny_WskEdycji.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_WskEdycji.IsUserModified)
				parentTask.tableDalrafenInwWspolny.WskEdycji_String = EdittableDalrafenInwWspolny_WskEdycji.Text;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_WskEdycji;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}


	/// <summary>
	/// Same pattern; range 0 to 9999999, still within int after the cast.
	/// </summary>
	private void EdittableDalrafenInwWspolny_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Enabled && !EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly)
		{
			if (EdittableDalrafenInwWspolny_SyMod_Konto_anal_.IsUserModified)
				parentTask.tableDalrafenInwWspolny.SyMod.Konto_anal_ = (int)EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Value;
		}
		
		parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_SyMod_Konto_anal_;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}

	/// <summary>
	/// Creates the editors, configures each inside SuspendLayout and ResumeLayout, then adds the
	/// separators and the editors. Each separator sits just left of its column: Rok spans x 5 to 37
	/// and the next separator is at 42, just before KodKreskowy at 48. Decimal bounds use the bits
	/// constructor, so {9999,0,0,0} is 9999 with scale 0. The row-level Enter handler is attached
	/// last, after every child control exists.
	/// </summary>
	private void InitializeComponent() 
	{
		this.EdittableDalrafenInwWspolny_Rok_Rok = new KMPRuntime.UI.NumberEditor();
		this.EdittableDalrafenInwWspolny_KodKreskowy = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_KodInwMob = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_KRST_KRST = new KMPRuntime.UI.NumberEditor();
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_Ilosc = new KMPRuntime.UI.NumberEditor();
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		this.EdittableDalrafenInwWspolny_Uwagi = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_WskEdycji = new KMPRuntime.UI.TextEditor();
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		this.SuspendLayout();
		
		this.EdittableDalrafenInwWspolny_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_Rok_Rok.Location = new System.Drawing.Point(5, 3);
		this.EdittableDalrafenInwWspolny_Rok_Rok.Maximum = new System.Decimal(new int[] {9999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_Rok_Rok.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_Rok_Rok.Name = "EdittableDalrafenInwWspolny_Rok_Rok";
		this.EdittableDalrafenInwWspolny_Rok_Rok.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_Rok_Rok.Size = new System.Drawing.Size(32, 13);
		this.EdittableDalrafenInwWspolny_Rok_Rok.TabIndex = 1;
		this.EdittableDalrafenInwWspolny_Rok_Rok.TabStop = true;
		this.EdittableDalrafenInwWspolny_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_Rok_Rok.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_Rok_Rok_Enter);
		this.EdittableDalrafenInwWspolny_Rok_Rok.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_Rok_Rok_Validated);
		this.EdittableDalrafenInwWspolny_KodKreskowy.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_KodKreskowy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_KodKreskowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_KodKreskowy.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_KodKreskowy.Location = new System.Drawing.Point(48, 3);
		this.EdittableDalrafenInwWspolny_KodKreskowy.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EdittableDalrafenInwWspolny_KodKreskowy.Name = "EdittableDalrafenInwWspolny_KodKreskowy";
		this.EdittableDalrafenInwWspolny_KodKreskowy.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_KodKreskowy.Size = new System.Drawing.Size(285, 13);
		this.EdittableDalrafenInwWspolny_KodKreskowy.TabIndex = 2;
		this.EdittableDalrafenInwWspolny_KodKreskowy.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_KodKreskowy.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_KodKreskowy_Enter);
		this.EdittableDalrafenInwWspolny_KodKreskowy.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_KodKreskowy_Validated);
		this.EdittableDalrafenInwWspolny_KodInwMob.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_KodInwMob.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_KodInwMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_KodInwMob.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_KodInwMob.Location = new System.Drawing.Point(342, 3);
		this.EdittableDalrafenInwWspolny_KodInwMob.Mask = "XXX";
		this.EdittableDalrafenInwWspolny_KodInwMob.Name = "EdittableDalrafenInwWspolny_KodInwMob";
		this.EdittableDalrafenInwWspolny_KodInwMob.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_KodInwMob.Size = new System.Drawing.Size(26, 13);
		this.EdittableDalrafenInwWspolny_KodInwMob.TabIndex = 3;
		this.EdittableDalrafenInwWspolny_KodInwMob.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_KodInwMob.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_KodInwMob_Enter);
		this.EdittableDalrafenInwWspolny_KodInwMob.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_KodInwMob_Validated);
		this.EdittableDalrafenInwWspolny_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_KRST_KRST.Location = new System.Drawing.Point(415, 3);
		this.EdittableDalrafenInwWspolny_KRST_KRST.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_KRST_KRST.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_KRST_KRST.Name = "EdittableDalrafenInwWspolny_KRST_KRST";
		this.EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_KRST_KRST.Size = new System.Drawing.Size(26, 13);
		this.EdittableDalrafenInwWspolny_KRST_KRST.TabIndex = 4;
		this.EdittableDalrafenInwWspolny_KRST_KRST.TabStop = true;
		this.EdittableDalrafenInwWspolny_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_KRST_KRST.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_KRST_KRST_Enter);
		this.EdittableDalrafenInwWspolny_KRST_KRST.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_KRST_KRST_Validated);
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Location = new System.Drawing.Point(459, 3);
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Name = "EdittableDalrafenInwWspolny_NrInw_S_Indeks";
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.TabIndex = 5;
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_NrInw_S_Indeks_Enter);
		this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_NrInw_S_Indeks_Validated);
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(554, 3);
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Name = "EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu";
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.TabIndex = 6;
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Enter);
		this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Validated);
		this.EdittableDalrafenInwWspolny_Ilosc.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_Ilosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_Ilosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_Ilosc.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_Ilosc.Location = new System.Drawing.Point(888, 3);
		this.EdittableDalrafenInwWspolny_Ilosc.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_Ilosc.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_Ilosc.Name = "EdittableDalrafenInwWspolny_Ilosc";
		this.EdittableDalrafenInwWspolny_Ilosc.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_Ilosc.Size = new System.Drawing.Size(28, 15);
		this.EdittableDalrafenInwWspolny_Ilosc.TabIndex = 7;
		this.EdittableDalrafenInwWspolny_Ilosc.TabStop = true;
		this.EdittableDalrafenInwWspolny_Ilosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_Ilosc.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_Ilosc_Enter);
		this.EdittableDalrafenInwWspolny_Ilosc.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_Ilosc_Validated);
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.HasPadding = true;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Location = new System.Drawing.Point(924, 3);
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z";
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TabIndex = 8;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TabStop = true;
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Enter);
		this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Validated);
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.HasPadding = true;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Location = new System.Drawing.Point(974, 3);
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z";
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TabIndex = 9;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TabStop = true;
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Enter);
		this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Validated);
		this.EdittableDalrafenInwWspolny_Uwagi.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_Uwagi.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_Uwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_Uwagi.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_Uwagi.Location = new System.Drawing.Point(1030, 3);
		this.EdittableDalrafenInwWspolny_Uwagi.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EdittableDalrafenInwWspolny_Uwagi.Name = "EdittableDalrafenInwWspolny_Uwagi";
		this.EdittableDalrafenInwWspolny_Uwagi.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_Uwagi.Size = new System.Drawing.Size(425, 13);
		this.EdittableDalrafenInwWspolny_Uwagi.TabIndex = 10;
		this.EdittableDalrafenInwWspolny_Uwagi.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_Uwagi.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_Uwagi_Enter);
		this.EdittableDalrafenInwWspolny_Uwagi.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_Uwagi_Validated);
		this.EdittableDalrafenInwWspolny_WskEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_WskEdycji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_WskEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_WskEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_WskEdycji.Location = new System.Drawing.Point(1465, 3);
		this.EdittableDalrafenInwWspolny_WskEdycji.Mask = "X";
		this.EdittableDalrafenInwWspolny_WskEdycji.Name = "EdittableDalrafenInwWspolny_WskEdycji";
		this.EdittableDalrafenInwWspolny_WskEdycji.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_WskEdycji.Size = new System.Drawing.Size(12, 13);
		this.EdittableDalrafenInwWspolny_WskEdycji.TabIndex = 11;
		this.EdittableDalrafenInwWspolny_WskEdycji.TabStop = true;
		
		
		this.EdittableDalrafenInwWspolny_WskEdycji.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_WskEdycji_Enter);
		this.EdittableDalrafenInwWspolny_WskEdycji.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_WskEdycji_Validated);
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.HasPadding = true;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Location = new System.Drawing.Point(1530, 3);
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Maximum = new System.Decimal(new int[] {9999999, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Name = "EdittableDalrafenInwWspolny_SyMod_Konto_anal_";
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly = true;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TabIndex = 12;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TabStop = true;
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		
		
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Enter += new System.EventHandler(EdittableDalrafenInwWspolny_SyMod_Konto_anal__Enter);
		this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Validated += new System.EventHandler(EdittableDalrafenInwWspolny_SyMod_Konto_anal__Validated);
		this.borderLabelTop = new System.Windows.Forms.Label();
		this.borderLabelTop.Name = "borderLabelTop";
		this.borderLabelTop.Text = "";
		this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
		this.borderLabelTop.Size = new System.Drawing.Size(1610, 2);
		this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelTop);
		this.borderLabelBottom = new System.Windows.Forms.Label();
		this.borderLabelBottom.Name = "borderLabelBottom";
		this.borderLabelBottom.Text = "";
		this.borderLabelBottom.Location = new System.Drawing.Point(0, 20);
		this.borderLabelBottom.Size = new System.Drawing.Size(1610, 2);
		this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelBottom);
		this.borderLabel25 = new System.Windows.Forms.Label();
		this.borderLabel25.Name = "borderLabel25";
		this.borderLabel25.AutoSize = false;
		this.borderLabel25.Text = "";
		this.borderLabel25.Location = new System.Drawing.Point(0, 0);
		this.borderLabel25.Size = new System.Drawing.Size(2, 21);
		this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel25);
		this.borderLabel26 = new System.Windows.Forms.Label();
		this.borderLabel26.Name = "borderLabel26";
		this.borderLabel26.AutoSize = false;
		this.borderLabel26.Text = "";
		this.borderLabel26.Location = new System.Drawing.Point(42, 0);
		this.borderLabel26.Size = new System.Drawing.Size(2, 21);
		this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel26);
		this.borderLabel27 = new System.Windows.Forms.Label();
		this.borderLabel27.Name = "borderLabel27";
		this.borderLabel27.AutoSize = false;
		this.borderLabel27.Text = "";
		this.borderLabel27.Location = new System.Drawing.Point(338, 0);
		this.borderLabel27.Size = new System.Drawing.Size(2, 21);
		this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel27);
		this.borderLabel28 = new System.Windows.Forms.Label();
		this.borderLabel28.Name = "borderLabel28";
		this.borderLabel28.AutoSize = false;
		this.borderLabel28.Text = "";
		this.borderLabel28.Location = new System.Drawing.Point(410, 0);
		this.borderLabel28.Size = new System.Drawing.Size(2, 21);
		this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel28);
		this.borderLabel29 = new System.Windows.Forms.Label();
		this.borderLabel29.Name = "borderLabel29";
		this.borderLabel29.AutoSize = false;
		this.borderLabel29.Text = "";
		this.borderLabel29.Location = new System.Drawing.Point(454, 0);
		this.borderLabel29.Size = new System.Drawing.Size(2, 21);
		this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel29);
		this.borderLabel30 = new System.Windows.Forms.Label();
		this.borderLabel30.Name = "borderLabel30";
		this.borderLabel30.AutoSize = false;
		this.borderLabel30.Text = "";
		this.borderLabel30.Location = new System.Drawing.Point(549, 0);
		this.borderLabel30.Size = new System.Drawing.Size(2, 21);
		this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel30);
		this.borderLabel31 = new System.Windows.Forms.Label();
		this.borderLabel31.Name = "borderLabel31";
		this.borderLabel31.AutoSize = false;
		this.borderLabel31.Text = "";
		this.borderLabel31.Location = new System.Drawing.Point(884, 0);
		this.borderLabel31.Size = new System.Drawing.Size(2, 21);
		this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel31);
		this.borderLabel32 = new System.Windows.Forms.Label();
		this.borderLabel32.Name = "borderLabel32";
		this.borderLabel32.AutoSize = false;
		this.borderLabel32.Text = "";
		this.borderLabel32.Location = new System.Drawing.Point(919, 0);
		this.borderLabel32.Size = new System.Drawing.Size(2, 21);
		this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel32);
		this.borderLabel33 = new System.Windows.Forms.Label();
		this.borderLabel33.Name = "borderLabel33";
		this.borderLabel33.AutoSize = false;
		this.borderLabel33.Text = "";
		this.borderLabel33.Location = new System.Drawing.Point(969, 0);
		this.borderLabel33.Size = new System.Drawing.Size(2, 21);
		this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel33);
		this.borderLabel34 = new System.Windows.Forms.Label();
		this.borderLabel34.Name = "borderLabel34";
		this.borderLabel34.AutoSize = false;
		this.borderLabel34.Text = "";
		this.borderLabel34.Location = new System.Drawing.Point(1025, 0);
		this.borderLabel34.Size = new System.Drawing.Size(2, 21);
		this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel34);
		this.borderLabel35 = new System.Windows.Forms.Label();
		this.borderLabel35.Name = "borderLabel35";
		this.borderLabel35.AutoSize = false;
		this.borderLabel35.Text = "";
		this.borderLabel35.Location = new System.Drawing.Point(1460, 0);
		this.borderLabel35.Size = new System.Drawing.Size(2, 21);
		this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel35);
		this.borderLabel36 = new System.Windows.Forms.Label();
		this.borderLabel36.Name = "borderLabel36";
		this.borderLabel36.AutoSize = false;
		this.borderLabel36.Text = "";
		this.borderLabel36.Location = new System.Drawing.Point(1525, 0);
		this.borderLabel36.Size = new System.Drawing.Size(2, 21);
		this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel36);
		this.Controls.Add(EdittableDalrafenInwWspolny_Rok_Rok);
		this.Controls.Add(EdittableDalrafenInwWspolny_KodKreskowy);
		this.Controls.Add(EdittableDalrafenInwWspolny_KodInwMob);
		this.Controls.Add(EdittableDalrafenInwWspolny_KRST_KRST);
		this.Controls.Add(EdittableDalrafenInwWspolny_NrInw_S_Indeks);
		this.Controls.Add(EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu);
		this.Controls.Add(EdittableDalrafenInwWspolny_Ilosc);
		this.Controls.Add(EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z);
		this.Controls.Add(EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z);
		this.Controls.Add(EdittableDalrafenInwWspolny_Uwagi);
		this.Controls.Add(EdittableDalrafenInwWspolny_WskEdycji);
		this.Controls.Add(EdittableDalrafenInwWspolny_SyMod_Konto_anal_);
		this.Size = new System.Drawing.Size(1610, 21);
		this.Enter += new System.EventHandler(this.Browse_DalrafenInwWspolnyTableRow_Enter);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
