/*
 * Keeps one string value with change tracking under a fifteen-character "U" format. The Nr_pary_2
 * setter stores the Language.ZeroStr result of its input only when it differs from the field, then
 * sets isDirty_Nr_pary_2 and raises eventUpdate. Register hands the field to a FieldStack, and
 * Reset restores its initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNr_pary_2
    {
      const string format_Nr_pary_2 = "UUUUUUUUUUUUUUU";
      public bool isDirty_Nr_pary_2;
      private EventHandler updateHandler_Nr_pary_2;
      public virtual string FormatNr_pary_2
      {
        get
        {
          return format_Nr_pary_2;
        }
      }
      public virtual string Nr_pary_2
      {
        get
        {
          return field_Nr_pary_2;
        }
        set
        {
          // Input is compared after ZeroStr, so differing inputs with the same ZeroStr result
          // count as no change.
          if( field_Nr_pary_2 != Language.ZeroStr(value,format_Nr_pary_2) )
          {
            field_Nr_pary_2 = Language.ZeroStr(value,format_Nr_pary_2);
            isDirty_Nr_pary_2 = true;
            if( updateHandler_Nr_pary_2 != null )
              updateHandler_Nr_pary_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nr_pary_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nr_pary_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nr_pary_2 -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Nr_pary_2 = Language.ZeroStr("",format_Nr_pary_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nr_pary_2;
        },
        delegate (object val)
        {
          Nr_pary_2 = (string)val;
        },
        delegate (object val)
        {
          // The cast throws InvalidCastException for a non-string val; null passes through and is
          // stored.
          field_Nr_pary_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Nr_pary_2;
        }
        );
      }
      public string field_Nr_pary_2 = Language.ZeroStr("","UUUUUUUUUUUUUUU");
    }
  }
}
