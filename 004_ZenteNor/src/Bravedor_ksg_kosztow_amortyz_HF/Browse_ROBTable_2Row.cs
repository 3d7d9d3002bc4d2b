/*
 * One row of an editable grid: a UserControl holding fourteen editors for fields of a
 * tableROB_Rozkosz record, plus sixteen thin labels that draw the row frame and column separators.
 * The owning Browse_ROBTable_2 fills the row through InitializeData. That method asks the table to
 * load the record for a row number, then copies each field into its editor, or hides the row when
 * loading reports false. SelectRow switches the frame between a flat and a 3D border to mark the
 * current row. Each editor's Enter handler records it in the task's executionControl. Its
 * Validated handler writes a user's edit back into the task's record and then hands control to
 * ExecuteFlow.
 */
#define PERFORMANCE
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
	public class Browse_ROBTable_2Row
	: System.Windows.Forms.UserControl
	{

		#region Atrybuty
		/// <summary>
		/// Row index within the owning table. The row's Enter handler passes it to
		/// Table.TaskRecordInitialize, so it has to match the row this control currently shows.
		/// </summary>
		public	int	RowNumber;
		#region tableROB_Rozkosz 
		/// <summary>
		/// Owning table, and the only link to data and state. parentTask and every handler below
		/// reach the task through it, so it must be set before the row receives data or focus.
		/// </summary>
		public virtual Browse_ROBTable_2 Table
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
		/// Backing store for Table; nothing else in this class reads or writes it.
		/// </summary>
		private Browse_ROBTable_2 parentTable;
		#endregion tableROB_Rozkosz

		#region parentTask 
		/// <summary>
		/// Shortcut to the task that owns the table. It is read through Table on every access, so
		/// the row keeps no task reference of its own and throws NullReferenceException while Table
		/// is null.
		/// </summary>
		private Browse_ROB parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		#endregion parentTask

		#region EdittableROB_Rozkosz_KRST_KRST 
		/// <summary>
		/// Numeric editor for KRST.KRST with a range of 0 to 999 and no decimal places. Like every
		/// editor field here it is public, so code outside the row can reach it.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_KRST_KRST;

		#region Browse_ROBTable_2Row_Enter(...) 
		/// <summary>
		/// Windows Forms raises a container's Enter before its child's, so this runs before the
		/// entered editor's own Enter handler. The record is not initialized while Table.dbInit is
		/// true.
		/// </summary>
		private void Browse_ROBTable_2Row_Enter(object sender, EventArgs e)
		{
			if(!Table.dbInit)
			{
				// ContainsFocus is true when the task control or any of its descendants holds
				// focus, so the row is loaded only on focus inside this task.
				if(parentTask.ContainsFocus)
				{
					// Asks the table to make this row's record current, using RowNumber as the
					// index.
					Table.TaskRecordInitialize(RowNumber);
				}
			}
		}
		#endregion Browse_ROBTable_2Row_Enter(...)

		#region borderLabel_Click(...) 
		/// <summary>
		/// Hands the whole row to Runtime.Focus, the same call SelectRow makes for the current row.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}
		#endregion borderLabel_Click(...)
		#endregion EdittableROB_Rozkosz_KRST_KRST

		#region EdittableROB_Rozkosz_GrZdZdarzKlucz 
		/// <summary>
		/// Text editor for GrZdZdarzKlucz; at 530 pixels it is the widest control in the row.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_GrZdZdarzKlucz;
		#endregion EdittableROB_Rozkosz_GrZdZdarzKlucz

		#region EdittableROB_Rozkosz_NrInw_S_Indeks 
		/// <summary>
		/// Masked text editor for NrInw.S_Indeks, second in tab order.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_NrInw_S_Indeks;
		#endregion EdittableROB_Rozkosz_NrInw_S_Indeks

		#region EdittableROB_Rozkosz_NrKol_Numer 
		/// <summary>
		/// Numeric editor for NrKol.Numer, limited to 0 to 99 and padded (HasPadding).
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_NrKol_Numer;
		#endregion EdittableROB_Rozkosz_NrKol_Numer

		#region EdittableROB_Rozkosz_SyZak_SY_zakladu_Z 
		/// <summary>
		/// Numeric editor for SyZak.SY_zakladu_Z, limited to 0 to 999 and padded.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
		#endregion EdittableROB_Rozkosz_SyZak_SY_zakladu_Z

		#region EdittableROB_Rozkosz_SyStan_Konto_anal_ 
		/// <summary>
		/// Numeric editor limited to 0 to 9999999; SyMod's editor below has the same limits and
		/// width.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyStan_Konto_anal_;
		#endregion EdittableROB_Rozkosz_SyStan_Konto_anal_

		#region EdittableROB_Rozkosz_SyMod_Konto_anal_ 
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_SyMod_Konto_anal_;
		#endregion EdittableROB_Rozkosz_SyMod_Konto_anal_

		#region EdittableROB_Rozkosz_AmBil_S_Kwota 
		/// <summary>
		/// Amount editor with two decimal places and a thousands separator. Its Minimum repeats the
		/// Maximum's first three elements and only adds the sign bit in the fourth (flags) element
		/// of the decimal(int[]) constructor, so the range is symmetric around zero. Every Kwota
		/// editor shares these limits.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmBil_S_Kwota;
		#endregion EdittableROB_Rozkosz_AmBil_S_Kwota

		#region EdittableROB_Rozkosz_AmPod_S_Kwota 
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmPod_S_Kwota;
		#endregion EdittableROB_Rozkosz_AmPod_S_Kwota

		#region EdittableROB_Rozkosz_AmNKUP_S_Kwota 
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_AmNKUP_S_Kwota;
		#endregion EdittableROB_Rozkosz_AmNKUP_S_Kwota

		#region EdittableROB_Rozkosz_WartPolis_S_Kwota 
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_WartPolis_S_Kwota;
		#endregion EdittableROB_Rozkosz_WartPolis_S_Kwota

		#region EdittableROB_Rozkosz_MPKKlucz 
		/// <summary>
		/// Masked text editor for MPKKlucz; its TabIndex of 10 puts it ahead of GrZdZdarzKlucz in
		/// tab order.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKKlucz;
		#endregion EdittableROB_Rozkosz_MPKKlucz

		#region EdittableROB_Rozkosz_Kol8_S_Kwota 
		/// <summary>
		/// Amount editor; Kol9's editor that follows has identical settings except position and
		/// TabIndex.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol8_S_Kwota;
		#endregion EdittableROB_Rozkosz_Kol8_S_Kwota

		#region EdittableROB_Rozkosz_Kol9_S_Kwota 
		public KMPRuntime.UI.NumberEditor EdittableROB_Rozkosz_Kol9_S_Kwota;
		#endregion EdittableROB_Rozkosz_Kol9_S_Kwota

		#region borderLabels 
		/// <summary>
		/// Frame pieces. Top and Bottom are 2-pixel strips across the full row width; 31 to 44 are
		/// 2-pixel vertical separators at column edges. SelectRow restyles all sixteen together.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		private System.Windows.Forms.Label borderLabel35;
		private System.Windows.Forms.Label borderLabel36;
		private System.Windows.Forms.Label borderLabel37;
		private System.Windows.Forms.Label borderLabel38;
		private System.Windows.Forms.Label borderLabel39;
		private System.Windows.Forms.Label borderLabel40;
		private System.Windows.Forms.Label borderLabel41;
		private System.Windows.Forms.Label borderLabel42;
		private System.Windows.Forms.Label borderLabel43;
		private System.Windows.Forms.Label borderLabel44;
		#endregion borderLabels
		#endregion Atrybuty

		#region Browse_ROBTable_2Row() 
		/// <summary>
		/// Builds the child controls only. Table and RowNumber are still unset here, so the owner
		/// must assign them before calling InitializeData or letting the row take focus.
		/// </summary>
		public Browse_ROBTable_2Row()
		: base()
		{
			InitializeComponent();
		}
		#endregion Browse_ROBTable_2Row()

		#region InitializeData(...) 
		/// <summary>
		/// Metoda wywoływana za każdym razem, gdy wchodzi się w wiersz, a nie wychodzi się z tabeli.
		/// </summary>
		/// <param name="RowNumber">Numer inicjalizowanego wiersza.</param>
		public virtual void InitializeData(int RowNumber)
		{
			// DataInitialize decides whether RowNumber has a record to show. On true every editor
			// is refreshed; on false none is touched and the row is only hidden.
			if(Table.DataInitialize(RowNumber))
			{
				// ReadOnly is recomputed on every call from the task's select mode, so a mode
				// switch takes effect when a row is next initialized. A read-only editor also
				// skips write-back in its Validated handler.
				EdittableROB_Rozkosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Reads go through Table.tableROB_Rozkosz, while the Validated handlers below
				// write through parentTask.tableROB_Rozkosz.
				EdittableROB_Rozkosz_KRST_KRST.SetValueIfDifferent(Table.tableROB_Rozkosz.KRST.KRST);

				EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields use SetTextIfDifferent and numeric fields SetValueIfDifferent,
				// matching the TextEditor or NumberEditor type each field is created with.
				EdittableROB_Rozkosz_GrZdZdarzKlucz.SetTextIfDifferent(Table.tableROB_Rozkosz.GrZdZdarzKlucz);

				EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(Table.tableROB_Rozkosz.NrInw.S_Indeks);

				EdittableROB_Rozkosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_NrKol_Numer.SetValueIfDifferent(Table.tableROB_Rozkosz.NrKol.Numer);

				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(Table.tableROB_Rozkosz.SyZak.SY_zakladu_Z);

				EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_SyStan_Konto_anal_.SetValueIfDifferent(Table.tableROB_Rozkosz.SyStan.Konto_anal_);

				EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_SyMod_Konto_anal_.SetValueIfDifferent(Table.tableROB_Rozkosz.SyMod.Konto_anal_);

				EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_AmBil_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.AmBil.S_Kwota);

				EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_AmPod_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.AmPod.S_Kwota);

				EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_AmNKUP_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.AmNKUP.S_Kwota);

				EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_WartPolis_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.WartPolis.S_Kwota);

				EdittableROB_Rozkosz_MPKKlucz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(Table.tableROB_Rozkosz.MPKKlucz);

				EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_Kol8_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.Kol8.S_Kwota);

				EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableROB_Rozkosz_Kol9_S_Kwota.SetValueIfDifferent(Table.tableROB_Rozkosz.Kol9.S_Kwota);

				// A row hidden by an earlier false result becomes visible again here, once its
				// editors hold the new record's values.
				Visible = true;
			}
			else
			{
				// A false result hides the row, and its editors keep whatever they showed before.
				Visible = false;
			}
		}
		#endregion InitializeData(...)

		#region SelectRow(...) 
		/// <summary>
		/// Metoda służąca do ustawiania wyglądu danego wiersza, oznaczonego jako aktualny.
		/// </summary>
		/// <param name="selected"></param>
		public virtual void SelectRow(bool selected)
		{
			// Wylistowanie wszystkich widocznych komponentow wiersza, poniewaz nie
			// umieszczone one zostaly w sposob marzystezny (w pionie i poziomie) wobec
			// siebie. Wynika to z uzycia w aktywnej tabelotce kontrolek wymagajacych
			// ich wyrownania uzywajac FixedSingle (lub Fixed3D) borderu - wtedy nieodzowne
			// jest recznie pozostawienie dwoch pikseli wolnego miejsca wokolo nich,
			// gdy tabelotka jest nieaktywna
			if(selected)
			{
				// Kod odpowiedzialny za prawidlowe oznaczanie aktywnego wiersza,
				// przy uzyciu fokusu grupy i ramki dookola aktywnego wiersza
				if(parentTask.ContainsFocus)
				{
					// Visibility and focus are forced only while the task already holds focus. The
					// border styles below change in both cases.
					Visible = true;
					Runtime.Focus(this);
				}
				// FixedSingle on all sixteen frame labels marks the current row. The same sixteen
				// labels must appear in the else branch and in InitializeComponent, or a separator
				// keeps the wrong style after the row is deselected.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel31.BorderStyle = BorderStyle.FixedSingle;
				borderLabel32.BorderStyle = BorderStyle.FixedSingle;
				borderLabel33.BorderStyle = BorderStyle.FixedSingle;
				borderLabel34.BorderStyle = BorderStyle.FixedSingle;
				borderLabel35.BorderStyle = BorderStyle.FixedSingle;
				borderLabel36.BorderStyle = BorderStyle.FixedSingle;
				borderLabel37.BorderStyle = BorderStyle.FixedSingle;
				borderLabel38.BorderStyle = BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = BorderStyle.FixedSingle;
				borderLabel41.BorderStyle = BorderStyle.FixedSingle;
				borderLabel42.BorderStyle = BorderStyle.FixedSingle;
				borderLabel43.BorderStyle = BorderStyle.FixedSingle;
				borderLabel44.BorderStyle = BorderStyle.FixedSingle;

			}
			else
			{
				// Fixed3D is the style InitializeComponent gives every label, so a deselected row
				// looks the same as a newly built one.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel31.BorderStyle = BorderStyle.Fixed3D;
				borderLabel32.BorderStyle = BorderStyle.Fixed3D;
				borderLabel33.BorderStyle = BorderStyle.Fixed3D;
				borderLabel34.BorderStyle = BorderStyle.Fixed3D;
				borderLabel35.BorderStyle = BorderStyle.Fixed3D;
				borderLabel36.BorderStyle = BorderStyle.Fixed3D;
				borderLabel37.BorderStyle = BorderStyle.Fixed3D;
				borderLabel38.BorderStyle = BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = BorderStyle.Fixed3D;
				borderLabel41.BorderStyle = BorderStyle.Fixed3D;
				borderLabel42.BorderStyle = BorderStyle.Fixed3D;
				borderLabel43.BorderStyle = BorderStyle.Fixed3D;
				borderLabel44.BorderStyle = BorderStyle.Fixed3D;

			}
		}
		#endregion SelectRow(...)

		#region EdittableROB_Rozkosz_KRST_KRST_Enter(...) 
		/// <summary>
		/// Pattern shared by all fourteen Enter handlers: the entered editor is stored as
		/// CurrentControl before HasControlChanged is called, so that call runs after the new
		/// control is recorded.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Enter(object sender, EventArgs e)
		{
			// The cast succeeds because this handler is attached only to the KRST editor.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				// SetStatusMessage is called only when HasControlChanged returns true.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_KRST_KRST_Enter(...)

		#region EdittableROB_Rozkosz_KRST_KRST_Validated(...) 
		/// <summary>
		/// Pattern shared by all fourteen Validated handlers: write the edit back if allowed,
		/// update the control bookkeeping, then run the flow.
		/// </summary>
		private void EdittableROB_Rozkosz_KRST_KRST_Validated(object sender, EventArgs e)
		{
			// Write-back needs all four conditions: the task binds controls, the editor is
			// enabled, it is not read-only (select mode makes it so), and the user changed it.
			// Tabbing through a field without editing leaves the record untouched.
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_KRST_KRST.Enabled && !EdittableROB_Rozkosz_KRST_KRST.ReadOnly && EdittableROB_Rozkosz_KRST_KRST.IsUserModified)
			{
				// Value is cast to int. The editor's range of 0 to 999 and zero decimal places
				// keep the value whole and inside int.
				parentTask.tableROB_Rozkosz.KRST.KRST = (int)EdittableROB_Rozkosz_KRST_KRST.Value;
			}
			// This bookkeeping runs even when nothing was written. The editor just left becomes
			// PreviousControl.
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			// ExecuteFlow receives the task, the editor that was left and the control that is now
			// active.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_KRST_KRST_Validated(...)

		#region EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(...) 
		/// <summary>
		/// Same steps as the KRST Enter handler; only the editor recorded differs.
		/// </summary>
		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter(...)

		#region EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(...) 
		private void EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_GrZdZdarzKlucz.Enabled && !EdittableROB_Rozkosz_GrZdZdarzKlucz.ReadOnly && EdittableROB_Rozkosz_GrZdZdarzKlucz.IsUserModified)
			{
				// Text editors pass their Text straight to the record. sender is this same editor
				// because the handler is attached to it alone.
				parentTask.tableROB_Rozkosz.GrZdZdarzKlucz = ((Control)sender).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_GrZdZdarzKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated(...)

		#region EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(...) 
		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(...)

		#region EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(...) 
		private void EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled && !EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly && EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified)
			{
				// The value is assigned as text without conversion; the editor's Mask is the only
				// shaping applied to the input.
				parentTask.tableROB_Rozkosz.NrInw.S_Indeks = ((Control)sender).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(...)

		#region EdittableROB_Rozkosz_NrKol_Numer_Enter(...) 
		private void EdittableROB_Rozkosz_NrKol_Numer_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_NrKol_Numer_Enter(...)

		#region EdittableROB_Rozkosz_NrKol_Numer_Validated(...) 
		private void EdittableROB_Rozkosz_NrKol_Numer_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_NrKol_Numer.Enabled && !EdittableROB_Rozkosz_NrKol_Numer.ReadOnly && EdittableROB_Rozkosz_NrKol_Numer.IsUserModified)
			{
				// NrKol is limited to 0 to 99, so the int cast always receives a whole number that
				// fits.
				parentTask.tableROB_Rozkosz.NrKol.Numer = (int)EdittableROB_Rozkosz_NrKol_Numer.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_NrKol_Numer;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_NrKol_Numer_Validated(...)

		#region EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(...) 
		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter(...)

		#region EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(...) 
		private void EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Range 0 to 999, whole numbers only, as with KRST.
				parentTask.tableROB_Rozkosz.SyZak.SY_zakladu_Z = (int)EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated(...)

		#region EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(...) 
		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_SyStan_Konto_anal__Enter(...)

		#region EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(...) 
		private void EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyStan_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyStan_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyStan_Konto_anal_.IsUserModified)
			{
				// The upper limit of 9999999 is far below int's maximum of 2147483647, so the cast
				// keeps the full value.
				parentTask.tableROB_Rozkosz.SyStan.Konto_anal_ = (int)EdittableROB_Rozkosz_SyStan_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_SyStan_Konto_anal__Validated(...)

		#region EdittableROB_Rozkosz_SyMod_Konto_anal__Enter(...) 
		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_SyMod_Konto_anal__Enter(...)

		#region EdittableROB_Rozkosz_SyMod_Konto_anal__Validated(...) 
		private void EdittableROB_Rozkosz_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_SyMod_Konto_anal_.Enabled && !EdittableROB_Rozkosz_SyMod_Konto_anal_.ReadOnly && EdittableROB_Rozkosz_SyMod_Konto_anal_.IsUserModified)
			{
				// Same range and bookkeeping as the SyStan handler; only the record member written
				// differs.
				parentTask.tableROB_Rozkosz.SyMod.Konto_anal_ = (int)EdittableROB_Rozkosz_SyMod_Konto_anal_.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_SyMod_Konto_anal__Validated(...)

		#region EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_AmBil_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmBil_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmBil_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmBil_S_Kwota.IsUserModified)
			{
				// Amounts are assigned without a cast, so both decimal places survive. For
				// example, a typed 1234.5 is stored as 1234.5, and the editor displays it with two
				// decimals and grouped thousands.
				parentTask.tableROB_Rozkosz.AmBil.S_Kwota = EdittableROB_Rozkosz_AmBil_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmBil_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_AmBil_S_Kwota_Validated(...)

		#region EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_AmPod_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmPod_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmPod_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmPod_S_Kwota.IsUserModified)
			{
				// Same write-back rule as AmBil; this editor is eighth in tab order.
				parentTask.tableROB_Rozkosz.AmPod.S_Kwota = EdittableROB_Rozkosz_AmPod_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmPod_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_AmPod_S_Kwota_Validated(...)

		#region EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enabled && !EdittableROB_Rozkosz_AmNKUP_S_Kwota.ReadOnly && EdittableROB_Rozkosz_AmNKUP_S_Kwota.IsUserModified)
			{
				// Same write-back rule as AmBil; this editor is ninth in tab order, just before
				// MPKKlucz.
				parentTask.tableROB_Rozkosz.AmNKUP.S_Kwota = EdittableROB_Rozkosz_AmNKUP_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_AmNKUP_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated(...)

		#region EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_WartPolis_S_Kwota.Enabled && !EdittableROB_Rozkosz_WartPolis_S_Kwota.ReadOnly && EdittableROB_Rozkosz_WartPolis_S_Kwota.IsUserModified)
			{
				// The WartPolis editor is wider than the other amount editors (112 against 94
				// pixels) and has TabIndex 21, last in the row.
				parentTask.tableROB_Rozkosz.WartPolis.S_Kwota = EdittableROB_Rozkosz_WartPolis_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_WartPolis_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated(...)

		#region EdittableROB_Rozkosz_MPKKlucz_Enter(...) 
		private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_MPKKlucz_Enter(...)

		#region EdittableROB_Rozkosz_MPKKlucz_Validated(...) 
		private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
			{
				// Written as the entered text. The mask limits input length, and the record
				// receives exactly what the editor holds.
				parentTask.tableROB_Rozkosz.MPKKlucz = ((Control)sender).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_MPKKlucz_Validated(...)

		#region EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_Kol8_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol8_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol8_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol8_S_Kwota.IsUserModified)
			{
				// Kol8 has TabIndex 19, so it follows GrZdZdarzKlucz in tab order.
				parentTask.tableROB_Rozkosz.Kol8.S_Kwota = EdittableROB_Rozkosz_Kol8_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol8_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_Kol8_S_Kwota_Validated(...)

		#region EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(...) 
		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion EdittableROB_Rozkosz_Kol9_S_Kwota_Enter(...)

		#region EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(...) 
		private void EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(object sender, EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableROB_Rozkosz_Kol9_S_Kwota.Enabled && !EdittableROB_Rozkosz_Kol9_S_Kwota.ReadOnly && EdittableROB_Rozkosz_Kol9_S_Kwota.IsUserModified)
			{
				// Kol9 has TabIndex 20, between Kol8 and WartPolis.
				parentTask.tableROB_Rozkosz.Kol9.S_Kwota = EdittableROB_Rozkosz_Kol9_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Rozkosz_Kol9_S_Kwota;
			// CurrentControl and ExecuteFlow receive ActiveControl, which may already be another
			// editor of this row rather than sender.
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		#endregion EdittableROB_Rozkosz_Kol9_S_Kwota_Validated(...)

		#region InitializeComponent() 
		/// <summary>
		/// Creates the fourteen editors, hooks their Enter and Validated handlers, then adds
		/// sixteen frame labels ahead of the editors in Controls and sizes the row to 1816 by 23.
		/// Each separator sits just left of its column: borderLabel32 at x=44 precedes
		/// GrZdZdarzKlucz at x=48. Top and bottom labels span the width at y=-1 and y=22. Tab order
		/// follows TabIndex, not position: KRST, NrInw, NrKol, SyZak, SyStan, SyMod, AmBil, AmPod,
		/// AmNKUP, MPKKlucz take 1 to 10, GrZdZdarzKlucz 11, and Kol8, Kol9, WartPolis 19 to 21.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROB_Rozkosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Rozkosz_Kol8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Rozkosz_Kol9_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableROB_Rozkosz_KRST_KRST
			// 
			this.EdittableROB_Rozkosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_KRST_KRST.Location = new System.Drawing.Point(5, 3);
			this.EdittableROB_Rozkosz_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_KRST_KRST.Name = "EdittableROB_Rozkosz_KRST_KRST";
			this.EdittableROB_Rozkosz_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_Rozkosz_KRST_KRST.TabIndex = 1;
			this.EdittableROB_Rozkosz_KRST_KRST.TabStop = true;
			this.EdittableROB_Rozkosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Enter);
			this.EdittableROB_Rozkosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_KRST_KRST_Validated);
			// 
			// EdittableROB_Rozkosz_GrZdZdarzKlucz
			// 
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Location = new System.Drawing.Point(48, 3);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Name = "EdittableROB_Rozkosz_GrZdZdarzKlucz";
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Size = new System.Drawing.Size(530, 16);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabIndex = 11;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Enter);
			this.EdittableROB_Rozkosz_GrZdZdarzKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_GrZdZdarzKlucz_Validated);
			// 
			// EdittableROB_Rozkosz_NrInw_S_Indeks
			// 
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new System.Drawing.Point(625, 3);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Name = "EdittableROB_Rozkosz_NrInw_S_Indeks";
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex = 2;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Enter);
			this.EdittableROB_Rozkosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_Rozkosz_NrKol_Numer
			// 
			this.EdittableROB_Rozkosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_NrKol_Numer.HasPadding = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.Location = new System.Drawing.Point(720, 3);
			this.EdittableROB_Rozkosz_NrKol_Numer.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_NrKol_Numer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_NrKol_Numer.Name = "EdittableROB_Rozkosz_NrKol_Numer";
			this.EdittableROB_Rozkosz_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_Rozkosz_NrKol_Numer.TabIndex = 3;
			this.EdittableROB_Rozkosz_NrKol_Numer.TabStop = true;
			this.EdittableROB_Rozkosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Enter);
			this.EdittableROB_Rozkosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrKol_Numer_Validated);
			// 
			// EdittableROB_Rozkosz_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(761, 3);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Name = "EdittableROB_Rozkosz_SyZak_SY_zakladu_Z";
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabIndex = 4;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_Rozkosz_SyStan_Konto_anal_
			// 
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(808, 3);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Name = "EdittableROB_Rozkosz_SyStan_Konto_anal_";
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabIndex = 5;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Enter);
			this.EdittableROB_Rozkosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyStan_Konto_anal__Validated);
			// 
			// EdittableROB_Rozkosz_SyMod_Konto_anal_
			// 
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Location = new System.Drawing.Point(871, 3);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Name = "EdittableROB_Rozkosz_SyMod_Konto_anal_";
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabIndex = 6;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Enter);
			this.EdittableROB_Rozkosz_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_SyMod_Konto_anal__Validated);
			// 
			// EdittableROB_Rozkosz_AmBil_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Location = new System.Drawing.Point(935, 3);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Name = "EdittableROB_Rozkosz_AmBil_S_Kwota";
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabIndex = 7;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmBil_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_AmPod_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Location = new System.Drawing.Point(1039, 3);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Name = "EdittableROB_Rozkosz_AmPod_S_Kwota";
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabIndex = 8;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmPod_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_AmNKUP_S_Kwota
			// 
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(1142, 3);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Name = "EdittableROB_Rozkosz_AmNKUP_S_Kwota";
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabIndex = 9;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_WartPolis_S_Kwota
			// 
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Location = new System.Drawing.Point(1245, 3);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Name = "EdittableROB_Rozkosz_WartPolis_S_Kwota";
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TabIndex = 21;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_WartPolis_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_WartPolis_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_MPKKlucz
			// 
			this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(1366, 3);
			this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
			this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(215, 13);
			this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 10;
			this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
			this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
			this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);
			// 
			// EdittableROB_Rozkosz_Kol8_S_Kwota
			// 
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Location = new System.Drawing.Point(1591, 3);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Name = "EdittableROB_Rozkosz_Kol8_S_Kwota";
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabIndex = 19;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol8_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol8_S_Kwota_Validated);
			// 
			// EdittableROB_Rozkosz_Kol9_S_Kwota
			// 
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.DecimalPlaces = 2;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Location = new System.Drawing.Point(1695, 3);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Name = "EdittableROB_Rozkosz_Kol9_S_Kwota";
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabIndex = 20;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TabStop = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.ThousandsSeparator = true;
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Enter);
			this.EdittableROB_Rozkosz_Kol9_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_Kol9_S_Kwota_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1816, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
			this.borderLabelBottom.Size = new System.Drawing.Size(1816, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel31
			// 
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(0, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 23);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			// 
			// borderLabel32
			// 
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(44, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 23);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			// 
			// borderLabel33
			// 
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(605, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 23);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			// 
			// borderLabel34
			// 
			this.borderLabel34 = new System.Windows.Forms.Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new System.Drawing.Point(715, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 23);
			this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			// 
			// borderLabel35
			// 
			this.borderLabel35 = new System.Windows.Forms.Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new System.Drawing.Point(756, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 23);
			this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			// 
			// borderLabel36
			// 
			this.borderLabel36 = new System.Windows.Forms.Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new System.Drawing.Point(802, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 23);
			this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			// 
			// borderLabel37
			// 
			this.borderLabel37 = new System.Windows.Forms.Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new System.Drawing.Point(866, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 23);
			this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			// 
			// borderLabel38
			// 
			this.borderLabel38 = new System.Windows.Forms.Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new System.Drawing.Point(930, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 23);
			this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			// 
			// borderLabel39
			// 
			this.borderLabel39 = new System.Windows.Forms.Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new System.Drawing.Point(1034, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 23);
			this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			// 
			// borderLabel40
			// 
			this.borderLabel40 = new System.Windows.Forms.Label();
			this.borderLabel40.Name = "borderLabel40";
			this.borderLabel40.AutoSize = false;
			this.borderLabel40.Text = "";
			this.borderLabel40.Location = new System.Drawing.Point(1138, 0);
			this.borderLabel40.Size = new System.Drawing.Size(2, 23);
			this.borderLabel40.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel40);
			// 
			// borderLabel41
			// 
			this.borderLabel41 = new System.Windows.Forms.Label();
			this.borderLabel41.Name = "borderLabel41";
			this.borderLabel41.AutoSize = false;
			this.borderLabel41.Text = "";
			this.borderLabel41.Location = new System.Drawing.Point(1241, 0);
			this.borderLabel41.Size = new System.Drawing.Size(2, 23);
			this.borderLabel41.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel41);
			// 
			// borderLabel42
			// 
			this.borderLabel42 = new System.Windows.Forms.Label();
			this.borderLabel42.Name = "borderLabel42";
			this.borderLabel42.AutoSize = false;
			this.borderLabel42.Text = "";
			this.borderLabel42.Location = new System.Drawing.Point(1361, 0);
			this.borderLabel42.Size = new System.Drawing.Size(2, 23);
			this.borderLabel42.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel42);
			// 
			// borderLabel43
			// 
			this.borderLabel43 = new System.Windows.Forms.Label();
			this.borderLabel43.Name = "borderLabel43";
			this.borderLabel43.AutoSize = false;
			this.borderLabel43.Text = "";
			this.borderLabel43.Location = new System.Drawing.Point(1586, 0);
			this.borderLabel43.Size = new System.Drawing.Size(2, 23);
			this.borderLabel43.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel43);
			// 
			// borderLabel44
			// 
			this.borderLabel44 = new System.Windows.Forms.Label();
			this.borderLabel44.Name = "borderLabel44";
			this.borderLabel44.AutoSize = false;
			this.borderLabel44.Text = "";
			this.borderLabel44.Location = new System.Drawing.Point(1690, 0);
			this.borderLabel44.Size = new System.Drawing.Size(2, 23);
			this.borderLabel44.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel44);
			// 
			// Browse_ROBTable_2Row
			// 
			this.Controls.Add(this.EdittableROB_Rozkosz_KRST_KRST);
			this.Controls.Add(this.EdittableROB_Rozkosz_GrZdZdarzKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_Rozkosz_NrKol_Numer);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Rozkosz_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmBil_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmPod_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_AmNKUP_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_WartPolis_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol8_S_Kwota);
			this.Controls.Add(this.EdittableROB_Rozkosz_Kol9_S_Kwota);
			this.Size = new System.Drawing.Size(1816, 23);
			this.Enter += new System.EventHandler(this.Browse_ROBTable_2Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion InitializeComponent()
	}
}

#pragma warning restore 0162
