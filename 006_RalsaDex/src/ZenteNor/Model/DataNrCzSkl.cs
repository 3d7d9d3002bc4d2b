using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : NrCzSkl
// Label  : NrCzSkl ->NrCzSkl<-
public class DataNrCzSkl
{
  private const string format_NrCzSkl = "###";
  public int field_NrCzSkl = 0;
  public bool isDirty_NrCzSkl = false;
  
  public virtual string FormatNrCzSkl {
    get { return format_NrCzSkl; }
  }
  
  public virtual int NrCzSkl {
    get { return field_NrCzSkl; }
    set { // set with event
      if (field_NrCzSkl != value) {
        field_NrCzSkl = value;
        isDirty_NrCzSkl = true;
        if (eventUpdate_NrCzSkl!=null) eventUpdate_NrCzSkl(this,null);
      }
    }
  } // end of [NrCzSkl int]
  
  public virtual string NrCzSkl_String {
    get { return Language.Str(NrCzSkl, format_NrCzSkl); }
    set { NrCzSkl = Language.ValInt(value, format_NrCzSkl); }
  }
  //Event
  public event EventHandler eventUpdate_NrCzSkl;
  
  public virtual void Reset() {
    field_NrCzSkl=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return NrCzSkl; },
      delegate(object val) { NrCzSkl=(int)val; },
      delegate(object val) { field_NrCzSkl=(int)val; },
      ()=>{ return isDirty_NrCzSkl; }
    );
  }
} // end of [class DataNrCzSkl]
}
