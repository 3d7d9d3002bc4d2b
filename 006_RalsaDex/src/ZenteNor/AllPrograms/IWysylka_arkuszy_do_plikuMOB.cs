namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z545_Wysylka_arkusza_na_reczny_czytnik_danych'.
   /// </summary>
   public interface IWysylka_arkuszy_do_plikuMOB
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 v0-rok.
      /// </summary>
      DataRok v0_rok { get; }

      /// <summary>
      ///    01 P-mc.
      /// </summary>
      DataMiesiac P_mc { get; }

      /// <summary>
      ///    01 P-rok.
      /// </summary>
      DataRok P_rok { get; }

      /// <summary>
      ///    01 P-NrDalrafen-od PIC 9(4).
      /// </summary>
      int P_NrDalrafen_od { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для P-NrDalrafen-od: RetInStackMode;RetInStackMode]
      /// </summary>
      string P_NrDalrafen_od_String { get; set; }

      /// <summary>
      ///    01 P-NrDalrafen-do PIC 9(4).
      /// </summary>
      int P_NrDalrafen_do { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для P-NrDalrafen-do: RetInStackMode;RetInStackMode]
      /// </summary>
      string P_NrDalrafen_do_String { get; set; }

      /// <summary>
      ///    01 vBylOK PIC 9(1).
      /// </summary>
      DataTak_Nie_P vBylOK { get; }

      /// <summary>
      ///    01 vKobInwMob PIC X(40).
      /// </summary>
      string vKobInwMob { get; set; }

      /// <summary>
      ///    01 vJestStaryArkusz PIC 9(1).
      /// </summary>
      DataTak_Nie_P vJestStaryArkusz { get; }

      /// <summary>
      ///    01 vUsunPoprzednieWpisy PIC 9(1).
      /// </summary>
      DataTak_Nie_P vUsunPoprzednieWpisy { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This has the same fields as the sheet-loading contract, plus vUsunPoprzednieWpisy. Like
      /// the other flags, that one is a get-only DataTak_Nie_P.
      /// </summary>
      void Terminate();
      /// <summary>
      /// This is declared separately from Terminate.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
