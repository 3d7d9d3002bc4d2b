/*
 * Keeps one string value with change tracking under a thirty-character "X" format. The Tresc
 * setter compares the Language.ZeroStr result of its input with field_Tresc and, only on a
 * difference, stores it, sets isDirty_Tresc and notifies subscribers. Register lets a FieldStack
 * read and write the field. Reset restores the starting value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataTresc
    {
      const string format_Tresc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      public bool isDirty_Tresc;
      private EventHandler updateHandler_Tresc;
      public virtual string FormatTresc
      {
        get
        {
          return format_Tresc;
        }
      }
      public virtual string Tresc
      {
        get
        {
          return field_Tresc;
        }
        set
        {
          if( field_Tresc != Language.ZeroStr(value,format_Tresc) )
          {
            field_Tresc = Language.ZeroStr(value,format_Tresc);
            isDirty_Tresc = true;
            if( updateHandler_Tresc != null )
              updateHandler_Tresc(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Tresc
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Tresc += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Tresc -= value;
        }
      }
      public virtual void Reset()
      {
        // Neither sets isDirty_Tresc nor raises the event, so subscribers do not see a reset.
        this.field_Tresc = Language.ZeroStr("",format_Tresc);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Tresc;
        },
        delegate (object val)
        {
          Tresc = (string)val;
        },
        delegate (object val)
        {
          field_Tresc = (string)val;
        },
        delegate ()
        {
          // Reports the flag the tracked setter raises; nothing in this class sets it back to
          // false.
          return isDirty_Tresc;
        }
        );
      }
      public string field_Tresc = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    }
  }
}
