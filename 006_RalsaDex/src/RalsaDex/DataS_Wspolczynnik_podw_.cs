using System;

using KMPRuntime.Lang;

namespace RalsaDex {
// The next function encapsulates a single variable
// Symbol : S_Wspolczynnik_podw_
// Label  : S_Wspolczynnik_podw_ ->S_Wspolczynnik_podw_<-
public class DataS_Wspolczynnik_podw_
{
  private const string format_S_Wspolczynnik_podw_ = "##.##";
  public decimal field_S_Wspolczynnik_podw_ = 0M;
  public bool isDirty_S_Wspolczynnik_podw_ = false;
  
  public virtual string FormatS_Wspolczynnik_podw_ {
    get { return format_S_Wspolczynnik_podw_; }
  }
  
  public virtual decimal S_Wspolczynnik_podw_ {
    get { return field_S_Wspolczynnik_podw_; }
    set { // set with event
      if (field_S_Wspolczynnik_podw_ != Numbers.Round(value, 2)) {
        field_S_Wspolczynnik_podw_ = Numbers.Round(value, 2);
        isDirty_S_Wspolczynnik_podw_ = true;
        if (eventUpdate_S_Wspolczynnik_podw_!=null) eventUpdate_S_Wspolczynnik_podw_(this,null);
      }
    }
  } // end of [S_Wspolczynnik_podw_ decimal]
  
  public virtual string S_Wspolczynnik_podw__String {
    get { return Language.Str(S_Wspolczynnik_podw_, format_S_Wspolczynnik_podw_); }
    set { S_Wspolczynnik_podw_ = Language.ValDec(value, format_S_Wspolczynnik_podw_, 0M); }
  }
  //Event
  public event EventHandler eventUpdate_S_Wspolczynnik_podw_;
  
  public virtual void Reset() {
    field_S_Wspolczynnik_podw_=0M;
  }
  
  public virtual void Register(FieldStack reflect, string name) {
    reflect.Register(name, null, typeof(decimal),
      ()=>{ return S_Wspolczynnik_podw_; },
      delegate(object val) { S_Wspolczynnik_podw_=(decimal)val; },
      delegate(object val) { field_S_Wspolczynnik_podw_=(decimal)val; },
      ()=>{ return isDirty_S_Wspolczynnik_podw_; }
    );
  }
} // end of [class DataS_Wspolczynnik_podw_]
}
