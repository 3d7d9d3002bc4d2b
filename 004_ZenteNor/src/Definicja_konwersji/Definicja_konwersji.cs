/*
 * Runs a task that keeps five RalsaDex start records and a yes/no flag, v_Modyfikacja, registered
 * in a FieldStack, and loops over rows, restarting a Definicja_konwersji_1 child task on each one.
 * Run pushes an ExecutionControl onto the form stack, sets the flag to true, and calls RowLoadData
 * before every row. RowInitialize then clears the flag and runs a fresh child. The loop goes on
 * only while the flag is true at the next row check and PoolEscKey returns false. So unless the
 * flag is set back to true during a row, at most one row runs.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
namespace ZenteNor.Definicja_konwersji {
  public class Definicja_konwersji:
   IDefinicja_konwersji
  {
    // Class Data
     RalsaDex.DataKonto_synt_ data_vStartSynt = new RalsaDex.DataKonto_synt_();
     RalsaDex.DataKonto_subs_ data_vStartSubs = new RalsaDex.DataKonto_subs_();
     RalsaDex.DataKonto_anal_ data_vStartAnal = new RalsaDex.DataKonto_anal_();
     RalsaDex.DataSymb_GRZ data_vStartGrZd = new RalsaDex.DataSymb_GRZ();
     RalsaDex.DataSYMB_Zdarzenia data_vStartZdarz = new RalsaDex.DataSYMB_Zdarzenia();
     public KMPRuntime.Flow.ExecutionControl executionControl; // Execution control
     public KMPRuntime.Lang.FieldStack reflect; // Reflection stack
     private const string format_v_Modyfikacja="X";
     public bool field_v_Modyfikacja;
     public bool isDirty_v_Modyfikacja;
     [ParentProgram(true,true)] public object parent;
    // Class Procedures
     public Definicja_konwersji_1 TaskDefinicja_konwersji_1;
    public Definicja_konwersji()
    {
        RegisterFields();
    }
    public Definicja_konwersji(object parentControl)
    {
        parent=parentControl;
        RegisterFields();
    }
    /// <summary>
    /// Each vStart property returns the field that was created along with the object, and the same
    /// fields are registered with the field stack in RegisterFields.
    /// </summary>
    public virtual RalsaDex.DataKonto_synt_ vStartSynt {get {return data_vStartSynt;}}
    public virtual RalsaDex.DataKonto_subs_ vStartSubs {get {return data_vStartSubs;}}
    public virtual RalsaDex.DataKonto_anal_ vStartAnal {get {return data_vStartAnal;}}
    public virtual RalsaDex.DataSymb_GRZ vStartGrZd {get {return data_vStartGrZd;}}
    public virtual RalsaDex.DataSYMB_Zdarzenia vStartZdarz {get {return data_vStartZdarz;}}
    public string[] range_v_Modyfikacja={"Tak","Nie"};
    /// <summary>
    /// Gets the default format of v-Modyfikacja
    /// </summary>
    public virtual String Formatv_Modyfikacja { 
      get { return format_v_Modyfikacja;}
    }
    /// <summary>
    /// Only a real change marks the flag dirty and raises eventUpdate_v_Modyfikacja; assigning the
    /// current value does nothing.
    /// </summary>
    public virtual bool v_Modyfikacja {
      get { return field_v_Modyfikacja;}
      set {
        if(field_v_Modyfikacja != value)
        {
           field_v_Modyfikacja = value;
           isDirty_v_Modyfikacja=true;
           if(handlerUpdate_v_Modyfikacja!=null)handlerUpdate_v_Modyfikacja(this,null);
        }
      }
    }
    /// <summary>
    /// Maps true to "Tak" and false to "Nie"; because the property is a bool, one of the first two
    /// returns is always taken.
    /// </summary>
    public virtual String v_Modyfikacja_String {
      get { 
	  if(v_Modyfikacja==true)return "Tak";
	  if(v_Modyfikacja==false)return "Nie";
	  return "";
  	  }
      // The text goes through ValBool with the "X" format and the Tak/Nie range, then through the
      // property setter, so a change still sets the dirty flag and raises the event.
      set { v_Modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v_Modyfikacja,range_v_Modyfikacja,false); }
    }
    event EventHandler handlerUpdate_v_Modyfikacja;
    public event EventHandler eventUpdate_v_Modyfikacja {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {handlerUpdate_v_Modyfikacja += value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {handlerUpdate_v_Modyfikacja -= value;}
    }
    void RegisterFields()
    {
      reflect =new KMPRuntime.Lang.FieldStack(this,true);
      data_vStartSynt.Register(reflect, "vStartSynt");
      data_vStartSubs.Register(reflect, "vStartSubs");
      data_vStartAnal.Register(reflect, "vStartAnal");
      data_vStartGrZd.Register(reflect, "vStartGrZd");
      data_vStartZdarz.Register(reflect, "vStartZdarz");
      // The four delegates give the field stack a getter, a setter through the property (with
      // dirty flag and event), a raw setter that writes the field without either, and the dirty
      // query.
      reflect.Register("v-Modyfikacja",null,typeof(bool),
          delegate() { return v_Modyfikacja; },
          delegate(object val) { v_Modyfikacja=(bool)val; }, 
          delegate(object val) { field_v_Modyfikacja=(bool)val; },
          delegate() { return isDirty_v_Modyfikacja; }
        );
    }
    /// <summary>
    /// Called on both exits of RowLoadData, so the dirty flags reflect only changes made after the
    /// latest row check.
    /// </summary>
    void ResetDirty()
    {
      vStartSynt.isDirty_Konto_synt_ = false;
      vStartSubs.isDirty_Konto_subs_ = false;
      vStartAnal.isDirty_Konto_anal_ = false;
      vStartGrZd.isDirty_Symb_GRZ = false;
      vStartZdarz.isDirty_SYMB_Zdarzenia = false;
      isDirty_v_Modyfikacja=false;
    }
    public static Definicja_konwersji Provide(object parentControl)
    {
      return new Definicja_konwersji(parentControl);
    }

    private void TaskInitialize(){
       v_Modyfikacja = true;
    }

    /// <summary>
    /// Clearing the flag makes the loop end after this row unless something sets it back to true.
    /// Any earlier child task is terminated before a new one is provided and run.
    /// </summary>
    private void RowInitialize() {
       v_Modyfikacja = false;
       // Load KEditMD
       if (TaskDefinicja_konwersji_1!=null) {
         TaskDefinicja_konwersji_1.Terminate();
       }
       TaskDefinicja_konwersji_1 = Definicja_konwersji_1.Provide(this);
       TaskDefinicja_konwersji_1.Run();
    }
    /// <summary>
    /// Executing whole task program
    /// </summary>
    public virtual void Run() {
       // The control is pushed onto FormStack here and removed only after Terminate, so it stays
       // on the stack for the whole row loop.
       executionControl = new KMPRuntime.Flow.ExecutionControl('Q',true,true,true,true);
       KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
       // *** Task initialization
       TaskInitialize();
       for (int RowNumber=0;RowLoadData(RowNumber);RowNumber++) {
        // *** Row initialization
        RowInitialize();
        executionControl.ApplicationEvents();
       };
       Terminate();
       KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
     }
    public virtual void Terminate() {
       if (TaskDefinicja_konwersji_1!=null) {
         TaskDefinicja_konwersji_1.Terminate();
       }
    }
    public virtual void CloseForm() {
       if (TaskDefinicja_konwersji_1!=null) {
         TaskDefinicja_konwersji_1.CloseForm();
       }
    }
    /// <summary>
    /// Keys are disabled while the row is checked and re-enabled on both paths. Returns true only
    /// when DataInitialize succeeds, v_Modyfikacja is true and PoolEscKey returns false. For
    /// example, row 0 passes after TaskInitialize sets the flag, but row 1 fails once RowInitialize
    /// has cleared it.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
       executionControl.DisableKeys=true;
       bool retCode_ = DataInitialize(RowNumber);
       executionControl.CurrentDataRow=RowNumber;
       bool LabelAExitLoop = !(v_Modyfikacja);
       LabelAExitLoop = LabelAExitLoop || KMPRuntime.Lang.Keyboard.PoolEscKey();
       if (retCode_ && !(LabelAExitLoop)) {
         ResetDirty();
         executionControl.DisableKeys=false;
         return true;
       };
       ResetDirty();
       executionControl.DisableKeys=false;
       return false;
     }
    /// <summary>
    /// Always succeeds, so only the flag and PoolEscKey can end the row loop.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
       return true;
     }
    /// <summary>
    /// Handles no keys and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }

  } // class Definicja_konwersji
} // namespace
