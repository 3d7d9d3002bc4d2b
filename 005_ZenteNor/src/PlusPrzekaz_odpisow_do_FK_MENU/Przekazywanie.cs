/*
 * Runs one pass of a posting step for the parent menu program. It reads the parent's period, plant
 * range, document, register, date and text fields, passes them to a chain of child programs, and
 * writes the values each child returns back into the parent. Run pushes an ExecutionControl onto
 * FormStack and lets RowLoadData admit a row. For that row, RowInitialize runs the info,
 * preparation, confirmation and message programs in that order, so each stage sees the parent
 * fields as the previous stage left them. Terminate, CloseForm and ProcessKeys forward to
 * whichever children have been created.
 */
namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU ;
using KMPRuntime ;
using KMPRuntime.Attribute ;
using KMPRuntime.Flow ;
using KMPRuntime.Lang ;
using System ;
using ZenteNor ;
using ZenteNor.AllPrograms ;
using RalsaDex ;

public class Przekazywanie
{
   /// <summary>
   /// Used by v_nr_String both to format and to parse, and returned by Formatv_nr.
   /// </summary>
   private const string format_v_nr = "##";
   public ExecutionControl executionControl ;
   public KMPRuntime.Lang.FieldStack reflect ;
   
   [ParentProgram(false, true)]
   public PlusPrzekaz_odpisow_do_FK_MENU parent ;   
   
   /// <summary>
   /// Registered with reflect under "v-plik kdek", and its dirty flag is cleared by ResetDirty.
   /// </summary>
   private DataPelny_plik data_v_plik_kdek = new DataPelny_plik() ;
   
   public int field_v_nr ;
   /// <summary>
   /// Set only by the v_nr setter when the value actually changes, and cleared by ResetDirty.
   /// </summary>
   public bool isDirty_v_nr ;
   public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC ;
   public IPlusPrzygotowanie_ODP ProgPlusPrzygotowanie_ODP ;
   public IPlusPotwierdzenie_NFK_ODP ProgPlusPotwierdzenie_NFK_ODP ;
   public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ ;
   
   public event EventHandler eventUpdate_v_nr;
   
   /// <summary>
   /// Both constructors call RegisterFields, so reflect always exists. This one leaves parent null,
   /// and it must be assigned before Run because RowInitialize reads it.
   /// </summary>
   public Przekazywanie()
   {             
      RegisterFields() ;      
   }
   
   public Przekazywanie(PlusPrzekaz_odpisow_do_FK_MENU parentControl)
   {  
      parent = parentControl ;
      RegisterFields() ;       
   }
   
   public virtual DataPelny_plik v_plik_kdek 
   { 
      get
      {                                        
         return data_v_plik_kdek ;
      } 
   }
   
   public virtual string Formatv_nr
   {
      get
      {
        return format_v_nr ;
      }
   }
   public virtual int v_nr 
   { 
      get
      {
         return field_v_nr ;         
      } 
      // A write of the current value does nothing. A real change stores the value, marks it dirty
      // and raises eventUpdate_v_nr with null arguments, so setting 5 twice raises one event.
      set 
      {   
         if (field_v_nr != value) 
         {
            field_v_nr = value ;
            isDirty_v_nr = true ;
            eventUpdate_v_nr?.Invoke(this, null) ;
         }
      } 
   }
   public virtual string v_nr_String 
   {  
      get
      {
         return Language.Str(v_nr, format_v_nr) ;
      }
      // Parsing goes through the v_nr setter, so a text write that changes the number also marks
      // it dirty and raises the event.
      set
      {  
         v_nr = Language.ValInt(value, format_v_nr) ;
      }
   }
   
   /// <summary>
   /// Publishes the two fields to reflect by name so they can be read and written without direct
   /// member access.
   /// </summary>
   private void RegisterFields() 
   { 
      reflect = new KMPRuntime.Lang.FieldStack(this, false) ;      
      data_v_plik_kdek.Register(reflect, "v-plik kdek") ;
      reflect.Register("v-nr", null, typeof(System.Int32), 
      () => 
      {  
         return v_nr ;
      }, 
      (custom_val) => 
      {  
         // This path goes through the property, so it honours the change check, the dirty flag and
         // the event.
         v_nr = (System.Int32)custom_val ;
      },
      (custom_val) => 
      {  
         // This path writes the backing field directly and leaves the dirty flag and event
         // untouched.
         field_v_nr = (System.Int32)custom_val ;
      },
      () =>
      {  
         return isDirty_v_nr ;
      }
      ) ;
   }
   
   /// <summary>
   /// Called after every load so that later dirty flags show only changes made after that load.
   /// </summary>
   private void ResetDirty() 
   { 
      v_plik_kdek.isDirty_Pelny_plik = false ;
      isDirty_v_nr = false ;
   }
   
   public static Przekazywanie Provide(PlusPrzekaz_odpisow_do_FK_MENU parentControl)
   {       
      return new Przekazywanie(parentControl) ;       
   }
   /// <summary>
   /// Builds the row's work from the parent's fields. Each later stage reads the parent fields as
   /// rewritten by the stage before it, so reordering the blocks changes what each program
   /// receives.
   /// </summary>
   private void RowInitialize()
   {
      ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(this) ;
      // The main argument is one string made by concatenating fixed-format parent fields, two
      // zero-valued fields and the document date as text. The later arguments repeat subsets of
      // the same fields.
      ProgPlusiInfo_roczne_PROC.Run("AM-ODP.",Language.Str(parent.tableAMParAmorLink3.ROK,"#4")+Language.Str(parent.tableAMParAmorLink3.MIES,"#2")+Language.Str(parent.v_rok_koszty.Rok,"#4")+Language.Str(parent.v_m_c_koszty.Miesiac,"#2")+Language.Str(0,"#4")+Language.Str(0,"#2")+Language.Str(parent.v_rok_FK_do.Rok,"#4")+Language.Str(parent.v_m_c_FK_do.Miesiac,"2")+Language.Str(parent.v_zaklad_od.S_Kod,"#3")+Language.Str(parent.v_zaklad_do.S_Kod,"#3")+parent.v_dowod.Dowod+parent.v_rejest.Rejestr+Dates.DateToString(parent.v_data_dok_fk.Data,"DD/MM/YYYY"),"",Language.Str(parent.v_rok_koszty.Rok,"#4")+Language.Str(parent.v_m_c_koszty.Miesiac,"#2")+Language.Str(parent.v_zaklad_od.S_Kod,"#3P0Z0")+Language.Str(parent.v_zaklad_do.S_Kod,"#3P0Z0"),Language.Str(parent.v_rok_FK_do.Rok,"#4")+Language.Str(parent.v_m_c_FK_do.Miesiac,"#2")+parent.v_dowod.Dowod,"D");
      
      // Any earlier preparation instance is terminated before the field is replaced with a new
      // one.
      if (ProgPlusPrzygotowanie_ODP != null) ProgPlusPrzygotowanie_ODP.Terminate() ;
      ProgPlusPrzygotowanie_ODP = ClassRepository.Repository.Provide<IPlusPrzygotowanie_ODP>(this) ;
      ProgPlusPrzygotowanie_ODP.Run(parent.v_Rok_S.Rok,parent.v_rok_koszty.Rok,parent.v_m_c_koszty.Miesiac,parent.v_rok_FK_do.Rok,parent.v_m_c_FK_do.Miesiac,parent.v_zaklad_od.S_Kod,parent.v_zaklad_do.S_Kod,parent.v_dowod.Dowod,parent.v_rejest.Rejestr,parent.v_data_dok_fk.Data,parent.v_tresc.Tresc) ;
      // The values the preparation program leaves in its PAR_ members overwrite the parent's
      // fields, and these are what the confirmation step below receives.
      parent.v_Rok_S.Rok = ProgPlusPrzygotowanie_ODP.PAR_Rok_S.Rok ;
      parent.v_rok_koszty.Rok = ProgPlusPrzygotowanie_ODP.PAR_Rok_AMOR.Rok ;
      parent.v_m_c_koszty.Miesiac = ProgPlusPrzygotowanie_ODP.PAR_Mc_AMOR.Miesiac ;
      parent.v_rok_FK_do.Rok = ProgPlusPrzygotowanie_ODP.PAR_Rok_FK.Rok ;
      parent.v_m_c_FK_do.Miesiac = ProgPlusPrzygotowanie_ODP.PAR_Mc_FK.Miesiac ;
      parent.v_zaklad_od.S_Kod = ProgPlusPrzygotowanie_ODP.PAR_Zakl_od.SY_zakladu_Z ;
      parent.v_zaklad_do.S_Kod = ProgPlusPrzygotowanie_ODP.PAR_Zakl_do.SY_zakladu_Z ;
      parent.v_dowod.Dowod = ProgPlusPrzygotowanie_ODP.PAR_Nr_Dow.Dowod ;
      parent.v_rejest.Rejestr = ProgPlusPrzygotowanie_ODP.PAR_Rejestr.Rejestr ;
      parent.v_data_dok_fk.Data = ProgPlusPrzygotowanie_ODP.PAR_Data_Ks.Data ;
      parent.v_tresc.Tresc = ProgPlusPrzygotowanie_ODP.PAR_Tresc.Tresc ;
      
      if (ProgPlusPotwierdzenie_NFK_ODP != null) ProgPlusPotwierdzenie_NFK_ODP.Terminate() ;
      ProgPlusPotwierdzenie_NFK_ODP = ClassRepository.Repository.Provide<IPlusPotwierdzenie_NFK_ODP>(this) ;
      // This stage also takes vOkresO, which it copies back last together with the other
      // parameters.
      ProgPlusPotwierdzenie_NFK_ODP.Run(parent.v_Rok_S.Rok,parent.v_rok_koszty.Rok,parent.v_m_c_koszty.Miesiac,parent.v_rok_FK_do.Rok,parent.v_m_c_FK_do.Miesiac,parent.v_zaklad_od.S_Kod,parent.v_zaklad_do.S_Kod,parent.v_dowod.Dowod,parent.v_rejest.Rejestr,parent.v_data_dok_fk.Data,parent.v_tresc.Tresc,parent.vOkresO) ;
      parent.v_Rok_S.Rok = ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_S.Rok ;
      parent.v_rok_koszty.Rok = ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_AMOR.Rok ;
      parent.v_m_c_koszty.Miesiac = ProgPlusPotwierdzenie_NFK_ODP.PAR_Mc_AMOR.Miesiac ;
      parent.v_rok_FK_do.Rok = ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_FK.Rok ;
      parent.v_m_c_FK_do.Miesiac = ProgPlusPotwierdzenie_NFK_ODP.PAR_Mc_FK.Miesiac ;
      parent.v_zaklad_od.S_Kod = ProgPlusPotwierdzenie_NFK_ODP.PAR_Zakl_od.SY_zakladu_Z ;
      parent.v_zaklad_do.S_Kod = ProgPlusPotwierdzenie_NFK_ODP.PAR_Zakl_do.SY_zakladu_Z ;
      parent.v_dowod.Dowod = ProgPlusPotwierdzenie_NFK_ODP.PAR_Nr_Dow.Dowod ;
      parent.v_rejest.Rejestr = ProgPlusPotwierdzenie_NFK_ODP.PAR_Rejestr.Rejestr ;
      parent.v_data_dok_fk.Data = ProgPlusPotwierdzenie_NFK_ODP.PAR_Data_Ks.Data ;
      parent.v_tresc.Tresc = ProgPlusPotwierdzenie_NFK_ODP.PAR_Tresc.Tresc ;
      parent.vOkresO = ProgPlusPotwierdzenie_NFK_ODP.PAR_OkresO ;
      
      ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this) ;
      // Runs last, only after both stages above have returned, and shows a fixed completion text.
      ProgPlusiKomunikat_Plus_zabezp_.Run("Księgowanie do FK przebiegło pomyślnie") ;
   }
   /// <summary>
   /// The loop body runs at most once per Run, as traced in RowLoadData.
   /// </summary>
   public virtual void Run()
   {  
      executionControl = new ExecutionControl('M', true, true, true, true) ;
      FormStack.Stack.Add(executionControl) ;
      {  
         int RowNumber = 0 ;
         while (RowLoadData(RowNumber))
         {  
            RowInitialize() ;
            executionControl.ApplicationEvents() ;
            RowNumber++ ;
         }
      }
      // Children are terminated while the control is still on FormStack, and only then is it
      // removed.
      Terminate() ;
      FormStack.Stack.Remove(executionControl) ;
   }
   /// <summary>
   /// Only children that were actually provided get Terminate, so calling this before any row has
   /// run is harmless.
   /// </summary>
   public virtual void Terminate()
   {
      if (ProgPlusiInfo_roczne_PROC != null) 
         ProgPlusiInfo_roczne_PROC.Terminate() ;
      if (ProgPlusPrzygotowanie_ODP != null) 
         ProgPlusPrzygotowanie_ODP.Terminate() ;
      if (ProgPlusPotwierdzenie_NFK_ODP != null) 
         ProgPlusPotwierdzenie_NFK_ODP.Terminate() ;
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) 
         ProgPlusiKomunikat_Plus_zabezp_.Terminate() ;
   }
   public virtual void CloseForm()
   {
      if (ProgPlusiInfo_roczne_PROC != null) 
         ProgPlusiInfo_roczne_PROC.CloseForm() ;
      if (ProgPlusPrzygotowanie_ODP != null) 
         ProgPlusPrzygotowanie_ODP.CloseForm() ;
      if (ProgPlusPotwierdzenie_NFK_ODP != null) 
         ProgPlusPotwierdzenie_NFK_ODP.CloseForm() ;
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) 
         ProgPlusiKomunikat_Plus_zabezp_.CloseForm() ;
   }

   /// <summary>
   /// Keys stay disabled while loading and are re-enabled on every return path.
   /// </summary>
   public virtual bool RowLoadData(int RowNumber)
   {
      executionControl.DisableKeys = true ;
      bool DataPresent ;
      bool FilterFlag = true ;
      // FilterFlag is always true, so any CurrentDataRow other than -1 ends loading. The first
      // call with -1 stores row 0 and returns true, and the next call sees 0 and returns false.
      if (executionControl.CurrentDataRow != -1)
      {  
         // Load Data modal loop.
         if (FilterFlag) 
         {  
            executionControl.DisableKeys = false ;
            return false ;
         }  
      }
      
      // DataInitialize always returns true, so with this code the else branch below is not
      // reached.
      DataPresent = DataInitialize(RowNumber) ;
      
      executionControl.CurrentDataRow = RowNumber ;
      if (DataPresent) 
      {  
         ResetDirty() ;
         executionControl.DisableKeys = false ;
         return true ;
      }
      else 
      {  
         ResetDirty() ;
         executionControl.DisableKeys = false ;
         return false ;
      }
   }
   private bool DataInitialize(int RowNumber)
   {
      
      return true ;
   }
   /// <summary>
   /// Forwards only to the info and message programs and always returns false, whatever the
   /// children do.
   /// </summary>
   public virtual bool ProcessKeys(bool sendKeyBack)
   {
      if (ProgPlusiInfo_roczne_PROC != null) 
         ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack) ;
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) 
         ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack) ;
      return false ;
   }
}
