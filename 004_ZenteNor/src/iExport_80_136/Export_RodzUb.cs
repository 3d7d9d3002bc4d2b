/*
 * Exports the rows of the RodzUb table to a text file, one formatted line per row, while a small
 * dialog shows a value from Runtime.IterCount next to the "Rekord:" label. Run builds the
 * execution control, the output engine and the update handlers, then shows the dialog.
 * InitializeForm opens the data source and, for each row, runs RowLoadData, RowInitialize,
 * RowContent and RowFinalize, with RowFinalize appending the line; when no row loads, Terminate
 * and Generate write out the result. Every field update event of the table calls BindControls, and
 * ProcessKeys drains queued keys, any of which can cancel, refresh or end the run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RalsaDex;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

namespace ZenteNor.iExport_80_136
{
	public class Export_RodzUb : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in Run and null before it, which is why BindControls checks it for null; its
		/// flags (IsTerminating, FinalizeRecord, IsOnClosed, IsActive) keep the finalize and close
		/// steps from running twice.
		/// </summary>
		public ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		
		public RalsaDex.TableRodzUb tableRodzUb = new RalsaDex.TableRodzUb();

		/// <summary>
		/// Created in Run from the trimmed parent path; Terminate calls Generate on it and then
		/// sets it to null, so later code must use the null-conditional call.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IOExport_RodzUb;
		
		[ParentProgram(false, true)]
		public iExport_80_136 parent;

		/// <summary>
		/// Null until InitDatabase runs and again after Terminate; DataInitialize treats null as
		/// "no row".
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableRodzUb;

		
		private Report_Export_RodzUb_Export_RodzUb textDataExport_RodzUb_Export_RodzUb;

		#region Controls Declarations

		private System.ComponentModel.IContainer components;
		
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelRekord;
   
		/// <summary>
		/// Both are placed off-screen at (-500,-500), with tab indices 0 and 11; PerformGUI
		/// compares the incoming tab index with the finalize control's index.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl
			recordInitControl,
			recordFinalizeControl;

		#endregion
		
		/// <summary>
		/// Leaves parent null, but Run reads parent.P_Sciezka, so a form that is going to be run
		/// needs the other constructor.
		/// </summary>
		public Export_RodzUb()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Export_RodzUb(iExport_80_136 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Each subscription must be matched by the same removal in UnregisterUpdateHandlers. If it
		/// is added twice without a removal, BindControls runs twice for every event.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableRodzUb.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableRodzUb.SyRoUb.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableRodzUb.NaRoUb.eventUpdate_nazwa_1 += new System.EventHandler(BindControls);
			tableRodzUb.SyGrUb.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableRodzUb.Opis1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
			tableRodzUb.Opis2.eventUpdate_S_Opis += new System.EventHandler(BindControls);

			tableRodzUb.eventUpdate_Log1 += new System.EventHandler(BindControls);
			tableRodzUb.eventUpdate_Log2 += new System.EventHandler(BindControls);
			tableRodzUb.eventUpdate_Log3 += new System.EventHandler(BindControls);
		}

		/// <summary>
		/// A new delegate removes the earlier subscription because delegates compare equal when
		/// their target and method match.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableRodzUb.RokS.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableRodzUb.SyRoUb.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableRodzUb.NaRoUb.eventUpdate_nazwa_1 -= new System.EventHandler(BindControls);
			tableRodzUb.SyGrUb.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableRodzUb.Opis1.eventUpdate_S_Opis -= new System.EventHandler(BindControls);
			tableRodzUb.Opis2.eventUpdate_S_Opis -= new System.EventHandler(BindControls);

			tableRodzUb.eventUpdate_Log1 -= new System.EventHandler(BindControls);
			tableRodzUb.eventUpdate_Log2 -= new System.EventHandler(BindControls);
			tableRodzUb.eventUpdate_Log3 -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Adds each of the nine table fields to a FieldStack bound to this form, in the same order
		/// as the field list in InitDatabase.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			tableRodzUb.RegisterRokS(reflect);
			tableRodzUb.RegisterSyRoUb(reflect);
			tableRodzUb.RegisterNaRoUb(reflect);
			tableRodzUb.RegisterSyGrUb(reflect);
			tableRodzUb.RegisterOpis1(reflect);
			tableRodzUb.RegisterOpis2(reflect);
       
			tableRodzUb.RegisterLog1(reflect);
			tableRodzUb.RegisterLog2(reflect);
			tableRodzUb.RegisterLog3(reflect);
		}

		private void ResetDirty()
		{
			tableRodzUb.ResetDirty();
		}
	     
		public static Export_RodzUb Provide(iExport_80_136 parentControl)
		{    
			return new Export_RodzUb(parentControl);
		}
		
		/// <summary>
		/// Clears IsActive only once; later calls return at once.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;

			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clears FinalizeRecord so that the following RowFinalize writes this row's line.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// With the guard, each row is appended only once. The last row's RowFinalize sets the
		/// flag, so the RowFinalize call inside Terminate adds nothing. Each field is formatted by
		/// Language.Str with its own mask. The same values are passed as both of the first two
		/// arrays, and the third array is empty.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			
			executionControl.FinalizeRecord = true;
			
IOExport_RodzUb.Append(typeof(Report_Export_RodzUb_Export_RodzUb), new object[] {
Language.Str(tableRodzUb.RokS.Rok, "####"), 
Language.Str(tableRodzUb.SyRoUb.SySlownik, "UUUUUU"), 
Language.Str(tableRodzUb.NaRoUb.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.SyGrUb.SySlownik, "UUUUUU"), 
Language.Str(tableRodzUb.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.Log1, "XXXXX"), 
Language.Str(tableRodzUb.Log2, "XXXXX"), 
Language.Str(tableRodzUb.Log3, "XXXXX"), 
							}, new object[] {
Language.Str(tableRodzUb.RokS.Rok, "####"), 
Language.Str(tableRodzUb.SyRoUb.SySlownik, "UUUUUU"), 
Language.Str(tableRodzUb.NaRoUb.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.SyGrUb.SySlownik, "UUUUUU"), 
Language.Str(tableRodzUb.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(tableRodzUb.Log1, "XXXXX"), 
Language.Str(tableRodzUb.Log2, "XXXXX"), 
Language.Str(tableRodzUb.Log3, "XXXXX"), 
							}, new object[0]);

			ProcessKeys(true);
		}

		/// <summary>
		/// Reopens the data: the mode is restored, the nine fields are selected, and there is no
		/// filter. The sort order is the custom sort when IsCustomSort is set, and otherwise the
		/// table's key 1. The source then gets ready to be read row by row.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableRodzUb.SetFields("RokS,SyRoUb,NaRoUb,SyGrUb,Opis1,Opis2,Log1,Log2,Log3");
			
			tableRodzUb.CreateTable();
			tableRodzUb.SetWhereFilter("");
			tableRodzUb.SetOrder(executionControl.IsCustomSort ? 
				executionControl.CustomSort : tableRodzUb.GetKey(1, true));
			
			DataSourcetableRodzUb = tableRodzUb.GetSource();
			DataSourcetableRodzUb?.InitSource();
		}

		/// <summary>
		/// Order matters here. The execution control must exist before the handlers and
		/// BindControls use it. The output engine and the report object must exist before
		/// ShowDialog, because InitializeForm, registered as FormInitMethod, appends to the engine.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();
			
			IOExport_RodzUb = new KMPRuntime.Report.TextOutputEngine(this,
				Strings.STrim(parent.P_Sciezka), false, true);

			textDataExport_RodzUb_Export_RodzUb = new Report_Export_RodzUb_Export_RodzUb(this);

			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Can be reached from InitializeForm, OnClosed and several key events; IsTerminating makes
		/// only the first call do the work.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			
			executionControl.IsTerminating = true;
			// Flushes a row that is still open. If FinalizeRecord is already set, this does
			// nothing.
			RowFinalize();
			TaskFinalize();
			
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
 
			CloseForm();

			// Zwalniamy pamiêæ zajmowan¹ przez ród³a danych
			DataSourcetableRodzUb = null;
			// Runs after the source is released so the table does not keep the identity of the
			// last row read.
			tableRodzUb.ResetIdentity();

			// Natychmiast koñczymy operacjê wydruku, ¿eby mieæ pewnoœæ...
			IOExport_RodzUb?.Generate();
			IOExport_RodzUb = null;
			textDataExport_RodzUb_Export_RodzUb = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm, called inside it, does not call Close again
			// while the form is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
	
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Export_RodzUb_Click(object sender, EventArgs e)
		{
			if (!executionControl.IsActive) return;
			
			executionControl.FocusCurrent();
		}

		/// <summary>
		/// Bindings and keys stay off while DataInitialize fills the table, and CurrentDataRow is
		/// updated whatever the result. On success, controls are bound once with keys disabled and
		/// once after they are re-enabled, with the dirty state cleared in between. Either way,
		/// keys end up enabled again.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			var RowResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool AbortLoading = false;
			
			executionControl.BindControls = true;
			if (RowResult && !AbortLoading)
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
		/// Handlers are detached so that filling the fields does not call BindControls for each
		/// field. Every return path attaches them again. Example: with the table empty in a
		/// non-create mode, HasRow(0) is false, the handlers are attached again, and false ends the
		/// export loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			if (!executionControl.IsCreateMode)
			{
				tableRodzUb.ResetIdentity();

				if (DataSourcetableRodzUb == null)
				{
					RegisterUpdateHandlers();
					return false;
				}

				if (!DataSourcetableRodzUb.HasRow(RowNumber))
				{
				    RegisterUpdateHandlers();
				    return false;
				}

				var rowData = DataSourcetableRodzUb.ReadRow(RowNumber);
				tableRodzUb.ReadIdentity(rowData);
					tableRodzUb.ReadRokS(rowData);
					tableRodzUb.ReadSyRoUb(rowData);
					tableRodzUb.ReadNaRoUb(rowData);
					tableRodzUb.ReadSyGrUb(rowData);
					tableRodzUb.ReadOpis1(rowData);
					tableRodzUb.ReadOpis2(rowData);
					tableRodzUb.ReadLog1(rowData);
					tableRodzUb.ReadLog2(rowData);
					tableRodzUb.ReadLog3(rowData);
				
			}
			else
			{
				// In create mode no row is read: the fields get zero, empty or false values, and
				// the method always reports success.
				tableRodzUb.ResetIdentity();
				tableRodzUb.RokS.Rok = 0;
				tableRodzUb.SyRoUb.SySlownik = "";
				tableRodzUb.NaRoUb.nazwa_1 = "";
				tableRodzUb.SyGrUb.SySlownik = "";
				tableRodzUb.Opis1.S_Opis = "";
				tableRodzUb.Opis2.S_Opis = "";
				tableRodzUb.Log1 = false;
				tableRodzUb.Log2 = false;
				tableRodzUb.Log3 = false;
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key per call, then calls itself to handle the next, until the
		/// buffer is empty or keys are refused. Setting key to null marks it as consumed, so later
		/// branches and SendKeys skip it. Only the next-field branch returns true, and only when
		/// sendKeyBack is false; that stops the draining and tells ProcessCmdKey the key was
		/// handled.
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
				
				var key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				
				key = Keyboard.PoolKeyBuffer();
				// The main program gets the first chance at every key; if it takes the key, no
				// local branch acts on it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}

				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
				{
					// Cancel and refresh both reopen the data and reload the first row; when that
					// row cannot be loaded, the run terminates.
					InitDatabase();
						if (RowLoadData(0))
							BindControls();
						else
							Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
				{
					InitDatabase();
						if (RowLoadData(0))
							BindControls();
						else
							Terminate();
					key = null;
				}
			
				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
						if (!sendKeyBack)
							return true;
					key = null;
				}

				key = GlobalEventHandler.HandleGlobalEvents(key);

				// Odsy³amy klawisz poza form¹. Tak musi byæ dla makr...
				if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			}
			finally
			{
				// Keys are re-enabled even when a branch returns early or throws.
				executionControl.DisableKeys = false;
			}
			
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Rows are numbered from 0 and handled until RowLoadData fails. Example: with three rows,
		/// rows 0, 1 and 2 each get one appended line and the mode-specific Insert, Update or
		/// Delete, and loading row 3 ends the loop. FinalizeRecord starts true so that an empty
		/// table writes nothing.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			executionControl.FinalizeRecord = true;

			int RowNumber = 0;
			
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				if (executionControl.IsCreateMode)
					tableRodzUb.Insert();

				if (executionControl.IsUpdateMode)
					tableRodzUb.Update();
					
				if (executionControl.IsDeleteMode)
					tableRodzUb.Delete();
				
				executionControl.ApplicationEvents();
				++RowNumber;
			}

			Terminate();
			
			FormStack.Stack.Remove(executionControl);
			
			// After Terminate has run, the engine is already null and this call does nothing; it
			// only writes the output if Terminate returned early.
			IOExport_RodzUb?.Generate();
			IOExport_RodzUb = null;
			textDataExport_RodzUb_Export_RodzUb = null;

			executionControl.IsActive = false;
			if (Visible)
				Close();
		}
		
		private void Export_RodzUb_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When the finalize control's tab index arrives, the method calls itself with index 0,
		/// which does not match, and then moves focus to the first control in tab order. It always
		/// returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}

			return true;
		}

		/// <summary>
		/// KeyPreview is on, so the form sees the key before its controls; the key is queued and
		/// the buffer is drained without resending keys.
		/// </summary>
		private void Export_RodzUb_KeyDown(object sender, KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Shows the Runtime.IterCount value as a decimal in the read-only editor.
		/// SetValueIfDifferent avoids rewriting a value that has not changed.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;

			var dtlRekord = (decimal) Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(dtlRekord);
			
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// The status message is cleared only when HasControlChanged reports a move to a different
		/// control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = this.EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The flow runs only when focus leaves a control other than the previous one, so
		/// validating the same park control twice in a row triggers it once.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys marked by IgnoreNextKey go straight to the default handling. Other keys are
		/// recorded and processed, and a true result consumes the key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			if (this.ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
			EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			LabelRekord.AllowBreak = true;
			LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRekord.Location = new System.Drawing.Point(25, 26);
			LabelRekord.Name = "LabelRekord";
			LabelRekord.Size = new System.Drawing.Size(42, 13);
			LabelRekord.TabIndex = 0;
			LabelRekord.TabStop = false;
			LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 11;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Export_RodzUb
			// 
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(200, 68);
			Controls.Add(LabelRekord);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 0);
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Export_RodzUb";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Export - RodzUb";
			Click += new System.EventHandler(Export_RodzUb_Click);
			Shown += new System.EventHandler(Export_RodzUb_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
