namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Z108_Usun_zapisy_z_KaOpis_i_Def_Kont'.
   /// </summary>
   public interface IUsun_zapisy_z_KaOpis_i_DefKont
   {
      // [COBOLWorking-Storage SECTION]

      /// <summary>
      ///    01  ve-Rok-Wprow PIC 9(4).
      /// </summary>
      DataRok ve_RokWprow { get; }
      // [/COBOLWorking-Storage SECTION]

      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 vButtonOK PIC X(30).
      /// </summary>
      string vButtonOK { get; set; }

      /// <summary>
      ///    01 vOk PIC 9(1).
      /// </summary>
      DataTak_Nie_P vOk { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// This contract has no Run overload. ve_RokWprow and vOk are get-only, so a caller can read
      /// them but cannot replace them.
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
