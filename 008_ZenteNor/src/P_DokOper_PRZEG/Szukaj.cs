/*
 * A search dialog over the parent browse's document list, offering two ways to search. Key "A"
 * searches by year, month, KRŚT and inventory number. Key "B" searches by fiscal year, numbering
 * group and document number. The radio choice stored in v_jak decides which editor group
 * BindControls enables. Every edit goes through a data object or a string property whose update
 * event calls BindControls. Keystrokes pass through ProcessKeys, and focus moves are routed to
 * PerformGUI. When the single record is finalized without Esc, RowFinalize starts subtask A or B
 * for the chosen key.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data.Odbc;
using System.Collections;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using ZenteNor.Main_Program;

namespace ZenteNor.P_DokOper_PRZEG
{
	public class Szukaj : Form
	{
		/// <summary>
		/// Created fresh in Run, so it is null until Run is called; BindControls checks for that
		/// null, but most other members assume Run has already happened.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based registry of the form's variables, built in RegisterFields; each entry pairs a
		/// getter and a setter with a raw setter and a dirty check.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// The owning browse form. TaskInitialize reads its tableAMDokOper, and BindControls and
		/// PerformGUI read its own parent's tableAMParAmorLink21, so it must be set (via Provide or
		/// the one-argument constructor) before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public new Browse parent;
		/// <summary>
		/// Subtasks created in RowFinalize for keys "A" and "B"; they stay null until first used,
		/// and Terminate, CloseForm and ProcessKeys check for null before forwarding to them.
		/// </summary>
		public A TaskA;
		public B TaskB;
		public WideLabel LabelRok;
		public NumberEditor Editv_Rok_Rok;
		public WideLabel LabelMiesiac;
		public NumberEditor Editv_Mc_Miesiac;
		public WideLabel LabelKRST;
		public NumberEditor Editv_KRST_KRST;
		public WideLabel LabelNr_inwentarzowy;
		public TextEditor Editv_NrInw_S_Indeks;
		public WideLabel LabelRok_obrotowy;
		public NumberEditor Editv_Rok_S_Rok;
		public WideLabel LabelGrupa_numeracji;
		public TextEditor Editv_GrNum;
		public WideLabel LabelNumer;
		public NumberEditor Editv_NrDok_NR_dokumentu;
		/// <summary>
		/// Its Value is kept equal to v_jak by BindControls, and its CheckedChanged handler writes
		/// the user's choice back into v_jak.
		/// </summary>
		public MultiRadioButton RadioPanelv_jak;
		private EventHandler updateHandler_v_jak;
		private EventHandler updateHandler_v_GrNum;
		private EventHandler updateHandler_vOK;
		/// <summary>
		/// Backing store for v_jak, normalised by Language.ZeroStr against format_v_jak both here
		/// and in the setter, so comparisons always see the normalised form.
		/// </summary>
		public string field_v_jak = Language.ZeroStr("", format_v_jak);
		public bool isDirty_v_jak;
		private const string format_v_jak = "U";
		public virtual string Formatv_jak { get { return format_v_jak; }}
		/// <summary>
		/// Captions for the two search keys; the leading letter of each is the value v_jak takes.
		/// </summary>
		public string[] range_v_jak = {"A Rok+Mies+KRŚT+Nr inw.", "B Rok obr.+Grupa num.+Nr dok."};
		/// <summary>
		/// The setter only acts when the normalised value differs, so assigning the same key twice
		/// neither sets the dirty flag nor fires updateHandler_v_jak (which triggers BindControls).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jak { get { return field_v_jak; } set { if (field_v_jak != Language.ZeroStr(value, format_v_jak)) { field_v_jak = Language.ZeroStr(value, format_v_jak); isDirty_v_jak = true; if (updateHandler_v_jak != null) updateHandler_v_jak(this, null); } }}
		/// <summary>
		/// Each data object holds one value with its own dirty flag and update event;
		/// RegisterUpdateHandlers hooks those events and RegisterFields exposes them under the
		/// names given there.
		/// </summary>
		private RalsaDex.DataRok data_v_Rok = new RalsaDex.DataRok();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v_Rok { get { return data_v_Rok; }}
		private RalsaDex.DataMiesiac data_v_Mc = new RalsaDex.DataMiesiac();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac v_Mc { get { return data_v_Mc; }}
		private RalsaDex.DataKRST data_v_KRST = new RalsaDex.DataKRST();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST v_KRST { get { return data_v_KRST; }}
		private RalsaDex.DataS_Indeks data_v_NrInw = new RalsaDex.DataS_Indeks();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Indeks v_NrInw { get { return data_v_NrInw; }}
		private RalsaDex.DataRok data_v_Rok_S = new RalsaDex.DataRok();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v_Rok_S { get { return data_v_Rok_S; }}
		/// <summary>
		/// Three-character numbering group, with the same normalise-compare-notify pattern as v_jak
		/// but with the "UUU" format.
		/// </summary>
		public string field_v_GrNum = Language.ZeroStr("", format_v_GrNum);
		public bool isDirty_v_GrNum;
		private const string format_v_GrNum = "UUU";
		public virtual string Formatv_GrNum { get { return format_v_GrNum; }}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_GrNum { get { return field_v_GrNum; } set { if (field_v_GrNum != Language.ZeroStr(value, format_v_GrNum)) { field_v_GrNum = Language.ZeroStr(value, format_v_GrNum); isDirty_v_GrNum = true; if (updateHandler_v_GrNum != null) updateHandler_v_GrNum(this, null); } }}
		private RalsaDex.DataNR_dokumentu data_v_NrDok = new RalsaDex.DataNR_dokumentu();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNR_dokumentu v_NrDok { get { return data_v_NrDok; }}
		public WideButton ButtonO_K_;
		/// <summary>
		/// Value used for the OK button caption; like the other string properties, a change marks
		/// it dirty and rebinds the controls.
		/// </summary>
		public string field_vOK = Language.ZeroStr("", format_vOK);
		public bool isDirty_vOK;
		private const string format_vOK = "XXXXXXX";
		public virtual string FormatvOK { get { return format_vOK; }}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK { get { return field_vOK; } set { if (field_vOK != Language.ZeroStr(value, format_vOK)) { field_vOK = Language.ZeroStr(value, format_vOK); isDirty_vOK = true; if (updateHandler_vOK != null) updateHandler_vOK(this, null); } }}
		/// <summary>
		/// The add and remove accessors are synchronized, so concurrent subscriptions cannot lose a
		/// handler from the multicast delegate.
		/// </summary>
		public event EventHandler eventUpdate_v_jak { [MethodImpl(MethodImplOptions.Synchronized)]add { updateHandler_v_jak += value; } [MethodImpl(MethodImplOptions.Synchronized)]remove { updateHandler_v_jak -= value; }}
		public event EventHandler eventUpdate_v_GrNum { [MethodImpl(MethodImplOptions.Synchronized)]add { updateHandler_v_GrNum += value; } [MethodImpl(MethodImplOptions.Synchronized)]remove { updateHandler_v_GrNum -= value; }}
		public event EventHandler eventUpdate_vOK { [MethodImpl(MethodImplOptions.Synchronized)]add { updateHandler_vOK += value; } [MethodImpl(MethodImplOptions.Synchronized)]remove { updateHandler_vOK -= value; }}
		/// <summary>
		/// Off-screen controls placed at -500,-500 that mark the start (tab index 0) and end (tab
		/// index 22) of the record; PerformGUI treats reaching the end control as finishing the
		/// record.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hooks BindControls to every variable's change event, so any value change refreshes the
		/// editors' enabled state and contents.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			updateHandler_v_jak += this.BindControls;
			v_Rok.eventUpdate_Rok += this.BindControls;
			v_Mc.eventUpdate_Miesiac += this.BindControls;
			v_KRST.eventUpdate_KRST += this.BindControls;
			v_NrInw.eventUpdate_S_Indeks += this.BindControls;
			v_Rok_S.eventUpdate_Rok += this.BindControls;
			updateHandler_v_GrNum += this.BindControls;
			v_NrDok.eventUpdate_NR_dokumentu += this.BindControls;
			updateHandler_vOK += this.BindControls;
		}
		/// <summary>
		/// Mirrors RegisterUpdateHandlers one for one; Terminate calls it so the data objects no
		/// longer call back into a closing form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			updateHandler_v_jak -= this.BindControls;
			v_Rok.eventUpdate_Rok -= this.BindControls;
			v_Mc.eventUpdate_Miesiac -= this.BindControls;
			v_KRST.eventUpdate_KRST -= this.BindControls;
			v_NrInw.eventUpdate_S_Indeks -= this.BindControls;
			v_Rok_S.eventUpdate_Rok -= this.BindControls;
			updateHandler_v_GrNum -= this.BindControls;
			v_NrDok.eventUpdate_NR_dokumentu -= this.BindControls;
			updateHandler_vOK -= this.BindControls;
		}
		/// <summary>
		/// Order matters only for lookup by name. String variables register their property setter,
		/// a raw field setter that skips dirty marking and events, and a dirty getter; data objects
		/// register themselves under the names given.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.reflect.Register(
			    "v-jak", 
			    null, 
			    typeof(string), 
			    delegate() { return this.v_jak; }, 
			    delegate(object val) { this.v_jak = (string)val; }, 
			    delegate(object val) { this.field_v_jak = (string)val; }, 
			    delegate() { return this.isDirty_v_jak; }
			);
			data_v_Rok.Register(this.reflect, "v-Rok");
			data_v_Mc.Register(this.reflect, "v-Mc");
			data_v_KRST.Register(this.reflect, "v-KRŚT");
			data_v_NrInw.Register(this.reflect, "v-NrInw");
			data_v_Rok_S.Register(this.reflect, "v-Rok S");
			this.reflect.Register(
			    "v-GrNum", 
			    null, 
			    typeof(string), 
			    delegate() { return this.v_GrNum; }, 
			    delegate(object val) { this.v_GrNum = (string)val; }, 
			    delegate(object val) { this.field_v_GrNum = (string)val; }, 
			    delegate() { return this.isDirty_v_GrNum; }
			);
			data_v_NrDok.Register(this.reflect, "v-NrDok");
			this.reflect.Register(
			    "vOK", 
			    null, 
			    typeof(string), 
			    delegate() { return this.vOK; }, 
			    delegate(object val) { this.vOK = (string)val; }, 
			    delegate(object val) { this.field_vOK = (string)val; }, 
			    delegate() { return this.isDirty_vOK; }
			);
		}
		/// <summary>
		/// Clears every dirty flag; RowLoadData calls it after binding, so values loaded there do
		/// not count as user edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jak = false;
			v_Rok.isDirty_Rok = false;
			v_Mc.isDirty_Miesiac = false;
			v_KRST.isDirty_KRST = false;
			v_NrInw.isDirty_S_Indeks = false;
			v_Rok_S.isDirty_Rok = false;
			isDirty_v_GrNum = false;
			v_NrDok.isDirty_NR_dokumentu = false;
			isDirty_vOK = false;
		}
		/// <summary>
		/// True if any of the nine variables has been changed since the last ResetDirty; Terminate
		/// and RowLoadData use it to decide whether RowFinalize must run first.
		/// </summary>
		private bool IsDirty()
		{
			bool k_return = false;
			k_return |= isDirty_v_jak;
			k_return |= v_Rok.isDirty_Rok;
			k_return |= v_Mc.isDirty_Miesiac;
			k_return |= v_KRST.isDirty_KRST;
			k_return |= v_NrInw.isDirty_S_Indeks;
			k_return |= v_Rok_S.isDirty_Rok;
			k_return |= isDirty_v_GrNum;
			k_return |= v_NrDok.isDirty_NR_dokumentu;
			k_return |= isDirty_vOK;
			return k_return;
		}
		/// <summary>
		/// Designer constructor; leaves parent null, so Run would fail in TaskInitialize unless
		/// parent is assigned afterwards.
		/// </summary>
		public Szukaj()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// Factory used by the browse form to create the dialog bound to itself.
		/// </summary>
		public static Szukaj Provide(Browse parentControl)
		{
			return new Szukaj(parentControl);
		}
		public Szukaj(Browse parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Seeds the defaults: key "A", plus year, month and fiscal year taken from the parent's
		/// current tableAMDokOper row and cast to int.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is switched off while seeding, so the update events fired by each setter do
			// not rebind the form four times from half-set state.
			executionControl.BindControls = false;
			v_jak = "A";
			v_Rok.Rok = (int)this.parent.tableAMDokOper.Rok;
			v_Mc.Miesiac = (int)this.parent.tableAMDokOper.Mies;
			v_Rok_S.Rok = (int)this.parent.tableAMDokOper.RokS;
			executionControl.BindControls = true;
		}
		/// <summary>
		/// Runs at most once, because IsActive is cleared on the first pass.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Hides the start marker and re-arms FinalizeRecord, so RowFinalize can run once for this
		/// row; keys typed meanwhile are then drained.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(sendKeyBack:true);
		}
		/// <summary>
		/// The FinalizeRecord guard keeps the subtask from starting twice, even when Terminate and
		/// the end-of-record path both reach here.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			// Leaving with Esc skips the search entirely; any other last key runs the subtask
			// matching v_jak.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				if (Strings.StrEquals(v_jak, "A"))
				{
					TaskA = A.Provide(this);
					TaskA.Run();
					ProcessKeys(sendKeyBack:true);
				}
				if (Strings.StrEquals(v_jak, "B"))
				{
					TaskB = B.Provide(this);
					TaskB.Run();
					ProcessKeys(sendKeyBack:true);
				}
			}
			ProcessKeys(sendKeyBack:true);
		}
		/// <summary>
		/// Sets up the execution controller with PerformGUI as the focus flow and InitializeForm as
		/// the form-start step, then shows the form as a dialog, which blocks until it closes.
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
		/// IsTerminating makes repeated calls (from OnClosed, key events or subtasks) do nothing.
		/// Steps: finish a dirty row being edited, shut this task and its subtasks, detach
		/// handlers, then close.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			TaskFinalize();
			if (TaskA != null)
				TaskA.Terminate();
			if (TaskB != null)
				TaskB.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
		/// that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Closes subtask forms first, then this form only if it is still visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskA != null)
				TaskA.CloseForm();
			if (TaskB != null)
				TaskB.CloseForm();
			if (this.Visible && !executionControl.IsOnClosed)
			{
				this.Close();
			}
		}
		/// <summary>
		/// Clicking the form background returns focus to the control the controller considers
		/// current.
		/// </summary>
		private void Szukaj_Click(object sender, EventArgs e)
		{
			if(executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		/// <summary>
		/// Loads row RowNumber, finalizing a dirty row first. Once CurrentDataRow is not -1, the
		/// range check always applies and the call returns false without loading, so only the first
		/// load succeeds. After that, a false result makes callers terminate the dialog.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
				RowFinalize();
			bool IsRowInRange;
			bool executeRangeCheck = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (executeRangeCheck)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while the row is prepared and CurrentDataRow is set, so the handlers
			// see a consistent row.
			executionControl.BindControls = false;
			IsRowInRange = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// Bound twice: once before RowInitialize so the editors show the loaded values, and
			// again after, because RowInitialize may change values through queued keys.
			if (IsRowInRange)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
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
		/// Removing the handlers before adding them keeps exactly one subscription each, even
		/// though Run has already registered them.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}
        /// <summary>
        /// Handles one key from the keyboard buffer, then calls itself to handle the next one. It
        /// stops on an empty buffer, when keys cannot be accepted, or when a next-field key was
        /// consumed. For example, two buffered keys lead to three calls, and the third finds the
        /// buffer empty. The return value tells ProcessCmdKey whether the key was consumed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
    		try
    		{
    			// Active subtasks get first chance at the buffered keys.
    			if (TaskA != null) TaskA.ProcessKeys(sendKeyBack);
    			if (TaskB != null) TaskB.ProcessKeys(sendKeyBack);
    			// When the controller refuses keys for now, the buffer is emptied rather than left
    			// to be replayed later.
    			if (!executionControl.CanAcceptKeys(this, recordInitControl))
    			{
    				Keyboard.KeyClear();
    				return false;
    			}
    			executionControl.DisableKeys = true;
    			string keyPressed;
    			keyPressed = Keyboard.PeekKeyBuffer();
    			// Peek first so an empty buffer ends the loop without removing anything.
    			if (string.IsNullOrEmpty(keyPressed))
    				return false;
    			keyPressed = Keyboard.PoolKeyBuffer();
    			// Keys the main program handles itself are cleared here and reach none of the
    			// branches below.
    			if (Main_Program.Main_Program.This.ProcessKeys(keyPressed, this))
    			{
    				keyPressed = null;
    			}
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventClose))
    			{
    				Terminate();
    				keyPressed = null;
    			}
    			// Cancel and view-refresh both try to reload row 0 and close the dialog if
    			// RowLoadData reports failure.
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventCancel))
    			{
    				if (RowLoadData(0))
    					BindControls();
    				else
    					Terminate();
    				keyPressed = null;
    			}
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventExit))
    			{
    				Terminate();
    				keyPressed = null;
    			}
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventViewRefresh))
    			{
    				if (RowLoadData(0))
    					BindControls();
    				else
    					Terminate();
    				keyPressed = null;
    			}
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousField))
    			{
    				if (!Keyboard.AcceptsKey(keyPressed, this.ActiveControl))
    					Keyboard.SendShiftTabKey();
    				keyPressed = null;
    			}
    			// When focus can move forward and the key came from ProcessCmdKey (sendKeyBack
    			// false), returning true marks it as handled; otherwise the key is simply dropped.
    			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextField))
    			{
    				if (!Keyboard.AcceptsKey(keyPressed, this.ActiveControl)
    				    && this.SelectNextControl(this.ActiveControl, true, true, true, true)
    				    && !sendKeyBack)
    					return true;
    				keyPressed = null;
    			}
    			// Keys still unhandled go to the global handler, and whatever it returns is
    			// replayed to the focused control only when sendKeyBack is set.
    			keyPressed = GlobalEventHandler.HandleGlobalEvents(keyPressed);
    			if (sendKeyBack)
                    if (keyPressed != null)
                        Keyboard.SendKeys(keyPressed);
            }
    	    finally 
    	    {
    		    executionControl.DisableKeys = false;
    	    }
            // Runs after the finally block has cleared DisableKeys, so each recursive call starts
            // with keys enabled.
            ProcessKeys(sendKeyBack);
            return false;
        }
		/// <summary>
		/// Called by the controller when the form starts: seed defaults, load the only row, run the
		/// focus flow once from no previous control, and bind. If the row did not load, the dialog
		/// ends.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool executeNext = true;
			executeNext = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!executeNext)
				Terminate();
		}
		private void Szukaj_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Focus-flow callback set in Run. It reacts to two tab positions: the one just after the
		/// KRŚT editor, which is 7 with the designer's tab index of 6, and the end-of-record marker
		/// at 22. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_KRST_KRST.TabIndex + 1)
			{
				// Only in search key "A", and only when the parent's parameter row sets
				// KRSTwNrInw, is the KRŚT value copied into the inventory number.
				if (Strings.StrEquals(v_jak, "A") && parent.parent.tableAMParAmorLink21.KRSTwNrInw)
				{
					if (direction)
					{
						if (direction)
						{
							// The new inventory number is KRŚT formatted by Language.Str with the
							// picture shown, followed by the slice of the current index that
							// Strings.SSubstring returns for start 4 and length 7.
							v_NrInw.S_Indeks = Language.Str(v_KRST.KRST, "#3P0Z0") + Strings.SSubstring(v_NrInw.S_Indeks, 4, 7);
							// Three right-arrow keys are queued and then replayed by ProcessKeys
							// below, moving the caret inside the inventory-number editor.
							Keyboard.KeyPut(EventDefs.KeyRght + EventDefs.KeyRght + EventDefs.KeyRght);
						}
					}
				}
				ProcessKeys(sendKeyBack:true);
			}
			// Reaching the end marker means the record is complete; since a row is already
			// current, the RowLoadData call for the next row returns false and the dialog
			// terminates.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		/// <summary>
		/// Pushes the key into the runtime buffer and processes it at once, without sending unused
		/// keys back.
		/// </summary>
		private void Szukaj_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack:false);
		}
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Updates every editor from the variables. The "A" group is enabled and in the tab order
		/// only when v_jak is "A", and the "B" group only when it is "B". The "B" group also looks
		/// enabled whenever v_jak is not "A".
		/// </summary>
		private void BindControls()
		{
			// Skipped before Run creates the controller and while TaskInitialize or RowLoadData
			// have binding switched off.
			if(executionControl == null || !executionControl.BindControls)
				return;
			Editv_Rok_Rok.Enabled = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_Rok_Rok.TabStop = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_Rok_Rok.EnabledLook = Strings.StrEquals(v_jak, "A");
			Editv_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			Editv_Rok_Rok.SetValueIfDifferent((decimal)v_Rok.Rok);
			Editv_Mc_Miesiac.Enabled = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_Mc_Miesiac.TabStop = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_Mc_Miesiac.EnabledLook = Strings.StrEquals(v_jak, "A");
			Editv_Mc_Miesiac.ReadOnly = executionControl.IsSelectMode;
			Editv_Mc_Miesiac.SetValueIfDifferent((decimal)v_Mc.Miesiac);
			Editv_KRST_KRST.Enabled = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_KRST_KRST.TabStop = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_KRST_KRST.EnabledLook = Strings.StrEquals(v_jak, "A");
			Editv_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			Editv_KRST_KRST.SetValueIfDifferent((decimal)v_KRST.KRST);
			Editv_NrInw_S_Indeks.Enabled = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_NrInw_S_Indeks.TabStop = Strings.StrEquals(v_jak, "A") && Strings.StrEquals(v_jak, "A");
			Editv_NrInw_S_Indeks.EnabledLook = Strings.StrEquals(v_jak, "A");
			// The inventory-number mask is taken at each bind from the parameter row's WzorNrInw
			// and trimmed, replacing the designer's fixed mask.
			Editv_NrInw_S_Indeks.Mask = Strings.STrim(this.parent.parent.tableAMParAmorLink21.WzorNrInw);
			Editv_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			Editv_NrInw_S_Indeks.SetTextIfDifferent(v_NrInw.S_Indeks);
			Editv_Rok_S_Rok.Enabled = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_Rok_S_Rok.TabStop = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_Rok_S_Rok.EnabledLook = !Strings.StrEquals(v_jak, "A");
			Editv_Rok_S_Rok.ReadOnly = executionControl.IsSelectMode;
			Editv_Rok_S_Rok.SetValueIfDifferent((decimal)v_Rok_S.Rok);
			Editv_GrNum.Enabled = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_GrNum.TabStop = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_GrNum.EnabledLook = !Strings.StrEquals(v_jak, "A");
			Editv_GrNum.ReadOnly = executionControl.IsSelectMode;
			Editv_GrNum.SetTextIfDifferent(v_GrNum);
			Editv_NrDok_NR_dokumentu.Enabled = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_NrDok_NR_dokumentu.TabStop = Strings.StrEquals(v_jak, "B") && !Strings.StrEquals(v_jak, "A");
			Editv_NrDok_NR_dokumentu.EnabledLook = !Strings.StrEquals(v_jak, "A");
			Editv_NrDok_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
			Editv_NrDok_NR_dokumentu.SetValueIfDifferent((decimal)v_NrDok.NR_dokumentu);
			RadioPanelv_jak.Value = v_jak;
			// The caption comes from Language.Str applied to vOK, with the designer caption passed
			// as the second argument.
			ButtonO_K_.Text = Language.Str(vOK,"&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Every Enter handler records the entered control as current and clears the status line
		/// only when focus actually changed.
		/// </summary>
		private void Editv_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Every Validated handler writes the editor's value back only when binding is on and the
		/// user edited an enabled, writable editor. It then records the focus move and runs the
		/// focus flow registered in Run.
		/// </summary>
		private void Editv_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Rok_Rok.Enabled && !Editv_Rok_Rok.ReadOnly && Editv_Rok_Rok.IsUserModified)
			{
				v_Rok.Rok = (int)Editv_Rok_Rok.Value;
			}
			executionControl.PreviousControl = Editv_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_Mc_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_Mc_Miesiac_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Mc_Miesiac.Enabled && !Editv_Mc_Miesiac.ReadOnly && Editv_Mc_Miesiac.IsUserModified)
			{
				v_Mc.Miesiac = (int)Editv_Mc_Miesiac.Value;
			}
			executionControl.PreviousControl = Editv_Mc_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_KRST_KRST.Enabled && !Editv_KRST_KRST.ReadOnly && Editv_KRST_KRST.IsUserModified)
			{
				v_KRST.KRST = (int)Editv_KRST_KRST.Value;
			}
			executionControl.PreviousControl = Editv_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_NrInw_S_Indeks.Enabled && !Editv_NrInw_S_Indeks.ReadOnly && Editv_NrInw_S_Indeks.IsUserModified)
			{
				v_NrInw.S_Indeks = Editv_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = Editv_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_Rok_S_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_Rok_S_Rok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Rok_S_Rok.Enabled && !Editv_Rok_S_Rok.ReadOnly && Editv_Rok_S_Rok.IsUserModified)
			{
				v_Rok_S.Rok = (int)Editv_Rok_S_Rok.Value;
			}
			executionControl.PreviousControl = Editv_Rok_S_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_GrNum_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_GrNum_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_GrNum.Enabled && !Editv_GrNum.ReadOnly && Editv_GrNum.IsUserModified)
			{
				v_GrNum = Editv_GrNum.Text;
			}
			executionControl.PreviousControl = Editv_GrNum;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void Editv_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editv_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_NrDok_NR_dokumentu.Enabled && !Editv_NrDok_NR_dokumentu.ReadOnly && Editv_NrDok_NR_dokumentu.IsUserModified)
			{
				v_NrDok.NR_dokumentu = (int)Editv_NrDok_NR_dokumentu.Value;
			}
			executionControl.PreviousControl = Editv_NrDok_NR_dokumentu;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void RadioPanelv_jak_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void RadioPanelv_jak_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelv_jak;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Writing through the v_jak property fires its update event, so choosing a key immediately
		/// swaps which editor group is enabled.
		/// </summary>
		private void RadioPanelv_jak_CheckedChanged(object sender, EventArgs e)
		{
			v_jak = RadioPanelv_jak.Value;
		}
		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Ignores clicks unless the button already holds focus by the controller's reckoning.
		/// Otherwise it queues a next-field event, moving focus on toward the end-of-record marker.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if(executionControl.CurrentControl != sender)
				return;
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(sendKeyBack:true);
		}
		/// <summary>
		/// Runs the flow only when focus is leaving the start marker for the first time since the
		/// controller last recorded it, avoiding a second flow run for the same move.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Every command key except the ones the runtime asks to ignore goes into the runtime's
		/// buffer. It counts as handled only when ProcessKeys consumed a next-field move.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Disposes designer components only on explicit disposal, then defers to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. Tab indices set the flow order: radio 1, "A" editors 4 to 12, "B"
		/// editors 16 to 18, OK 20, end marker 22. KeyPreview lets the form see keys before its
		/// editors do.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.Editv_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
			this.Editv_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.Editv_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNr_inwentarzowy = new KMPRuntime.UI.WideLabel();
			this.Editv_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.LabelRok_obrotowy = new KMPRuntime.UI.WideLabel();
			this.Editv_Rok_S_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelGrupa_numeracji = new KMPRuntime.UI.WideLabel();
			this.Editv_GrNum = new KMPRuntime.UI.TextEditor();
			this.LabelNumer = new KMPRuntime.UI.WideLabel();
			this.Editv_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.RadioPanelv_jak = new KMPRuntime.UI.MultiRadioButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(230, 26);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// Editv_Rok_Rok
			// 
			this.Editv_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Rok_Rok.Location = new System.Drawing.Point(270, 26);
			this.Editv_Rok_Rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_Rok_Rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_Rok_Rok.Name = "Editv_Rok_Rok";
			this.Editv_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.Editv_Rok_Rok.TabIndex = 4;
			this.Editv_Rok_Rok.TabStop = true;
			this.Editv_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Rok_Rok.Enter += new System.EventHandler(this.Editv_Rok_Rok_Enter);
			this.Editv_Rok_Rok.Validated += new System.EventHandler(this.Editv_Rok_Rok_Validated);
			// 
			// LabelMiesiac
			// 
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(340, 26);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiąc";
			// 
			// Editv_Mc_Miesiac
			// 
			this.Editv_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Mc_Miesiac.Location = new System.Drawing.Point(395, 26);
			this.Editv_Mc_Miesiac.Maximum = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.Editv_Mc_Miesiac.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_Mc_Miesiac.Name = "Editv_Mc_Miesiac";
			this.Editv_Mc_Miesiac.Size = new System.Drawing.Size(22, 16);
			this.Editv_Mc_Miesiac.TabIndex = 5;
			this.Editv_Mc_Miesiac.TabStop = true;
			this.Editv_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Mc_Miesiac.Enter += new System.EventHandler(this.Editv_Mc_Miesiac_Enter);
			this.Editv_Mc_Miesiac.Validated += new System.EventHandler(this.Editv_Mc_Miesiac_Validated);
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(230, 52);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRŚT";
			// 
			// Editv_KRST_KRST
			// 
			this.Editv_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_KRST_KRST.Location = new System.Drawing.Point(270, 52);
			this.Editv_KRST_KRST.Maximum = new decimal(new int[] {
									999,
									0,
									0,
									0});
			this.Editv_KRST_KRST.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_KRST_KRST.Name = "Editv_KRST_KRST";
			this.Editv_KRST_KRST.Size = new System.Drawing.Size(30, 16);
			this.Editv_KRST_KRST.TabIndex = 6;
			this.Editv_KRST_KRST.TabStop = true;
			this.Editv_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_KRST_KRST.Enter += new System.EventHandler(this.Editv_KRST_KRST_Enter);
			this.Editv_KRST_KRST.Validated += new System.EventHandler(this.Editv_KRST_KRST_Validated);
			// 
			// LabelNr_inwentarzowy
			// 
			this.LabelNr_inwentarzowy.AllowBreak = true;
			this.LabelNr_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_inwentarzowy.Location = new System.Drawing.Point(310, 52);
			this.LabelNr_inwentarzowy.Name = "LabelNr_inwentarzowy";
			this.LabelNr_inwentarzowy.Size = new System.Drawing.Size(82, 13);
			this.LabelNr_inwentarzowy.TabIndex = 0;
			this.LabelNr_inwentarzowy.TabStop = false;
			this.LabelNr_inwentarzowy.Text = "Nr inwentarzowy";
			// 
			// Editv_NrInw_S_Indeks
			// 
			this.Editv_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NrInw_S_Indeks.Location = new System.Drawing.Point(395, 52);
			this.Editv_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.Editv_NrInw_S_Indeks.Name = "Editv_NrInw_S_Indeks";
			this.Editv_NrInw_S_Indeks.Size = new System.Drawing.Size(92, 16);
			this.Editv_NrInw_S_Indeks.TabIndex = 12;
			this.Editv_NrInw_S_Indeks.TabStop = true;
			this.Editv_NrInw_S_Indeks.Enter += new System.EventHandler(this.Editv_NrInw_S_Indeks_Enter);
			this.Editv_NrInw_S_Indeks.Validated += new System.EventHandler(this.Editv_NrInw_S_Indeks_Validated);
			// 
			// LabelRok_obrotowy
			// 
			this.LabelRok_obrotowy.AllowBreak = true;
			this.LabelRok_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_obrotowy.Location = new System.Drawing.Point(55, 91);
			this.LabelRok_obrotowy.Name = "LabelRok_obrotowy";
			this.LabelRok_obrotowy.Size = new System.Drawing.Size(71, 13);
			this.LabelRok_obrotowy.TabIndex = 0;
			this.LabelRok_obrotowy.TabStop = false;
			this.LabelRok_obrotowy.Text = "Rok obrotowy";
			// 
			// Editv_Rok_S_Rok
			// 
			this.Editv_Rok_S_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Rok_S_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Rok_S_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Rok_S_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Rok_S_Rok.Location = new System.Drawing.Point(135, 91);
			this.Editv_Rok_S_Rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_Rok_S_Rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_Rok_S_Rok.Name = "Editv_Rok_S_Rok";
			this.Editv_Rok_S_Rok.Size = new System.Drawing.Size(38, 16);
			this.Editv_Rok_S_Rok.TabIndex = 16;
			this.Editv_Rok_S_Rok.TabStop = true;
			this.Editv_Rok_S_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Rok_S_Rok.Enter += new System.EventHandler(this.Editv_Rok_S_Rok_Enter);
			this.Editv_Rok_S_Rok.Validated += new System.EventHandler(this.Editv_Rok_S_Rok_Validated);
			// 
			// LabelGrupa_numeracji
			// 
			this.LabelGrupa_numeracji.AllowBreak = true;
			this.LabelGrupa_numeracji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrupa_numeracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelGrupa_numeracji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrupa_numeracji.Location = new System.Drawing.Point(190, 91);
			this.LabelGrupa_numeracji.Name = "LabelGrupa_numeracji";
			this.LabelGrupa_numeracji.Size = new System.Drawing.Size(82, 13);
			this.LabelGrupa_numeracji.TabIndex = 0;
			this.LabelGrupa_numeracji.TabStop = false;
			this.LabelGrupa_numeracji.Text = "Grupa numeracji";
			// 
			// Editv_GrNum
			// 
			this.Editv_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_GrNum.Location = new System.Drawing.Point(280, 91);
			this.Editv_GrNum.Mask = "UUU";
			this.Editv_GrNum.Name = "Editv_GrNum";
			this.Editv_GrNum.Size = new System.Drawing.Size(30, 16);
			this.Editv_GrNum.TabIndex = 17;
			this.Editv_GrNum.TabStop = true;
			this.Editv_GrNum.Enter += new System.EventHandler(this.Editv_GrNum_Enter);
			this.Editv_GrNum.Validated += new System.EventHandler(this.Editv_GrNum_Validated);
			// 
			// LabelNumer
			// 
			this.LabelNumer.AllowBreak = true;
			this.LabelNumer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNumer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumer.Location = new System.Drawing.Point(330, 91);
			this.LabelNumer.Name = "LabelNumer";
			this.LabelNumer.Size = new System.Drawing.Size(36, 13);
			this.LabelNumer.TabIndex = 0;
			this.LabelNumer.TabStop = false;
			this.LabelNumer.Text = "Numer";
			// 
			// Editv_NrDok_NR_dokumentu
			// 
			this.Editv_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NrDok_NR_dokumentu.Location = new System.Drawing.Point(380, 91);
			this.Editv_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
									999999,
									0,
									0,
									0});
			this.Editv_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_NrDok_NR_dokumentu.Name = "Editv_NrDok_NR_dokumentu";
			this.Editv_NrDok_NR_dokumentu.Size = new System.Drawing.Size(51, 16);
			this.Editv_NrDok_NR_dokumentu.TabIndex = 18;
			this.Editv_NrDok_NR_dokumentu.TabStop = true;
			this.Editv_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.Editv_NrDok_NR_dokumentu_Enter);
			this.Editv_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.Editv_NrDok_NR_dokumentu_Validated);
			// 
			// RadioPanelv_jak
			// 
			this.RadioPanelv_jak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_jak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_jak.Columns = 1;
			this.RadioPanelv_jak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_jak.Location = new System.Drawing.Point(30, 26);
			this.RadioPanelv_jak.Name = "RadioPanelv_jak";
			this.RadioPanelv_jak.RadioItems = "A Rok+Mies+KRŚT+Nr inw.,B Rok obr.+Grupa num.+Nr dok.";
			this.RadioPanelv_jak.Size = new System.Drawing.Size(180, 50);
			this.RadioPanelv_jak.TabIndex = 1;
			this.RadioPanelv_jak.TabStop = true;
			this.RadioPanelv_jak.CheckedChanged += new System.EventHandler(this.RadioPanelv_jak_CheckedChanged);
			this.RadioPanelv_jak.Enter += new System.EventHandler(this.RadioPanelv_jak_Enter);
			this.RadioPanelv_jak.Validated += new System.EventHandler(this.RadioPanelv_jak_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(410, 130);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 20;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 22;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Szukaj
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(569, 185);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.RadioPanelv_jak);
			this.Controls.Add(this.Editv_NrDok_NR_dokumentu);
			this.Controls.Add(this.LabelNumer);
			this.Controls.Add(this.Editv_GrNum);
			this.Controls.Add(this.LabelGrupa_numeracji);
			this.Controls.Add(this.Editv_Rok_S_Rok);
			this.Controls.Add(this.LabelRok_obrotowy);
			this.Controls.Add(this.Editv_NrInw_S_Indeks);
			this.Controls.Add(this.LabelNr_inwentarzowy);
			this.Controls.Add(this.Editv_KRST_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.Editv_Mc_Miesiac);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.Editv_Rok_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(96, 254);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Szukaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Szukaj";
			this.Click += new System.EventHandler(this.Szukaj_Click);
			this.Shown += new System.EventHandler(this.Szukaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
