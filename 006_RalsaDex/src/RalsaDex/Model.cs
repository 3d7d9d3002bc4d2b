/*
 * Holds thirteen independent single-value containers, each wrapping one public backing field of
 * type string, int or decimal together with a public dirty flag and a change event. Writes through
 * a class's property are first normalised (ZeroStr for strings, Numbers.Round to 2 places for
 * decimals, none for ints) and then compared with the stored value. Only a real change stores the
 * value, sets the dirty flag and raises the event. Register hands a FieldStack four delegates per
 * value: read, write through the property, write straight into the field, and query the dirty
 * flag. Reset and the raw-write delegate bypass the flag and the event.
 */
namespace RalsaDex
{
    using System;
    using KMPRuntime.Lang;

/// <summary>
/// Wraps one string value. The setter normalises it with format_S_Nazwa_1 through ZeroStr. The same
/// pattern is repeated with other formats by the string classes below.
/// </summary>
public class DataS_Nazwa_1
{
     #region Constructor - Destructor

     public  DataS_Nazwa_1() 
     {
     }

     #endregion
     #region Support routim
     /// <summary>
     /// Returns a literal equal to format_S_Nazwa_1, but the setter and Reset read the private
     /// constant. Overriding this property therefore changes only what callers see, not how the
     /// value is normalised.
     /// </summary>
     public virtual string FormatS_Nazwa_1
     {
          get { return  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";}
     }

     /// <summary>
     /// The getter returns the stored field as is. The setter is the only path in this class that
     /// sets isDirty_S_Nazwa_1 and raises the event.
     /// </summary>
     public virtual string S_Nazwa_1
     {
          get { return  field_S_Nazwa_1; }
          set 
          {
               // ZeroStr is evaluated here for the comparison and again on the next line for
               // storage, with identical arguments. The stored value is therefore the normalised
               // one, never the raw input.
               if (field_S_Nazwa_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Nazwa_1)) 
               { 
                    field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Nazwa_1);
                    // Nothing in this class clears the flag again. Once any real change has gone
                    // through the property, it stays true until outside code resets the public
                    // field.
                    isDirty_S_Nazwa_1=true; 
                    if(eventUpdate_S_Nazwa_1!=null)
                    {
                         // The field is already updated when handlers run, so reading S_Nazwa_1
                         // inside a handler gives the new value. EventArgs is passed as null, so
                         // handlers must not dereference it.
                         eventUpdate_S_Nazwa_1(this, null);
                    }
               } 
          }
     }
     /// <summary>
     /// Raised only from the S_Nazwa_1 setter and only when the normalised value differs from the
     /// stored one. Reset and the raw-write delegate in Register never raise it.
     /// </summary>
     public event  System.EventHandler eventUpdate_S_Nazwa_1;

     #endregion
     #region Data format constant
    private const string format_S_Nazwa_1= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
     #endregion
     #region Data varrable
     /// <summary>
     /// Uses the same expression as Reset, so a fresh object and a reset object hold the same
     /// value. Keep the two in step if the format changes.
     /// </summary>
     public string field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Nazwa_1);
    public bool isDirty_S_Nazwa_1= false;

    #endregion
    #region Support routim

     /// <summary>
     /// Writes the field directly. It leaves isDirty_S_Nazwa_1 as it was and raises no event, so
     /// listeners are not told the value went back to empty.
     /// </summary>
     public virtual void Reset()
     {
          field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Nazwa_1);
    }

     /// <summary>
     /// Delegates are passed in this order: read via the property, write via the property
     /// (normalise, mark dirty, notify), write straight into the field, and report the dirty flag.
     /// typeof(String) must match the casts inside them.
     /// </summary>
     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Nazwa_1;
             }, 
             delegate(object val)
             {
                  // A null val casts to a null string and is handed to the setter. A non-string
                  // val throws InvalidCastException before the setter runs.
                  S_Nazwa_1 = (String)val;
             }, 
             delegate(object val)
             {
                  // Skips ZeroStr, the dirty flag and the event, so the field can hold a string
                  // the setter would never store. A later property write compares against that raw
                  // string.
                  field_S_Nazwa_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Nazwa_1;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one int value. The int is stored unchanged and exposed as text through S_Kod_1_String
/// using format_S_Kod_1.
/// </summary>
public class DataS_Kod_1
{
     #region Constructor - Destructor

     public  DataS_Kod_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_1
     {
          get { return  "###P0Z0";}
     }

     public virtual int S_Kod_1
     {
          get { return  field_S_Kod_1; }
          set 
          {
               // Ints are compared directly with no normalisation. For example, if the field holds
               // 7, setting 7 does nothing, while setting 8 stores 8, marks dirty and raises
               // eventUpdate_S_Kod_1.
               if (field_S_Kod_1!=value) 
               { 
                    field_S_Kod_1=value;
                    isDirty_S_Kod_1=true; 
                    if(eventUpdate_S_Kod_1!=null)
                    {
                         eventUpdate_S_Kod_1(this, null);
                    }
               } 
          }
     }

     /// <summary>
     /// The getter formats the current number with Str and format_S_Kod_1. The setter parses with
     /// ValInt and then goes through S_Kod_1, so a parsed value equal to the stored one neither
     /// marks dirty nor notifies.
     /// </summary>
     public virtual string S_Kod_1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_1,format_S_Kod_1);}
          set { S_Kod_1= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_1); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_1= "###P0Z0";
     #endregion
     #region Data varrable
     /// <summary>
     /// The default of 0 matches Reset, so new and reset objects agree.
     /// </summary>
     public int field_S_Kod_1=0;
    public bool isDirty_S_Kod_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Goes straight to the field. The dirty flag and event are untouched, as in every Reset
          // in this namespace.
          field_S_Kod_1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_1;
             }, 
             delegate(object val)
             {
                  // Unboxing needs a boxed Int32. A null val throws NullReferenceException, and a
                  // boxed long or short throws InvalidCastException.
                  S_Kod_1 = (Int32)val;
             }, 
             delegate(object val)
             {
                  // Raw write that leaves isDirty_S_Kod_1 unchanged and fires no event.
                  field_S_Kod_1 = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_1;
             });
    }
      #endregion
}

/// <summary>
/// Same pattern as DataS_Nazwa_1 with its own format constant, dirty flag and event. Changes here
/// are independent of every other class.
/// </summary>
public class DataS_Opis
{
     #region Constructor - Destructor

     public  DataS_Opis() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Opis
     {
          get { return  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";}
     }

     public virtual string S_Opis
     {
          get { return  field_S_Opis; }
          set 
          {
               // Only a change that survives ZeroStr with format_S_Opis counts. Two inputs that
               // normalise to the same string leave the flag and event untouched.
               if (field_S_Opis!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Opis)) 
               { 
                    field_S_Opis=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Opis);
                    isDirty_S_Opis=true; 
                    if(eventUpdate_S_Opis!=null)
                    {
                         eventUpdate_S_Opis(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Opis;

     #endregion
     #region Data format constant
    private const string format_S_Opis= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
     #endregion
     #region Data varrable
     /// <summary>
     /// The initial value is ZeroStr of an empty string under format_S_Opis. Reset writes the same
     /// value.
     /// </summary>
     public string field_S_Opis=KMPRuntime.Lang.Language.ZeroStr("",format_S_Opis);
    public bool isDirty_S_Opis= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Opis=KMPRuntime.Lang.Language.ZeroStr("",format_S_Opis);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Opis;
             }, 
             delegate(object val)
             {
                  S_Opis = (String)val;
             }, 
             delegate(object val)
             {
                  // Bypasses normalisation, so whatever string arrives is stored verbatim.
                  field_S_Opis = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Opis;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one string normalised with the four-character format "XXXX".
/// </summary>
public class DataS_Kod_podzakladu
{
     #region Constructor - Destructor

     public  DataS_Kod_podzakladu() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_podzakladu
     {
          get { return  "XXXX";}
     }

     public virtual string S_Kod_podzakladu
     {
          get { return  field_S_Kod_podzakladu; }
          set 
          {
               // If the field already equals ZeroStr(value, format_S_Kod_podzakladu), the write is
               // ignored entirely. Repeated identical writes therefore raise the event at most
               // once.
               if (field_S_Kod_podzakladu!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_podzakladu)) 
               { 
                    field_S_Kod_podzakladu=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_podzakladu);
                    isDirty_S_Kod_podzakladu=true; 
                    if(eventUpdate_S_Kod_podzakladu!=null)
                    {
                         eventUpdate_S_Kod_podzakladu(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Kod_podzakladu;

     #endregion
     #region Data format constant
    private const string format_S_Kod_podzakladu= "XXXX";
     #endregion
     #region Data varrable
     /// <summary>
     /// Matches Reset. Keep both expressions identical.
     /// </summary>
     public string field_S_Kod_podzakladu=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_podzakladu);
    public bool isDirty_S_Kod_podzakladu= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Kod_podzakladu=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_podzakladu);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Kod_podzakladu;
             }, 
             delegate(object val)
             {
                  // Goes through the property, so FieldStack writes are normalised and tracked
                  // like any other assignment.
                  S_Kod_podzakladu = (String)val;
             }, 
             delegate(object val)
             {
                  // Direct field store with no ZeroStr, no flag and no event.
                  field_S_Kod_podzakladu = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_podzakladu;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one string normalised with the two-character format "XX".
/// </summary>
public class DataS_Kod_rodzaju_majatk
{
     #region Constructor - Destructor

     public  DataS_Kod_rodzaju_majatk() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_rodzaju_majatk
     {
          get { return  "XX";}
     }

     public virtual string S_Kod_rodzaju_majatk
     {
          get { return  field_S_Kod_rodzaju_majatk; }
          set 
          {
               // The comparison is made against the normalised input, not the raw one. An input
               // that normalises to the stored string does not count as a change.
               if (field_S_Kod_rodzaju_majatk!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_rodzaju_majatk)) 
               { 
                    field_S_Kod_rodzaju_majatk=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_rodzaju_majatk);
                    isDirty_S_Kod_rodzaju_majatk=true; 
                    if(eventUpdate_S_Kod_rodzaju_majatk!=null)
                    {
                         eventUpdate_S_Kod_rodzaju_majatk(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Kod_rodzaju_majatk;

     #endregion
     #region Data format constant
    private const string format_S_Kod_rodzaju_majatk= "XX";
     #endregion
     #region Data varrable
     /// <summary>
     /// Same expression as Reset, giving new and reset objects the same starting value.
     /// </summary>
     public string field_S_Kod_rodzaju_majatk=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_rodzaju_majatk);
    public bool isDirty_S_Kod_rodzaju_majatk= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Kod_rodzaju_majatk=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_rodzaju_majatk);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Kod_rodzaju_majatk;
             }, 
             delegate(object val)
             {
                  S_Kod_rodzaju_majatk = (String)val;
             }, 
             delegate(object val)
             {
                  // Stores the raw string, skipping the two-character normalisation applied by the
                  // property.
                  field_S_Kod_rodzaju_majatk = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_rodzaju_majatk;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one int value with its own numeric format for the text view.
/// </summary>
public class DataS_Kod_rodz_dzialaln_
{
     #region Constructor - Destructor

     public  DataS_Kod_rodz_dzialaln_() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_rodz_dzialaln_
     {
          // This literal repeats format_S_Kod_rodz_dzialaln_. Keep the two identical.
          get { return  "######P0Z0";}
     }

     public virtual int S_Kod_rodz_dzialaln_
     {
          get { return  field_S_Kod_rodz_dzialaln_; }
          set 
          {
               // Plain int equality decides whether anything happens. Only a different number
               // marks dirty and raises the event.
               if (field_S_Kod_rodz_dzialaln_!=value) 
               { 
                    field_S_Kod_rodz_dzialaln_=value;
                    isDirty_S_Kod_rodz_dzialaln_=true; 
                    if(eventUpdate_S_Kod_rodz_dzialaln_!=null)
                    {
                         eventUpdate_S_Kod_rodz_dzialaln_(this, null);
                    }
               } 
          }
     }

     /// <summary>
     /// Text view over the int. Reads format with Str, and writes parse with ValInt and then pass
     /// through the S_Kod_rodz_dzialaln_ setter.
     /// </summary>
     public virtual string S_Kod_rodz_dzialaln__String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_rodz_dzialaln_,format_S_Kod_rodz_dzialaln_);}
          set { S_Kod_rodz_dzialaln_= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_rodz_dzialaln_); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_rodz_dzialaln_;

     #endregion
     #region Data format constant
    private const string format_S_Kod_rodz_dzialaln_= "######P0Z0";
     #endregion
     #region Data varrable
     /// <summary>
     /// Starts at 0, the same value Reset restores.
     /// </summary>
     public int field_S_Kod_rodz_dzialaln_=0;
    public bool isDirty_S_Kod_rodz_dzialaln_= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Kod_rodz_dzialaln_=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_rodz_dzialaln_;
             }, 
             delegate(object val)
             {
                  // Requires a boxed Int32. A null val or another boxed numeric type throws before
                  // the setter runs.
                  S_Kod_rodz_dzialaln_ = (Int32)val;
             }, 
             delegate(object val)
             {
                  // Raw write that leaves the dirty flag and listeners untouched.
                  field_S_Kod_rodz_dzialaln_ = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_rodz_dzialaln_;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one decimal value that the setter stores rounded by Numbers.Round to 2 places.
/// </summary>
public class DataS_Procent
{
     #region Constructor - Destructor

     public  DataS_Procent() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Procent
     {
          get { return  "###.##";}
     }

     public virtual decimal S_Procent
     {
          get { return  field_S_Procent; }
          set 
          {
               // The rounded value is what gets compared and stored. For example, with 12.00
               // stored, setting 12.004 rounds to 12.00, so nothing is marked dirty; setting 12.10
               // stores 12.10 and notifies.
               if (field_S_Procent!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Procent=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Procent=true; 
                    if(eventUpdate_S_Procent!=null)
                    {
                         eventUpdate_S_Procent(this, null);
                    }
               } 
          }
     }

     public virtual string S_Procent_String
     {
          // Formats the stored decimal with Str and format_S_Procent.
          get { return  KMPRuntime.Lang.Language.Str(S_Procent,format_S_Procent);}
          // Parses with ValDec and then goes through S_Procent, so the parsed number is rounded
          // and change-checked like a direct assignment.
          set { S_Procent= KMPRuntime.Lang.Language.ValDec(value,format_S_Procent); }
     }
     public event  System.EventHandler eventUpdate_S_Procent;

     #endregion
     #region Data format constant
    private const string format_S_Procent= "###.##";
     #endregion
     #region Data varrable
     /// <summary>
     /// Starts at 0, which Reset also restores.
     /// </summary>
     public decimal field_S_Procent=0;
    public bool isDirty_S_Procent= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Procent=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Procent;
             }, 
             delegate(object val)
             {
                  // Needs a boxed Decimal. A boxed double or int throws InvalidCastException, and
                  // null throws NullReferenceException.
                  S_Procent = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // Skips rounding, so the field can hold more than 2 decimals. For example,
                  // 12.004 is stored as is, and a later property write of 12.00 then counts as a
                  // change.
                  field_S_Procent = (Decimal)val;
             }, 
             delegate()
             {
                  return isDirty_S_Procent;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one int value with a text view through format_S_Kod_uzytkownika.
/// </summary>
public class DataS_Kod_uzytkownika
{
     #region Constructor - Destructor

     public  DataS_Kod_uzytkownika() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_uzytkownika
     {
          get { return  "#####P0Z0";}
     }

     public virtual int S_Kod_uzytkownika
     {
          get { return  field_S_Kod_uzytkownika; }
          set 
          {
               // Direct int comparison. Setting the stored number again is a no-op with no event.
               if (field_S_Kod_uzytkownika!=value) 
               { 
                    field_S_Kod_uzytkownika=value;
                    isDirty_S_Kod_uzytkownika=true; 
                    if(eventUpdate_S_Kod_uzytkownika!=null)
                    {
                         eventUpdate_S_Kod_uzytkownika(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kod_uzytkownika_String
     {
          // Str formats the current value. The setter parses with ValInt and assigns via the
          // property so the change is tracked.
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_uzytkownika,format_S_Kod_uzytkownika);}
          set { S_Kod_uzytkownika= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_uzytkownika); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_uzytkownika;

     #endregion
     #region Data format constant
    private const string format_S_Kod_uzytkownika= "#####P0Z0";
     #endregion
     #region Data varrable
     public int field_S_Kod_uzytkownika=0;
    public bool isDirty_S_Kod_uzytkownika= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Restores the initial 0 without touching the dirty flag or raising the event.
          field_S_Kod_uzytkownika=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_uzytkownika;
             }, 
             delegate(object val)
             {
                  // Unboxing cast. Only a boxed Int32 gets through to the setter.
                  S_Kod_uzytkownika = (Int32)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_uzytkownika = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_uzytkownika;
             });
    }
      #endregion
}

/// <summary>
/// Same shape and format literal as DataS_Kod_uzytkownika, but a separate instance state. Its dirty
/// flag and event are unrelated to that class's.
/// </summary>
public class DataS_Kod_dysponenta
{
     #region Constructor - Destructor

     public  DataS_Kod_dysponenta() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_dysponenta
     {
          get { return  "#####P0Z0";}
     }

     public virtual int S_Kod_dysponenta
     {
          get { return  field_S_Kod_dysponenta; }
          set 
          {
               // Only a different int marks dirty and notifies.
               if (field_S_Kod_dysponenta!=value) 
               { 
                    field_S_Kod_dysponenta=value;
                    isDirty_S_Kod_dysponenta=true; 
                    if(eventUpdate_S_Kod_dysponenta!=null)
                    {
                         eventUpdate_S_Kod_dysponenta(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kod_dysponenta_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_dysponenta,format_S_Kod_dysponenta);}
          // Parsed through ValInt with format_S_Kod_dysponenta, then assigned through
          // S_Kod_dysponenta.
          set { S_Kod_dysponenta= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_dysponenta); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_dysponenta;

     #endregion
     #region Data format constant
    private const string format_S_Kod_dysponenta= "#####P0Z0";
     #endregion
     #region Data varrable
     public int field_S_Kod_dysponenta=0;
    public bool isDirty_S_Kod_dysponenta= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Direct reset to 0. Dirty state and listeners are left unchanged.
          field_S_Kod_dysponenta=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_dysponenta;
             }, 
             delegate(object val)
             {
                  S_Kod_dysponenta = (Int32)val;
             }, 
             delegate(object val)
             {
                  // Raw store that skips the change check, flag and event.
                  field_S_Kod_dysponenta = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_dysponenta;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one string normalised through ZeroStr with format_S_Indeks.
/// </summary>
public class DataS_Indeks
{
     #region Constructor - Destructor

     public  DataS_Indeks() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Indeks
     {
          get { return  "UUUUUUUUUU";}
     }

     public virtual string S_Indeks
     {
          get { return  field_S_Indeks; }
          set 
          {
               // The value is normalised with format_S_Indeks before comparing, so inputs that
               // normalise alike count as no change.
               if (field_S_Indeks!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Indeks)) 
               { 
                    // The normalised result is stored, so the getter returns the ZeroStr output
                    // rather than the caller's input.
                    field_S_Indeks=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Indeks);
                    isDirty_S_Indeks=true; 
                    if(eventUpdate_S_Indeks!=null)
                    {
                         eventUpdate_S_Indeks(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Indeks;

     #endregion
     #region Data format constant
    private const string format_S_Indeks= "UUUUUUUUUU";
     #endregion
     #region Data varrable
     /// <summary>
     /// Same starting value as Reset produces.
     /// </summary>
     public string field_S_Indeks=KMPRuntime.Lang.Language.ZeroStr("",format_S_Indeks);
    public bool isDirty_S_Indeks= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Indeks=KMPRuntime.Lang.Language.ZeroStr("",format_S_Indeks);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Indeks;
             }, 
             delegate(object val)
             {
                  // Routes FieldStack writes through the normalising setter.
                  S_Indeks = (String)val;
             }, 
             delegate(object val)
             {
                  // Stores the string without normalisation, unlike the property.
                  field_S_Indeks = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Indeks;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one decimal value rounded to 2 places and displayed with format_S_Wspolczynnik_podw_.
/// </summary>
public class DataS_Wspolczynnik_podw_
{
     #region Constructor - Destructor

     public  DataS_Wspolczynnik_podw_() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Wspolczynnik_podw_
     {
          get { return  "##.##";}
     }

     public virtual decimal S_Wspolczynnik_podw_
     {
          get { return  field_S_Wspolczynnik_podw_; }
          set 
          {
               // Comparison uses the rounded input. For example, with 1.50 stored, setting 1.504
               // rounds to 1.50 and is ignored.
               if (field_S_Wspolczynnik_podw_!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Wspolczynnik_podw_=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Wspolczynnik_podw_=true; 
                    if(eventUpdate_S_Wspolczynnik_podw_!=null)
                    {
                         eventUpdate_S_Wspolczynnik_podw_(this, null);
                    }
               } 
          }
     }

     public virtual string S_Wspolczynnik_podw__String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Wspolczynnik_podw_,format_S_Wspolczynnik_podw_);}
          // Parses with ValDec and assigns through the property, which rounds and change-checks
          // the result.
          set { S_Wspolczynnik_podw_= KMPRuntime.Lang.Language.ValDec(value,format_S_Wspolczynnik_podw_); }
     }
     public event  System.EventHandler eventUpdate_S_Wspolczynnik_podw_;

     #endregion
     #region Data format constant
    private const string format_S_Wspolczynnik_podw_= "##.##";
     #endregion
     #region Data varrable
     /// <summary>
     /// Initial 0, matching Reset.
     /// </summary>
     public decimal field_S_Wspolczynnik_podw_=0;
    public bool isDirty_S_Wspolczynnik_podw_= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          field_S_Wspolczynnik_podw_=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Wspolczynnik_podw_;
             }, 
             delegate(object val)
             {
                  S_Wspolczynnik_podw_ = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // Raw store without rounding, flag or event.
                  field_S_Wspolczynnik_podw_ = (Decimal)val;
             }, 
             delegate()
             {
                  return isDirty_S_Wspolczynnik_podw_;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one string normalised with the two-character format "XX".
/// </summary>
public class DataS_Metoda_amortyzacji
{
     #region Constructor - Destructor

     public  DataS_Metoda_amortyzacji() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Metoda_amortyzacji
     {
          get { return  "XX";}
     }

     public virtual string S_Metoda_amortyzacji
     {
          get { return  field_S_Metoda_amortyzacji; }
          set 
          {
               // The value is normalised with the two-character format before comparing and
               // storing. The setter does not consult range_S_Metoda_amortyzacji, so any string
               // is accepted.
               if (field_S_Metoda_amortyzacji!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji)) 
               { 
                    // Stores the normalised string that was just compared.
                    field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji);
                    isDirty_S_Metoda_amortyzacji=true; 
                    if(eventUpdate_S_Metoda_amortyzacji!=null)
                    {
                         eventUpdate_S_Metoda_amortyzacji(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Metoda_amortyzacji;

     #endregion
     #region Data format constant
    private const string format_S_Metoda_amortyzacji= "XX";
     #endregion
     #region Data varrable
     /// <summary>
     /// Initial value equals what Reset writes.
     /// </summary>
     public string field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji);
    public bool isDirty_S_Metoda_amortyzacji= false;

    public String[] range_S_Metoda_amortyzacji= new String[] {"L liniowa",
"D degresywna",
"LD degresywna w fazie liniowej",
"S 100% umorzenia",
"K"};
    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Returns the field to its initial normalised empty value, without marking dirty or
          // notifying.
          field_S_Metoda_amortyzacji=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Metoda_amortyzacji;
             }, 
             delegate(object val)
             {
                  // Goes through the property, so FieldStack writes get the two-character
                  // normalisation.
                  S_Metoda_amortyzacji = (String)val;
             }, 
             delegate(object val)
             {
                  // Direct field write, bypassing normalisation and change tracking.
                  field_S_Metoda_amortyzacji = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Metoda_amortyzacji;
             });
    }
      #endregion
}

/// <summary>
/// Wraps one decimal amount rounded to 2 places, with a text view using format_S_Kwota.
/// </summary>
public class DataS_Kwota
{
     #region Constructor - Destructor

     public  DataS_Kwota() 
     {
     }

     #endregion
     #region Support routim
     /// <summary>
     /// Returns the same literal as format_S_Kwota. The conversions below read the private
     /// constant, not this property.
     /// </summary>
     public virtual string FormatS_Kwota
     {
          get { return  "N#########.##C";}
     }

     public virtual decimal S_Kwota
     {
          get { return  field_S_Kwota; }
          set 
          {
               // For example, with 100.00 stored, setting 100.004 rounds to 100.00 and changes
               // nothing, while 100.01 is stored, marks dirty and raises eventUpdate_S_Kwota.
               if (field_S_Kwota!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Kwota=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Kwota=true; 
                    if(eventUpdate_S_Kwota!=null)
                    {
                         eventUpdate_S_Kwota(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kwota_String
     {
          // Formats the stored, already rounded amount with Str and format_S_Kwota.
          get { return  KMPRuntime.Lang.Language.Str(S_Kwota,format_S_Kwota);}
          // Parses with ValDec using format_S_Kwota and then goes through the property, so the
          // parsed amount is rounded to 2 decimals.
          set { S_Kwota= KMPRuntime.Lang.Language.ValDec(value,format_S_Kwota); }
     }
     public event  System.EventHandler eventUpdate_S_Kwota;

     #endregion
     #region Data format constant
    private const string format_S_Kwota= "N#########.##C";
     #endregion
     #region Data varrable
     /// <summary>
     /// Starts at 0, the value Reset restores.
     /// </summary>
     public decimal field_S_Kwota=0;
    public bool isDirty_S_Kwota= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes 0 directly. The dirty flag and event are left as they were.
          field_S_Kwota=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Kwota;
             }, 
             delegate(object val)
             {
                  // Needs a boxed Decimal. Other numeric boxes throw InvalidCastException before
                  // rounding happens.
                  S_Kwota = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // Stores the decimal unrounded and untracked, unlike the property path.
                  field_S_Kwota = (Decimal)val;
             }, 
             delegate()
             {
                     return isDirty_S_Kwota;
             });
    }
      #endregion
}
}
