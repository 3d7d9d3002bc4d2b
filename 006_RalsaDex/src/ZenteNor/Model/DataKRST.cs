using System;

using KMPRuntime.Lang;

namespace ZenteNor.Model {
// The next function encapsulates a single variable
// Symbol : KRST
// Label  : KRST ->KRST<-
public class DataKRST
{
  private const string format_KRST = "###Z0";
  public int field_KRST = 0;
  public bool isDirty_KRST = false;
  
  public virtual string FormatKRST {
    get { return format_KRST; }
  }
  
  public virtual int KRST {
    get { return field_KRST; }
    set { // set with event
      if (field_KRST != value) {
        field_KRST = value;
        isDirty_KRST = true;
        if (eventUpdate_KRST!=null) eventUpdate_KRST(this,null);
      }
    }
  } // end of [KRST int]
  
  public virtual string KRST_String {
    get { return Language.Str(KRST, format_KRST); }
    set { KRST = Language.ValInt(value, format_KRST); }
  }
  //Event
  public event EventHandler eventUpdate_KRST;
  
  public virtual void Reset() {
    field_KRST=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return KRST; },
      delegate(object val) { KRST=(int)val; },
      delegate(object val) { field_KRST=(int)val; },
      ()=>{ return isDirty_KRST; }
    );
  }
} // end of [class DataKRST]
}
