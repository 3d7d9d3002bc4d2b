/*
 * Keeps one string value with change tracking under a thirty-character "X" format. The Nazwa
 * setter compares the Language.ZeroStr result with field_Nazwa and, only on a difference, stores
 * it, sets isDirty_Nazwa and notifies subscribers. Register lets a FieldStack read and write the
 * field. Reset restores the value the field starts with.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNazwa
    {
      const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      public bool isDirty_Nazwa;
      private EventHandler updateHandler_Nazwa;
      public virtual string FormatNazwa
      {
        get
        {
          return format_Nazwa;
        }
      }
      public virtual string Nazwa
      {
        get
        {
          return field_Nazwa;
        }
        set
        {
          if( field_Nazwa != Language.ZeroStr(value,format_Nazwa) )
          {
            field_Nazwa = Language.ZeroStr(value,format_Nazwa);
            isDirty_Nazwa = true;
            if( updateHandler_Nazwa != null )
              updateHandler_Nazwa(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nazwa
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nazwa += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nazwa -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Nazwa = Language.ZeroStr("",format_Nazwa);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nazwa;
        },
        delegate (object val)
        {
          Nazwa = (string)val;
        },
        delegate (object val)
        {
          // Unlike the previous delegate, this one bypasses the property and leaves isDirty_Nazwa
          // and subscribers untouched.
          field_Nazwa = (string)val;
        },
        delegate ()
        {
          return isDirty_Nazwa;
        }
        );
      }
      public string field_Nazwa = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    }
  }
}
