/*
 * Runs a two-stage job against a working year and a multi-event flag, with the optional year,
 * month and plant-range parameters supplied through the Run overload. Run pushes a fresh
 * ExecutionControl onto FormStack.Stack and runs TaskInitialize, which fills the year and flag
 * through three helper programs taken from ClassRepository. It then loads a single data row and
 * starts either RozKosz or RozKosz_DOD according to the flag. Finally it terminates every child
 * and pops the control. All data holders and the flag are registered by name in a FieldStack, so
 * the runtime can read and write them without going through the typed properties.
 */
using System;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWycofanie_FK
{
public class PlusWycofanie_FK : IPlusWycofanie_FK
{
   /// <summary>
   /// Replaced on every Run call and removed from FormStack.Stack when Run ends. RowLoadData relies
   /// on its CurrentDataRow and DisableKeys.
   /// </summary>
   public  ExecutionControl      executionControl;
   public  KMPRuntime.Lang.FieldStack reflect;
   /// <summary>
   /// Backing value of v_wiele_zdarzen. Writing it directly skips both the dirty flag and the
   /// update event.
   /// </summary>
   public  bool                  field_v_wiele_zdarzen;
   public  bool                  isDirty_v_wiele_zdarzen;
   [ParentProgram(true, true)]
   public  object                parent;
   public  RozKosz               TaskRozKosz;
   public  RozKosz_DOD           TaskRozKosz_DOD;
   public  IPlusiCentr           ProgPlusiCentr;
   public  IPlusDaj_Rok_ZENREREX     ProgPlusDaj_Rok_ZENREREX;
   public  IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
   private DataRok               data_PAR_Rok                   = new DataRok();
   private DataMiesiac           data_PAR_M_c                   = new DataMiesiac();
   private DataSY_zakladu_Z      data_PAR_SyZak_Od              = new DataSY_zakladu_Z();
   private DataSY_zakladu_Z      data_PAR_SyZak_Do              = new DataSY_zakladu_Z();
   private DataRok               data_v_rok_S                   = new DataRok();
   private const string          format_v_wiele_zdarzen         = "X";
   private event EventHandler    eventSyncUpdate_v_wiele_zdarzen;
   /// <summary>
   /// Subscriptions are combined under lock(this), so concurrent add and remove calls cannot lose a
   /// handler.
   /// </summary>
   public  event EventHandler    eventUpdate_v_wiele_zdarzen
                                                                { add { lock(this) { eventSyncUpdate_v_wiele_zdarzen = (EventHandler)Delegate.Combine(eventSyncUpdate_v_wiele_zdarzen, value); } } remove { lock(this) { eventSyncUpdate_v_wiele_zdarzen = (EventHandler)Delegate.Remove(eventSyncUpdate_v_wiele_zdarzen, value); } } }

   public PlusWycofanie_FK()
   {
      RegisterFields();
   }

   public PlusWycofanie_FK(object parentControl)
   {
      parent = parentControl;
      RegisterFields();
   }

   public virtual DataRok PAR_Rok
   { 
      get { return data_PAR_Rok; } 
   }

   public virtual DataMiesiac PAR_M_c
   { 
      get { return data_PAR_M_c; } 
   }

   public virtual DataSY_zakladu_Z PAR_SyZak_Od
   { 
      get { return data_PAR_SyZak_Od; } 
   }

   public virtual DataSY_zakladu_Z PAR_SyZak_Do
   { 
      get { return data_PAR_SyZak_Do; } 
   }

   public virtual DataRok v_rok_S
   { 
      get { return data_v_rok_S; } 
   }

   public virtual string Formatv_wiele_zdarzen
   { 
      get { return format_v_wiele_zdarzen; } 
   }

   public virtual bool v_wiele_zdarzen
   { 
      get { return field_v_wiele_zdarzen; } 
      // Only a real change counts. It marks the flag dirty and raises the update event with null
      // event args. Assigning the same value does nothing.
      set 
      {
         if (field_v_wiele_zdarzen != value) {
            field_v_wiele_zdarzen = value;
            isDirty_v_wiele_zdarzen = true;
            if (eventSyncUpdate_v_wiele_zdarzen != null) eventSyncUpdate_v_wiele_zdarzen(this, null);
         }
      }
   }

   public virtual string v_wiele_zdarzen_String
   { 
      // Converts through the runtime using the "X" format. The setter parses with the same format,
      // with false as the last argument of ValBool.
      get { return KMPRuntime.Lang.Language.Str(v_wiele_zdarzen, Formatv_wiele_zdarzen); }
      set { v_wiele_zdarzen = KMPRuntime.Lang.Language.ValBool(value, Formatv_wiele_zdarzen, null, false); }
   }

   private void RegisterFields()
   {
      // The four-argument lambda set gives the runtime a setter that goes through the property, so
      // it raises events. It also gets a raw setter that writes field_v_wiele_zdarzen directly,
      // plus a dirty-flag query.
      reflect = new KMPRuntime.Lang.FieldStack(this, true);
      data_PAR_Rok.Register(reflect, "PAR Rok");
      data_PAR_M_c.Register(reflect, "PAR M-c");
      data_PAR_SyZak_Od.Register(reflect, "PAR SyZak Od");
      data_PAR_SyZak_Do.Register(reflect, "PAR SyZak Do");
      data_v_rok_S.Register(reflect, "v-rok S");
      reflect.Register("v-wiele zdarzen", null, typeof(bool), 
         () => { return v_wiele_zdarzen; },
         (object val) => { v_wiele_zdarzen = (bool)val; },
         (object val) => { field_v_wiele_zdarzen = (bool)val; },
         () => { return isDirty_v_wiele_zdarzen; });
   }

   private void ResetDirty()
   {
      // Clears the dirty flag of every registered holder, so the state just loaded counts as
      // unchanged.
      PAR_Rok.isDirty_Rok = false;
      PAR_M_c.isDirty_Miesiac = false;
      PAR_SyZak_Od.isDirty_SY_zakladu_Z = false;
      PAR_SyZak_Do.isDirty_SY_zakladu_Z = false;
      v_rok_S.isDirty_Rok = false;
      isDirty_v_wiele_zdarzen = false;
   }

   public static PlusWycofanie_FK Provide(object parentControl)
   {
      return new PlusWycofanie_FK(parentControl);
   }

   /// <summary>
   /// Order matters here. The working year is first normalised by PlusDaj_Rok_ZENREREX and then
   /// passed to the defaults reader, which may replace it again. The multi-event flag is sent in as
   /// the current value and overwritten by the stored default.
   /// </summary>
   private void TaskInitialize()
   {
      // A previous instance is terminated before it is replaced, so repeated initialisation does
      // not leave one running.
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
      ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
      ProgPlusiCentr.Run("Proszę czekać wycofuję przekazanie");
      ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
      ProgPlusDaj_Rok_ZENREREX.Run(v_rok_S.Rok);
      v_rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok_S.Rok, "A_DODZDMPK", v_wiele_zdarzen);
      v_rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
      v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
   }

   private void RowInitialize()
   {
      // The flag is read again before the second branch. If RozKosz changes it while running,
      // RozKosz_DOD starts as well.
      if (!v_wiele_zdarzen)
      {
      if (TaskRozKosz != null) TaskRozKosz.Terminate();
      TaskRozKosz = RozKosz.Provide(this);
      TaskRozKosz.Run();
      }
      if (v_wiele_zdarzen)
      {
      TaskRozKosz_DOD = RozKosz_DOD.Provide(this);
      TaskRozKosz_DOD.Run();
      }
   }

   public virtual void Run()
   {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);

      TaskInitialize();    // program initialization code

      // DataInitialize always returns true, and after the first call CurrentDataRow is no longer
      // -1. This means the body runs at most once. For example, if CurrentDataRow starts at -1,
      // row 0 loads, and the call for row 1 returns false.
      for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
      {
         RowInitialize();
         executionControl.ApplicationEvents();
      }
      // Terminate also calls CloseForm, so every child is closed before the control leaves the
      // stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
   }

   /// <summary>
   /// A null argument keeps the current value. Values go straight into the holders' backing fields,
   /// not through their properties.
   /// </summary>
   public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_SyZak_Od, int? ParamPAR_SyZak_Do)
   {
      if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = (int)ParamPAR_M_c;
      if (ParamPAR_SyZak_Od != null) PAR_SyZak_Od.field_SY_zakladu_Z = (int)ParamPAR_SyZak_Od;
      if (ParamPAR_SyZak_Do != null) PAR_SyZak_Do.field_SY_zakladu_Z = (int)ParamPAR_SyZak_Do;
      Run();
   }

   public virtual void Terminate()
   {
      // Only children that were actually created get a call. TaskRozKosz_DOD and the others stay
      // null until their step runs.
      if (TaskRozKosz != null) TaskRozKosz.Terminate();
      if (TaskRozKosz_DOD != null) TaskRozKosz_DOD.Terminate();
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
      if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
      CloseForm();
   }

   public virtual void CloseForm()
   {
      if (TaskRozKosz != null) TaskRozKosz.CloseForm();
      if (TaskRozKosz_DOD != null) TaskRozKosz_DOD.CloseForm();
      if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
      if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
   }

   public virtual bool RowLoadData(int RowNumber)
   {
      // Keys stay disabled while a row loads. Every return path enables them again.
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1)
      {
         executionControl.DisableKeys = false;
         return false;
      }

      bool tmpResult = DataInitialize(RowNumber);
      // Recording the row number is what makes the next call stop the loop.
      executionControl.CurrentDataRow = RowNumber;

      if (tmpResult)
      {
         ResetDirty();
         executionControl.DisableKeys = false;
         return true;
      }
      else
      {
         ResetDirty();
         executionControl.DisableKeys = false;
         return false;
      }
   }

   private bool DataInitialize(int RowNumber)
   {
      return true;
   }

   public virtual bool ProcessKeys(bool sendKeyBack)
   {

      // Key handling is forwarded to three children only: TaskRozKosz and ProgPlusiCentr are not
      // asked. The forwarded results are ignored, and this method always returns false.
      if (TaskRozKosz_DOD != null) TaskRozKosz_DOD.ProcessKeys(sendKeyBack);
      if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      return false;
   }

}
}
