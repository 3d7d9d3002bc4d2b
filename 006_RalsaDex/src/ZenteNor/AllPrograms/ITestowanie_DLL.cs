namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Test_DLL'.
   /// </summary>
   public interface ITestowanie_DLL
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 WynikPK PIC X(4).
      /// </summary>
      string WynikPK { get; set; }

      /// <summary>
      ///    01 Zakladanie-PK PIC X(1).
      /// </summary>
      string Zakladanie_PK { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The contract has no PIC-typed inputs of its own beyond WynikPK and Zakladanie_PK. Those
      /// two are plain strings of 4 and 1 characters.
      /// </summary>
      void Terminate();
      /// <summary>
      /// This is declared separately from Terminate, as in every contract in this set.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
