namespace ZenteNor.AllPrograms
{

   /// <summary>
   /// Заместитель (интерфейс) для типа 'TPKOpis::XNagObEw'.
   /// </summary>
   public interface IXNagObEw
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 RET-SySlow PIC X(100).
      /// </summary>
      string RET_SySlow { get; set; }

      /// <summary>
      ///    01 PAR-Kategoria PIC X(50).
      /// </summary>
      string PAR_Kategoria { get; set; }

      /// <summary>
      ///    01 vKatOd PIC X(10).
      /// </summary>
      string vKatOd { get; set; }

      /// <summary>
      ///    01 vKatDo PIC X(10).
      /// </summary>
      string vKatDo { get; set; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The overloads add arguments in order: none, then RET_SySlow, then RET_SySlow and
      /// PAR_Kategoria. vKatOd and vKatDo never appear as parameters.
      /// </summary>
      void Run(string ParamRET_SySlow);
      /// <summary>
      /// ParamRET_SySlow maps to a 100-character field and ParamPAR_Kategoria to a 50-character
      /// field.
      /// </summary>
      void Run(string ParamRET_SySlow, string ParamPAR_Kategoria);
      /// <summary>
      /// This is declared separately from Terminate.
      /// </summary>
      void Terminate();
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
