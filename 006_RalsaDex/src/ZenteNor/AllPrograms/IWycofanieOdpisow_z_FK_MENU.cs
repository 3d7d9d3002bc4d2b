namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z400_Wycofanie_odpisow_z_FK_MENU'.
   /// </summary>
   public interface IWycofanieOdpisow_z_FK_MENU
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 v-Rok-S.
      /// </summary>
      DataRok v_Rok_S { get; }

      /// <summary>
      ///    01 v-nazwa-mc-AMOR.
      /// </summary>
      DataNazwa_miesiaca v_nazwa_mc_AMOR { get; }

      /// <summary>
      ///    01 v-odp PIC X(1).
      /// </summary>
      bool v_odp { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-odp: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_odp_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This is the only Run. v_Rok_S and v_nazwa_mc_AMOR are get-only, and v_odp is the only flag
      /// that can be set directly.
      /// </summary>
      void Terminate();
      /// <summary>
      /// v_odp is PIC X(1), but it is exposed as bool, with v_odp_String next to it as the text
      /// view.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
