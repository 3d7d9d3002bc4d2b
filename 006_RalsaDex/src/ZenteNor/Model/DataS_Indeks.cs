/*
 * Holds one string normalised through Language.ZeroStr with format_S_Indeks. Its property setter
 * updates the value, sets the dirty flag and raises eventUpdate_S_Indeks only on a real change.
 * Register hands FieldStack a reading delegate, that notifying setter, a raw setter and the flag
 * query.
 */
namespace ZenteNor.Model
{
    using System;
    using KMPRuntime.Lang;

public class DataS_Indeks
{
     #region Constructor - Destructor

     /// <summary>
     /// Does nothing; all state comes from the field initialisers.
     /// </summary>
     public  DataS_Indeks() 
     {
     }

     #endregion
     #region Support routim
     public virtual string FormatS_Indeks
     {
          // Returns a literal rather than format_S_Indeks, so editing the constant alone leaves
          // this property reporting the old format.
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
     /// The initialiser may read format_S_Indeks even though it is declared later, because a const
     /// is fixed at compile time.
     /// </summary>
     public string field_S_Indeks=KMPRuntime.Lang.Language.ZeroStr("",format_S_Indeks);
    public bool isDirty_S_Indeks= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the backing field directly, so no event fires and the dirty flag is left
          // unchanged.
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
                  S_Indeks = (String)val;
             }, 
             delegate(object val)
             {
                  // Writes the cast value as given: not normalised, not marked dirty and with no
                  // event.
                  field_S_Indeks = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Indeks;
             });
    }
      #endregion
}
}
