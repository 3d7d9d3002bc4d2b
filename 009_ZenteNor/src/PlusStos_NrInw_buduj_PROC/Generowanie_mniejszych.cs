/*
 * Runs a tiny borderless dialog that walks STOSNRINW rows one at a time and writes each back. Run
 * builds the ExecutionControl and shows the dialog, and InitializeForm drives the row loop. For
 * each row, RowLoadData and DataInitialize look up the record matching the parent's year, the
 * parent's S_Indeks and an inventory number of Runtime.IterCount+1. If no record matches, the
 * fields are filled with those same values. The loop stops once the iteration count reaches the
 * parent's v_MaxNr_Zmienny, and ProcessKeys handles keystrokes between steps.
 */
using System;
using System.Data;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
public class Generowanie_mniejszych: Form
	{
		public ExecutionControl			executionControl;
		public FieldStack				reflect;
		[ParentProgram(false, true)]
		public Okno							parent;
		/// <summary>
		/// Record buffer for the current row; DataInitialize fills it and Write in InitializeForm
		/// saves it.
		/// </summary>
		public RalsaDex.TableSTOSNRINW		tableSTOSNRINWLink0 = new RalsaDex.TableSTOSNRINW();
		/// <summary>
		/// Query source built by InitDatabase and cleared by Terminate; DataInitialize skips
		/// querying while it is null.
		/// </summary>
		private DataEngine				DataSource0tableSTOSNRINW;
		private System.ComponentModel.IContainer	components;
		public NumberEditor				EditEmpty_Name;
		/// <summary>
		/// recordInitControl and recordFinalizeControl sit off-screen at (-500,-500), so they take
		/// focus without being visible.
		/// </summary>
		public CursorParkControl		recordInitControl;
		public CursorParkControl		recordFinalizeControl;

		public Generowanie_mniejszych()
		{	InitializeComponent();

			RegisterFields();
		}

		public Generowanie_mniejszych(Okno parentControl)
		{	InitializeComponent();
			parent						= parentControl;

			RegisterFields();
		}

		private void RegisterUpdateHandlers()
		{
			// Any change to the three key fields redraws the displayed number.
			tableSTOSNRINWLink0.Rok.eventUpdate_Rok			+= BindControls;
			tableSTOSNRINWLink0.Klucz.eventUpdate_S_Indeks	+= BindControls;
			tableSTOSNRINWLink0.eventUpdate_NrInw			+= BindControls;

		}

		private void UnregisterUpdateHandlers()
		{
			tableSTOSNRINWLink0.Rok.eventUpdate_Rok			-= BindControls;
			tableSTOSNRINWLink0.Klucz.eventUpdate_S_Indeks	-= BindControls;
			tableSTOSNRINWLink0.eventUpdate_NrInw			-= BindControls;

		}

		private void RegisterFields()
		{	reflect							= new FieldStack(this, false);

			tableSTOSNRINWLink0.RegisterRok(reflect);
			tableSTOSNRINWLink0.RegisterKlucz(reflect);
			tableSTOSNRINWLink0.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{	tableSTOSNRINWLink0.ResetDirty();
		}

		public static  Generowanie_mniejszych Provide(Okno parentControl)
		{	return new Generowanie_mniejszych(parentControl);
		}

		public virtual  void TaskFinalize()
		{
			// Makes finalizing idempotent; Terminate clears IsActive right after as well.
			if(!executionControl.IsActive) return;

			executionControl.IsActive		= false;
		}

		public virtual  void RowInitialize()
		{	recordInitControl.Visible		= false;
			// Re-arms RowFinalize so it runs once for this row.
			executionControl.FinalizeRecord	= false;

			ProcessKeys(true);
		}

		public virtual  void RowContent()
		{
			ProcessKeys(true);
		}

		public virtual  void RowFinalize()
		{	if(executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord	= true;

			ProcessKeys(true);
		}

		private void InitDatabase()
		{	tableSTOSNRINWLink0.SetFields				("Rok,Klucz,NrInw");
			tableSTOSNRINWLink0.CreateTable				();
			// Only the Min parameters appear here, so each lookup matches exactly one year, key
			// and inventory number.
			tableSTOSNRINWLink0.SetWhereFilter			("(Rok = @RokMin) AND (Klucz = @KluczMin) AND (NrInw = @NrInwMin)");
			tableSTOSNRINWLink0.SetOrder				(tableSTOSNRINWLink0.GetKey(1, true));

			DataSource0tableSTOSNRINW					= tableSTOSNRINWLink0.GetSource();
		}

		public virtual  void Run()
		{
						// executionControl must exist before the form is shown, because
						// BindControls, ProcessKeys and the event handlers all read it.
						executionControl		= new ExecutionControl('M', true, true, true, true);

						executionControl.Flow	= PerformGUI;
						executionControl.FormInitMethod	= InitializeForm;
						executionControl.TerminateMethod= Terminate;

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		public virtual  void Terminate()
		{	if(executionControl.IsTerminating) return;
			executionControl.IsTerminating	= true;

			RowFinalize();
			TaskFinalize();

			executionControl.IsActive		= false;

			UnregisterUpdateHandlers();
			// Handlers are removed before closing, so field changes during close don't try to
			// rebind.
			CloseForm();

			DataSource0tableSTOSNRINW				= null;

			tableSTOSNRINWLink0.ResetIdentity			();
		}

		protected override void OnClosed(System.EventArgs e)
		{
			// Set before Terminate so CloseForm sees the form is already closing and skips calling
			// Close again.
			executionControl.IsOnClosed		= true;

			Terminate();
			
			Runtime.FocusParent				(this);

			base.OnClosed					(e);
		}

		public virtual  void CloseForm()
		{	if(!Visible || executionControl.IsOnClosed) return;

			Close();
		}

		private void Generowanie_mniejszych_Click(System.Object sender, System.EventArgs e)
		{	if(executionControl.IsActive) executionControl.FocusCurrent();
		}

		public virtual bool RowLoadData(int RowNumber)
		{	executionControl.DisableKeys		= true;

			// The loop ends when the iteration count reaches v_MaxNr_Zmienny; for example, with a
			// limit of 3, a count of 3 stops loading. This check only applies once a row has been
			// loaded, meaning CurrentDataRow is not -1.
			bool ScopeFilter					= Runtime.IterCount(this, 0) >= (int)parent.parent.v_MaxNr_Zmienny;

			if(executionControl.CurrentDataRow != -1)
			{	if(ScopeFilter) {
					   executionControl.DisableKeys	= false;	return false;
				}                                       
			}

			// Binding is switched off while DataInitialize writes fields, so the update events
			// don't redraw mid-load.
			executionControl.BindControls	= false;
			bool HasData					= DataInitialize(RowNumber);

			executionControl.CurrentDataRow	= RowNumber;
			executionControl.BindControls	= true;

			if(HasData)
			{	BindControls				();
			
				ResetDirty					();
				executionControl.DisableKeys= false;

				BindControls				();	return true;
			}
			else
			{	ResetDirty					();
				executionControl.DisableKeys= false;
				
						return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{	UnregisterUpdateHandlers			();
			tableSTOSNRINWLink0.ResetIdentity			();

			if(DataSource0tableSTOSNRINW != null)
			{	DataSource0tableSTOSNRINW.AddQuery("RokMin", tableSTOSNRINWLink0.PrepareRok((decimal)parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableSTOSNRINW.AddQuery("RokMax", tableSTOSNRINWLink0.PrepareRok((decimal)parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSource0tableSTOSNRINW.AddQuery("KluczMin", tableSTOSNRINWLink0.PrepareKlucz(parent.parent.v_stale.S_Indeks));
				DataSource0tableSTOSNRINW.AddQuery("KluczMax", tableSTOSNRINWLink0.PrepareKlucz(parent.parent.v_stale.S_Indeks));
				// The inventory number sought is one past the iteration count; a count of 2 asks
				// for NrInw 3.
				DataSource0tableSTOSNRINW.AddQuery("NrInwMin", tableSTOSNRINWLink0.PrepareNrInw((decimal)(Runtime.IterCount(this, 0)+1)));
				DataSource0tableSTOSNRINW.AddQuery("NrInwMax", tableSTOSNRINWLink0.PrepareNrInw((decimal)(Runtime.IterCount(this, 0)+1)));
				DataSource0tableSTOSNRINW.ReinitSource();
			}

			if(DataSource0tableSTOSNRINW != null)
			{	if(DataSource0tableSTOSNRINW.HasRow(0))
				{	DataRowView	drv				= DataSource0tableSTOSNRINW.ReadRow(0);
					tableSTOSNRINWLink0.ReadIdentity		(drv);
					tableSTOSNRINWLink0.ReadRok				(drv);
					tableSTOSNRINWLink0.ReadKlucz			(drv);
					tableSTOSNRINWLink0.ReadNrInw			(drv);
				}
				else
				{	tableSTOSNRINWLink0.ResetIdentity			();
					tableSTOSNRINWLink0.Rok.Rok				= parent.parent.parent.parent.PAR_Rok_S.Rok;
					tableSTOSNRINWLink0.Klucz.S_Indeks		= parent.parent.v_stale.S_Indeks;
					tableSTOSNRINWLink0.NrInw				= Runtime.IterCount(this, 0)+1;
				}
			}

			RegisterUpdateHandlers				();
			// Returns true whether or not a row was found, so only the scope check in RowLoadData
			// ends the loop.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{	try
			{	if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{	Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys	= true;

				string	Key		= Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursive draining below; the finally block still
				// re-enables keys.
				if(string.IsNullOrEmpty(Key))	return false;

						Key		= Keyboard.PoolKeyBuffer();

				// Setting Key to null after each handled event stops any later branch from acting
				// on it.
				if(Main_Program.Main_Program.This.ProcessKeys(Key, this))	Key		= null;

				if(Keyboard.IsEventKey(Key, EventDefs.EventClose))
				{	Terminate();																Key	= null;
				}

				if(Keyboard.IsEventKey(Key, EventDefs.EventCancel))
				{	InitDatabase();
					// Cancel and refresh rebuild the query and reload from row 0; if that yields
					// nothing, the dialog terminates.
					if(RowLoadData(0))	BindControls();
					else				Terminate();											Key	= null;
				}

				if(Keyboard.IsEventKey(Key, EventDefs.EventExit))
				{	Terminate();																Key	= null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh))
				{	InitDatabase();
					if(RowLoadData(0))	BindControls();
					else				Terminate();											Key	= null;
				}

				if(Keyboard.IsEventKey(Key, EventDefs.EventPreviousField))
				{	if(!Keyboard.AcceptsKey(Key, ActiveControl)) Keyboard.SendShiftTabKey();	Key	= null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventNextField))
				{	if(!Keyboard.AcceptsKey(Key, ActiveControl)
					&&  SelectNextControl(ActiveControl, true, true, true, true)
					&& !sendKeyBack)															return true;
					Key	= null;
				}
				
				Key			= GlobalEventHandler.HandleGlobalEvents(Key);

				// Unhandled keys are re-sent when sendKeyBack is true.
				if(sendKeyBack && Key != null)	Keyboard.SendKeys(Key);
			}

			finally
			{	executionControl.DisableKeys	= false;
			}

			// Recurses to handle the next buffered key until the buffer is empty or keys are
			// refused.
			ProcessKeys(sendKeyBack);
			
				return false;
		}

		private void InitializeForm()
		{
			// The control is registered on the global form stack for the whole loop and removed
			// after Terminate.
			FormStack.Stack.Add	(executionControl);

			InitDatabase		();
			// RowNumber only selects the row passed to RowLoadData; the record actually fetched
			// depends on the iteration count.
			for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize	();
				RowContent		();
				RowFinalize		();
				// Each mode flag triggers the same Write, so a row may be written more than once
				// if several flags are set.
				if (executionControl.IsCreateMode)
					tableSTOSNRINWLink0.Write();
				if (executionControl.IsUpdateMode)
					tableSTOSNRINWLink0.Write();
				if (executionControl.IsSelectMode)
					tableSTOSNRINWLink0.Write();
				if (executionControl.IsDeleteMode)
					tableSTOSNRINWLink0.Write();
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
            }
			Terminate			();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            // Close is skipped when the form is already hidden.
            if(Visible)			Close();
		}

		private void Generowanie_mniejszych_Shown(object sender, System.EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{	if(tabIndex == recordFinalizeControl.TabIndex)
			{	PerformGUI					(0, true, true);
				SelectNextControl			(this, true, true, true, true);
			}
				return true;
		}

		private void Generowanie_mniejszych_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{	Keyboard.KeyPut				(e.KeyData);
			ProcessKeys					(false);
		}

		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{	BindControls				();
		}

		private void BindControls()
		{	if(executionControl == null || !executionControl.BindControls) return;

			decimal		numberControl = (decimal)(Runtime.IterCount(this, 0)+1);
			// The display always shows the iteration count plus one, matching the NrInw being
			// processed.
			EditEmpty_Name.SetValueIfDifferent(numberControl);
			Runtime.UpdateActiveControl	(this);
		}

		private void EditEmpty_Name_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl	= (Control)sender;
			// Clears the status bar only when focus actually moved to a different control.
			if(executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditEmpty_Name_Validated(System.Object sender, System.EventArgs e)
		{	executionControl.PreviousControl	= EditEmpty_Name;
			executionControl.CurrentControl		= ActiveControl;

			executionControl.ExecuteFlow		((Control)this, (Control)sender, ActiveControl);
		}

		private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
		{	if(executionControl.PreviousControl != sender)
			{	executionControl.PreviousControl= (Control)sender;
				executionControl.CurrentControl	= ActiveControl;

				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}	}

		private void recordFinalizeControl_Enter(Object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{	if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey	(ref msg, keyData);

			Keyboard.KeyPress				(keyData);

			if(ProcessKeys					(false))	return true;

			return base.ProcessCmdKey		(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{	if(disposing && components != null) components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			EditEmpty_Name = new NumberEditor();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EditEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
			EditEmpty_Name.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(35, 13);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 7;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(45, 13);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			KeyPreview = true;
			Location = new System.Drawing.Point(335, 299);
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(45, 13);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Generowanie_mniejszych";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Generowanie mniejszych";
			Click += new System.EventHandler(Generowanie_mniejszych_Click);
			Shown += new System.EventHandler(Generowanie_mniejszych_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
