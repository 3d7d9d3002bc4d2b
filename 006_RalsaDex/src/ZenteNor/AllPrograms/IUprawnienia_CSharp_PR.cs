namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Uprawnienia_CSharp_PR'.
   /// </summary>
   public interface IUprawnienia_CSharp_PR
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 v-SC-Zrodlo.
      /// </summary>
      DataPelny_plik v_SC_Zrodlo { get; }

      /// <summary>
      ///    01 v-Program.
      /// </summary>
      DataPelny_plik v_Program { get; }

      /// <summary>
      ///    01 v-Jest-program PIC 9(1).
      /// </summary>
      bool v_Jest_program { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-Jest-program: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_Jest_program_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This Run has no parameters, so v_SC_Zrodlo and v_Program can only be supplied through
      /// their properties. Neither property has a setter at this level.
      /// </summary>
      void Terminate();
      /// <summary>
      /// This is declared separately from Terminate, as in every contract in this set.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
