/*
 * Keeps one string value with change tracking under the "XXXXXXXXXXX" format. The Nazwa_miesiaca
 * setter stores the Language.ZeroStr result of its input only when it differs from the field, then
 * sets isDirty_Nazwa_miesiaca and raises eventUpdate. Register wires the field into a FieldStack,
 * and range_Nazwa_miesiaca lists candidate text values.
 */
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;


namespace ZenteNor
{
  namespace Model
  {
    public class DataNazwa_miesiaca
    {
      const string format_Nazwa_miesiaca = "XXXXXXXXXXX";
      public bool isDirty_Nazwa_miesiaca;
      private EventHandler updateHandler_Nazwa_miesiaca;
      public virtual string FormatNazwa_miesiaca
      {
        get
        {
          return format_Nazwa_miesiaca;
        }
      }
      public virtual string Nazwa_miesiaca
      {
        get
        {
          return field_Nazwa_miesiaca;
        }
        set
        {
          // Comparing the ZeroStr result means setting the same text twice raises the event only
          // the first time.
          if( field_Nazwa_miesiaca != Language.ZeroStr(value,format_Nazwa_miesiaca) )
          {
            field_Nazwa_miesiaca = Language.ZeroStr(value,format_Nazwa_miesiaca);
            isDirty_Nazwa_miesiaca = true;
            if( updateHandler_Nazwa_miesiaca != null )
              updateHandler_Nazwa_miesiaca(this,null);
          }
        }
      }
      public event EventHandler eventUpdate_Nazwa_miesiaca
      {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
          updateHandler_Nazwa_miesiaca += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
          updateHandler_Nazwa_miesiaca -= value;
        }
      }
      public virtual void Reset()
      {
        // Uses the same ZeroStr call as the field initializer, so a reset instance matches a new
        // one, but isDirty_Nazwa_miesiaca keeps its value.
        this.field_Nazwa_miesiaca = Language.ZeroStr("",format_Nazwa_miesiaca);
      }
      public virtual void Register(KMPRuntime.Lang.FieldStack reflect,string name)
      {
        reflect.Register(name,null,typeof(string),
        delegate ()
        {
          return Nazwa_miesiaca;
        },
        delegate (object val)
        {
          Nazwa_miesiaca = (string)val;
        },
        delegate (object val)
        {
          field_Nazwa_miesiaca = (string)val;
        },
        delegate ()
        {
          return isDirty_Nazwa_miesiaca;
        }
        );
      }
      public string field_Nazwa_miesiaca = Language.ZeroStr("","XXXXXXXXXXX");
      /// <summary>
      /// Thirteen public entries, "B.otwarcia" first and twelve names after it.
      /// </summary>
      public string[] range_Nazwa_miesiaca = new string[] {"B.otwarcia","styczeń","luty","marzec","kwiecień","maj","czerwiec","lipiec","sierpień","wrzesień","październik","listopad","grudzień"};
    }
  }
}
