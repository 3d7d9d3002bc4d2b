/*
 * Holds one text value, Komentarz, with change tracking. The setter normalizes input through
 * ZeroStr with the format constant and stores only a differing result. After storing, it sets
 * isDirty_Komentarz and raises eventUpdate_Komentarz. Register wires these paths into a FieldStack
 * by name.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : Komentarz
// Label  : Komentarz ->Komentarz<-
public class DataKomentarz
{
  private const string format_Komentarz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public string field_Komentarz = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
  public bool isDirty_Komentarz = false;
  
  public virtual string FormatKomentarz {
    get { return format_Komentarz; }
  }
  
  public virtual string Komentarz {
    get { return field_Komentarz; }
    set { // set with event
      if (field_Komentarz != value.ZeroStr(format_Komentarz)) {
        field_Komentarz = value.ZeroStr(format_Komentarz);
        isDirty_Komentarz = true;
        // Handlers get this object as sender and null as EventArgs. They must read the new value
        // from the Komentarz property, not from the arguments.
        if (eventUpdate_Komentarz!=null) eventUpdate_Komentarz(this,null);
      }
    }
  } // end of [Komentarz string]
  
  //Event
  public event EventHandler eventUpdate_Komentarz;
  
  public virtual void Reset() {
    field_Komentarz="".ZeroStr(format_Komentarz);
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(string),
      ()=>{ return Komentarz; },
      delegate(object val) { Komentarz=(string)val; },
      delegate(object val) { field_Komentarz=(string)val; },
      ()=>{ return isDirty_Komentarz; }
    );
  }
} // end of [class DataKomentarz]
}
