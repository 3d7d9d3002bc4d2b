/*
 * Shows a small dialog that walks a date forward in a record loop and reports whether the parent
 * has flagged errors. Run builds the ExecutionControl, hooks change handlers and shows the dialog,
 * and the control then calls InitializeForm. InitializeForm sets v_data from the grandparent's
 * Data_BO, opens a one-row query on tableParDefPK for the grandparent's year, and repeats
 * RowLoadData, RowInitialize, RowContent and RowFinalize until RowLoadData refuses. Each row may
 * start a Rozkosz task and advances v_data. TaskFinalize may ask a yes/no question whose answer is
 * written back to the parent. Terminate then closes child tasks, handlers and the form once.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.ZamkniecieRoku
{
	public partial class SprParAmor : Form
	{
		/* Format field's strings */
		private const string format_v_data = "DD/MM/YYYYZ";

		/// <summary>
		/// Set by the v_data setter on any real change and cleared by ResetDirty after each row
		/// load; the reflect registration reads it through its IsDirty delegate.
		/// </summary>
		public bool isDirty_v_data;

		/// <summary>
		/// Created in Run, so members that dereference it, such as the Click handler, assume Run
		/// has been called. BindControls checks it for null.
		/// </summary>
		public 
		ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields; gives name-based get/set access to v_data and to the linked
		/// table fields.
		/// </summary>
		public 
		FieldStack reflect;

		[ParentProgram(false, true)] // using this attribute, only this or direct child of this form can be set as this classes this.parent
		public 		Zamykanie parent;
		// declare global links to SERVER cursor sources
		private DataEngine DataSource0tableParDefPK;
		/// <summary>
		/// Child task started per row in RowInitialize; a running one is terminated before a new
		/// one replaces it.
		/// </summary>
		public Rozkosz TaskRozkosz;
		/// <summary>
		/// Created only in TaskFinalize when the parent reports errors; stays null otherwise, hence
		/// the null checks in ProcessKeys, CloseForm and Terminate.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Leaves parent null; RegisterUpdateHandlers subscribes to a parent event, so Run needs
		/// parent assigned before it is called.
		/// </summary>
		public SprParAmor()
		{
			InitializeComponent();
			// Must follow InitializeComponent.
			RegisterFields(); // register all TAV variables : "reflect" is preceding level of redirection that adds Get and Set delegate methods to TAV variables
		}

		/// <summary>
		/// Used by Provide; parent is set before RegisterFields.
		/// </summary>
		public SprParAmor(Zamykanie parentControl)
		{
			InitializeComponent();
			parent = parentControl; // calling form sets the parent here
			RegisterFields();
		}


		public virtual String Formatv_data { get { return format_v_data; } }

		public DateTime field_v_data = Dates.InitialDate;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DateTime v_data
		{
			get { return field_v_data; }
			set
			{
				// Assigning the same value is ignored, so it neither marks the field dirty nor
				// raises eventUpdate_v_data.
				if (field_v_data != value)
				{
					field_v_data = value;
					isDirty_v_data = true;
					if (eventUpdate_v_data != null)
					{
						eventUpdate_v_data(this, null);
					}
				}
			}
		}
		/// <summary>
		/// BindControls subscribes to it while the form runs, so every change to v_data refreshes
		/// the displayed text.
		/// </summary>
		public event EventHandler eventUpdate_v_data;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual String v_data_String
		{
			get
			{
				// Formats with format_v_data; the setter parses with the same format, so the two
				// are meant to round-trip.
				return Language.Str(v_data, format_v_data);
			}
			set
			{
				v_data = Language.DVal(value, format_v_data);
			}
		}
		/// <summary>
		/// Record buffer for the Rok and RozKoszDoFk fields; RowLoadData uses its RozKoszDoFk flag
		/// to decide whether the loop continues.
		/// </summary>
		public RalsaDex.TableParDefPK tableParDefPKLink0 = new RalsaDex.TableParDefPK();

		private void RegisterUpdateHandlers ()
		{
			// add update handlers (record changed event handlers)
			tableParDefPKLink0.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			// Subscribes the same handler to four sources; UnregisterUpdateHandlers must remove
			// exactly these so that repeated DataInitialize calls don't stack subscriptions.
			tableParDefPKLink0.RozKoszDoFk.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			eventUpdate_v_data += new System.EventHandler(BindControls);
			parent.eventUpdate_v_sa_bledy_rozkosz += new System.EventHandler(BindControls);
		}

		private void UnregisterUpdateHandlers ()
		{
			// remove update handlers (record changed event handlers)
			tableParDefPKLink0.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableParDefPKLink0.RozKoszDoFk.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			eventUpdate_v_data -= new System.EventHandler(BindControls);
			parent.eventUpdate_v_sa_bledy_rozkosz -= new System.EventHandler(BindControls);
		}

		private void RegisterFields ()
		{
			// initialize reflection
			// have reflexive links to TAV variables
			reflect = new FieldStack(this, false);
			// Exposes the two table fields through reflect next to v_data.
			tableParDefPKLink0.RegisterRok(reflect);
			tableParDefPKLink0.RegisterRozKoszDoFk(reflect);
			// Of the two setters, the first goes through the property and so marks dirty and
			// raises the event; the second writes the backing field directly and does neither.
			reflect.Register("v-data", null, typeof(System.DateTime),
				new FieldStack.GetValue(() => { return v_data; }),
				new FieldStack.SetValue((val) => { v_data = (DateTime) val; }),
				new FieldStack.SetValue((val) => { field_v_data = (DateTime) val; }),
				new FieldStack.IsDirty(() => { return isDirty_v_data; })
			);// register string under name and provide get and set methods
		}


		/// <summary>
		/// Called after every row load so that only changes made during the row count as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_data = false;
			tableParDefPKLink0.ResetDirty();
		}

		public static SprParAmor Provide(Zamykanie parentControl)
		{
			return new SprParAmor(parentControl);
		}

private void TaskInitialize ()
{
	// Binding is off while v_data is first set, so the update event it fires reaches BindControls
	// and returns without touching the controls.
	executionControl.BindControls = false;
	
	v_data = parent.parent.tableAMParAmorLink3.Data_BO;
	
	executionControl.BindControls = true;
}

		///<summary>
		///Source: (17) ..zamkniecieroku↓ sprparamor↓ executerules↓ postExecute↓ task↓ 
		///</summary>

		public virtual void TaskFinalize ()
		{

			// Terminate and InitializeForm both lead here; the IsActive check and the reset at the
			// end make the question below run at most once.
			if(! executionControl.IsActive)
			{
				return;
			}

// When the parent has flagged errors, the yes/no task is shown with the parent's current
// v_mimo_rozkosz_idz, and its answer replaces that value.
if(parent.v_sa_bledy_rozkosz)
{
ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);

ProgiTN_decyzja.Run("Koszty amortyzacji nie zostałyprzekazane do FK.&Czy mimo to zamknąć rok?", parent.v_mimo_rozkosz_idz);
parent.v_mimo_rozkosz_idz = ProgiTN_decyzja.Odpowiedz;
ProcessKeys(true);
}

			executionControl.IsActive = false;
		}


		///<summary>
		///Source: (17) ..zamkniecieroku↓ sprparamor↓ executerules↓ postExecute↓ rowinitialize↓ 
		///</summary>

		public virtual void RowInitialize ()
		{
			// Reset so RowFinalize does its work once for this row.
			executionControl.FinalizeRecord = false;
			// A Rozkosz task runs only when both the loaded RozKoszDoFk flag and the grandparent's
			// v_obsluga_MPK are true.
			if(
			tableParDefPKLink0.RozKoszDoFk.Tak_Nie_P
			 &&
			parent.parent.v_obsluga_MPK
			)
			{
			if (TaskRozkosz != null)
			{
			TaskRozkosz.Terminate();
			}
TaskRozkosz = Rozkosz.Provide(this);

TaskRozkosz.Run();
ProcessKeys(true);
}
			recordInitControl.Visible = false;
			// Moves the loop variable forward with Dates.Add(v_data, 0, 1, 0); RowLoadData
			// compares the result with Data_BZ to decide when to stop.
			v_data = Dates.Add(v_data, 0, 1, 0);
			ProcessKeys(true);
		}


		///<summary>
		///Source: (17) ..zamkniecieroku↓ sprparamor↓ executerules↓ postExecute↓ rowcontent↓ 
		///</summary>

		public virtual void RowContent ()
		{
			ProcessKeys(true);
		}


		///<summary>
		///Source: (17) ..zamkniecieroku↓ sprparamor↓ executerules↓ postExecute↓ rowfinalize↓ 
		///</summary>

		public virtual void RowFinalize ()
		{

			// Guard against a second call; Terminate calls RowFinalize again after the loop's own
			// call.
			if(executionControl.FinalizeRecord)
			{
				return;
			}

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}


		private void InitDatabase ()
		{
			// use existing tableParDefPK and initiate select query
			
			tableParDefPKLink0.SetFields("Rok,RozKoszDoFk");
			tableParDefPKLink0.CreateTable();
			// Only the RokMin parameter is used by the filter, although DataInitialize also
			// supplies RokMax.
			tableParDefPKLink0.SetWhereFilter("(Rok = @RokMin)");
			tableParDefPKLink0.SetOrder(tableParDefPKLink0.GetKey(1, true));
			DataSource0tableParDefPK = tableParDefPKLink0.GetSource();
		}

		public virtual void Run ()
		{
			// The flow, init and terminate callbacks must be set before ShowDialog, which starts
			// the run that calls InitializeForm.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate ()
		{
			// Terminate can be reached from the record loop, from key events and from OnClosed;
			// the flag makes later calls return at once, which also stops the Close to OnClosed to
			// Terminate cycle.
			if(executionControl.IsTerminating)
			{
				return;
			}

			executionControl.IsTerminating = true;
			// RowFinalize runs before TaskFinalize, and child tasks are stopped before the
			// handlers are removed and the form closes.
			RowFinalize();
			TaskFinalize();
if(TaskRozkosz != null)
{
TaskRozkosz.Terminate();
}
if(ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
			CloseForm();
			DataSource0tableParDefPK = null;
			tableParDefPKLink0.ResetIdentity();
		}

		protected override void OnClosed (EventArgs e)
		{
			// if it is not executed yet
			executionControl.IsOnClosed = true;
			// Runs Terminate before the base close handling; IsOnClosed stops CloseForm from
			// calling Close again.
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm ()
		{
if(TaskRozkosz != null)
{
TaskRozkosz.CloseForm();
}
if(ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();

			// Close is skipped when the form is already hidden or already closing.
			if ((this.Visible) && (!executionControl.IsOnClosed))
			{
				Close();
			}
		}

		private void SprParAmor_Click (object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Returns false to end the loop. The stop test is skipped while CurrentDataRow is -1;
		/// after that, the loop stops once v_data is later than Data_BZ or RozKoszDoFk is false.
		/// For example, if Data_BZ is one step after Data_BO, the second row loads and the third is
		/// refused.
		/// </summary>
		public virtual bool RowLoadData (int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool retVal;
if(v_data > parent.parent.tableAMParAmorLink3.Data_BZ  || ! tableParDefPKLink0.RozKoszDoFk.Tak_Nie_P)
{
if(executionControl.CurrentDataRow != -1)
{
		executionControl.DisableKeys = false;
		return false;
		}
}

			executionControl.BindControls = false;
			// DataInitialize always returns true, so only the test above ends the loop.
			retVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (retVal)
			{
				// Binding runs once before and once after the dirty flags are cleared and keys are
				// enabled again.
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

		private bool DataInitialize (int RowNumber)
		{
			// remove update handlers (record changed event handlers)
			UnregisterUpdateHandlers();
			tableParDefPKLink0.ResetIdentity();
			// add query parameters
			
			if (DataSource0tableParDefPK != null)
			{
				// Both parameters use the grandparent's v_0_Rok, so the query looks up a single
				// year.
				DataSource0tableParDefPK.AddQuery("RokMin", tableParDefPKLink0.PrepareRok(parent.parent.v_0_Rok));
				DataSource0tableParDefPK.AddQuery("RokMax", tableParDefPKLink0.PrepareRok(parent.parent.v_0_Rok));
				DataSource0tableParDefPK.ReinitSource();
			}
			// read row
			
			if (DataSource0tableParDefPK != null)
			{
				if (DataSource0tableParDefPK.HasRow(0))
				{
					System.Data.DataRowView DataRow0tableParDefPK = DataSource0tableParDefPK.ReadRow(0);
					tableParDefPKLink0.ReadIdentity(DataRow0tableParDefPK);
					tableParDefPKLink0.ReadRok(DataRow0tableParDefPK);
					tableParDefPKLink0.ReadRozKoszDoFk(DataRow0tableParDefPK);
				}
				else
				{
					// With no matching row, the buffer gets Rok 0 and a false flag, so the next
					// RowLoadData after the first stops the loop.
					tableParDefPKLink0.ResetIdentity();
					tableParDefPKLink0.Rok.Rok = 0;
					tableParDefPKLink0.RozKoszDoFk.Tak_Nie_P = false;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key from the buffer, handles it and then calls itself again. This continues
		/// until the buffer is empty or keys can't be accepted, or until a next-field move returns
		/// true when sendKeyBack is false. Child tasks get the keys first.
		/// </summary>
		public virtual bool ProcessKeys (bool sendKeyBack)
		{
			try
			{
if(TaskRozkosz != null)
{
TaskRozkosz.ProcessKeys(sendKeyBack);
}
if(ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			if(! executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}

			executionControl.DisableKeys = true;

			string key = Keyboard.PeekKeyBuffer();
			if (String.IsNullOrEmpty(key))
			{
				return false;
			}
			key = Keyboard.PoolKeyBuffer();

			// Each handled event sets key to null so that later checks and the final SendKeys skip
			// it.
			if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
			{
			key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
			 	Terminate();
				key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
					// Cancel and refresh both reopen the query and reload row 0; if the reload is
					// refused, the form terminates.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
				key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
			 	Terminate();
				key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
				key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				if(! Keyboard.AcceptsKey(key, ActiveControl))
				{
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}

			if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				// True is returned only when the editor doesn't take the key itself, focus
				// actually moved and the key isn't being sent back; ProcessCmdKey then treats the
				// key as handled.
				if((! Keyboard.AcceptsKey(key, ActiveControl)) && SelectNextControl(ActiveControl, true, true, true, true) && ! sendKeyBack)
				{
					return true;
				}
				key = null;
			}

			key = GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack)
			{
				if (key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			}
			finally
			{
			executionControl.DisableKeys = false;
			}
			// Recursion drains the rest of the buffer; DisableKeys is already reset in the finally
			// block.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm ()
		{
			// The control stays on FormStack for the whole loop and is removed after Terminate.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// execute commands as followed: (1) TaskInitialize, (2) (InitDatabase, RowInitialize, RowContent, RowFinalize)* , (3) TaskFinalize
			
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// *Updates follow here 
				if (executionControl.IsCreateMode)
				{
					// All three modes call the same Update.
					tableParDefPKLink0.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableParDefPKLink0.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableParDefPKLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			// Terminate may already have closed the form, so Close runs only if it is still
			// visible.
			if(this.Visible)
			{
			Close();
			}
		}

		private void SprParAmor_Shown (Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Source: (18) ..zamkniecieroku↓ sprparamor↓ prg_performGUI↓ 
		///</summary>
		public virtual bool PerformGUI (int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the hidden finalize control (tab index 8) sends focus back to the first
			// control. The inner call with index 0 doesn't match and simply returns true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true); // Get back to the first Control
			}
			return true;
		}

		private void SprParAmor_KeyDown (Object sender, KeyEventArgs e)
		{
			// Puts the key in the buffer and processes it without sending unhandled keys back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// this handler updates cursors on any record changed event in record buffers
		///</summary>
		public virtual void BindControls (Object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls ()
		{
			// check is BindControls enabled
			if (executionControl == null || ! executionControl.BindControls)
			{
				return;
			}
			ControlBox = false;
			// bind conrols
			String temp_Empty_Name = "";
			// The only bound value is a status text chosen from the parent's error flag;
			// SetTextIfDifferent leaves the control alone when the text is unchanged.
			temp_Empty_Name = parent.v_sa_bledy_rozkosz ? "SŹ BŁĘDY" : "ok";
			EditEmpty_Name.SetTextIfDifferent(temp_Empty_Name);
			Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter (Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			// The status message is cleared only when focus really moved to a different control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated (Object sender, EventArgs e)
		{
			// Records the move out of the read-only field and lets ExecutionControl run its flow
			// from the old control to the new one.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void recordInitControl_Validated (Object sender, EventArgs e)
		{
			// Skips the flow when this control was already the previous control.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter (Object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey (ref System.Windows.Forms.Message msg, Keys keyData)
		{

			// Keys marked to be ignored go straight to the default handling; the rest are queued
			// and handled by ProcessKeys, and true stops further processing.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
