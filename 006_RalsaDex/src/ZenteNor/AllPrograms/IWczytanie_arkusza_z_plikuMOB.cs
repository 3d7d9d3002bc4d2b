namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Wczytanie_arkusza_z_plikuMOB'.
   /// </summary>
   public interface IWczytanie_arkusza_z_plikuMOB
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
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This is the only Run, so the sheet range P_NrDalrafen_od..P_NrDalrafen_do (4 digits each, 0 to 9999)
      /// is read from the properties. No arguments carry it.
      /// </summary>
      void Terminate();
      /// <summary>
      /// vBylOK and vJestStaryArkusz are get-only DataTak_Nie_P objects. A caller reads their state
      /// and cannot swap them for other objects.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
