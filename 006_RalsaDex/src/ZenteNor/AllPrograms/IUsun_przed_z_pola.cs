namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'DictLista::Z171_Usun_przed_z_pola'.
   /// </summary>
   public interface IUsun_przed_z_pola
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 RET-Pole PIC X(50).
      /// </summary>
      string RET_Pole { get; set; }

      /// <summary>
      ///    01 v-PozMinus PIC S9(2).
      /// </summary>
      int v_PozMinus { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-PozMinus: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_PozMinus_String { get; set; }

      /// <summary>
      ///    01 vPozUkosnik PIC S9(2).
      /// </summary>
      int vPozUkosnik { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vPozUkosnik: RetInStackMode;RetInStackMode]
      /// </summary>
      string vPozUkosnik_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This Run takes no arguments, so RET_Pole has to be assigned through its property before
      /// the call.
      /// </summary>
      void Run(string ParamRET_Pole);
      /// <summary>
      /// ParamRET_Pole lines up with RET_Pole, which is PIC X(50). Text longer than 50 characters
      /// goes beyond the declared field width.
      /// </summary>
      void Terminate();
      /// <summary>
      /// The positions v_PozMinus and vPozUkosnik are signed two-digit fields (S9(2)), which gives
      /// a range of -99 to 99.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
