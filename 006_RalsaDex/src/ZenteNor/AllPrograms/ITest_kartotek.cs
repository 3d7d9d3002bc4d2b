namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z183_Test_kartotek'.
   /// </summary>
   public interface ITest_kartotek
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 PAR-Rok PIC 9(4).
      /// </summary>
      int PAR_Rok { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для PAR-Rok: RetInStackMode;RetInStackMode]
      /// </summary>
      string PAR_Rok_String { get; set; }

      /// <summary>
      ///    01 PAR-Mies PIC 9(2).
      /// </summary>
      int PAR_Mies { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для PAR-Mies: RetInStackMode;RetInStackMode]
      /// </summary>
      string PAR_Mies_String { get; set; }

      /// <summary>
      ///    01 PAR-Rok-S PIC 9(4).
      /// </summary>
      int PAR_Rok_S { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для PAR-Rok-S: RetInStackMode;RetInStackMode]
      /// </summary>
      string PAR_Rok_S_String { get; set; }

      /// <summary>
      ///    01 RET-Ok PIC 9.
      /// </summary>
      bool RET_Ok { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для RET-Ok: RetInStackMode;RetInStackMode]
      /// </summary>
      string RET_Ok_String { get; set; }

      /// <summary>
      ///    01 RET-Ile-Rek PIC S9(8).
      /// </summary>
      long RET_Ile_Rek { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для RET-Ile-Rek: RetInStackMode;RetInStackMode]
      /// </summary>
      string RET_Ile_Rek_String { get; set; }

      /// <summary>
      ///    01 PAR-Zam-roku PIC 9.
      /// </summary>
      bool PAR_Zam_roku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для PAR-Zam-roku: RetInStackMode;RetInStackMode]
      /// </summary>
      string PAR_Zam_roku_String { get; set; }

      /// <summary>
      ///    01 vs-bruttoRowne0 PIC 9.
      /// </summary>
      bool vs_bruttoRowne0 { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vs-bruttoRowne0: RetInStackMode;RetInStackMode]
      /// </summary>
      string vs_bruttoRowne0_String { get; set; }

      /// <summary>
      ///    01 v-obsluga-MPK PIC 9.
      /// </summary>
      bool v_obsluga_MPK { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-obsluga-MPK: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_obsluga_MPK_String { get; set; }

      /// <summary>
      ///    01 v-PnB PIC 9.
      /// </summary>
      bool v_PnB { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-PnB: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_PnB_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      int vRetCode { get; set; }
      /// <summary>
      /// This is the text view of vRetCode. It sits next to the int in the same way as the other
      /// "_String" companions.
      /// </summary>
      string vRetCode_String { get; set; }
      /// <summary>
      /// The parameterless Run takes no arguments. Whatever it reads comes from the linkage
      /// properties, so set them first.
      /// </summary>
      void Run();
      /// <summary>
      /// The parameter names match PAR_Rok, PAR_Mies, PAR_Rok_S, RET_Ok and RET_Ile_Rek. Every
      /// argument is nullable, so null is a legal value for each one.
      /// </summary>
      void Run(int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_Rok_S, bool? ParamRET_Ok, long? ParamRET_Ile_Rek);
      /// <summary>
      /// This overload adds PAR_Zam_roku. The shorter overload has no argument for that flag.
      /// </summary>
      void Run(int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_Rok_S, bool? ParamRET_Ok, long? ParamRET_Ile_Rek, bool? ParamPAR_Zam_roku);
      void Terminate();
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
