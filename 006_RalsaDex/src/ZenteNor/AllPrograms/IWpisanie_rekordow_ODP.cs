namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z104_Wpisanie_rekordow_ODP_na_podstawie_firma'.
   /// </summary>
   public interface IWpisanie_rekordow_ODP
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
      ///    01 v-zaklad PIC X(4).
      /// </summary>
      DataSY_zakladu_Z v_zaklad { get; }

      /// <summary>
      ///    01 v-stanowisko PIC X(11).
      /// </summary>
      DataKonto_anal_ v_stanowisko { get; }

      /// <summary>
      ///    01 v-symbol PIC X(3).
      /// </summary>
      DataSySlownik v_symbol { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The parameterless Run passes none of the year or month values.
      /// </summary>
      void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc);
      /// <summary>
      /// The nullable ints map to PAR_Rok_S, PAR_Rok and PAR_Mc. The plant, post and symbol fields
      /// (v_zaklad, v_stanowisko, v_symbol) have no parameter in this overload.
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
