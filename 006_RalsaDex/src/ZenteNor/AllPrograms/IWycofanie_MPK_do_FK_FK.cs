namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z450_Wycofanie_MPK_do_Fin_Kont_FK'.
   /// </summary>
   public interface IWycofanie_MPK_do_FK_FK
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 PAR-Rok-S PIC 9(4).
      /// </summary>
      DataRok PAR_Rok_S { get; }

      /// <summary>
      ///    01 PAR-Rok PIC 9(4).
      /// </summary>
      DataRok PAR_Rok { get; }

      /// <summary>
      ///    01 PAR-Mc PIC 9(2).
      /// </summary>
      DataMiesiac PAR_Mc { get; }

      /// <summary>
      ///    01 PAR-Zaklad-od.
      /// </summary>
      DataSY_zakladu_Z PAR_Zaklad_od { get; }

      /// <summary>
      ///    01 PAR-Zaklad-do.
      /// </summary>
      DataSY_zakladu_Z PAR_Zaklad_do { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The parameterless Run passes none of the period or plant bounds.
      /// </summary>
      void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zaklad_od);
      /// <summary>
      /// Only the lower plant bound is passed, as an int?. PAR_Zaklad_do has no parameter, even
      /// though both bounds are the type DataSY_zakladu_Z.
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
