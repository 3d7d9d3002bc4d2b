/*
 * Builds one separator line and appends it to the parent program's print output. Run pushes an
 * execution control onto the form stack, then loads rows until RowLoadData refuses one. For each
 * loaded row, RowInitialize fills v_Linia with a pattern chosen by PAR_Jak, sized from the
 * top-level print width, and appends it as a Report_Rozdziel_Rozdziel record. Run then calls
 * Terminate and pops the control. After the first row sets CurrentDataRow, the next load attempt
 * stops, so at most one line is emitted per run.
 */
using KMPRuntime.Report;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
  public class Rozdziel {
    /// <summary>
    /// This is the numeric picture used for both converting PAR_Jak to a string and parsing it
    /// back.
    /// </summary>
    private const string format_PAR_Jak = "##";
    
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    
    public int field_PAR_Jak;
    public bool isDirty_PAR_Jak;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;
    
    private Report_Rozdziel_Rozdziel textDataRozdziel_Rozdziel;
    
    private System.EventHandler handlerUpdate_PAR_Jak;
    private RalsaDex.DataLinia_wydruku data_v_Linia = new RalsaDex.DataLinia_wydruku();
    
    public Rozdziel() {
      RegisterFields();
    }
    
    public Rozdziel(Wydruk parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    
    public virtual string FormatPAR_Jak {
      get {
        return format_PAR_Jak;
      }
    }
    
    /// <summary>
    /// An assignment counts only when the value actually changes. Setting the same value again
    /// leaves the dirty flag alone and raises no update event.
    /// </summary>
    public virtual int PAR_Jak {
      get {
        return field_PAR_Jak;
      }
      set {
        if (field_PAR_Jak != value) {
          field_PAR_Jak = value;
          isDirty_PAR_Jak = true;
          if ((handlerUpdate_PAR_Jak != null)) {
            handlerUpdate_PAR_Jak(this, null);
          }
        }
      }
    }
    
    public virtual string PAR_Jak_String {
      get {
        return KMPRuntime.Lang.Language.Str(PAR_Jak, format_PAR_Jak);
      }
      set {
        PAR_Jak = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Jak, null, 0);
      }
    }
    
    public virtual RalsaDex.DataLinia_wydruku v_Linia {
      get {
        return data_v_Linia;
      }
    }
    
    /// <summary>
    /// The add and remove accessors are synchronized, so handlers can be attached from different
    /// threads without losing updates.
    /// </summary>
    public event System.EventHandler eventUpdate_PAR_Jak {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        handlerUpdate_PAR_Jak += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        handlerUpdate_PAR_Jak -= value;
      }
    }
    
    /// <summary>
    /// Registers "PAR Jak" with four delegates: a getter, a setter that goes through the property
    /// and so can raise the event, a raw setter that skips the change logic, and a dirty probe. It
    /// then registers the print line under "v-Linia".
    /// </summary>
    private void RegisterFields() {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      reflect.Register("PAR Jak", null, typeof(int), delegate {
        return PAR_Jak;
      }, delegate(object val) {
        PAR_Jak = (int) val;
      }, delegate(object val) {
        field_PAR_Jak = (int) val;
      }, delegate {
        return isDirty_PAR_Jak;
      });
      data_v_Linia.Register(reflect, "v-Linia");
    }
    
    /// <summary>
    /// This runs after every row load, so a row starts with both dirty flags cleared.
    /// </summary>
    private void ResetDirty() {
      isDirty_PAR_Jak = false;
      v_Linia.isDirty_Linia_wydruku = false;
    }
    
    public static Rozdziel Provide(Wydruk parentControl) {
      return new Rozdziel(parentControl);
    }
    
    /// <summary>
    /// Patterns 1 and 2 repeat a two-character unit half the width times. For example, a width of
    /// 132 gives 66 copies of " -", which is 132 characters. Patterns 3 and 4 repeat one character
    /// width times. Any other PAR_Jak value leaves the previous line text in place, but that text
    /// is still appended below.
    /// </summary>
    private void RowInitialize() {
      if (PAR_Jak == 1) {
        v_Linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" -", (int) KMPRuntime.Lang.Numbers.div(parent.parent.v_Szer_Wydr, 2));
      }
      if (PAR_Jak == 2) {
        v_Linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" =", (int) KMPRuntime.Lang.Numbers.div(parent.parent.v_Szer_Wydr, 2));
      }
      if (PAR_Jak == 3) {
        v_Linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-", parent.parent.v_Szer_Wydr);
      }
      if (PAR_Jak == 4) {
        v_Linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("=", parent.parent.v_Szer_Wydr);
      }
      // The X picture formats the line as text before it is appended. The form type decides that
      // the value spans all 272 columns.
      parent.IODrukraka.Append(typeof(Report_Rozdziel_Rozdziel), new object[] {
        KMPRuntime.Lang.Language.Str(v_Linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      }, new object[] {}, new object[] {});
    }
    
    /// <summary>
    /// The control must be on the form stack before the loop and removed after Terminate, so that
    /// the runtime's flow handling sees this program as active while it runs.
    /// </summary>
    public virtual void Run() {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', false, false, true, false);
      textDataRozdziel_Rozdziel = new Report_Rozdziel_Rozdziel(this);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      {
        int rowN = 0;
        while (RowLoadData(rowN)) {
          RowInitialize();
          // The runtime gets a chance to process pending events after each emitted line.
          executionControl.ApplicationEvents();
          rowN++;
        }
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
      textDataRozdziel_Rozdziel = null;
    }
    
    /// <summary>
    /// A null argument keeps the current PAR_Jak. A value is stored in the field directly, so it
    /// sets no dirty flag and raises no update event.
    /// </summary>
    public virtual void Run(int? ParamPAR_Jak) {
      if ((ParamPAR_Jak != null)) {
        field_PAR_Jak = (int) ParamPAR_Jak;
      }
      Run();
    }
    
    public virtual void Terminate() {
    }
    
    public virtual void CloseForm() {
    }
    
    /// <summary>
    /// DisableKeys stays set while a row loads and is cleared on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1) {
        bool positionSemaphore = true;
        // The flag is always true, so once any row has been loaded, every later call ends the Run
        // loop.
        if (positionSemaphore) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      bool ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (ret) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    
    /// <summary>
    /// The method always succeeds, so the only thing that stops the loop is the CurrentDataRow
    /// check.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      return true;
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
