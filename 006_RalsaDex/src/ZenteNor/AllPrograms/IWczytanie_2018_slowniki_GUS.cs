namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z547_Wczytanie_2018_slowniki_GUS'.
   /// </summary>
   public interface IWczytanie_2018_slowniki_GUS
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vSciezka PIC X(100).
      /// </summary>
      string vSciezka { get; set; }

      /// <summary>
      ///    01 vOK PIC 9(1).
      /// </summary>
      bool vOK { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vOK: RetInStackMode;RetInStackMode]
      /// </summary>
      string vOK_String { get; set; }

      /// <summary>
      ///    01 vOKButton PIC X(30).
      /// </summary>
      string vOKButton { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This is the only Run, so vSciezka (up to 100 characters) and vOKButton must be set through
      /// their properties before the call.
      /// </summary>
      void Terminate();
      /// <summary>
      /// This is declared separately from Terminate. vOK and vOK_String are two views of the same
      /// linkage item.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
