using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    /// <summary>
    /// Operator field with a ten-character format, normalised through Language.ZeroStr when set via
    /// the property.
    /// </summary>
    public class DataOperator_2
    {
      const string format_Operator_2 = "UUUUUUUUUU";
      public bool isDirty_Operator_2;
      private EventHandler updateHandler_Operator_2;
      public virtual string FormatOperator_2
      {
        get
        {
          return format_Operator_2;
        }
      }
      public virtual string Operator_2
      {
        get
        {
          return field_Operator_2;
        }
        set
        {
          // Comparing the normalised value keeps repeated equivalent inputs from counting as
          // changes.
          if( field_Operator_2 != Language.ZeroStr(value,format_Operator_2) )
          {
            field_Operator_2 = Language.ZeroStr(value,format_Operator_2);
            isDirty_Operator_2 = true;
            if( updateHandler_Operator_2 != null )
              updateHandler_Operator_2(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Operator_2
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Operator_2 += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Operator_2 -= value;
        }
      }
      public virtual void Reset()
      {
        // Reset writes directly, raising no event and leaving the dirty flag as it was.
        this.field_Operator_2 = Language.ZeroStr("",format_Operator_2);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Operator_2;
        },
        delegate (object val)
        {
          Operator_2 = (string)val;
        },
        delegate (object val)
        {
          // Stores the value raw, with no dirty flag and no event.
          field_Operator_2 = (string)val;
        },
        delegate ()
        {
          return isDirty_Operator_2;
        }
        );
      }
      /// <summary>
      /// Starts at the normalised empty value, as Reset does.
      /// </summary>
      public string field_Operator_2 = Language.ZeroStr("","UUUUUUUUUU");
    }
  }
}
