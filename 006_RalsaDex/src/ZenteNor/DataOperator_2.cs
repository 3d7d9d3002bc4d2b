/*
 * Keeps one string value with change tracking under the ten-character "UUUUUUUUUU" format. The
 * Operator setter stores the Language.ZeroStr result of its input only when it differs from
 * field_Operator, then sets isDirty_Operator and notifies subscribers. Register exposes the field
 * to a FieldStack, and Reset brings back the initial value.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataOperator
    {
      const string format_Operator = "UUUUUUUUUU";
      public bool isDirty_Operator;
      private EventHandler updateHandler_Operator;
      public virtual string FormatOperator
      {
        get
        {
          return format_Operator;
        }
      }
      public virtual string Operator
      {
        get
        {
          return field_Operator;
        }
        set
        {
          if( field_Operator != Language.ZeroStr(value,format_Operator) )
          {
            field_Operator = Language.ZeroStr(value,format_Operator);
            isDirty_Operator = true;
            if( updateHandler_Operator != null )
              updateHandler_Operator(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Operator
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Operator += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Operator -= value;
        }
      }
      public virtual void Reset()
      {
        // Matches the field initializer but leaves isDirty_Operator and subscribers alone.
        this.field_Operator = Language.ZeroStr("",format_Operator);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Operator;
        },
        delegate (object val)
        {
          Operator = (string)val;
        },
        delegate (object val)
        {
          field_Operator = (string)val;
        },
        delegate ()
        {
          return isDirty_Operator;
        }
        );
      }
      public string field_Operator = Language.ZeroStr("","UUUUUUUUUU");
    }
  }
}
