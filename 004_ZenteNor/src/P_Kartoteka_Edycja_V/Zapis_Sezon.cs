/*
 * Loads or creates a single season record and writes it back inside a modal WinForms dialog. The
 * record's key (year, KRST, NrInw) comes from parameters on parent.parent. Run builds the
 * ExecutionControl and shows the dialog, and the control's form-init hook calls InitializeForm.
 * InitializeForm configures the query, loads row 0 (or fills defaults), recomputes the twelve
 * month flags and their count, writes the record, then terminates. The update handlers that call
 * BindControls are detached during loading and on Terminate, so field assignments made there do
 * not refresh the UI.
 */
#region using

using RalsaDex;
using ZenteNor.P_Kartoteka_Edycja_V;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;




#endregion using

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class Zapis_Sezon : Form
	{
		/// <summary>
		/// Created in Run; most methods dereference it, so they must not run before Run.
		/// </summary>
		public ExecutionControl executionControl;

		public FieldStack reflect;

		/// <summary>
		/// Set only by the one-argument constructor; RowInitialize and DataInitialize read
		/// parent.parent and fail on the parameterless path.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusEdycja parent;

		/// <summary>
		/// Holds the current record's values in memory, and its update events drive BindControls.
		/// </summary>
		public TableAMSezon tableAMSezonLink0 = new TableAMSezon();

		/// <summary>
		/// Built by InitDatabase and nulled by Terminate; DataInitialize skips querying and
		/// default-filling while it is null.
		/// </summary>
		private DataEngine DataSource0tableAMSezon;

		private IContainer components = null;

		/// <summary>
		/// Off-screen focus markers at TabIndex 0 and 20 that bound the form's tab order.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		public Zapis_Sezon()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Zapis_Sezon(PlusEdycja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterUpdateHandlers()
		{
			tableAMSezonLink0.eventUpdate_Rok += BindControls;
			tableAMSezonLink0.eventUpdate_KRST += BindControls;
			tableAMSezonLink0.eventUpdate_NrInw += BindControls;
			tableAMSezonLink0.eventUpdate_M1 += BindControls;
			tableAMSezonLink0.eventUpdate_M2 += BindControls;
			tableAMSezonLink0.eventUpdate_M3 += BindControls;
			tableAMSezonLink0.eventUpdate_M4 += BindControls;
			tableAMSezonLink0.eventUpdate_M5 += BindControls;
			tableAMSezonLink0.eventUpdate_M6 += BindControls;
			tableAMSezonLink0.eventUpdate_M7 += BindControls;
			tableAMSezonLink0.eventUpdate_M8 += BindControls;
			tableAMSezonLink0.eventUpdate_M9 += BindControls;
			tableAMSezonLink0.eventUpdate_M10 += BindControls;
			tableAMSezonLink0.eventUpdate_M11 += BindControls;
			tableAMSezonLink0.eventUpdate_M12 += BindControls;
			tableAMSezonLink0.eventUpdate_IloMies += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			tableAMSezonLink0.eventUpdate_Rok -= BindControls;
			tableAMSezonLink0.eventUpdate_KRST -= BindControls;
			tableAMSezonLink0.eventUpdate_NrInw -= BindControls;
			tableAMSezonLink0.eventUpdate_M1 -= BindControls;
			tableAMSezonLink0.eventUpdate_M2 -= BindControls;
			tableAMSezonLink0.eventUpdate_M3 -= BindControls;
			tableAMSezonLink0.eventUpdate_M4 -= BindControls;
			tableAMSezonLink0.eventUpdate_M5 -= BindControls;
			tableAMSezonLink0.eventUpdate_M6 -= BindControls;
			tableAMSezonLink0.eventUpdate_M7 -= BindControls;
			tableAMSezonLink0.eventUpdate_M8 -= BindControls;
			tableAMSezonLink0.eventUpdate_M9 -= BindControls;
			tableAMSezonLink0.eventUpdate_M10 -= BindControls;
			tableAMSezonLink0.eventUpdate_M11 -= BindControls;
			tableAMSezonLink0.eventUpdate_M12 -= BindControls;
			tableAMSezonLink0.eventUpdate_IloMies -= BindControls;
		}

		private void RegisterFields()
		{
			// Each column registered here is reachable by reflection through the FieldStack.
			reflect = new FieldStack(this, false);
			tableAMSezonLink0.RegisterRok(reflect);
			tableAMSezonLink0.RegisterKRST(reflect);
			tableAMSezonLink0.RegisterNrInw(reflect);
			tableAMSezonLink0.RegisterM1(reflect);
			tableAMSezonLink0.RegisterM2(reflect);
			tableAMSezonLink0.RegisterM3(reflect);
			tableAMSezonLink0.RegisterM4(reflect);
			tableAMSezonLink0.RegisterM5(reflect);
			tableAMSezonLink0.RegisterM6(reflect);
			tableAMSezonLink0.RegisterM7(reflect);
			tableAMSezonLink0.RegisterM8(reflect);
			tableAMSezonLink0.RegisterM9(reflect);
			tableAMSezonLink0.RegisterM10(reflect);
			tableAMSezonLink0.RegisterM11(reflect);
			tableAMSezonLink0.RegisterM12(reflect);
			tableAMSezonLink0.RegisterIloMies(reflect);
		}

		private void ResetDirty()
		{
			tableAMSezonLink0.ResetDirty();
		}

		public static Zapis_Sezon Provide(PlusEdycja parentControl)
		{
			return new Zapis_Sezon(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// Clearing IsActive makes Zapis_Sezon_Click stop refocusing the form.
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		public virtual void RowInitialize()
		{
			// Lets the next RowFinalize run its body once for this record.
			executionControl.FinalizeRecord = false;
			// Month flags are overwritten from the parent's 12-character string, replacing any
			// values just read from the database: position 1 feeds M1 and position 12 feeds M12,
			// and a flag is true only when its character equals "C".
			tableAMSezonLink0.M1 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 1, 1), "C");
			tableAMSezonLink0.M2 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 2, 1), "C");
			tableAMSezonLink0.M3 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 3, 1), "C");
			tableAMSezonLink0.M4 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 4, 1), "C");
			tableAMSezonLink0.M5 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 5, 1), "C");
			tableAMSezonLink0.M6 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 6, 1), "C");
			tableAMSezonLink0.M7 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 7, 1), "C");
			tableAMSezonLink0.M8 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 8, 1), "C");
			tableAMSezonLink0.M9 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 9, 1), "C");
			tableAMSezonLink0.M10 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 10, 1), "C");
			tableAMSezonLink0.M11 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 11, 1), "C");
			tableAMSezonLink0.M12 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_mies_sez_12, 12, 1), "C");
			recordInitControl.Visible = false;
			// Counts the true flags; for example, if only M1, M2 and M12 are set, IloMies becomes
			// 3.
			tableAMSezonLink0.IloMies = ((tableAMSezonLink0.M1 ? 1 : 0) + (tableAMSezonLink0.M2 ? 1 : 0) + (tableAMSezonLink0.M3 ? 1 : 0) + (tableAMSezonLink0.M4 ? 1 : 0) + (tableAMSezonLink0.M5 ? 1 : 0) + (tableAMSezonLink0.M6 ? 1 : 0) + (tableAMSezonLink0.M7 ? 1 : 0) + (tableAMSezonLink0.M8 ? 1 : 0) + (tableAMSezonLink0.M9 ? 1 : 0) + (tableAMSezonLink0.M10 ? 1 : 0) + (tableAMSezonLink0.M11 ? 1 : 0) + (tableAMSezonLink0.M12 ? 1 : 0));
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// The flag guard keeps a second call (for example from Terminate after the loop) from
			// finalizing the same record again.
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				ProcessKeys(true);
			}
		}

		private void InitDatabase()
		{
			// Declares the columns fetched and written, in the order the Read and Register calls
			// use.
			tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,IloMies");
			tableAMSezonLink0.CreateTable();
			// Only the Min parameters appear in the filter, so the query matches exactly one key;
			// the Max parameters added in DataInitialize are bound but unused here.
			tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
			DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
		}

		public virtual void Run()
		{
			// Flow, FormInitMethod and TerminateMethod hand control back to this form from the
			// ExecutionControl.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// IsTerminating makes teardown run once even though Terminate is reached from
			// ProcessKeys, InitializeForm and OnClosed.
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				// CloseForm runs before the data source is released, and handlers are already
				// detached so the reset below triggers no binding.
				CloseForm();
				DataSource0tableAMSezon = null;
				tableAMSezonLink0.ResetIdentity();
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			// Marking IsOnClosed first makes CloseForm skip Close while the form is already
			// closing.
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

		private void Zapis_Sezon_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool hasLast = true;
			// hasLast is always true, so any call made after CurrentDataRow has left -1 returns
			// false; because the call below stores RowNumber there, InitializeForm's loop stops at
			// its second call unless something else resets CurrentDataRow to -1.
			if (executionControl.CurrentDataRow != -1 && hasLast)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// Suppresses BindControls while DataInitialize assigns fields.
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result)
			{
				BindControls();
				// Clears dirty state so freshly loaded or defaulted values are not treated as
				// edits.
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Detaching handlers keeps the field reads and default assignments below from each
			// firing BindControls.
			UnregisterUpdateHandlers();
			tableAMSezonLink0.ResetIdentity();
			if (DataSource0tableAMSezon != null)
			{
				// The query parameters take decimal key values, while the new-record branch below
				// casts the same parameters to long.
				DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
				DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.ReinitSource();
			}
			if (DataSource0tableAMSezon != null)
			{
				// Only row 0 is read; if several rows match, the rest are ignored.
				if (DataSource0tableAMSezon.HasRow(0))
				{
					DataRowView rowView = DataSource0tableAMSezon.ReadRow(0);
					tableAMSezonLink0.ReadIdentity(rowView);
					tableAMSezonLink0.ReadRok(rowView);
					tableAMSezonLink0.ReadKRST(rowView);
					tableAMSezonLink0.ReadNrInw(rowView);
					tableAMSezonLink0.ReadM1(rowView);
					tableAMSezonLink0.ReadM2(rowView);
					tableAMSezonLink0.ReadM3(rowView);
					tableAMSezonLink0.ReadM4(rowView);
					tableAMSezonLink0.ReadM5(rowView);
					tableAMSezonLink0.ReadM6(rowView);
					tableAMSezonLink0.ReadM7(rowView);
					tableAMSezonLink0.ReadM8(rowView);
					tableAMSezonLink0.ReadM9(rowView);
					tableAMSezonLink0.ReadM10(rowView);
					tableAMSezonLink0.ReadM11(rowView);
					tableAMSezonLink0.ReadM12(rowView);
					tableAMSezonLink0.ReadIloMies(rowView);
				}
				else
				{
					// No stored row exists for this key, so a new record is prepared with the key
					// copied from the parameters, all months cleared and a count of 0.
					tableAMSezonLink0.ResetIdentity();
					tableAMSezonLink0.Rok = (long)parent.parent.PAR_Rok_S.Rok;
					tableAMSezonLink0.KRST = (long)parent.parent.PAR_KRST.KRST;
					tableAMSezonLink0.NrInw = parent.parent.PAR_NrInw.S_Indeks;
					tableAMSezonLink0.M1 = false;
					tableAMSezonLink0.M2 = false;
					tableAMSezonLink0.M3 = false;
					tableAMSezonLink0.M4 = false;
					tableAMSezonLink0.M5 = false;
					tableAMSezonLink0.M6 = false;
					tableAMSezonLink0.M7 = false;
					tableAMSezonLink0.M8 = false;
					tableAMSezonLink0.M9 = false;
					tableAMSezonLink0.M10 = false;
					tableAMSezonLink0.M11 = false;
					tableAMSezonLink0.M12 = false;
					tableAMSezonLink0.IloMies = 0L;
				}
			}
			RegisterUpdateHandlers();
			// Always reports success, whether or not a row was found.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// If keys cannot be accepted now, the whole buffer is discarded rather than left
				// queued.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string pressedKey = Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursive drain at the bottom of this method.
				if (string.IsNullOrEmpty(pressedKey))
				{
					return false;
				}
				pressedKey = Keyboard.PoolKeyBuffer();
				// Each handler nulls the key once it has acted on it, so the resend at the end
				// skips it; the main program gets first chance at every key.
				if (Main_Program.Main_Program.This.ProcessKeys(pressedKey, this))
				{
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventClose))
				{
					Terminate();
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the query and reload row 0, and they close
					// the dialog if the reload returns false.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventExit))
				{
					Terminate();
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventViewRefresh))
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
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(pressedKey, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					pressedKey = null;
				}
				if (Keyboard.IsEventKey(pressedKey, EventDefs.EventNextField))
				{
					// The only path that returns true: the field could not take the key, focus
					// moved, and the caller asked not to resend, so ProcessCmdKey reports the key
					// as handled.
					if (!Keyboard.AcceptsKey(pressedKey, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					pressedKey = null;
				}
				pressedKey = GlobalEventHandler.HandleGlobalEvents(pressedKey);
				if (sendKeyBack && pressedKey != null)
				{
					Keyboard.SendKeys(pressedKey);
				}
			}
			finally
			{
				// The finally block re-enables keys on every exit path, including the early
				// returns.
				executionControl.DisableKeys = false;
			}
			// Recurses to handle the next buffered key; it stops when the buffer is empty or keys
			// are refused, and the recursive result is discarded.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The control stays registered on FormStack for the whole load-and-write pass and is
			// removed after Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// Writes once for each mode flag that is set.
				if (executionControl.IsCreateMode)
				{
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			// After the single pass the dialog tears itself down, so it does not wait for user
			// input.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Zapis_Sezon_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the end marker (TabIndex 20) wraps focus back to the first control; the
			// inner call with 0 returns immediately because 0 differs from 20.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Zapis_Sezon_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form queues keys before the focused control sees them.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapts the table's update events to the parameterless refresh.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Skipped before Run and during RowLoadData's loading window, when the BindControls
			// flag is false.
			if (executionControl != null && executionControl.BindControls)
			{
				ControlBox = false;
				Runtime.UpdateActiveControl(this);
			}
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when the validated control differs from the one recorded last, so
			// repeated validation of one control does not rerun it.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored bypass the form's key processing entirely.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both marker controls sit at -500,-500, outside the visible client area, so they can take
		/// focus without being seen.
		/// </summary>
		private void InitializeComponent()
		{
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			base.SuspendLayout();
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 20;
			this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(0, 39);
			base.Controls.Add(this.recordFinalizeControl);
			base.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new System.Drawing.Point(0, 130);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			base.Name = "Zapis_Sezon";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Zapis Sezon";
			base.Click += new System.EventHandler(Zapis_Sezon_Click);
			base.Shown += new System.EventHandler(Zapis_Sezon_Shown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
