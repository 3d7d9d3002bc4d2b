/*
 * Shows one row of tableSSGW at a time in a modal Windows Forms dialog, with two editors for Rok
 * and SyGoWy. For each row it also looks up a tableAMSSGWLink5 row with the same Rok and SyGoWy;
 * if none exists, it fills the linked record from the master row. Run wires the execution control
 * and shows the dialog. InitializeForm opens both sources, then loops through RowLoadData, the
 * three Row steps and a write chosen by the execution mode. Keys are queued in Keyboard and
 * drained by ProcessKeys, and Terminate ends the task exactly once. It reports success in
 * parent.RET_Czy_sie_udalo unless the last key was Esc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using AMSSGW_ = ZenteNor.Z_wersji_0_na_1.AMSSGW;

namespace ZenteNor.Z_wersji_0_na_1
{
	public class AMSSGW : Form
	{
		/// <summary>
		/// Created in Run; nearly every other method dereferences it, so they can only run after
		/// Run.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Built by both constructors through RegisterFields, before any event handler is attached.
		/// </summary>
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Z_wersji_0_na_1 parent;

		/// <summary>
		/// Stays null until InitDatabase and is set back to null by Terminate; DataInitialize
		/// treats null as "no row".
		/// </summary>
		public DataEngine DataSourcetableSSGW;

		public TableSSGW tableSSGW = new TableSSGW();

		/// <summary>
		/// Parameterised source for the linked row; it only holds data after the RokMin and
		/// SyGoWyMin queries are set and ReinitSource runs.
		/// </summary>
		private DataEngine DataSource5tableAMSSGW;

		public TableAMSSGW tableAMSSGWLink5 = new TableAMSSGW();

		private IContainer components;

		public WideLabel LabelRok;

		public NumberEditor EdittableSSGW_Rok_Rok;

		public WideLabel LabelSyGoWy;

		public TextEditor EdittableSSGW_SyGoWy_SySlownik;

		/// <summary>
		/// Both park controls sit off-screen at (-500,-500). This one is hidden by RowInitialize;
		/// recordFinalizeControl's TabIndex of 14 is the wrap point tested in PerformGUI.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		public AMSSGW()
		{
			InitializeComponent();
			RegisterFields();
		}

		public AMSSGW(Z_wersji_0_na_1 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The linked lookup filters on Rok, so a new master Rok requires the linked row to be
		/// fetched again before rebinding.
		/// </summary>
		private void Update_RokTableSSGW(object sender, EventArgs e)
		{
			LoadTableRow5tableAMSSGW();
			BindControls();
		}

		private void Update_SyGoWyTableSSGW(object sender, EventArgs e)
		{
			LoadTableRow5tableAMSSGW();
			BindControls();
		}

		/// <summary>
		/// Min and Max get the same value, so the lookup is an exact match on Rok and SyGoWy, and
		/// only the first row found is used. With Rok 2020 and SyGoWy "ABC" and no matching linked
		/// row, the linked record loses its identity and copies 2020, "ABC", NaGoWy and Opis from
		/// the master row.
		/// </summary>
		private void LoadTableRow5tableAMSSGW()
		{
			if (DataSource5tableAMSSGW != null)
			{
				DataSource5tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
				DataSource5tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
				DataSource5tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
				DataSource5tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
				DataSource5tableAMSSGW.ReinitSource();
			}
			if (DataSource5tableAMSSGW != null)
			{
				if (DataSource5tableAMSSGW.HasRow(0))
				{
					DataRowView currentRow = DataSource5tableAMSSGW.ReadRow(0);
					tableAMSSGWLink5.ReadIdentity(currentRow);
					tableAMSSGWLink5.ReadRok(currentRow);
					tableAMSSGWLink5.ReadSyGoWy(currentRow);
					tableAMSSGWLink5.ReadNaGoWy(currentRow);
					tableAMSSGWLink5.ReadOpis(currentRow);
				}
				else
				{
					tableAMSSGWLink5.ResetIdentity();
					tableAMSSGWLink5.Rok = tableSSGW.Rok.Rok;
					tableAMSSGWLink5.SyGoWy = tableSSGW.SyGoWy.SySlownik;
					tableAMSSGWLink5.NaGoWy = tableSSGW.NaGoWy.nazwa_1;
					tableAMSSGWLink5.Opis = tableSSGW.Opis.S_Opis;
				}
			}
		}

		/// <summary>
		/// Changes to Rok and SyGoWy re-query the linked row; every other change only refreshes the
		/// controls. This must stay paired with UnregisterUpdateHandlers, because adding a handler
		/// twice would fire it twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableSSGW.Rok.eventUpdate_Rok += Update_RokTableSSGW;
			tableSSGW.SyGoWy.eventUpdate_SySlownik += Update_SyGoWyTableSSGW;
			tableSSGW.NaGoWy.eventUpdate_nazwa_1 += BindControls;
			tableSSGW.Opis.eventUpdate_S_Opis += BindControls;
			tableAMSSGWLink5.eventUpdate_Rok += BindControls;
			tableAMSSGWLink5.eventUpdate_SyGoWy += BindControls;
			tableAMSSGWLink5.eventUpdate_NaGoWy += BindControls;
			tableAMSSGWLink5.eventUpdate_Opis += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			tableSSGW.Rok.eventUpdate_Rok -= Update_RokTableSSGW;
			tableSSGW.SyGoWy.eventUpdate_SySlownik -= Update_SyGoWyTableSSGW;
			tableSSGW.NaGoWy.eventUpdate_nazwa_1 -= BindControls;
			tableSSGW.Opis.eventUpdate_S_Opis -= BindControls;
			tableAMSSGWLink5.eventUpdate_Rok -= BindControls;
			tableAMSSGWLink5.eventUpdate_SyGoWy -= BindControls;
			tableAMSSGWLink5.eventUpdate_NaGoWy -= BindControls;
			tableAMSSGWLink5.eventUpdate_Opis -= BindControls;
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSSGW.RegisterRok(reflect);
			tableSSGW.RegisterSyGoWy(reflect);
			tableSSGW.RegisterNaGoWy(reflect);
			tableSSGW.RegisterOpis(reflect);
			tableAMSSGWLink5.RegisterRok(reflect);
			tableAMSSGWLink5.RegisterSyGoWy(reflect);
			tableAMSSGWLink5.RegisterNaGoWy(reflect);
			tableAMSSGWLink5.RegisterOpis(reflect);
		}

		/// <summary>
		/// Called after a row is bound, so loaded values are not counted as user edits.
		/// </summary>
		private void ResetDirty()
		{
			tableSSGW.ResetDirty();
			tableAMSSGWLink5.ResetDirty();
		}

		public static AMSSGW_ Provide(Z_wersji_0_na_1 parentControl)
		{
			return new AMSSGW_(parentControl);
		}

		/// <summary>
		/// Binding is switched off while the result flag is cleared, so that no control refresh
		/// runs before the sources exist.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			parent.RET_Czy_sie_udalo = false;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Does nothing once the task is inactive, which is why Terminate calls it before clearing
		/// IsActive.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				parent.RET_Czy_sie_udalo = true;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord lets RowFinalize process keys once for this row.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(sendKeyBack: true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// The flag makes the final key pass run at most once per row, even when Terminate calls
		/// this after the loop has already done so.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				ProcessKeys(sendKeyBack: true);
			}
		}

		/// <summary>
		/// The master source is sorted by the custom sort when one is set, otherwise by key 1. It
		/// is opened immediately, while the linked source is only created here and filled later by
		/// ReinitSource. Cancel and refresh call this again to reopen both sources.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableSSGW.SetFields("Rok,SyGoWy,NaGoWy,Opis");
			tableSSGW.CreateTable();
			tableSSGW.SetWhereFilter("");
			tableSSGW.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSSGW.GetKey(1, true));
			DataSourcetableSSGW = tableSSGW.GetSource();
			if (DataSourcetableSSGW != null)
			{
				DataSourcetableSSGW.InitSource();
			}
			tableAMSSGWLink5.SetFields("Rok,SyGoWy,NaGoWy,Opis");
			tableAMSSGWLink5.CreateTable();
			tableAMSSGWLink5.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
			tableAMSSGWLink5.SetOrder(tableAMSSGWLink5.GetKey(1, true));
			DataSource5tableAMSSGW = tableAMSSGWLink5.GetSource();
		}

		/// <summary>
		/// The update handlers are attached before the dialog is shown; DataInitialize expects them
		/// to be attached when it detaches them.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating makes repeated calls do nothing; OnClosed, ProcessKeys and InitializeForm
		/// can all reach this method. RowFinalize and TaskFinalize must run while IsActive is still
		/// true. Handlers are removed before the sources and identities are cleared.
		/// </summary>
		public virtual void Terminate()
		{
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableSSGW = null;
				tableSSGW.ResetIdentity();
				DataSource5tableAMSSGW = null;
				tableAMSSGWLink5.ResetIdentity();
			}
		}

		/// <summary>
		/// IsOnClosed is set first so that CloseForm, called inside Terminate, does not call Close
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void AMSSGW_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys and binding are suspended while fields are filled, and dirty flags are reset after
		/// binding, so loaded values do not look like edits. A false result ends the row loop in
		/// InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool recordLoaded;
			executionControl.BindControls = false;
			recordLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (recordLoaded)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are detached while fields are assigned and reattached on every exit path. In
		/// create mode the master fields are blanked (Rok 0, empty strings), and the linked lookup
		/// runs with those keys. Otherwise the row at RowNumber is read; for example, RowNumber 3
		/// on a source with three rows fails HasRow and returns false.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableSSGW.ResetIdentity();
				tableAMSSGWLink5.ResetIdentity();
				if (DataSourcetableSSGW == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableSSGW.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView currentRow = DataSourcetableSSGW.ReadRow(RowNumber);
				tableSSGW.ReadIdentity(currentRow);
				tableSSGW.ReadRok(currentRow);
				tableSSGW.ReadSyGoWy(currentRow);
				tableSSGW.ReadNaGoWy(currentRow);
				tableSSGW.ReadOpis(currentRow);
				if (DataSource5tableAMSSGW != null)
				{
					DataSource5tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
					DataSource5tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
					DataSource5tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
					DataSource5tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
					DataSource5tableAMSSGW.ReinitSource();
				}
				if (DataSource5tableAMSSGW != null)
				{
					if (DataSource5tableAMSSGW.HasRow(0))
					{
						DataRowView currentRowLink5 = DataSource5tableAMSSGW.ReadRow(0);
						tableAMSSGWLink5.ReadIdentity(currentRowLink5);
						tableAMSSGWLink5.ReadRok(currentRowLink5);
						tableAMSSGWLink5.ReadSyGoWy(currentRowLink5);
						tableAMSSGWLink5.ReadNaGoWy(currentRowLink5);
						tableAMSSGWLink5.ReadOpis(currentRowLink5);
					}
					else
					{
						tableAMSSGWLink5.ResetIdentity();
						tableAMSSGWLink5.Rok = tableSSGW.Rok.Rok;
						tableAMSSGWLink5.SyGoWy = tableSSGW.SyGoWy.SySlownik;
						tableAMSSGWLink5.NaGoWy = tableSSGW.NaGoWy.nazwa_1;
						tableAMSSGWLink5.Opis = tableSSGW.Opis.S_Opis;
					}
				}
			}
			else
			{
				tableSSGW.ResetIdentity();
				tableAMSSGWLink5.ResetIdentity();
				tableSSGW.Rok.Rok = 0;
				tableSSGW.SyGoWy.SySlownik = "";
				tableSSGW.NaGoWy.nazwa_1 = "";
				tableSSGW.Opis.S_Opis = "";
				if (DataSource5tableAMSSGW != null)
				{
					DataSource5tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
					DataSource5tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink5.PrepareRok(tableSSGW.Rok.Rok));
					DataSource5tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
					DataSource5tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink5.PrepareSyGoWy(tableSSGW.SyGoWy.SySlownik));
					DataSource5tableAMSSGW.ReinitSource();
				}
				if (DataSource5tableAMSSGW != null)
				{
					if (DataSource5tableAMSSGW.HasRow(0))
					{
						DataRowView dataRowView = DataSource5tableAMSSGW.ReadRow(0);
						tableAMSSGWLink5.ReadIdentity(dataRowView);
						tableAMSSGWLink5.ReadRok(dataRowView);
						tableAMSSGWLink5.ReadSyGoWy(dataRowView);
						tableAMSSGWLink5.ReadNaGoWy(dataRowView);
						tableAMSSGWLink5.ReadOpis(dataRowView);
					}
					else
					{
						tableAMSSGWLink5.ResetIdentity();
						tableAMSSGWLink5.Rok = tableSSGW.Rok.Rok;
						tableAMSSGWLink5.SyGoWy = tableSSGW.SyGoWy.SySlownik;
						tableAMSSGWLink5.NaGoWy = tableSSGW.NaGoWy.nazwa_1;
						tableAMSSGWLink5.Opis = tableSSGW.Opis.S_Opis;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key per call, then calls itself recursively until the buffer is empty, at
		/// which point it returns false. Each branch sets the key to null so that later checks and
		/// HandleGlobalEvents skip it. The finally block re-enables keys on every path, including
		/// the early return true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string receivedKey2 = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(receivedKey2))
				{
					return false;
				}
				receivedKey2 = Keyboard.PoolKeyBuffer();
				// A key handled by the main program is consumed here and takes no further action
				// on this form.
				if (Main_Program.Main_Program.This.ProcessKeys(receivedKey2, this))
				{
					receivedKey2 = null;
				}
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventClose))
				{
					Terminate();
					receivedKey2 = null;
				}
				// Cancel and refresh reopen both sources and reload row 0; if no row comes back,
				// the task terminates.
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					receivedKey2 = null;
				}
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventExit))
				{
					Terminate();
					receivedKey2 = null;
				}
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					receivedKey2 = null;
				}
				// Shift+Tab is sent only when the focused control does not take the key itself.
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(receivedKey2, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					receivedKey2 = null;
				}
				if (Keyboard.IsEventKey(receivedKey2, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and the call came from a key
					// event (sendKeyBack false), so that ProcessCmdKey can suppress the default
					// handling.
					if (!Keyboard.AcceptsKey(receivedKey2, base.ActiveControl) && SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					receivedKey2 = null;
				}
				receivedKey2 = GlobalEventHandler.HandleGlobalEvents(receivedKey2);
				// The row steps pass sendKeyBack true, so unhandled keys are re-sent; key-event
				// callers leave them to the base class.
				if (sendKeyBack && receivedKey2 != null)
				{
					Keyboard.SendKeys(receivedKey2);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The form joins FormStack for the whole loop. Each mode check is independent: create
		/// inserts, update updates, delete deletes, and every one of them writes the linked record.
		/// Select mode only writes the linked record. The loop ends when no row loads or the task
		/// becomes inactive.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int rowNumber = 0; executionControl.IsActive && RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (!executionControl.IsActive)
				{
					break;
				}
				if (executionControl.IsCreateMode)
				{
					tableSSGW.Insert();
					tableAMSSGWLink5.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSSGW.Update();
					tableAMSSGWLink5.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableAMSSGWLink5.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableSSGW.Delete();
					tableAMSSGWLink5.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void AMSSGW_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When tab order reaches the final park control, focus wraps back to the first tab stop.
		/// The recursive call with index 0 returns at once, because the park control's index is 14.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, direction: true, keyboard: true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and handles it without re-sending; unhandled keys are left to Windows
		/// Forms.
		/// </summary>
		private void AMSSGW_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created executionControl and while binding is suspended.
		/// Select mode makes both editors read-only, and the values are written only when they
		/// differ from what the editor already shows.
		/// </summary>
		private void BindControls()
		{
			if (executionControl != null && executionControl.BindControls)
			{
				ControlBox = false;
				EdittableSSGW_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
				decimal Val = tableSSGW.Rok.Rok;
				EdittableSSGW_Rok_Rok.SetValueIfDifferent(Val);
				EdittableSSGW_SyGoWy_SySlownik.ReadOnly = executionControl.IsSelectMode;
				string EdVal = tableSSGW.SyGoWy.SySlownik;
				EdittableSSGW_SyGoWy_SySlownik.SetTextIfDifferent(EdVal);
				Runtime.UpdateActiveControl(this);
			}
		}

		private void EdittableSSGW_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Only user-modified values from an enabled, editable editor are copied back. Assigning
		/// Rok fires eventUpdate_Rok, which re-queries the linked row. The int cast truncates the
		/// decimal, which the editor limits to 0–9999.
		/// </summary>
		private void EdittableSSGW_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableSSGW_Rok_Rok.Enabled && !EdittableSSGW_Rok_Rok.ReadOnly && EdittableSSGW_Rok_Rok.IsUserModified)
			{
				tableSSGW.Rok.Rok = (int)EdittableSSGW_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EdittableSSGW_Rok_Rok;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EdittableSSGW_SyGoWy_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Assigning SySlownik fires eventUpdate_SySlownik, which re-fetches the linked row by the
		/// new key.
		/// </summary>
		private void EdittableSSGW_SyGoWy_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableSSGW_SyGoWy_SySlownik.Enabled && !EdittableSSGW_SyGoWy_SySlownik.ReadOnly && EdittableSSGW_SyGoWy_SySlownik.IsUserModified)
			{
				tableSSGW.SyGoWy.SySlownik = EdittableSSGW_SyGoWy_SySlownik.Text;
			}
			executionControl.PreviousControl = EdittableSSGW_SyGoWy_SySlownik;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		/// <summary>
		/// The flow runs only when focus arrives from a different control, so a repeated validation
		/// of the park control does not run it twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys marked to be ignored go straight to the base class. Otherwise the key is recorded
		/// and processed, and true suppresses the default handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout with two label/editor pairs and the off-screen park controls.
		/// KeyPreview lets the form see keys before its child controls, and the close box is hidden
		/// again by BindControls.
		/// </summary>
		private void InitializeComponent()
		{
            LabelRok = new WideLabel();
            EdittableSSGW_Rok_Rok = new NumberEditor();
            LabelSyGoWy = new WideLabel();
            EdittableSSGW_SyGoWy_SySlownik = new TextEditor();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();
            // 
            // LabelRok
            // 
            LabelRok.AllowBreak = true;
            LabelRok.BackColor = SystemColors.ButtonFace;
            LabelRok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            LabelRok.ForeColor = SystemColors.WindowText;
            LabelRok.Location = new Point(50, 13);
            LabelRok.Name = "LabelRok";
            LabelRok.Size = new Size(25, 13);
            LabelRok.TabIndex = 0;
            LabelRok.TabStop = false;
            LabelRok.Text = "Rok";
            // 
            // EdittableSSGW_Rok_Rok
            // 
            EdittableSSGW_Rok_Rok.BackColor = SystemColors.ButtonFace;
            EdittableSSGW_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
            EdittableSSGW_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableSSGW_Rok_Rok.ForeColor = SystemColors.WindowText;
            EdittableSSGW_Rok_Rok.Location = new Point(80, 13);
            EdittableSSGW_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableSSGW_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableSSGW_Rok_Rok.Name = "EdittableSSGW_Rok_Rok";
            EdittableSSGW_Rok_Rok.Size = new Size(38, 16);
            EdittableSSGW_Rok_Rok.TabIndex = 1;
            EdittableSSGW_Rok_Rok.TabStop = true;
            EdittableSSGW_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
            EdittableSSGW_Rok_Rok.Enter += EdittableSSGW_Rok_Rok_Enter;
            EdittableSSGW_Rok_Rok.Validated += EdittableSSGW_Rok_Rok_Validated;
            // 
            // LabelSyGoWy
            // 
            LabelSyGoWy.AllowBreak = true;
            LabelSyGoWy.BackColor = SystemColors.ButtonFace;
            LabelSyGoWy.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            LabelSyGoWy.ForeColor = SystemColors.WindowText;
            LabelSyGoWy.Location = new Point(50, 39);
            LabelSyGoWy.Name = "LabelSyGoWy";
            LabelSyGoWy.Size = new Size(48, 13);
            LabelSyGoWy.TabIndex = 0;
            LabelSyGoWy.TabStop = false;
            LabelSyGoWy.Text = "SyGoWy";
            // 
            // EdittableSSGW_SyGoWy_SySlownik
            // 
            EdittableSSGW_SyGoWy_SySlownik.BackColor = SystemColors.ButtonFace;
            EdittableSSGW_SyGoWy_SySlownik.Border3DStyle = Border3DStyle.Sunken;
            EdittableSSGW_SyGoWy_SySlownik.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableSSGW_SyGoWy_SySlownik.ForeColor = SystemColors.WindowText;
            EdittableSSGW_SyGoWy_SySlownik.Location = new Point(102, 39);
            EdittableSSGW_SyGoWy_SySlownik.Mask = "UUUUUU";
            EdittableSSGW_SyGoWy_SySlownik.Name = "EdittableSSGW_SyGoWy_SySlownik";
            EdittableSSGW_SyGoWy_SySlownik.Size = new Size(51, 16);
            EdittableSSGW_SyGoWy_SySlownik.TabIndex = 2;
            EdittableSSGW_SyGoWy_SySlownik.TabStop = true;
            EdittableSSGW_SyGoWy_SySlownik.Enter += EdittableSSGW_SyGoWy_SySlownik_Enter;
            EdittableSSGW_SyGoWy_SySlownik.Validated += EdittableSSGW_SyGoWy_SySlownik_Validated;
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 14;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // AMSSGW
            // 
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(238, 179);
            Controls.Add(EdittableSSGW_SyGoWy_SySlownik);
            Controls.Add(LabelSyGoWy);
            Controls.Add(EdittableSSGW_Rok_Rok);
            Controls.Add(LabelRok);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(0, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(1, 1);
            Name = "AMSSGW";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "AM SSGW";
            Click += AMSSGW_Click;
            Shown += AMSSGW_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
