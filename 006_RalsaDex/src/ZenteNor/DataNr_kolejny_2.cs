/*
 * Keeps one integer with change tracking. The Nr_kolejny setter stores a value only when it
 * differs from field_Nr_kolejny, then sets isDirty_Nr_kolejny and raises eventUpdate.
 * Nr_kolejny_String formats and parses through Language with "####", sending parsed values back
 * through the setter. Register gives a FieldStack delegates over the same field.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNr_kolejny
    {
      const string format_Nr_kolejny = "####";
      public int field_Nr_kolejny;
      public bool isDirty_Nr_kolejny;
      private EventHandler updateHandler_Nr_kolejny;
      public virtual string FormatNr_kolejny
      {
        get
        {
          return format_Nr_kolejny;
        }
      }
      public virtual int Nr_kolejny
      {
        get
        {
          return field_Nr_kolejny;
        }
        set
        {
          // Example: from 0, assigning 12 stores 12 and fires the event; assigning 12 again stops
          // at this check.
          if( field_Nr_kolejny != value )
          {
            field_Nr_kolejny = value;
            isDirty_Nr_kolejny = true;
            if( updateHandler_Nr_kolejny != null )
              updateHandler_Nr_kolejny(this,null);
          }
        }
      }
      public virtual string Nr_kolejny_String
      {
        get
        {
          return Language.Str(Nr_kolejny,format_Nr_kolejny);
        }
        set
        {
          Nr_kolejny = Language.ValInt(value,format_Nr_kolejny,null,0);
        }
      }
      public event EventHandler eventUpdate_Nr_kolejny
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nr_kolejny += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nr_kolejny -= value;
        }
      }
      public virtual void Reset()
      {
        // Sets the field directly, so no event fires even when the old value was not 0, and the
        // dirty flag is left as it was.
        this.field_Nr_kolejny = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Nr_kolejny;
        },
        delegate (object val)
        {
          Nr_kolejny = (int)val;
        },
        delegate (object val)
        {
          // Raw write used by the FieldStack; it skips the change check, the flag and the event.
          field_Nr_kolejny = (int)val;
        },
        delegate ()
        {
          return isDirty_Nr_kolejny;
        }
        );
      }
    }
  }
}
