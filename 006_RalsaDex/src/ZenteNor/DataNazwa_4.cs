using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Name field with a thirty-character format, normalised through Language.ZeroStr when set via
    /// the property.
    /// </summary>
    public class DataNazwa_4
    {
      const string format_Nazwa_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      public bool isDirty_Nazwa_4;
      private EventHandler updateHandler_Nazwa_4;
      public virtual string FormatNazwa_4
      {
        get
        {
          return format_Nazwa_4;
        }
      }
      public virtual string Nazwa_4
      {
        get
        {
          return field_Nazwa_4;
        }
        set
        {
          // Comparing after normalisation keeps equivalent inputs from marking the field dirty or
          // raising the event.
          if( field_Nazwa_4 != Language.ZeroStr(value,format_Nazwa_4) )
          {
            field_Nazwa_4 = Language.ZeroStr(value,format_Nazwa_4);
            isDirty_Nazwa_4 = true;
            if( updateHandler_Nazwa_4 != null )
              updateHandler_Nazwa_4(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nazwa_4
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nazwa_4 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nazwa_4 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset bypasses the property, so no event fires and the dirty flag is untouched.
        this.field_Nazwa_4 = Language.ZeroStr("",format_Nazwa_4);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nazwa_4;
        },
        delegate (object val)
        {
          Nazwa_4 = (string)val;
        },
        delegate (object val)
        {
          // Stores the raw value with no normalisation, dirty flag or event.
          field_Nazwa_4 = (string)val;
        },
        delegate ()
        {
          return isDirty_Nazwa_4;
        }
        );
      }
      /// <summary>
      /// Starts at the same normalised empty value that Reset writes.
      /// </summary>
      public string field_Nazwa_4 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    }
  }
}
