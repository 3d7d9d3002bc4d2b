namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::XWyborAnal'.
   /// </summary>
   public interface IXSlAnal
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 PAR-SySlow PIC X(20).
      /// </summary>
      string PAR_SySlow { get; set; }

      /// <summary>
      ///    01 RET-SlAnal PIC X(255).
      /// </summary>
      string RET_SlAnal { get; set; }

      /// <summary>
      ///    01 RET-SlAnalNazwa PIC X(255).
      /// </summary>
      string RET_SlAnalNazwa { get; set; }

      /// <summary>
      ///    01 vOkresO PIC 9(2).
      /// </summary>
      int vOkresO { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для vOkresO: RetInStackMode;RetInStackMode]
      /// </summary>
      string vOkresO_String { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The three strings map to PAR_SySlow (20 characters), RET_SlAnal (255) and RET_SlAnalNazwa
      /// (255). vOkresO is not a parameter and has to be set through its property.
      /// </summary>
      void Run(string ParamPAR_SySlow, string ParamRET_SlAnal, string ParamRET_SlAnalNazwa);
      /// <summary>
      /// This is declared separately from Terminate.
      /// </summary>
      void Terminate();
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
