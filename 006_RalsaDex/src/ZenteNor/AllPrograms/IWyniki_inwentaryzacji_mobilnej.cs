namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z544_Wyniki_inwentaryzacji_mobilnej'.
   /// </summary>
   public partial interface IWyniki_inwentaryzacji_mobilnej
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vKoniec PIC 9(1).
      /// </summary>
      DataTak_Nie_P vKoniec { get; }

      // vFiltrEdycja, vKod, vZakOld, vZakNew, vRoznice and vSort, with their string forms, formats
      // and change events, are declared in the other part (004_ZenteNor/src/AllPrograms).
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This is the only Run. vFiltrEdycja and vRoznice are 512-character text fields, and vZakOld
      /// and vZakNew are 5-digit numbers (0 to 99999).
      /// </summary>
      void Terminate();
      /// <summary>
      /// vSort is PIC 9(1), so it holds one digit from 0 to 9. It is exposed as an int.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
