using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	/// <summary>
	/// Form for the task PlusDziennik_infor_o_dok_zrodl_W
	/// </summary>
	public partial class Wydruk : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect = FieldStack.Create();
		private Report_Wydruk_Naglowek_STR_pelny_szeroki textDataWydruk_Naglowek_STR_pelny_szeroki = new Report_Wydruk_Naglowek_STR_pelny_szeroki(); // Data provider for report/form: Wydruk_Naglowek_STR_pelny_szeroki
		private Report_Wydruk_Naglowek_STR_pelny_waski textDataWydruk_Naglowek_STR_pelny_waski = new Report_Wydruk_Naglowek_STR_pelny_waski(); // Data provider for report/form: Wydruk_Naglowek_STR_pelny_waski
		private Report_Wydruk_Koniec_STR textDataWydruk_Koniec_STR = new Report_Wydruk_Koniec_STR(); // Data provider for report/form: Wydruk_Koniec_STR
		private Report_Wydruk_Naglowek_STR_krot_szeroki textDataWydruk_Naglowek_STR_krot_szeroki = new Report_Wydruk_Naglowek_STR_krot_szeroki(); // Data provider for report/form: Wydruk_Naglowek_STR_krot_szeroki
		private Report_Wydruk_Naglowek_STR_krot_waski textDataWydruk_Naglowek_STR_krot_waski = new Report_Wydruk_Naglowek_STR_krot_waski(); // Data provider for report/form: Wydruk_Naglowek_STR_krot_waski
		private Report_Wydruk_Kreska textDataWydruk_Kreska = new Report_Wydruk_Kreska(); // Data provider for report/form: Wydruk_Kreska
		public Opcje_wydruku TaskOpcje_wydruku = null; // Declaration of the task 'Opcje_wydruku.task'
		public Pocz_STRONY TaskPocz_STRONY = null; // Declaration of the task 'Pocz_STRONY.task'
		public Rekord_Stary TaskRekord_Stary = null; // Declaration of the task 'Rekord_Stary.task'
		public Rekord_Nowy TaskRekord_Nowy = null; // Declaration of the task 'Rekord_Nowy.task'
		public Sumuj TaskSumuj = null; // Declaration of the task 'Sumuj.task'
		public Razem_3 TaskRazem_3 = null; // Declaration of the task 'Razem_3.task'
		public Razem_2 TaskRazem_2 = null; // Declaration of the task 'Razem_2.task'
		public Razem_1 TaskRazem_1 = null; // Declaration of the task 'Razem_1.task'
		public Razem_0 TaskRazem_0 = null; // Declaration of the task 'Razem_0.task'
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK = null; // Declaration of the program '++Naglowek_wydruku_WYDRUK' (only standard methods can be called)
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC = null; // Declaration of the program '++Centruj_tekst_PROC' (only standard methods can be called)
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX = null; // Declaration of the program '++Stopka_wydruku_ZENREREX' (only standard methods can be called)
		public IiTN_decyzja ProgiTN_decyzja = null; // Declaration of the program 'iTN_decyzja' (only standard methods can be called)

		public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();
		public TableAMSZakl tableAMSZaklLink74 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink80 = new TableAMStanKosz();
		public TableAMSlDok tableAMSlDokLink88 = new TableAMSlDok();

		private System.ComponentModel.IContainer components = null;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		#region virtual field accessors

		/// <summary>
		/// Data provider field 'Czlon_1'.
		/// </summary>
		public virtual DataTresc Czlon_1 { get { return data_Czlon_1; }  }

		/// <summary>
		/// Data provider field 'Czlon_2'.
		/// </summary>
		public virtual DataTresc Czlon_2 { get { return data_Czlon_2; }  }

		/// <summary>
		/// Data provider field 'Czlon_3'.
		/// </summary>
		public virtual DataTresc Czlon_3 { get { return data_Czlon_3; }  }

		#endregion

		#region ProcessKeys

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Subtasks and called programs get the key first, in this fixed order, before this
				// form checks its own events.
				if (TaskOpcje_wydruku != null)
				{
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				}
				if (TaskPocz_STRONY != null)
				{
					TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				}
				if (TaskRekord_Stary != null)
				{
					TaskRekord_Stary.ProcessKeys(sendKeyBack);
				}
				if (TaskRekord_Nowy != null)
				{
					TaskRekord_Nowy.ProcessKeys(sendKeyBack);
				}
				if (TaskSumuj != null)
				{
					TaskSumuj.ProcessKeys(sendKeyBack);
				}
				if (TaskRazem_3 != null)
				{
					TaskRazem_3.ProcessKeys(sendKeyBack);
				}
				if (TaskRazem_2 != null)
				{
					TaskRazem_2.ProcessKeys(sendKeyBack);
				}
				if (TaskRazem_1 != null)
				{
					TaskRazem_1.ProcessKeys(sendKeyBack);
				}
				if (TaskRazem_0 != null)
				{
					TaskRazem_0.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCentruj_tekst_PROC != null)
				{
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null)
				{
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}

				// Check whether we have to execute the task.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// Disable re-entrancy
				executionControl.DisableKeys = true;

				// Important: We take the typeahead only from the keyboard buffer.
				// Other buffers might be filled from within programs.
				String keys = Keyboard.PeekKeyBuffer();
				// An empty buffer is the only exit that ends the recursive drain below.
				if ((keys == null) || (keys == ""))
				{
					return false;
				}
				
				keys = Keyboard.PoolKeyBuffer();

				// Check whether we have a menu task.
				if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
				{
					// Each handled event clears keys, so later checks and the global handler do
					// not act on it a second time.
					keys = null;
				}

				if (Keyboard.IsEventKey(keys, EventDefs.EventClose))
				{
					Terminate();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel))
				{
					// Cancel and refresh both reload from the first record. If none is found, the
					// form terminates.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit))
				{
					Terminate();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField))
				{
					// Do this only if the field does not accept the key itself.
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField))
				{
					// Do this only if the field does not accept the key itself.
					// Also do not do this on PreviousControl, otherwise MemoEdits wait for two keystrokes.
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{
						// Returns true, marking the key as consumed, only when focus actually
						// moved and the key is not to be resent.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
						{
							return true;
						}
					}
					keys = null;
				}


				// Check the rest of the GlobalEvents.  If not yet processed (-> message box),
				// send the key back to the form's ProcessCmdKey method.
				keys = GlobalEventHandler.HandleGlobalEvents(keys);
				if (sendKeyBack && (keys != null))
					Keyboard.SendKeys(keys);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Do it again, in case we have still keys in the buffer.
			ProcessKeys(sendKeyBack);

			return false;
		}

		#endregion

		#region InitializeForm

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			// Each pass walks one journal record; the loop ends when RowLoadData finds no record
			// at that index, so an empty source runs no pass at all.
			for (int recordNr = 0; RowLoadData(recordNr); recordNr++)
			{
				// ReverseRowInitialize
				reflect.UndoRecordData();
				// Finalization goes innermost first (3, 2, 1). A change in an outer member also
				// closes every inner group: a new Czlon_1 closes groups 3, 2 and 1. Record 0
				// closes nothing because no group is open yet.
				if (recordNr != 0)
					if (Czlon_3.isDirty_Tresc || Czlon_2.isDirty_Tresc || Czlon_1.isDirty_Tresc) ChangeFinalize_field_Czlon_3SUFIX();
				if (recordNr != 0)
					if (Czlon_2.isDirty_Tresc || Czlon_1.isDirty_Tresc) ChangeFinalize_field_Czlon_2SUFIX();
				if (recordNr != 0)
					if (Czlon_1.isDirty_Tresc) ChangeFinalize_field_Czlon_1SUFIX();
				// EndReverseRowInitialize

				// RowInitialize
				reflect.RedoRecordData();
				if ((recordNr == 0) || Czlon_1.isDirty_Tresc) ChangeInitialize_field_Czlon_1PREFIX();
				if ((recordNr == 0) || Czlon_2.isDirty_Tresc || Czlon_1.isDirty_Tresc) ChangeInitialize_field_Czlon_2PREFIX();
				if ((recordNr == 0) || Czlon_3.isDirty_Tresc || Czlon_2.isDirty_Tresc || Czlon_1.isDirty_Tresc) ChangeInitialize_field_Czlon_3PREFIX();
				// Dirty flags must be cleared after the group checks, or the next record would see
				// this record's changes.
				ResetDirty();
				RowInitialize();
				// EndRowInitialize

				// RowContent
				RowContent();
				// EndRowContent

				// RowFinalize
				RowFinalize();
				// Stores this record's data as the previous record, which UndoRecordData restores
				// on the next pass.
				reflect.MemorizeRecordData();
				// Only the journal table follows the mode (insert, update or delete). The three
				// linked tables are always updated, whatever the mode.
				if (executionControl.IsCreateMode)
				{
					tableROB_DokOper_Dzienik.Insert();
					tableAMSZaklLink74.Update();
					tableAMStanKoszLink80.Update();
					tableAMSlDokLink88.Update();
				}

				if (executionControl.IsUpdateMode)
				{
					tableROB_DokOper_Dzienik.Update();
					tableAMSZaklLink74.Update();
					tableAMStanKoszLink80.Update();
					tableAMSlDokLink88.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableROB_DokOper_Dzienik.Delete();
					tableAMSZaklLink74.Update();
					tableAMStanKoszLink80.Update();
					tableAMSlDokLink88.Update();
				}

				executionControl.ApplicationEvents();
				// EndRowFinalize
			}

			// FinalFinalize
			// Reversal of finalizations
			if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_Czlon_3SUFIX();
			if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_Czlon_2SUFIX();
			if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_Czlon_1SUFIX();
			// EndReversalFinalize
			// EndFinalFinalize

			Terminate();

			FormStack.Stack.Remove(executionControl);
			
			// Release the reports.
			textDataWydruk_Naglowek_STR_pelny_szeroki = null;
			textDataWydruk_Naglowek_STR_pelny_waski = null;
			textDataWydruk_Koniec_STR = null;
			textDataWydruk_Naglowek_STR_krot_szeroki = null;
			textDataWydruk_Naglowek_STR_krot_waski = null;
			textDataWydruk_Kreska = null;

			executionControl.IsActive = false;
			if (this.Visible)
				Close();
		}

		#endregion

		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}

		#region PerformGUI

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the finalize park control wraps focus back to the start of the tab order.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}

			return true;
		}

		#endregion

		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			// Passes false so an unhandled key is not resent, since KeyDown is already the
			// original event.
			ProcessKeys(false);
		}

		#region BindControls

		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
				return;
			Runtime.UpdateActiveControl(this);
		}

		#endregion

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				// PreRowInitialize, RowInitialize, PostRowInitialize
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			// Returning true stops Windows Forms from processing the key further.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 150;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(260, 13);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(125, 299);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(260, 13);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJE";
			this.Click += new System.EventHandler(Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
