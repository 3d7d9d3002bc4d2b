namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z180_Wymazanie_srodka_trwalego'.
   /// </summary>
   public interface IWymazanie_srodka_trwalego
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vRok PIC 9(4).
      /// </summary>
      int vRok { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vRok: RetInStackMode;RetInStackMode]
      /// </summary>
      string vRok_String { get; set; }

      /// <summary>
      ///    01 vKRST.
      /// </summary>
      DataKRST vKRST { get; }

      /// <summary>
      ///    01 vNrInw.
      /// </summary>
      DataS_Indeks vNrInw { get; }

      /// <summary>
      ///    01 vButtom-ok PIC X(30).
      /// </summary>
      string vButtom_ok { get; set; }

      /// <summary>
      ///    01 vOK PIC X(1).
      /// </summary>
      DataTak_Nie_P vOK { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This is the only Run. vRok (4 digits) is settable, while vKRST, vNrInw and vOK are
      /// get-only objects.
      /// </summary>
      void Terminate();
      /// <summary>
      /// vOK here is PIC X(1) wrapped in DataTak_Nie_P. It is not a bool, unlike vOK in the
      /// dictionary-loading contract.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
