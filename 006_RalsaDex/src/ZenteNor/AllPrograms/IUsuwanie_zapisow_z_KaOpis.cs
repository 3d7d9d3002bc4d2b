namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z110_Usuwanie_zapisow_z_DefKontMPK'.
   /// </summary>
   public interface IUsuwanie_zapisow_z_KaOpis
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
      /// This has the same shape as the DefKontMPK contract: the parameterless Run passes no year.
      /// </summary>
      void Run(int? ParamPAR_Rok);
      /// <summary>
      /// ParamPAR_Rok is a nullable int that maps to PAR_Rok, whose PIC is 9(4), so at most four
      /// digits.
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
