using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.WycofanieOdpisow_z_FK_MENU
{
   /// <summary>
   /// The withdrawal that the menu runs after a yes to "Wycofać?": the write-offs of the month that the
   /// parameter row holds (ROK, MIES of the year v_Rok_S) are taken back from the transfer to FK
   /// (IPlusWycofanie_z_przekazania_ODP), then "Funkcja zakończona" tells that it is done, as the
   /// sibling withdrawal P_Wycofanie_MPK_z_FK_MENU does. Written from its caller.
   /// </summary>
   public class Przekazywanie
   {
      public ExecutionControl executionControl;
      public FieldStack reflect;

      [ParentProgram(false, true)]
      public WycofanieOdpisow_z_FK_MENU parent;

      public IPlusWycofanie_z_przekazania_ODP ProgPlusWycofanie_z_przekazania_ODP;
      public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

      public Przekazywanie() { reflect = new FieldStack(this, false); }

      public Przekazywanie(WycofanieOdpisow_z_FK_MENU parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

      public static Przekazywanie Provide(WycofanieOdpisow_z_FK_MENU parentControl)
      {
         return new Przekazywanie(parentControl);
      }

      public virtual void Run()
      {
         executionControl = new ExecutionControl('M', true, true, true, true);
         FormStack.Stack.Add(executionControl);
         ProgPlusWycofanie_z_przekazania_ODP = ClassRepository.Repository.Provide<IPlusWycofanie_z_przekazania_ODP>(this);
         ProgPlusWycofanie_z_przekazania_ODP.Run(parent.v_Rok_S.Rok, (int)parent.tableAMParAmorLink1.ROK, (int)parent.tableAMParAmorLink1.MIES);
         parent.v_Rok_S.Rok = ProgPlusWycofanie_z_przekazania_ODP.PAR_Rok_S.Rok;
         ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
         ProgPlusiKomunikat_Plus_zabezp_.Run("Funkcja zakończona");
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }

      public virtual void Terminate()
      {
         if (ProgPlusWycofanie_z_przekazania_ODP != null) ProgPlusWycofanie_z_przekazania_ODP.Terminate();
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      }

      public virtual void CloseForm()
      {
         if (ProgPlusWycofanie_z_przekazania_ODP != null) ProgPlusWycofanie_z_przekazania_ODP.CloseForm();
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      }

      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         if (ProgPlusWycofanie_z_przekazania_ODP != null) ProgPlusWycofanie_z_przekazania_ODP.ProcessKeys(sendKeyBack);
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
         return false;
      }
   }
}
