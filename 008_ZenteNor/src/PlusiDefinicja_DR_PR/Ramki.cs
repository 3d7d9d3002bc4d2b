/*
 * Runs a modal dialog where the user types one code into Editv_Co, and on closing maps that code
 * to a character pushed into the keyboard buffer. Run builds the ExecutionControl and shows the
 * dialog. InitializeForm then loads the single record, RowInitialize seeds v_Co from the value
 * held three parent levels up, and keys flow from ProcessCmdKey into ProcessKeys. Both string
 * fields follow one pattern: a normalizing setter that marks the field dirty and raises an event
 * that rebinds the edit control. Terminate runs only once: it finalizes an edited row, then calls
 * TaskFinalize, then closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using DataTable = System.Data.DataTable;

namespace ZenteNor.PlusiDefinicja_DR_PR {

public partial class Ramki : Form
{
	public Ramki()
	{
		InitializeComponent();
		this.RegisterFields();
	}
	/// <summary>
	/// Used by Provide; parent must be set before RowInitialize or TaskFinalize run, since both
	/// read parent.parent.parent.
	/// </summary>
	public Ramki( DodMod parentControl ) : base()
	{
		InitializeComponent();
		this.parent = parentControl;
		this.RegisterFields();
	}
	
	/// <summary>
	/// Created in Run, so BindControls checks it for null and every other handler assumes Run has
	/// already happened.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	
	[ParentProgram(false,true)]
	public DodMod parent;
	#region Pola programu
	private const string format_v_Co = "U";
	public virtual string Formatv_Co
	{
		get { return format_v_Co; }
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Co
	{
		get { return field_v_Co; }
		// The incoming value is normalized with ZeroStr under format "U" before comparing, so
		// assigning an equal value does nothing: no dirty flag and no event. Only a real change
		// sets isDirty_v_Co and raises eventUpdate_v_Co, which Run wires to BindControls.
		set
		{
			if ( field_v_Co != Language.ZeroStr(value, format_v_Co) )
			{
				field_v_Co = Language.ZeroStr(value, format_v_Co);
				isDirty_v_Co = true;
				eventUpdate_v_Co?.Invoke( this, null );
			}
		}
	}
	/// <summary>
	/// Public backing field; the raw setter registered in RegisterFields writes here directly,
	/// bypassing the dirty flag and the update event.
	/// </summary>
	public string field_v_Co = Language.ZeroStr( "", format_v_Co );
	public bool isDirty_v_Co = false;
	
	private const string format_v_ZNAK = "U";
	public virtual string Formatv_ZNAK
	{
		get { return format_v_ZNAK; }
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_ZNAK
	{
		get { return field_v_ZNAK; }
		// Same normalize-compare-notify pattern as v_Co; TaskFinalize assigns this, so a code that
		// maps to the current character raises no event.
		set
		{
			if ( field_v_ZNAK != Language.ZeroStr(value, format_v_ZNAK) )
			{
				field_v_ZNAK = Language.ZeroStr(value, format_v_ZNAK);
				isDirty_v_ZNAK = true;
				eventUpdate_v_ZNAK?.Invoke( this, null );
			}
		}
	}
	public string field_v_ZNAK = Language.ZeroStr( "", format_v_ZNAK );
	public bool isDirty_v_ZNAK = false;
	#endregion Pola programu
	#region Sterowanie GUI
	#endregion Sterowanie GUI
	#region MetodyGUI
	#region Register/Reset/IsDirty パラメータ
	public event EventHandler eventUpdate_v_Co;
	public event EventHandler eventUpdate_v_ZNAK;
	/// <summary>
	/// Subscribes BindControls so that any real change to either field refreshes the edit control;
	/// UnregisterUpdateHandlers must undo exactly these two subscriptions.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		eventUpdate_v_Co += BindControls;
		eventUpdate_v_ZNAK += BindControls;
	}
	private void UnregisterUpdateHandlers()
	{
		eventUpdate_v_Co -= BindControls;
		eventUpdate_v_ZNAK -= BindControls;
	}
	/// <summary>
	/// Exposes each field to FieldStack under a hyphenated name with four delegates. The getter
	/// reads the property, the first setter goes through the property (dirty flag plus event), the
	/// second writes the backing field silently, and the last reports the dirty flag.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack( this, false );
		reflect.Register(
			"v-Co",
			null,
			typeof( String ),
			new FieldStack.GetValue(
				delegate
				{
					return v_Co;
				}
			),
			new FieldStack.SetValue(
				delegate(Object val)
				{
					v_Co = (String) val;
				}
			),
			new FieldStack.SetValue(
				delegate(Object val)
				{
					field_v_Co = (String) val;
				}
			),
			new FieldStack.IsDirty(
				delegate()
				{
					return isDirty_v_Co;
				}
			)
		);
		reflect.Register(
			"v-ZNAK",
			null,
			typeof( String ),
			new FieldStack.GetValue(
				delegate
				{
					return v_ZNAK;
				}
			),
			new FieldStack.SetValue(
				delegate(Object val)
				{
					v_ZNAK = (String) val;
				}
			),
			new FieldStack.SetValue(
				delegate(Object val)
				{
					field_v_ZNAK = (String) val;
				}
			),
			new FieldStack.IsDirty(
				delegate()
				{
					return isDirty_v_ZNAK;
				}
			)
		);
	}
	/// <summary>
	/// Called by RowLoadData right after loading, so only edits made after the load count as dirty.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_v_Co = false;
		isDirty_v_ZNAK = false;
	}
	private bool IsDirty()
	{
		var dirty_fld = false;
		dirty_fld |= isDirty_v_Co;
		dirty_fld |= isDirty_v_ZNAK;
		return dirty_fld;
	}
	#endregion Register/Reset/IsDirty パラメータ
	public static Ramki Provide( DodMod parentControl )
	{
		return new Ramki( parentControl );
	}
	/// <summary>
	/// Does nothing unless the dialog is still active, and clears IsActive at the end so that a
	/// second call is a no-op. When the last key was not Esc, v_Co is mapped to v_ZNAK; a code
	/// matching none of the branches leaves v_ZNAK unchanged. For example, v_Co "/" sets v_ZNAK to
	/// "|", which is then pushed as a key, and "/" is stored back in the ancestor for the next
	/// opening.
	/// </summary>
	public virtual void TaskFinalize()
	{
		if ( !executionControl.IsActive )
		{
			return;
		}
		// The checks are independent ifs rather than else-ifs; v_Co holds one value, so at most
		// one of them matches.
		if ( !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) )
		{
			if ( Strings.StrEquals( v_Co, "A" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "=" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "B" ) )
			{
				v_ZNAK = Language.ToOldChar( 203 );
			}
			if ( Strings.StrEquals( v_Co, "C" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "/" ) )
			{
				v_ZNAK = "|";
			}
			if ( Strings.StrEquals( v_Co, "D" ) )
			{
				v_ZNAK = Language.ToOldChar( 185 );
			}
			if ( Strings.StrEquals( v_Co, "E" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "F" ) )
			{
				v_ZNAK = Language.ToOldChar( 202 );
			}
			if ( Strings.StrEquals( v_Co, "G" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "H" ) )
			{
				v_ZNAK = Language.ToOldChar( 204 );
			}
			if ( Strings.StrEquals( v_Co, "+" ) )
			{
				v_ZNAK = Language.ToOldChar( 206 );
			}
			if ( Strings.StrEquals( v_Co, "1" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "-" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "2" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "3" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "|" ) )
			{
				v_ZNAK = "|";
			}
			if ( Strings.StrEquals( v_Co, "4" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "5" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "6" ) )
			{
				v_ZNAK = Language.ToOldChar( 193 );
			}
			if ( Strings.StrEquals( v_Co, "7" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "8" ) )
			{
				v_ZNAK = "-";
			}
			if ( Strings.StrEquals( v_Co, "9" ) )
			{
				v_ZNAK = "-";
			}
		}
		// A single space suppresses output, and the ancestor's remembered code is then left as it
		// was.
		if ( !Strings.StrEquals( v_ZNAK, " " ) )
		{
			Keyboard.KeyPut( v_ZNAK.ToString() );
			parent.parent.parent.v_OST_Znak_Graficzny = v_Co;
		}
		executionControl.IsActive = false;
	}
	#region Enter/Click Events
	#endregion Enter/Click Events
	/// <summary>
	/// Clears FinalizeRecord so that RowFinalize may run once for this record. Assigning v_Co here
	/// goes through the setter, so a value different from the current one leaves the field dirty
	/// after RowLoadData's ResetDirty. Pending keys are then processed and sent back.
	/// </summary>
	public virtual void RowInitialize()
	{
		executionControl.FinalizeRecord = false;
		recordInitControl.Visible = false;
		v_Co = parent.parent.parent.v_OST_Znak_Graficzny;
		ProcessKeys( true );
	}
	/// <summary>
	/// The FinalizeRecord flag keeps finalization to one pass per record, even though Terminate and
	/// RowLoadData can both call it.
	/// </summary>
	public virtual void RowFinalize()
	{
		if ( executionControl.FinalizeRecord )
		{
			return;
		}
		executionControl.FinalizeRecord = true;
		ProcessKeys( true );
	}
	/// <summary>
	/// Wires the flow, form-init and terminate callbacks before ShowDialog, because the dialog
	/// calls InitializeForm while it opens.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl( 'M', true, true, true, true );
		executionControl.Flow = PerformGUI;
		executionControl.FormInitMethod = InitializeForm;
		executionControl.TerminateMethod = Terminate;
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}
	/// <summary>
	/// IsTerminating guards against re-entry: CloseForm triggers OnClosed, which calls Terminate
	/// again, and that second call returns at once.
	/// </summary>
	public virtual void Terminate()
	{
		if ( executionControl.IsTerminating )
		{
			return;
		}
		executionControl.IsTerminating = true;
		if ( executionControl.IsEditing && IsDirty() )
		{
			RowFinalize();
		}
		TaskFinalize();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
	}
	/// <summary>
	/// Sets IsOnClosed first so the nested Terminate's CloseForm does not call Close on a form that
	/// is already closing.
	/// </summary>
	protected override void OnClosed( EventArgs e )
	{
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent( this );
		base.OnClosed( e );
	}
	public virtual void CloseForm()
	{
		if ( this.Visible && !executionControl.IsOnClosed )
		{
			this.Close();
		}
	}
	private void Ramki_Click( object sender, EventArgs e )
	{
		if ( this.executionControl.IsActive )
		{
			executionControl.FocusCurrent();
		}
	}
	#region Record Actions
	/// <summary>
	/// Holds a single record. When a record is already loaded (CurrentDataRow not -1), it finalizes
	/// pending edits and returns false, and callers treat that false as the signal to terminate.
	/// For example, once row 0 is loaded, PerformGUI asks for row 1, sees CurrentDataRow 0, gets
	/// false, and closes the dialog. Binding is switched off during DataInitialize so that update
	/// events fired there do not touch controls.
	/// </summary>
	public virtual bool RowLoadData( int RowNumber )
	{
		executionControl.DisableKeys = true;
		if ( executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != - 1 )
		{
			RowFinalize();
		}
		if ( executionControl.CurrentDataRow != - 1 )
		{
			executionControl.DisableKeys = false;
			return false; //Zapobiega wielokrotnmu otwarciu formatki, DIALOG dopuszcza tylko jeden rekord jak dotąd.
		}
		executionControl.BindControls = false;
		var ret = DataInitialize( RowNumber );
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;
		if ( ret )
		{
			BindControls();
 			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// Re-subscribes the update handlers; unregistering first keeps each handler attached only once
	/// however often this runs.
	/// </summary>
	private bool DataInitialize( int RowNumber )
	{
		UnregisterUpdateHandlers();
		RegisterUpdateHandlers();
		return true;
	}
	/// <summary>
	/// Drains the keyboard buffer one key at a time, calling itself after each key until the buffer
	/// is empty or keys cannot be accepted. The main program sees each key first; each recognized
	/// event then sets k to null to mark the key consumed. Cancel and refresh reload row 0, which
	/// fails once a record is loaded and so terminates the dialog. Returns true only when a
	/// next-field move succeeds with sendKeyBack false; ProcessCmdKey then reports the key as
	/// handled.
	/// </summary>
	public virtual bool ProcessKeys( bool sendKeyBack )
	{
		try
		{
			if ( !executionControl.CanAcceptKeys( this, recordInitControl ) )
			{
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			string k;
			k = Keyboard.PeekKeyBuffer();
			if ( string.IsNullOrEmpty( k ) )
			{
				return false;
			}
			k = Keyboard.PoolKeyBuffer();
			if ( Main_Program.Main_Program.This.ProcessKeys( k, this ) )
			{
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventClose ) )
			{
				Terminate();
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventCancel ) )
			{
				if ( RowLoadData( 0 ) )
				{
					BindControls();
				}
				else
				{
					Terminate();
				}
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventExit ) )
			{
				Terminate();
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventViewRefresh ) )
			{
				if ( RowLoadData( 0 ) )
				{
					BindControls();
				}
				else
				{
					Terminate();
				}
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventPreviousField ) )
			{
				if ( !Keyboard.AcceptsKey( k, ActiveControl ) )
				{
					Keyboard.SendShiftTabKey();
				}
				k = null;
			}
			if ( Keyboard.IsEventKey( k, EventDefs.EventNextField ) )
			{
				if ( !Keyboard.AcceptsKey( k, ActiveControl ) )
				{
					if ( SelectNextControl( ActiveControl, true, true, true, true ) )
					{
						if ( !sendKeyBack )
						{
							return true;
						}
					}
				}
				k = null;
			}
			k = GlobalEventHandler.HandleGlobalEvents( k );
			if ( ( sendKeyBack && k != null ) )
			{
				Keyboard.SendKeys( k );
			}
		}
		finally
		{
			// Runs on every exit path, including the early return of true, so DisableKeys is never
			// left set.
			executionControl.DisableKeys = false;
		}
		ProcessKeys( sendKeyBack );
		return false;
	}
	#endregion Record Actions
	/// <summary>
	/// Loads row 0 and runs the flow before binding; if the load failed, the dialog terminates
	/// right away.
	/// </summary>
	private void InitializeForm()
	{
		var initforms = true;
		initforms = RowLoadData( 0 );
		executionControl.ExecuteFlow( this, null, this.ActiveControl );
		BindControls();
		if ( !initforms )
		{
			Terminate();
		}
	}
	private void Ramki_Shown( object sender, EventArgs e )
	{
	}
	/// <summary>
	/// Reaching recordFinalizeControl (tab index 5, after the edit field) parks the cursor on
	/// recordInitControl and asks for the next row. With a single record loaded that request fails,
	/// so tabbing past the edit field ends the dialog. Always returns true.
	/// </summary>
	public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
	{
		if ( tabIndex == this.recordFinalizeControl.TabIndex )
		{
			recordInitControl.Visible = true;
			executionControl.CurrentControl = this.recordInitControl;
			SelectNextControl( this, true, true, true, true );
			if ( !RowLoadData( executionControl.CurrentDataRow + 1 ) )
			{
				Terminate();
			}
		}
		return true;
	}
	private void Ramki_KeyDown( object sender, KeyEventArgs e )
	{
		Keyboard.KeyPut( e.KeyData );
		ProcessKeys( false );
	}
	#region Bind Controls
	#region UI Control Events
	#endregion UI Control Events
	public virtual void BindControls( object sender, EventArgs e )
	{
		BindControls();
	}
	/// <summary>
	/// Does nothing before Run or while RowLoadData has binding switched off. Otherwise it hides
	/// the control box, makes the editor read-only in select mode, and writes v_Co into it only
	/// when the text differs.
	/// </summary>
	private void BindControls()
	{
		if ( executionControl == null )
		{
			return;
		}
		if ( !executionControl.BindControls )
		{
			return;
		}
		ControlBox = false;
		Editv_Co.ReadOnly = executionControl.IsSelectMode;
		string c1;
		c1 = v_Co;
		Editv_Co.SetTextIfDifferent( c1 );
		Runtime.UpdateActiveControl( this );
	}
	#endregion Bind Controls
	private void Editv_Co_Enter( object sender, EventArgs e )
	{
		executionControl.CurrentControl = (Control) sender;
		if ( executionControl.HasControlChanged() )
		{
			FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}
	}
	private void Editv_Co_Validated( object sender, EventArgs e )
	{
		// Copies the text back only when the user changed an enabled, editable field, so
		// programmatic text set by BindControls is not written back through the setter.
		if ( executionControl.BindControls && Editv_Co.Enabled && !Editv_Co.ReadOnly && Editv_Co.IsUserModified )
		{
			v_Co = this.Editv_Co.Text;
		}
		executionControl.PreviousControl = (Control) this.Editv_Co;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow( this, (Control) sender, ActiveControl );
	}
	private void recordInitControl_Validated( object sender, EventArgs e )
	{
		// PreviousControl records that this control already ran the flow, so repeated Validated
		// events do not run it again.
		if ( executionControl.PreviousControl != sender )
		{	// Control has to validate only once.
			executionControl.PreviousControl = (Control) sender;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, null, executionControl.CurrentControl );
		}
	}
	private void recordFinalizeControl_Enter( object sender, EventArgs e )
	{
	}
	/// <summary>
	/// Keys the runtime marks to ignore go straight to the base handler. Every other key is queued
	/// and processed, and a true result tells WinForms the key was handled.
	/// </summary>
	protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
	{
		if ( Keyboard.IgnoreNextKey( keyData ) )
		{
			return base.ProcessCmdKey( ref msg, keyData );
		}
		Keyboard.KeyPress( keyData );
		if ( ProcessKeys( false ) )
		{
			return true;
		}
		return base.ProcessCmdKey( ref msg, keyData );
	}
	#endregion MetodyGUI
}
}
