/*
 * Walks the KaOpis rows whose RokS and KRST match the parent's vRok and v_Z_KRST, and whose NrInw
 * matches v_Z_NrInv unless the option flag lifts that test. It writes the parent's v_NA_KRST and
 * v_NA_NrInv into each row, then inserts, updates or deletes the row according to the execution
 * mode. Run builds the ExecutionControl that nearly every other method reads, so it must come
 * first. InitializeForm queries through InitDatabase and then steps RowLoadData, RowInitialize,
 * RowContent and RowFinalize for each row. Keys reach ProcessKeys from ProcessCmdKey or KeyDown,
 * and may requery, move focus or end the run through Terminate.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;
using ZenteNor.Main_Program;

#endregion

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	public class KaOpis : Form
	{
		/// <summary>
		/// Created only in Run; methods that dereference it, such as BindControls' callers,
		/// ProcessKeys and Terminate, assume Run has already executed.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;

		/// <summary>
		/// Query source built by InitDatabase; Terminate sets it to null, after which
		/// DataInitialize reports no rows.
		/// </summary>
		public DataEngine DataSourcetableKaOpis;

		private IContainer components;

		public NumberEditor EditEmpty_Name;

		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;
		
		public TableKaOpis tableKaOpis = new TableKaOpis();

		/// <summary>
		/// Leaves parent null, while InitDatabase and RowFinalize read parent's values.
		/// </summary>
		public KaOpis()
		{
			InitializeComponent();
			RegisterFields();
		}

		public KaOpis(Zmiana_nr_inwentarzowego parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Each column change on the table redraws the form through BindControls; DataInitialize
		/// detaches these handlers while it loads a row.
		/// </summary>
		private void RegisterUpdateHandlers()
		{

			tableKaOpis.RokS.eventUpdate_Rok += new EventHandler(BindControls);

			tableKaOpis.KRST.eventUpdate_KRST += new EventHandler(BindControls);

			tableKaOpis.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);

		}

		private void UnregisterUpdateHandlers()
		{

			tableKaOpis.RokS.eventUpdate_Rok -= new EventHandler(BindControls);

			tableKaOpis.KRST.eventUpdate_KRST -= new EventHandler(BindControls);

			tableKaOpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);

		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tableKaOpis.RegisterRokS(reflect);

			tableKaOpis.RegisterKRST(reflect);

			tableKaOpis.RegisterNrInw(reflect);

		}

		private void ResetDirty()
		{
			tableKaOpis.ResetDirty();
		}

		public static KaOpis Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new KaOpis(parentControl);
		}
		
		public virtual void TaskFinalize()
		{

			if(!executionControl.IsActive) return;

			executionControl.IsActive = false;

		}

		/// <summary>
		/// Clearing FinalizeRecord lets RowFinalize run once for the new row.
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
		/// The FinalizeRecord guard makes repeat calls harmless: after the last row, Terminate
		/// calls this again and it returns at once. Within a row it copies the new KRST and NrInw
		/// from the parent onto the current record before InitializeForm saves it.
		/// </summary>
		public virtual void RowFinalize()
		{

			if(executionControl.FinalizeRecord) return;
			
			executionControl.FinalizeRecord = true;

			tableKaOpis.KRST.KRST = parent.v_NA_KRST;
			tableKaOpis.NrInw.S_Indeks = parent.v_NA_NrInv;

			ProcessKeys(true);

		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");

			tableKaOpis.CreateTable();

			// When @NrInwMinOption equals 1 the NrInw comparison drops out, which is why NrInw is
			// registered below with AddOption rather than AddQuery.
			tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

			tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(6, true));

			DataSourcetableKaOpis = tableKaOpis.GetSource();

			if(DataSourcetableKaOpis != null)
			{
				// Min and Max take the same value, so each filter is an equality on a single
				// parent value.
				DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.vRok));

				DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.vRok));

				DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.v_Z_KRST));

				DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.v_Z_KRST));

				DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.v_Z_NrInv));

				DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.v_Z_NrInv));


				DataSourcetableKaOpis.InitSource();

			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);

			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);



			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard stops re-entry, since CloseForm can raise OnClosed, which calls
		/// Terminate again.
		/// </summary>
		public virtual void Terminate()
		{
			if(executionControl.IsTerminating) return;

			executionControl.IsTerminating = true;

			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();

			CloseForm();
			DataSourcetableKaOpis = null;

			tableKaOpis.ResetIdentity();

		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{if (Visible && !executionControl.IsOnClosed) Close();}

		private void KaOpis_Click(object sender, EventArgs e)
		{if (executionControl.IsActive) executionControl.FocusCurrent();}

		/// <summary>
		/// Binding and keys are suspended while the row loads. contentAvailable stays false, so the
		/// return value follows DataInitialize alone; on success, dirty flags are cleared between
		/// the two binds so the loaded values count as unchanged.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;

			bool result = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			bool contentAvailable = false;
			
			executionControl.BindControls = true;

			if(result && !contentAvailable)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Handlers are re-registered on every exit path, including both early false returns.
		/// Outside create mode it reads row RowNumber, giving false when the source is null or has
		/// no such row; in create mode it blanks the fields to 0 and an empty index instead.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{

			UnregisterUpdateHandlers();

			if(!executionControl.IsCreateMode)
			{
				tableKaOpis.ResetIdentity();

				if (DataSourcetableKaOpis == null)
				{
				RegisterUpdateHandlers();
				return false;}



				if(!DataSourcetableKaOpis.HasRow(RowNumber))
				{
				RegisterUpdateHandlers();
				return false;}

				DataRowView iRow = DataSourcetableKaOpis.ReadRow(RowNumber);
    
				tableKaOpis.ReadIdentity(iRow);

				tableKaOpis.ReadRokS(iRow);

				tableKaOpis.ReadKRST(iRow);

				tableKaOpis.ReadNrInw(iRow);

			}
			else
			{
				tableKaOpis.ResetIdentity();

				tableKaOpis.RokS.Rok = 0;

				tableKaOpis.KRST.KRST = 0;
    
    
			
				tableKaOpis.NrInw.S_Indeks = "";
    
    
			}

			RegisterUpdateHandlers();

			return true;
		}

		/// <summary>
		/// Handles one key from the buffer, then recurses until PeekKeyBuffer is empty or
		/// CanAcceptKeys refuses, so a burst of buffered keys drains in one call. Setting activeKey
		/// to null marks a key as consumed, so later checks skip it. The finally block re-enables
		/// keys even on the early returns.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{
				    Keyboard.KeyClear();
				    return false;
				}
				executionControl.DisableKeys = true;

				string activeKey = Keyboard.PeekKeyBuffer();

				if(String.IsNullOrEmpty(activeKey)) return false;
				activeKey = Keyboard.PoolKeyBuffer();

				// The main program sees each key first; if it handles the key, nothing below acts
				// on it.
				if(Main_Program.Main_Program.This.ProcessKeys(
				    activeKey, this)) activeKey = null;


				if (Keyboard.IsEventKey(activeKey, EventDefs.EventClose))
				{
					Terminate();
					activeKey = null;
				}

    
				if (Keyboard.IsEventKey(activeKey, EventDefs.EventCancel))
				{
					// Cancel and refresh both requery from the top and show row 0; with no rows
					// left, the form terminates.
					InitDatabase();
					if(RowLoadData(0))
					{		        
						BindControls();
					}
					else
					{		        
						Terminate();
					}
					activeKey = null;
				}

				if (Keyboard.IsEventKey(activeKey, EventDefs.EventExit))
				{
					Terminate();
					activeKey = null;
				}

				if (Keyboard.IsEventKey(activeKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(RowLoadData(0))
					{		        
			        	BindControls();
					}
					else
					{		        
						Terminate();
					}

					activeKey = null;
				}

				if (Keyboard.IsEventKey(activeKey, EventDefs.EventPreviousField))
				{
					if(!Keyboard.AcceptsKey(activeKey, this.ActiveControl))
					    Keyboard.SendShiftTabKey();
					activeKey = null;
				}

				if (Keyboard.IsEventKey(activeKey, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and the caller will not resend
					// the key, so ProcessCmdKey treats the key as handled.
					if(!Keyboard.AcceptsKey(activeKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
			            {
				        return true;
				    }
					activeKey = null;
				}
				activeKey = GlobalEventHandler.HandleGlobalEvents(activeKey);
				// Keys not consumed above are replayed to the form only when the caller asked for
				// it.
				if (sendKeyBack && activeKey != null) Keyboard.SendKeys(activeKey);
			}
			finally
			{
				executionControl.DisableKeys = false;

			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Batch path: every row is processed in turn until RowLoadData fails. Each pass lets
		/// ApplicationEvents run so the UI stays responsive.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);

			InitDatabase();
			for(int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				if(executionControl.IsCreateMode)
				{
					tableKaOpis.Insert();

				}

				if(executionControl.IsUpdateMode)
				{
					tableKaOpis.Update();

				}

				if(executionControl.IsDeleteMode)
				{
					tableKaOpis.Delete();

				}
				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
				Close();
		}

		private void KaOpis_Shown(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Reaching recordFinalizeControl, the tab-order end at TabIndex 5, means the user has
		/// passed the last field. Focus returns to recordInitControl at TabIndex 0 and the next row
		/// is loaded; running out of rows ends the form.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{

			if(tabIndex == recordFinalizeControl.TabIndex)
			{

				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);

				if(!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}

			}

			return true;
		}

		private void KaOpis_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{BindControls();}

		/// <summary>
		/// Does nothing until Run has created executionControl and while RowLoadData has binding
		/// switched off.
		/// </summary>
		private void BindControls()
		{
			if((executionControl == null) || !executionControl.BindControls) return;

			ControlBox = false;
			Decimal VarEmpty_Name = Runtime.IterCount(this, 0);

            EditEmpty_Name.SetValueIfDifferent(VarEmpty_Name);
			Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = this.EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow only the first time focus leaves this control, so a repeated Validated
		/// does not replay it.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;

				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}

			
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to standard handling without reaching
		/// ProcessKeys.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if(Keyboard.IgnoreNextKey(keyData))
			    return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
		    if(ProcessKeys(false))
			return true;
		    return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing) 
		{
			if( disposing )
			if (components != null)
			components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both CursorParkControl instances sit at -500,-500, off the visible client area, so they
		/// can take focus at the start (TabIndex 0) and end (TabIndex 5) of a record without being
		/// seen.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new NumberEditor();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			//
			// EditEmpty_Name
			//
			EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (177)));
			EditEmpty_Name.ForeColor = SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
			EditEmpty_Name.Maximum = new decimal(new int[] {1410065407, 2, 0, 0});
			EditEmpty_Name.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new Size(50, 13);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
			EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
			//
			// recordFinalizeControl
			//
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 5;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			// KaOpis
			//
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(70, 39);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 169);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "KaOpis";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "KaOpis";
			Click += new EventHandler(KaOpis_Click);
			Shown += new EventHandler(KaOpis_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
