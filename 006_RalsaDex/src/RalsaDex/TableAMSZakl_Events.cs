/*
 * Declares public EventHandler events on the partial class TableAMSZakl, each named eventUpdate_
 * plus the name of one member, so a caller can attach a handler for one member at a time. The
 * members form twelve-month runs for WSprz, WZuz and WSprS. There is also one event for WZak12 and
 * single events for WBORRUB, WBORR, WBZOO, GrZak, KodPoczt, Poczta, Miasto, Oper and DataCzas.
 */
namespace RalsaDex
{
   public partial class TableAMSZakl  
   {
      /// <summary>
      /// WZak12 is the only WZak month with an event; the list then continues with the WSprz
      /// months.
      /// </summary>
      public event System.EventHandler eventUpdate_WZak12;
      /// <summary>
      /// Field-like events stay null until a handler is added, so class code that raises one must
      /// test for null or use ?.Invoke first.
      /// </summary>
      public event System.EventHandler eventUpdate_WSprz01;
      public event System.EventHandler eventUpdate_WSprz02;
      public event System.EventHandler eventUpdate_WSprz03;
      public event System.EventHandler eventUpdate_WSprz04;
      public event System.EventHandler eventUpdate_WSprz05;
      public event System.EventHandler eventUpdate_WSprz06;
      public event System.EventHandler eventUpdate_WSprz07;
      public event System.EventHandler eventUpdate_WSprz08;
      public event System.EventHandler eventUpdate_WSprz09;
      public event System.EventHandler eventUpdate_WSprz10;
      public event System.EventHandler eventUpdate_WSprz11;
      public event System.EventHandler eventUpdate_WSprz12;
      public event System.EventHandler eventUpdate_WZuz01;
      public event System.EventHandler eventUpdate_WZuz02;
      public event System.EventHandler eventUpdate_WZuz03;
      public event System.EventHandler eventUpdate_WZuz04;
      public event System.EventHandler eventUpdate_WZuz05;
      public event System.EventHandler eventUpdate_WZuz06;
      public event System.EventHandler eventUpdate_WZuz07;
      public event System.EventHandler eventUpdate_WZuz08;
      public event System.EventHandler eventUpdate_WZuz09;
      public event System.EventHandler eventUpdate_WZuz10;
      public event System.EventHandler eventUpdate_WZuz11;
      public event System.EventHandler eventUpdate_WZuz12;
      public event System.EventHandler eventUpdate_WBORRUB;
      public event System.EventHandler eventUpdate_WBORR;
      public event System.EventHandler eventUpdate_WBZOO;
      /// <summary>
      /// WSprS differs from WSprz only in the case of its last letter; C# names are case-sensitive,
      /// so these are separate events.
      /// </summary>
      public event System.EventHandler eventUpdate_WSprS01;
      public event System.EventHandler eventUpdate_WSprS02;
      public event System.EventHandler eventUpdate_WSprS03;
      public event System.EventHandler eventUpdate_WSprS04;
      public event System.EventHandler eventUpdate_WSprS05;
      public event System.EventHandler eventUpdate_WSprS06;
      public event System.EventHandler eventUpdate_WSprS07;
      public event System.EventHandler eventUpdate_WSprS08;
      public event System.EventHandler eventUpdate_WSprS09;
      public event System.EventHandler eventUpdate_WSprS10;
      public event System.EventHandler eventUpdate_WSprS11;
      public event System.EventHandler eventUpdate_WSprS12;
      /// <summary>
      /// From here on each event belongs to a single member, not to a monthly run.
      /// </summary>
      public event System.EventHandler eventUpdate_GrZak;
      public event System.EventHandler eventUpdate_KodPoczt;
      public event System.EventHandler eventUpdate_Poczta;
      public event System.EventHandler eventUpdate_Miasto;
      public event System.EventHandler eventUpdate_Oper;
      public event System.EventHandler eventUpdate_DataCzas;
   }
}
