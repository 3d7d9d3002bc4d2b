/*
 * Keeps one string value with change tracking under the six-character "UUUUUU" format. The
 * Nr_VAT_2 setter runs its input through Language.ZeroStr and, only when the result differs from
 * the field, stores it, sets isDirty_Nr_VAT_2 and notifies subscribers. Register exposes the field
 * to a FieldStack. Reset restores the initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNr_VAT_2
    {
      const string format_Nr_VAT_2 = "UUUUUU";
      public bool isDirty_Nr_VAT_2;
      private EventHandler updateHandler_Nr_VAT_2;
      public virtual string FormatNr_VAT_2
      {
        get
        {
          return format_Nr_VAT_2;
        }
      }
      public virtual string Nr_VAT_2
      {
        get
        {
          return field_Nr_VAT_2;
        }
        set
        {
          if( field_Nr_VAT_2 != Language.ZeroStr(value,format_Nr_VAT_2) )
          {
            field_Nr_VAT_2 = Language.ZeroStr(value,format_Nr_VAT_2);
            isDirty_Nr_VAT_2 = true;
            if( updateHandler_Nr_VAT_2 != null )
              updateHandler_Nr_VAT_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nr_VAT_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nr_VAT_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nr_VAT_2 -= value;
        }
      }
      public virtual void Reset()
      {
        this.field_Nr_VAT_2 = Language.ZeroStr("",format_Nr_VAT_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        // The delegates are positional: getter, tracked setter, raw setter, dirty query; swapping
        // the two setters would change which writes mark the value dirty.
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nr_VAT_2;
        },
        delegate (object val)
        {
          Nr_VAT_2 = (string)val;
        },
        delegate (object val)
        {
          field_Nr_VAT_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Nr_VAT_2;
        }
        );
      }
      public string field_Nr_VAT_2 = Language.ZeroStr("","UUUUUU");
    }
  }
}
