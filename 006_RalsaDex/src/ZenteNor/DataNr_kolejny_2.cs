using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Integer field with a four-digit display format plus a text view, dirty flag and change
    /// event.
    /// </summary>
    public class DataNr_kolejny_2
    {
      const string format_Nr_kolejny_2 = "####";
      public int field_Nr_kolejny_2;
      public bool isDirty_Nr_kolejny_2;
      private EventHandler updateHandler_Nr_kolejny_2;
      public virtual string FormatNr_kolejny_2
      {
        get
        {
          return format_Nr_kolejny_2;
        }
      }
      public virtual int Nr_kolejny_2
      {
        get
        {
          return field_Nr_kolejny_2;
        }
        set
        {
          // An unchanged value is ignored, so listeners only hear of real changes.
          if( field_Nr_kolejny_2 != value )
          {
            field_Nr_kolejny_2 = value;
            isDirty_Nr_kolejny_2 = true;
            if( updateHandler_Nr_kolejny_2 != null )
              updateHandler_Nr_kolejny_2(this,null);
          }
        }
      }
      public virtual string Nr_kolejny_2_String
      {
        get
        {
          // Formats the number with the four-digit field format.
          return Language.Str(Nr_kolejny_2,format_Nr_kolejny_2);
        }
        set
        {
          // Parses with no range list; assigning through the property sets the dirty flag and may
          // raise the event.
          Nr_kolejny_2 = Language.ValInt(value,format_Nr_kolejny_2,null,0);
        }
      }
      public event EventHandler eventUpdate_Nr_kolejny_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nr_kolejny_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nr_kolejny_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset writes zero straight to the field, bypassing the flag and the event.
        this.field_Nr_kolejny_2 = 0;
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(int),
        delegate ()
        {
          return Nr_kolejny_2;
        },
        delegate (object val)
        {
          Nr_kolejny_2 = (int)val;
        },
        delegate (object val)
        {
          // Raw write path with no change tracking.
          field_Nr_kolejny_2 = (int)val;
        },
        delegate ()
        {
          return isDirty_Nr_kolejny_2;
        }
        );
      }
    }
  }
}
