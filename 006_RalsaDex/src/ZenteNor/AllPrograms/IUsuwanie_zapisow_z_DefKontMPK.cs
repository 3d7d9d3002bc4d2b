namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z111_Usuwanie_zapisow_z_KaOpis_MPK_i_Kont'.
   /// </summary>
   public interface IUsuwanie_zapisow_z_DefKontMPK
   {
      // [COBOLWorking-Storage SECTION]

      /// <summary>
      ///    01  PAR-Rok PIC 9(4).
      /// </summary>
      DataRok PAR_Rok { get; }
      // [/COBOLWorking-Storage SECTION]

      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vJestKastra PIC 9(1).
      /// </summary>
      DataTak_Nie_P vJestKastra { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The parameterless Run passes no year. PAR_Rok is get-only, so the caller cannot assign a
      /// new DataRok to it.
      /// </summary>
      void Run(int? ParamPAR_Rok);
      /// <summary>
      /// ParamPAR_Rok is an int?, while PAR_Rok is a DataRok. The year is handed in as a plain
      /// number, and a null value is allowed.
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
