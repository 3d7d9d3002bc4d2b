using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : SyPodgr
// Label  : SyPodgr ->SyPodgr<-
public class DataSyPodgr
{
  private const string format_SyPodgr = "##Z0";
  public int field_SyPodgr = 0;
  public bool isDirty_SyPodgr = false;
  
  public virtual string FormatSyPodgr {
    get { return format_SyPodgr; }
  }
  
  public virtual int SyPodgr {
    get { return field_SyPodgr; }
    set { // set with event
      if (field_SyPodgr != value) {
        field_SyPodgr = value;
        isDirty_SyPodgr = true;
        if (eventUpdate_SyPodgr!=null) eventUpdate_SyPodgr(this,null);
      }
    }
  } // end of [SyPodgr int]
  
  public virtual string SyPodgr_String {
    get { return Language.Str(SyPodgr, format_SyPodgr); }
    set { SyPodgr = Language.ValInt(value, format_SyPodgr); }
  }
  //Event
  public event EventHandler eventUpdate_SyPodgr;
  
  public virtual void Reset() {
    field_SyPodgr=0;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(int),
      ()=>{ return SyPodgr; },
      delegate(object val) { SyPodgr=(int)val; },
      delegate(object val) { field_SyPodgr=(int)val; },
      ()=>{ return isDirty_SyPodgr; }
    );
  }
} // end of [class DataSyPodgr]
}
