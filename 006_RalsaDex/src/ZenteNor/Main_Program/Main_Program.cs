/*
 * Top-level program that starts a startup program, then keeps a row loop running while its
 * execution control is on the form stack, and answers Ctrl+F1 and Ctrl+P by starting fresh
 * instances of two other programs. Child programs come from ClassRepository with this object as
 * parent and are held in fields. Terminate and CloseForm pass down to each child that has been
 * created. ProcessKeys forwards the call to the startup and end children, then takes one key per
 * call, handles its own shortcuts and hands the rest to the global event handler.
 */
using System;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
namespace ZenteNor.Main_Program
{
public class Main_Program : IMain_Program
{
#region Fields
	/// <summary>
	/// Filled on first read of This with a parentless instance. Provide and the constructors make
	/// separate instances that are never stored here.
	/// </summary>
	private static Main_Program singleton;
	/// <summary>
	/// Null until Run creates it. RowLoadData dereferences it, so it is only usable once Run has
	/// started.
	/// </summary>
	public ExecutionControl executionControl;
	/// <summary>
	/// Built by RegisterFields in both constructors, with this object as its subject.
	/// </summary>
	public FieldStack reflect;
	
	/// <summary>
	/// Set by the parent constructor, and overwritten by ProcessKeys(string, object) each time that
	/// method handles Ctrl+F1 or Ctrl+P.
	/// </summary>
	[ParentProgram(true,true)]
	public Object parent;
		/// <summary>
		/// Each child field stays null until its program is provided. Terminate, CloseForm and
		/// ProcessKeys(bool) check for null before they use it.
		/// </summary>
		public IStartowy_C_SHARP_KOM_EMU ProgStartowy_C_SHARP_KOM_EMU;
		public IEndProg_wyladujINFRAEXE ProgEndProg_wyladujINFRAEXE;
		public IReset_debug_AK ProgReset_debug_AK;
		public IDebugger_AK ProgDebugger_AK;
#endregion
	///<summary>
	///Default constructor for Main_Program
	///</summary>
	public Main_Program()
	{
		RegisterFields();
	}
	///<summary>
	///Constructor with parent for Main_Program
	///</summary>
	public Main_Program(Object parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	///<summary>
	///Singleton This for Main_Program
	///</summary>
	public static Main_Program This
	{
		get
		{
			if (singleton==null)
			{
				singleton = new Main_Program();
			}
			return singleton;
		}
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, true);
	}
	///<summary>
	///Constructor for Main_Program creating parent
	///</summary>
	public static Main_Program Provide(object parentControl)
	{
		return (new Main_Program(parentControl));
	}
	public virtual void TaskInitialize()
	{
		// When the mode is above 1, the startup program is not created, and its field stays null.
		if (Runtime.ExecMode() <= 1)
		{
		ProgStartowy_C_SHARP_KOM_EMU = ClassRepository.Repository.Provide<IStartowy_C_SHARP_KOM_EMU>(this /*Parent*/);
		ProgStartowy_C_SHARP_KOM_EMU.Run();
		}		  //START OF PROGRAM 												 
	}
	public virtual void TaskFinalize()
	{
		if (Runtime.ExecMode() <= 1)
		{
		ProgEndProg_wyladujINFRAEXE = ClassRepository.Repository.Provide<IEndProg_wyladujINFRAEXE>(this /*Parent*/);
		ProgEndProg_wyladujINFRAEXE.Run();
		}
	}
	public virtual void RowInitialize()
	{
	}
	public virtual void RowContent()
	{
	}
	public virtual void RowFinalize()
	{
	}
#region Events
#region Keys
	public virtual void EventCustomKeyF1Control()
	{
		// An earlier instance is terminated before the field is replaced, so pressing the key
		// again leaves only the newest one held.
		if (ProgReset_debug_AK!=null)
		{
			ProgReset_debug_AK.Terminate();
		}
		ProgReset_debug_AK = ClassRepository.Repository.Provide<IReset_debug_AK>(this /*Parent*/);
		ProgReset_debug_AK.Run();
	}
	public virtual void EventCustomKeyPControl()
	{
		if (ProgDebugger_AK!=null)
		{
			ProgDebugger_AK.Terminate();
		}
		ProgDebugger_AK = ClassRepository.Repository.Provide<IDebugger_AK>(this /*Parent*/);
		ProgDebugger_AK.Run();
	}
#endregion
#endregion
	public virtual void Run()
	{
		// Pushed before TaskInitialize and removed only after Terminate, so it stays on the form
		// stack while the children run.
		executionControl = new ExecutionControl('Q',true,false,false,false);
		FormStack.Stack.Add(executionControl);																		  
		TaskInitialize();
		// RowLoadData returns what DataInitialize returns, which is always true, and the body has
		// no break. The loop therefore ends only if an exception leaves it; otherwise
		// TaskFinalize, Terminate and the removal from the stack are not reached.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			RowContent();
			RowFinalize();
			executionControl.ApplicationEvents();	 //Resolve change on all fields																 
		}
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	///<summary>
	///Terminate for Main_Program
	///</summary>
	public virtual void Terminate()
	{
		if (ProgStartowy_C_SHARP_KOM_EMU != null)
		{
		ProgStartowy_C_SHARP_KOM_EMU.Terminate();
		}
		if (ProgEndProg_wyladujINFRAEXE != null)
		{
		ProgEndProg_wyladujINFRAEXE.Terminate();
		}
		if (ProgReset_debug_AK != null)
		{
		ProgReset_debug_AK.Terminate();
		}
		if (ProgDebugger_AK != null)
		{
		ProgDebugger_AK.Terminate();
		}
		// Closing comes after every created child has been terminated, so each child gets
		// Terminate first and then CloseForm.
		CloseForm();
	}
	///<summary>
	///CloseForm for Main_Program
	///</summary>
	public virtual void CloseForm()
	{
		if (ProgStartowy_C_SHARP_KOM_EMU != null)
		{
			ProgStartowy_C_SHARP_KOM_EMU.CloseForm();
		}
		if (ProgEndProg_wyladujINFRAEXE != null)
		{
			ProgEndProg_wyladujINFRAEXE.CloseForm();
		}
		if (ProgReset_debug_AK != null)
		{
			ProgReset_debug_AK.CloseForm();
		}
		if (ProgDebugger_AK != null)
		{
			ProgDebugger_AK.CloseForm();
		}
	}
///<summary>
///RowLoadData for Main_Program
///</summary>
public virtual bool RowLoadData(Int32 RowNumber)
{
	// Keys are disabled while the row loads and enabled again on both outcomes. CurrentDataRow is
	// recorded even when loading reports false.
	executionControl.DisableKeys = true;
	bool LoadReturn = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	if (LoadReturn)
	{
		executionControl.DisableKeys = false;
		return true;
	}
	else
	{
		executionControl.DisableKeys = false;
		return false;
	}
}
///<summary>
///DataInitialize for Main_Program
///handles presentation init
///</summary>
private bool DataInitialize(int RowNumber)
{
	return true;  //do not exit program -> work forever
}
	/// <summary>
	/// ProcessKeys for Main_Program
	/// </summary>
	public virtual bool ProcessKeys(string key,object parent)
	{
		// A true result tells the caller the key was used. The caller's object becomes parent
		// before the handler starts the child program.
		if (key==EventDefs.KeyCtrlF1)
		{
			this.parent = parent;
			EventCustomKeyF1Control();
			return true;	//break
		}
		if (key==EventDefs.KeyCtrlP)
		{
			this.parent = parent;
			EventCustomKeyPControl();
			return true;	//break
		}		 	
		return false; 	//not break
	}
	/// <summary>
	/// ProcessKeys for Main_Program
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		// The children's results are discarded. The children get the flag before this object reads
		// any key.
		if (ProgStartowy_C_SHARP_KOM_EMU!=null)
		{
			ProgStartowy_C_SHARP_KOM_EMU.ProcessKeys(sendKeyBack);
		}
		if (ProgEndProg_wyladujINFRAEXE!=null)
		{
			ProgEndProg_wyladujINFRAEXE.ProcessKeys(sendKeyBack);
		}
		// Peeking first lets an empty buffer end the call without using up anything. Only after
		// that is a key taken from the buffer.
		String KeyRead = Keyboard.PeekKeyBuffer();
		if (String.IsNullOrEmpty(KeyRead)) { return false; } //no keys in buffer
		KeyRead = Keyboard.PoolKeyBuffer();
		// Setting KeyRead to null marks the key as used, so the later checks see null and nothing
		// is sent back.
		if (KeyRead==EventDefs.KeyCtrlF1)
		{
			EventCustomKeyF1Control();
			KeyRead = null;
		}
		if (KeyRead==EventDefs.KeyCtrlP)
		{
			EventCustomKeyPControl();
			KeyRead = null;
		}
		// Keys bound to EventCancel are dropped here, and so are keys bound to EventViewRefresh.
		if (Keyboard.IsEventKey( KeyRead,EventDefs.EventCancel) )
		{
			KeyRead = null;
		}
		if (Keyboard.IsEventKey(KeyRead,EventDefs.EventViewRefresh) )
		{
			KeyRead = null;
		}
		// Whatever the global handler returns replaces the key. A null result means nothing is
		// sent back below.
		KeyRead = GlobalEventHandler.HandleGlobalEvents(KeyRead);
		if (sendKeyBack && KeyRead!=null)
		{
			Keyboard.SendKeys(KeyRead);
		}
		// The recursion empties the buffer. Each call takes one key, so the depth grows with the
		// number of buffered keys, and the children are called again at every level. It stops at
		// the empty-buffer check, and the result is always false.
		ProcessKeys(sendKeyBack); //another key in buffer
		return false;
	}
}
}
