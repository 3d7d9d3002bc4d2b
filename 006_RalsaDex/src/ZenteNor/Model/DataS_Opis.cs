/*
 * Holds one string value behind the S_Opis property, whose setter passes each new value through
 * Language.ZeroStr with the class's format constant and stores it, sets isDirty_S_Opis and raises
 * eventUpdate_S_Opis only when that result differs from the stored string. Register gives a
 * FieldStack four delegates: the property getter, the property setter, a direct field write and a
 * dirty-flag reader.
 */
namespace ZenteNor.Model
{
    using System;
    using KMPRuntime.Lang;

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
          // Returns the same literal as format_S_Opis.
          get { return  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";}
     }

     public virtual string S_Opis
     {
          get { return  field_S_Opis; }
          set 
          {
               // ZeroStr runs twice, once to compare and once to store, so equal results leave the
               // flag and the event untouched.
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
     public string field_S_Opis=KMPRuntime.Lang.Language.ZeroStr("",format_S_Opis);
    public bool isDirty_S_Opis= false;

    #endregion
    #region Support routim

     public virtual void Reset()
     {
          // Writes the field directly, so isDirty_S_Opis keeps its value and no update event
          // fires.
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
                  // Direct write: skips ZeroStr, the dirty flag and the event.
                  field_S_Opis = (String)val;
             }, 
             delegate()
             {
                  return isDirty_S_Opis;
             });
    }
      #endregion
}
}
