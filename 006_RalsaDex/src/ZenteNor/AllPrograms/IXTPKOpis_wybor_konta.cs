namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'TPKOpis::XTPKOpis_wybor_konta'.
   /// </summary>
   public interface IXTPKOpis_wybor_konta
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 PAR-OkresO PIC 9(2).
      /// </summary>
      int PAR_OkresO { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для PAR-OkresO: RetInStackMode;RetInStackMode]
      /// </summary>
      string PAR_OkresO_String { get; set; }

      /// <summary>
      ///    01 RET-Konto PIC X(30).
      /// </summary>
      string RET_Konto { get; set; }

      /// <summary>
      ///    01 vInfraEXE.
      /// </summary>
      DataPelny_plik vInfraEXE { get; }

      /// <summary>
      ///    01 vInfraUser PIC X(20).
      /// </summary>
      string vInfraUser { get; set; }

      /// <summary>
      ///    01 vInfraPass PIC X(20).
      /// </summary>
      string vInfraPass { get; set; }

      /// <summary>
      ///    01 vObslugaMPK PIC 9(1).
      /// </summary>
      bool vObslugaMPK { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vObslugaMPK: RetInStackMode;RetInStackMode]
      /// </summary>
      string vObslugaMPK_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// ParamPAR_OkresO is a nullable two-digit period (0 to 99), and ParamRET_Konto maps to
      /// RET_Konto, which is 30 characters. vInfraEXE, vInfraUser, vInfraPass and vObslugaMPK are
      /// only reachable through properties.
      /// </summary>
      void Run(int? ParamPAR_OkresO, string ParamRET_Konto);
      /// <summary>
      /// This is declared separately from Terminate.
      /// </summary>
      void Terminate();
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
