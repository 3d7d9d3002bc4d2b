namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z544_Wyniki_inwentaryzacji_mobilnej'.
   /// </summary>
   public interface IWyniki_inwentaryzacji_mobilnej
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vKoniec PIC 9(1).
      /// </summary>
      DataTak_Nie_P vKoniec { get; }

      /// <summary>
      ///    01 vFiltrEdycja PIC X(512).
      /// </summary>
      string vFiltrEdycja { get; set; }

      /// <summary>
      ///    01 vKod PIC X(15).
      /// </summary>
      string vKod { get; set; }

      /// <summary>
      ///    01 vZakOld PIC 9(5).
      /// </summary>
      int vZakOld { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vZakOld: RetInStackMode;RetInStackMode]
      /// </summary>
      string vZakOld_String { get; set; }

      /// <summary>
      ///    01 vZakNew PIC 9(5).
      /// </summary>
      int vZakNew { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vZakNew: RetInStackMode;RetInStackMode]
      /// </summary>
      string vZakNew_String { get; set; }

      /// <summary>
      ///    01 vRoznice PIC X(512).
      /// </summary>
      string vRoznice { get; set; }

      /// <summary>
      ///    01 vSort PIC 9(1).
      /// </summary>
      int vSort { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vSort: RetInStackMode;RetInStackMode]
      /// </summary>
      string vSort_String { get; set; }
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
