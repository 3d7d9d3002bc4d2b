namespace RalsaDex
{
    using System;
    using KMPRuntime.Lang;

public class DataS_Nazwa_1
{
     #region Constructor - Destructor

     public  DataS_Nazwa_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Nazwa_1
     {
          // This literal repeats format_S_Nazwa_1. Change both together, or the format callers see
          // will differ from the one the setter applies.
          get { return  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";}
     }

     public virtual string S_Nazwa_1
     {
          get { return  field_S_Nazwa_1; }
          set 
          {
               // The incoming value is normalised through ZeroStr with the field format before the
               // comparison. Equality is therefore judged on the normalised form, so a value that
               // normalises to what is already stored marks nothing dirty and raises no event.
               if (field_S_Nazwa_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Nazwa_1)) 
               { 
                    // The normalised value is stored, not the raw argument, so the getter always
                    // returns what ZeroStr produced for this format.
                    field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Nazwa_1);
                    isDirty_S_Nazwa_1=true; 
                    if(eventUpdate_S_Nazwa_1!=null)
                    {
                         // Handlers receive null instead of an EventArgs instance, so they must
                         // not read the second argument. Nothing is raised when there are no
                         // subscribers.
                         eventUpdate_S_Nazwa_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Nazwa_1;

     #endregion
     #region Data format constant
    private const string format_S_Nazwa_1= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
     #endregion
     #region Data varrable
     /// <summary>
     /// The field is public. Writing it directly skips normalisation, the dirty flag and the update
     /// event, which only the property setter provides.
     /// </summary>
     public string field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Nazwa_1);
    public bool isDirty_S_Nazwa_1= false;

    #endregion
    #region Support routim

     /// <summary>
     /// Writes the backing field directly, so no update event fires and isDirty_S_Nazwa_1 keeps
     /// whatever value it had before the reset.
     /// </summary>
     public virtual void Reset()
     {
          field_S_Nazwa_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Nazwa_1);
    }

     /// <summary>
     /// Exposes this field under the given name through four delegates, in order: a read through
     /// the property, a write through the property, a raw write to the field, and a dirty-flag
     /// query.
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
                  // A write through the property normalises, sets the dirty flag and raises the
                  // event. A non-string argument throws InvalidCastException.
                  S_Nazwa_1 = (String)val;
             }, 
             delegate(object val)
             {
                  // A raw write stores the value as given, without ZeroStr, without marking dirty
                  // and without raising the event.
                  field_S_Nazwa_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Nazwa_1;
             });
    }
      #endregion
}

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
          // This literal repeats format_S_Kod_1. Keep the two identical.
          get { return  "###P0Z0";}
     }

     public virtual int S_Kod_1
     {
          get { return  field_S_Kod_1; }
          set 
          {
               // Integers are compared and stored as given, with no normalisation, so the format
               // only affects the string view.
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
     /// The text view of the code. Reading formats with format_S_Kod_1, and writing parses with
     /// ValInt and then goes through the property, so the dirty flag and event still apply.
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
     public int field_S_Kod_1=0;
    public bool isDirty_S_Kod_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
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
                  // Unboxing to Int32 throws if the value is null or boxed as another type, for
                  // example a long or a decimal.
                  S_Kod_1 = (Int32)val;
             }, 
             delegate(object val)
             {
                  // Stores the value without marking dirty or raising the event.
                  field_S_Kod_1 = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_1;
             });
    }
      #endregion
}

public class DataS_Opis_1
{
     #region Constructor - Destructor

     public  DataS_Opis_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Opis_1
     {
          get { return  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";}
     }

     public virtual string S_Opis_1
     {
          get { return  field_S_Opis_1; }
          set 
          {
               // The value is normalised through ZeroStr with the field format before comparing,
               // so only a change in the normalised value counts as an update.
               if (field_S_Opis_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Opis_1)) 
               { 
                    field_S_Opis_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Opis_1);
                    isDirty_S_Opis_1=true; 
                    if(eventUpdate_S_Opis_1!=null)
                    {
                         eventUpdate_S_Opis_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Opis_1;

     #endregion
     #region Data format constant
    private const string format_S_Opis_1= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
     #endregion
     #region Data varrable
     public string field_S_Opis_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Opis_1);
    public bool isDirty_S_Opis_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Opis_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Opis_1);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Opis_1;
             }, 
             delegate(object val)
             {
                  S_Opis_1 = (String)val;
             }, 
             delegate(object val)
             {
                  // Stores the value without normalisation, without marking dirty and without
                  // raising the event.
                  field_S_Opis_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Opis_1;
             });
    }
      #endregion
}

public class DataS_Kod_podzakladu_1
{
     #region Constructor - Destructor

     public  DataS_Kod_podzakladu_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_podzakladu_1
     {
          get { return  "XXXX";}
     }

     public virtual string S_Kod_podzakladu_1
     {
          get { return  field_S_Kod_podzakladu_1; }
          set 
          {
               // The value is normalised with the four-character format before comparing and
               // storing.
               if (field_S_Kod_podzakladu_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_podzakladu_1)) 
               { 
                    field_S_Kod_podzakladu_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_podzakladu_1);
                    isDirty_S_Kod_podzakladu_1=true; 
                    if(eventUpdate_S_Kod_podzakladu_1!=null)
                    {
                         eventUpdate_S_Kod_podzakladu_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Kod_podzakladu_1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_podzakladu_1= "XXXX";
     #endregion
     #region Data varrable
     public string field_S_Kod_podzakladu_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_podzakladu_1);
    public bool isDirty_S_Kod_podzakladu_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kod_podzakladu_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_podzakladu_1);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Kod_podzakladu_1;
             }, 
             delegate(object val)
             {
                  S_Kod_podzakladu_1 = (String)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_podzakladu_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_podzakladu_1;
             });
    }
      #endregion
}

public class DataS_Kod_rodzaju_majatk_1
{
     #region Constructor - Destructor

     public  DataS_Kod_rodzaju_majatk_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_rodzaju_majatk_1
     {
          get { return  "XX";}
     }

     public virtual string S_Kod_rodzaju_majatk_1
     {
          get { return  field_S_Kod_rodzaju_majatk_1; }
          set 
          {
               // The value is normalised with the two-character format before comparing and
               // storing.
               if (field_S_Kod_rodzaju_majatk_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_rodzaju_majatk_1)) 
               { 
                    field_S_Kod_rodzaju_majatk_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Kod_rodzaju_majatk_1);
                    isDirty_S_Kod_rodzaju_majatk_1=true; 
                    if(eventUpdate_S_Kod_rodzaju_majatk_1!=null)
                    {
                         eventUpdate_S_Kod_rodzaju_majatk_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Kod_rodzaju_majatk_1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_rodzaju_majatk_1= "XX";
     #endregion
     #region Data varrable
     public string field_S_Kod_rodzaju_majatk_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_rodzaju_majatk_1);
    public bool isDirty_S_Kod_rodzaju_majatk_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kod_rodzaju_majatk_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Kod_rodzaju_majatk_1);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Kod_rodzaju_majatk_1;
             }, 
             delegate(object val)
             {
                  S_Kod_rodzaju_majatk_1 = (String)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_rodzaju_majatk_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_rodzaju_majatk_1;
             });
    }
      #endregion
}

public class DataS_Kod_rodz_dzialaln__1
{
     #region Constructor - Destructor

     public  DataS_Kod_rodz_dzialaln__1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_rodz_dzialaln__1
     {
          // This literal repeats format_S_Kod_rodz_dzialaln__1. Keep the two identical.
          get { return  "######P0Z0";}
     }

     public virtual int S_Kod_rodz_dzialaln__1
     {
          get { return  field_S_Kod_rodz_dzialaln__1; }
          set 
          {
               if (field_S_Kod_rodz_dzialaln__1!=value) 
               { 
                    field_S_Kod_rodz_dzialaln__1=value;
                    isDirty_S_Kod_rodz_dzialaln__1=true; 
                    if(eventUpdate_S_Kod_rodz_dzialaln__1!=null)
                    {
                         eventUpdate_S_Kod_rodz_dzialaln__1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kod_rodz_dzialaln__1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_rodz_dzialaln__1,format_S_Kod_rodz_dzialaln__1);}
          // Parses with ValInt and then goes through the property, so the dirty flag and event
          // still apply.
          set { S_Kod_rodz_dzialaln__1= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_rodz_dzialaln__1); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_rodz_dzialaln__1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_rodz_dzialaln__1= "######P0Z0";
     #endregion
     #region Data varrable
     public int field_S_Kod_rodz_dzialaln__1=0;
    public bool isDirty_S_Kod_rodz_dzialaln__1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kod_rodz_dzialaln__1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_rodz_dzialaln__1;
             }, 
             delegate(object val)
             {
                  S_Kod_rodz_dzialaln__1 = (Int32)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_rodz_dzialaln__1 = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_rodz_dzialaln__1;
             });
    }
      #endregion
}

public class DataS_Procent_1
{
     #region Constructor - Destructor

     public  DataS_Procent_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Procent_1
     {
          get { return  "###.##";}
     }

     public virtual decimal S_Procent_1
     {
          get { return  field_S_Procent_1; }
          set 
          {
               // The value is rounded to 2 decimals before comparing. If Round returns 12.34 for
               // 12.341 while 12.34 is stored, nothing is marked dirty and no event is raised.
               if (field_S_Procent_1!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    // The rounded value is stored, so the field never holds more than 2 decimals
                    // when it is set through the property.
                    field_S_Procent_1=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Procent_1=true; 
                    if(eventUpdate_S_Procent_1!=null)
                    {
                         eventUpdate_S_Procent_1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Procent_1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Procent_1,format_S_Procent_1);}
          // Parses with ValDec and then goes through the property, so the parsed value is also
          // rounded to 2 decimals.
          set { S_Procent_1= KMPRuntime.Lang.Language.ValDec(value,format_S_Procent_1); }
     }
     public event  System.EventHandler eventUpdate_S_Procent_1;

     #endregion
     #region Data format constant
    private const string format_S_Procent_1= "###.##";
     #endregion
     #region Data varrable
     public decimal field_S_Procent_1=0;
    public bool isDirty_S_Procent_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Procent_1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Procent_1;
             }, 
             delegate(object val)
             {
                  S_Procent_1 = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // A raw write stores the decimal unrounded, so this path can leave more than 2
                  // decimals in the field.
                  field_S_Procent_1 = (Decimal)val;
             }, 
             delegate()
             {
                  return isDirty_S_Procent_1;
             });
    }
      #endregion
}

public class DataS_Kod_uzytkownika_1
{
     #region Constructor - Destructor

     public  DataS_Kod_uzytkownika_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_uzytkownika_1
     {
          get { return  "#####P0Z0";}
     }

     public virtual int S_Kod_uzytkownika_1
     {
          get { return  field_S_Kod_uzytkownika_1; }
          set 
          {
               // Integers are compared and stored as given, so the format only affects the string
               // view.
               if (field_S_Kod_uzytkownika_1!=value) 
               { 
                    field_S_Kod_uzytkownika_1=value;
                    isDirty_S_Kod_uzytkownika_1=true; 
                    if(eventUpdate_S_Kod_uzytkownika_1!=null)
                    {
                         eventUpdate_S_Kod_uzytkownika_1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kod_uzytkownika_1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_uzytkownika_1,format_S_Kod_uzytkownika_1);}
          set { S_Kod_uzytkownika_1= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_uzytkownika_1); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_uzytkownika_1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_uzytkownika_1= "#####P0Z0";
     #endregion
     #region Data varrable
     public int field_S_Kod_uzytkownika_1=0;
    public bool isDirty_S_Kod_uzytkownika_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kod_uzytkownika_1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_uzytkownika_1;
             }, 
             delegate(object val)
             {
                  S_Kod_uzytkownika_1 = (Int32)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_uzytkownika_1 = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_uzytkownika_1;
             });
    }
      #endregion
}

public class DataS_Kod_dysponenta_1
{
     #region Constructor - Destructor

     public  DataS_Kod_dysponenta_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kod_dysponenta_1
     {
          get { return  "#####P0Z0";}
     }

     public virtual int S_Kod_dysponenta_1
     {
          get { return  field_S_Kod_dysponenta_1; }
          set 
          {
               // Integers are compared and stored as given, so the format only affects the string
               // view.
               if (field_S_Kod_dysponenta_1!=value) 
               { 
                    field_S_Kod_dysponenta_1=value;
                    isDirty_S_Kod_dysponenta_1=true; 
                    if(eventUpdate_S_Kod_dysponenta_1!=null)
                    {
                         eventUpdate_S_Kod_dysponenta_1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kod_dysponenta_1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kod_dysponenta_1,format_S_Kod_dysponenta_1);}
          set { S_Kod_dysponenta_1= KMPRuntime.Lang.Language.ValInt(value,format_S_Kod_dysponenta_1); }
     }
     public event  System.EventHandler eventUpdate_S_Kod_dysponenta_1;

     #endregion
     #region Data format constant
    private const string format_S_Kod_dysponenta_1= "#####P0Z0";
     #endregion
     #region Data varrable
     public int field_S_Kod_dysponenta_1=0;
    public bool isDirty_S_Kod_dysponenta_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kod_dysponenta_1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Int32), 
             delegate
             {
                  return S_Kod_dysponenta_1;
             }, 
             delegate(object val)
             {
                  S_Kod_dysponenta_1 = (Int32)val;
             }, 
             delegate(object val)
             {
                  field_S_Kod_dysponenta_1 = (Int32)val;
             }, 
             delegate()
             {
                  return isDirty_S_Kod_dysponenta_1;
             });
    }
      #endregion
}

public class DataS_Indeks_1
{
     #region Constructor - Destructor

     public  DataS_Indeks_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Indeks_1
     {
          get { return  "UUUUUUUUUU";}
     }

     public virtual string S_Indeks_1
     {
          get { return  field_S_Indeks_1; }
          set 
          {
               // The value is normalised with format_S_Indeks_1 before comparing, so inputs that
               // normalise alike count as no change.
               if (field_S_Indeks_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Indeks_1)) 
               { 
                    field_S_Indeks_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Indeks_1);
                    isDirty_S_Indeks_1=true; 
                    if(eventUpdate_S_Indeks_1!=null)
                    {
                         eventUpdate_S_Indeks_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Indeks_1;

     #endregion
     #region Data format constant
    private const string format_S_Indeks_1= "UUUUUUUUUU";
     #endregion
     #region Data varrable
     public string field_S_Indeks_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Indeks_1);
    public bool isDirty_S_Indeks_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Indeks_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Indeks_1);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Indeks_1;
             }, 
             delegate(object val)
             {
                  S_Indeks_1 = (String)val;
             }, 
             delegate(object val)
             {
                  field_S_Indeks_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Indeks_1;
             });
    }
      #endregion
}

public class DataS_Wspolczynnik_podw__1
{
     #region Constructor - Destructor

     public  DataS_Wspolczynnik_podw__1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Wspolczynnik_podw__1
     {
          get { return  "##.##";}
     }

     public virtual decimal S_Wspolczynnik_podw__1
     {
          get { return  field_S_Wspolczynnik_podw__1; }
          set 
          {
               // The value is rounded to 2 decimals before comparing, so a difference only in the
               // third decimal place or beyond raises no update.
               if (field_S_Wspolczynnik_podw__1!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Wspolczynnik_podw__1=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Wspolczynnik_podw__1=true; 
                    if(eventUpdate_S_Wspolczynnik_podw__1!=null)
                    {
                         eventUpdate_S_Wspolczynnik_podw__1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Wspolczynnik_podw__1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Wspolczynnik_podw__1,format_S_Wspolczynnik_podw__1);}
          // Parses with ValDec and then goes through the property, so the result is rounded to 2
          // decimals.
          set { S_Wspolczynnik_podw__1= KMPRuntime.Lang.Language.ValDec(value,format_S_Wspolczynnik_podw__1); }
     }
     public event  System.EventHandler eventUpdate_S_Wspolczynnik_podw__1;

     #endregion
     #region Data format constant
    private const string format_S_Wspolczynnik_podw__1= "##.##";
     #endregion
     #region Data varrable
     public decimal field_S_Wspolczynnik_podw__1=0;
    public bool isDirty_S_Wspolczynnik_podw__1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Wspolczynnik_podw__1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Wspolczynnik_podw__1;
             }, 
             delegate(object val)
             {
                  S_Wspolczynnik_podw__1 = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // A raw write stores the decimal unrounded and leaves the dirty flag untouched.
                  field_S_Wspolczynnik_podw__1 = (Decimal)val;
             }, 
             delegate()
             {
                  return isDirty_S_Wspolczynnik_podw__1;
             });
    }
      #endregion
}

public class DataS_Metoda_amortyzacji_1
{
     #region Constructor - Destructor

     public  DataS_Metoda_amortyzacji_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Metoda_amortyzacji_1
     {
          get { return  "XX";}
     }

     public virtual string S_Metoda_amortyzacji_1
     {
          get { return  field_S_Metoda_amortyzacji_1; }
          set 
          {
               // The value is normalised with the two-character format before comparing and
               // storing. The setter does not consult range_S_Metoda_amortyzacji_1, so any string
               // is accepted.
               if (field_S_Metoda_amortyzacji_1!=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji_1)) 
               { 
                    field_S_Metoda_amortyzacji_1=KMPRuntime.Lang.Language.ZeroStr(value,format_S_Metoda_amortyzacji_1);
                    isDirty_S_Metoda_amortyzacji_1=true; 
                    if(eventUpdate_S_Metoda_amortyzacji_1!=null)
                    {
                         eventUpdate_S_Metoda_amortyzacji_1(this, null);
                    }
               } 
          }
     }
     public event  System.EventHandler eventUpdate_S_Metoda_amortyzacji_1;

     #endregion
     #region Data format constant
    private const string format_S_Metoda_amortyzacji_1= "XX";
     #endregion
     #region Data varrable
     public string field_S_Metoda_amortyzacji_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji_1);
    public bool isDirty_S_Metoda_amortyzacji_1= false;

    /// <summary>
    /// A list of choices for this field. The shown code never reads it, so adding or removing an
    /// entry does not change what the setter accepts.
    /// </summary>
    public String[] range_S_Metoda_amortyzacji_1= new String[] {"L liniowa",
"D degresywna",
"LD degresywna w fazie liniowej",
"S 100% umorzenia",
"K"};
    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Metoda_amortyzacji_1=KMPRuntime.Lang.Language.ZeroStr("",format_S_Metoda_amortyzacji_1);
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(String), 
             delegate
             {
                  return S_Metoda_amortyzacji_1;
             }, 
             delegate(object val)
             {
                  S_Metoda_amortyzacji_1 = (String)val;
             }, 
             delegate(object val)
             {
                  field_S_Metoda_amortyzacji_1 = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Metoda_amortyzacji_1;
             });
    }
      #endregion
}

public class DataS_Kwota_1
{
     #region Constructor - Destructor

     public  DataS_Kwota_1() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Kwota_1
     {
          get { return  "N#########.##C";}
     }

     public virtual decimal S_Kwota_1
     {
          get { return  field_S_Kwota_1; }
          set 
          {
               // The amount is rounded to 2 decimals before comparing. Setting 100.004 over a
               // stored 100.00 counts as no change if Round returns 100.00.
               if (field_S_Kwota_1!=KMPRuntime.Lang.Numbers.Round(value,2)) 
               { 
                    field_S_Kwota_1=KMPRuntime.Lang.Numbers.Round(value,2);
                    isDirty_S_Kwota_1=true; 
                    if(eventUpdate_S_Kwota_1!=null)
                    {
                         eventUpdate_S_Kwota_1(this, null);
                    }
               } 
          }
     }

     public virtual string S_Kwota_1_String
     {
          get { return  KMPRuntime.Lang.Language.Str(S_Kwota_1,format_S_Kwota_1);}
          // Parses with ValDec using format_S_Kwota_1 and then goes through the property, so the
          // parsed amount is rounded to 2 decimals.
          set { S_Kwota_1= KMPRuntime.Lang.Language.ValDec(value,format_S_Kwota_1); }
     }
     public event  System.EventHandler eventUpdate_S_Kwota_1;

     #endregion
     #region Data format constant
    private const string format_S_Kwota_1= "N#########.##C";
     #endregion
     #region Data varrable
     public decimal field_S_Kwota_1=0;
    public bool isDirty_S_Kwota_1= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
          field_S_Kwota_1=0;
    }

     public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
     {
          reflect.Register(name, null, typeof(Decimal), 
             delegate
             {
                  return S_Kwota_1;
             }, 
             delegate(object val)
             {
                  S_Kwota_1 = (Decimal)val;
             }, 
             delegate(object val)
             {
                  // A raw write stores the amount unrounded, without marking dirty or raising the
                  // event.
                  field_S_Kwota_1 = (Decimal)val;
             }, 
             delegate()
             {
                     return isDirty_S_Kwota_1;
             });
    }
      #endregion
}
}
