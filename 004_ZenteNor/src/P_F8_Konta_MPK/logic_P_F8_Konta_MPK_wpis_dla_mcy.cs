/*
 * Walks month by month from a start date to one month past a stop date and, for each month, keeps
 * one DefKontMPK record in line with the editor's current share and MPK values. Wpis_dla_mcy
 * drives the loop: TaskInitialize sets the range, RowLoadData ends it by date, and RowInitialize
 * picks one of three child tasks by share and by PAR_MilaroCalk, then advances the month. Both
 * Zapis classes look up a record by a key built from the current month and parent state. When no
 * record is found they fill in a new one, then copy the share and MPK values onto it and write it,
 * in at most one pass. All state is reached through parent chains, and the children read
 * v_data_AKT, which RowInitialize moves forward only after they have run.
 */
namespace ZenteNor.P_F8_Konta_MPK
{
    using System; // DateTime
    using System.Data; // DataSet
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using ZenteNor.Const;
    using RalsaDex;
    using Lang = KMPRuntime.Lang;
    
    /// <summary>
    /// Runs the month loop for one editor row. parent is an Edycja, and parent.parent.parent
    /// reaches the object that holds PAR_MilaroCalk, v0_Rok and the amortisation tables; the child
    /// tasks reach that same object as parent.parent.parent.parent.
    /// </summary>
    public class Wpis_dla_mcy
    {
        // declare ExecutionControl attribute for procedure entry point
        public ExecutionControl executionControl; 
        
        /// <summary>
        /// Field registry built in RegisterFields, holding the three date fields under their
        /// display names.
        /// </summary>
        public Lang.FieldStack reflect;
        
        [ParentProgram(false, true)]
        public Edycja parent;
        
        // Task definitions
        public Zapis_RPlusGPlusN TaskZapis_RPlusGPlusN;
        /// <summary>
        /// Each task field gets a new instance in every month where its branch runs, so after the
        /// loop it holds the last month's instance, or null if the branch never ran. Terminate,
        /// CloseForm and ProcessKeys act only on these.
        /// </summary>
        public Zapis_RPlusMPlusKRSTPlusInwPlusNr TaskZapis_RPlusMPlusKRSTPlusInwPlusNr;
        public Kasowanie_RPlusGPlusN TaskKasowanie_RPlusGPlusN;
        public brows Taskbrows;
        /// <summary>
        /// Obtained from ClassRepository on each qualifying month rather than constructed here.
        /// </summary>
        public ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz ProgP_DefKont_do_Rozkosz;
        
        // Variable declarations
        DataData data_v_data_START = new DataData();
        /// <summary>
        /// First month of the range, set once in TaskInitialize.
        /// </summary>
        public virtual DataData v_data_START { get { return data_v_data_START; } }
        DataData data_v_data_AKT = new DataData();
        /// <summary>
        /// Month being processed. It starts equal to v_data_START, child tasks read its year and
        /// month as the Rok and Mies keys, and RowInitialize moves it forward one step at its end.
        /// </summary>
        public virtual DataData v_data_AKT { get { return data_v_data_AKT; } }
        DataData data_v_data_STOP = new DataData();
        /// <summary>
        /// Taken from Data_BZ. The loop keeps going while v_data_AKT is not later than one step
        /// past this date.
        /// </summary>
        public virtual DataData v_data_STOP { get { return data_v_data_STOP; } }

        
        /// <summary>
        /// Leaves parent null, so TaskInitialize and RowInitialize can only work once parent has
        /// been assigned.
        /// </summary>
        public Wpis_dla_mcy()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// Used by Provide; parent must be set before RegisterFields only if registration needs it,
        /// which it does not here.
        /// </summary>
        public Wpis_dla_mcy(Edycja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// reflect must exist before the Register calls, because each date registers itself into it
        /// under its display name.
        /// </summary>
        private void RegisterFields()
        {
            //field: v_data_START type: Date
            reflect = new Lang.FieldStack(this, false);
            v_data_START.Register(reflect, "v-data START");//#
            //field: v_data_AKT type: Date
            v_data_AKT.Register(reflect, "v-data AKT");//#
            //field: v_data_STOP type: Date
            v_data_STOP.Register(reflect, "v-data STOP");//#
        }
        

        /// <summary>
        /// Clears the change flags of the three dates. RowLoadData calls it after every load, so
        /// the month advance done in the previous RowInitialize is not left marked as changed.
        /// </summary>
        void ResetDirty() 
        {
          v_data_START.isDirty_Data = false;
          v_data_AKT.isDirty_Data = false;
          v_data_STOP.isDirty_Data = false;
        }
        
        /// <summary>
        /// Factory that returns a fresh instance bound to the given editor each time; nothing is
        /// cached.
        /// </summary>
        public static Wpis_dla_mcy Provide(Edycja parentControl)
        {
            return new Wpis_dla_mcy(parentControl);
        }
        
        void TaskInitialize()
        {
            // Picks the first month to process. Users with the ST_MKONTBO right start from the
            // editor's own date, v_od_daty. Otherwise, when PAR_MilaroCalk is set or no year/month is
            // stored (Rok + Mies == 0), it starts from Data_BO. In every other case it starts from
            // the first day of the stored month, built as a "DD.MM.YYYY" string. Example: Mies 3
            // and Rok 2024 give "01.03.2024".
            v_data_START.Data = ( Users.HasRight(AccessRights.ST_MKONTBO)) ? parent.v_od_daty.Data : ( ( parent.parent.parent.PAR_MilaroCalk|| ( parent.parent.tableDefKontMPK.Rok.Rok + parent.parent.tableDefKontMPK.Mies.Miesiac) == 0)) ? parent.parent.parent.tableAMParAmorLink20.Data_BO : Language.DVal((( ((( "01." + Language.Str(parent.parent.tableDefKontMPK.Mies.Miesiac, "##")) + "."))) + Language.Str(parent.parent.tableDefKontMPK.Rok.Rok, "####")), "DD.MM.YYYY");
            // The stop date does not depend on which branch chose the start.
            v_data_STOP.Data = parent.parent.parent.tableAMParAmorLink20.Data_BZ;
            // Starting AKT at START makes the first RowLoadData compare the start month with the
            // stop limit.
            v_data_AKT.Data = v_data_START.Data;
        }
        
        /// <summary>
        /// The order of steps matters. The write or delete task runs first, then the optional
        /// P_DefKont_do_Rozkosz call, and only then does v_data_AKT advance, so every step of one
        /// pass uses the same year and month.
        /// </summary>
        void RowInitialize()
        {
            // A share below 100% with PAR_MilaroCalk set is stored under the key RokS, GrNum, NrDok,
            // Rok, Mies and NrKol. For any share value exactly one of the three branches below
            // runs.
            if ( ((( parent.v_udzialy_bez_000.S_Procent<100))&&parent.parent.parent.PAR_MilaroCalk))
            {
              //Zapis_RPlusGPlusN
              TaskZapis_RPlusGPlusN = Zapis_RPlusGPlusN.Provide(this);
              // The task runs synchronously and does its lookup and write before control returns
              // here.
              TaskZapis_RPlusGPlusN.Run();
            }
            
            // A share below 100% without PAR_MilaroCalk is stored under the key Rok, Mies, KRST,
            // NrInw and NrKol instead.
            if ( ((( parent.v_udzialy_bez_000.S_Procent<100))&&( !parent.parent.parent.PAR_MilaroCalk)))
            {
              //Zapis_RPlusMPlusKRSTPlusInwPlusNr
              TaskZapis_RPlusMPlusKRSTPlusInwPlusNr = Zapis_RPlusMPlusKRSTPlusInwPlusNr.Provide(this);
              // Same as above, but with the key that has no RokS, GrNum or NrDok.
              TaskZapis_RPlusMPlusKRSTPlusInwPlusNr.Run();
            }
            
            // Example: a share of 100 lands here. A share of 99.5 goes to one of the two writers
            // above, chosen by PAR_MilaroCalk.
            if (( parent.v_udzialy_bez_000.S_Procent>=100))
            {
              //Kasowanie_RPlusGPlusN
              TaskKasowanie_RPlusGPlusN = Kasowanie_RPlusGPlusN.Provide(this);
              TaskKasowanie_RPlusGPlusN.Run();
            }
            
            // The account-assignment routine is called only outside PAR_MilaroCalk mode, and only for
            // the month that equals the ROK/MIES period of tableAMParAmorLink20.
            if ( ( !parent.parent.parent.PAR_MilaroCalk))
            {
              // Both year and month must match. Example: with ROK 2024 and MIES 6, the call
              // happens only in the pass where v_data_AKT falls in June 2024.
              if ( (( parent.parent.parent.tableAMParAmorLink20.ROK==v_data_AKT.Data.Year)&& (( parent.parent.parent.tableAMParAmorLink20.MIES==Lang.Dates.Month(v_data_AKT.Data)))))
              {
                //P_DefKont_do_Rozkosz
                ProgP_DefKont_do_Rozkosz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz>(this);
                // Passes the current v0_Rok.Rok, then the current year and month, then KRST and
                // NrInw from tableAMNKaSTraLink38.
                ProgP_DefKont_do_Rozkosz.Run(((int?)parent.parent.parent.v0_Rok.Rok), ((int?)v_data_AKT.Data.Year), ((int?)Lang.Dates.Month(v_data_AKT.Data)), ((int?)parent.parent.parent.tableAMNKaSTraLink38.KRST), parent.parent.parent.tableAMNKaSTraLink38.NrInw);
                // Stores the program's PAR_RokS back into the shared v0_Rok. Zapis_RPlusGPlusN
                // uses that same v0_Rok as its RokS key and value, so any later run of that task
                // sees the new year.
                parent.parent.parent.v0_Rok.Rok = ProgP_DefKont_do_Rozkosz.PAR_RokS.Rok;
              }
            }
            //Set
            v_data_AKT.Data = Lang.Dates.Add(v_data_AKT.Data, 0, 1, 0);
        }
        
        // Implement routine execution logic
        public virtual void Run()
        {
            //Initialize ExecutionControl
            executionControl = new ExecutionControl('M',true,true,true,true);
            // Pushed before TaskInitialize and popped after Terminate. Child tasks push their own
            // controls on top of it while they run.
            FormStack.Stack.Add(executionControl);
            {
              // Must come before the loop, because the first RowLoadData compares the v_data_AKT
              // set here.
              TaskInitialize();//task initialization
              //data row loop: Main
              for (int CurRow=0;RowLoadData(CurRow);CurRow++)
              {
                // Handles one month per pass, including the advance of v_data_AKT that the next
                // RowLoadData checks.
                RowInitialize();
                // Gives the runtime a chance to process events once per month.
                executionControl.ApplicationEvents();
              }// row loop
              // Reached only when RowLoadData returns false, that is, when the date passes the
              // limit.
              Terminate();//task termination
            }// ResultClose
            // Balances the push made before TaskInitialize.
            FormStack.Stack.Remove(executionControl);
        }//Run
        
        // Implement routine call/exit logic
        public virtual void Terminate()
        {
            // Terminate tasks
            if ((TaskZapis_RPlusGPlusN!=null)) TaskZapis_RPlusGPlusN.Terminate();
            // Each of these acts on the last instance created for that task, if any.
            if ((TaskZapis_RPlusMPlusKRSTPlusInwPlusNr!=null)) TaskZapis_RPlusMPlusKRSTPlusInwPlusNr.Terminate();
            if ((TaskKasowanie_RPlusGPlusN!=null)) TaskKasowanie_RPlusGPlusN.Terminate();
            if ((Taskbrows!=null)) Taskbrows.Terminate();
            if ((ProgP_DefKont_do_Rozkosz!=null)) ProgP_DefKont_do_Rozkosz.Terminate();
        }//Terminate
        
        /// <summary>
        /// Forwards to the same children that Terminate does, skipping those that never ran.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((TaskZapis_RPlusGPlusN!=null)) TaskZapis_RPlusGPlusN.CloseForm();
            if ((TaskZapis_RPlusMPlusKRSTPlusInwPlusNr!=null)) TaskZapis_RPlusMPlusKRSTPlusInwPlusNr.CloseForm();
            if ((TaskKasowanie_RPlusGPlusN!=null)) TaskKasowanie_RPlusGPlusN.CloseForm();
            if ((Taskbrows!=null)) Taskbrows.CloseForm();
            if ((ProgP_DefKont_do_Rozkosz!=null)) ProgP_DefKont_do_Rozkosz.CloseForm();
        }//CloseForm
        
        // Routine code
        public virtual bool RowLoadData(int RowNumber)
        {
          // disable keys handling
          this.executionControl.DisableKeys = true;
          // range checks
          bool _condMet = (v_data_AKT.Data > Lang.Dates.Add(v_data_STOP.Data,0,1,0));
          // The end check is skipped while CurrentDataRow is -1. Example: START 01.03.2024 and
          // STOP 01.12.2024 give a limit of 01.01.2025. March 2024 through January 2025 are
          // processed, and the loop stops when AKT reaches 01.02.2025.
          if (executionControl.CurrentDataRow!=-1)
          if (_condMet) 
          {
            // enable keys handling
            this.executionControl.DisableKeys = false;
            // Returning false ends the for loop in Run.
            return false;
          }
          // fetch current data row from result set Main
          bool res = DataInitialize(RowNumber);
          // store row number
          executionControl.CurrentDataRow = RowNumber;
          // data binding
          if (res) 
          {
            // Clears flags after the load so that only later changes count as dirty.
            ResetDirty();
            // enable keys handling
            this.executionControl.DisableKeys = false;
            return true;
          }
          // DataInitialize here always returns true, so this path is not taken with the shown
          // code.
          ResetDirty();
          // enable keys handling
          this.executionControl.DisableKeys = false;
          return false;
        }
        
        bool DataInitialize(int RowNumber)
        {
          // There is no data source. Every row counts as loaded, and only the date test in
          // RowLoadData ends the loop.
          return true;
        }//DataInitialize
        
        /// <summary>
        /// Forwards the key flag to each child that has run, ignores their results, and always
        /// reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskZapis_RPlusGPlusN!=null) 
            TaskZapis_RPlusGPlusN.ProcessKeys(sendKeyBack);
            if (TaskZapis_RPlusMPlusKRSTPlusInwPlusNr!=null) 
            TaskZapis_RPlusMPlusKRSTPlusInwPlusNr.ProcessKeys(sendKeyBack);
            if (TaskKasowanie_RPlusGPlusN!=null) 
            TaskKasowanie_RPlusGPlusN.ProcessKeys(sendKeyBack);
            if (ProgP_DefKont_do_Rozkosz!=null) 
            ProgP_DefKont_do_Rozkosz.ProcessKeys(sendKeyBack);
            return false;
        }// ProcessKeys
    }
}
namespace ZenteNor.P_F8_Konta_MPK
{
    using System; // DateTime
    using System.Windows.Forms; // DialogResult
    using System.Data; // DataSet
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using ZenteNor.Const;
    using RalsaDex;
    using Lang = KMPRuntime.Lang;
    
    /// <summary>
    /// Writes, or creates, the split record for one month in PAR_MilaroCalk mode, keyed by RokS,
    /// GrNum, NrDok, Rok, Mies and NrKol.
    /// </summary>
    public class Zapis_RPlusGPlusN
    {
        // declare constants
        private const string format_v_konto_jest = "X";
        // declare ExecutionControl attribute for procedure entry point
        public ExecutionControl executionControl; 
        
        /// <summary>
        /// Registry filled in RegisterFields with v_konto_jest and eleven DefKontMPK columns.
        /// </summary>
        public Lang.FieldStack reflect;
        
        /// <summary>
        /// The Wpis_dla_mcy whose v_data_AKT gives the year and month. parent.parent is the editor,
        /// which supplies v_nr_kolejny_dod, the MPK values and v_udzial_.
        /// parent.parent.parent.parent is the object with v0_Rok and the PAR_ values.
        /// </summary>
        [ParentProgram(false, true)]
        public Wpis_dla_mcy parent;
        
        /// <summary>
        /// Buffer for one DefKontMPK record. DataInitialize fills it, RowInitialize adjusts it, and
        /// Run writes it.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPKLink1 = new RalsaDex.TableDefKontMPK();
        // Variable declarations
        public bool field_v_konto_jest; // = false (Boolean)
        /// <summary>
        /// Set by the v_konto_jest setter on a real change and cleared by ResetDirty.
        /// </summary>
        public bool isDirty_v_konto_jest;
        /// <summary>
        /// Format used for converting v_konto_jest to and from a string.
        /// </summary>
        public virtual string Formatv_konto_jest { get { return format_v_konto_jest; } }

        /// <summary>
        /// Acts only when the value changes: it marks the field dirty and raises
        /// eventUpdate_v_konto_jest. Example: if the field is already true, assigning true does
        /// nothing.
        /// </summary>
        public virtual bool v_konto_jest { get { return field_v_konto_jest; } set { if (field_v_konto_jest != value){ field_v_konto_jest = value;                        isDirty_v_konto_jest = true;
                        if (eventUpdate_v_konto_jest != null) eventUpdate_v_konto_jest(this, null);}                               } }
/// <summary>
/// The string form goes through Language.Str and Language.ValBool with the "X" format; ValBool gets
/// null and false as its other arguments.
/// </summary>
public virtual string v_konto_jest_String { get { return Lang.Language.Str(v_konto_jest, format_v_konto_jest); }
set { v_konto_jest = Lang.Language.ValBool(value, format_v_konto_jest, null, false); } }
// subscribe to OnUpdate event of variable v_konto_jest
public event EventHandler eventUpdate_v_konto_jest;
        /// <summary>
        /// Also resets the table buffer's own change tracking, not just the local flag.
        /// </summary>
        void ResetDirty() 
        {
          isDirty_v_konto_jest = false;
          tableDefKontMPKLink1.ResetDirty();
        }

        /// <summary>
        /// Null until InitDatabase assigns it. DataInitialize checks it before querying.
        /// </summary>
        KMPRuntime.Database.DataEngine DataSource1tableDefKontMPK; // data source for table DefKontMPK

        
        /// <summary>
        /// Leaves parent null, so DataInitialize and RowInitialize need parent to be assigned
        /// before Run.
        /// </summary>
        public Zapis_RPlusGPlusN()
        {
            RegisterFields();
        }
        
        public Zapis_RPlusGPlusN(Wpis_dla_mcy parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// reflect is created first. v_konto_jest is registered with a getter, a setter that tracks
        /// changes, a raw setter and a dirty getter, followed by the table columns.
        /// </summary>
        private void RegisterFields()
        {
            //field: v_konto_jest type: Logical
            reflect = new Lang.FieldStack(this, false);
            // The third lambda writes field_v_konto_jest directly, bypassing the dirty flag and
            // the update event.
            reflect.Register("v-konto jest",(string)null, typeof(bool)
                       , () => { return v_konto_jest; }
                       , (val) => { v_konto_jest = (bool) val; }
                       , (val) => { field_v_konto_jest = (bool) val; }
                       , () => { return isDirty_v_konto_jest; });//#
            // The columns are registered in the same order as the SetFields list in InitDatabase.
            tableDefKontMPKLink1.RegisterRokS(reflect);
            tableDefKontMPKLink1.RegisterGrNum(reflect);
            tableDefKontMPKLink1.RegisterNrDok(reflect);
            tableDefKontMPKLink1.RegisterRok(reflect);
            tableDefKontMPKLink1.RegisterMies(reflect);
            tableDefKontMPKLink1.RegisterNrKol(reflect);
            tableDefKontMPKLink1.RegisterKRST(reflect);
            tableDefKontMPKLink1.RegisterNrInw(reflect);
            tableDefKontMPKLink1.RegisterMPKSKUP(reflect);
            tableDefKontMPKLink1.RegisterMPKNSKUP(reflect);
            tableDefKontMPKLink1.RegisterUdzialProcent(reflect);
        }
        

      /// <summary>
      /// Returns a new task for each call. Wpis_dla_mcy calls it once for every qualifying month.
      /// </summary>
      public static Zapis_RPlusGPlusN Provide(Wpis_dla_mcy parentControl)
      {
        return new Zapis_RPlusGPlusN(parentControl);
      }

        /// <summary>
        /// The six key columns are written only when no record was found. A found record keeps the
        /// key it was read with, which equals the lookup values anyway.
        /// </summary>
        void RowInitialize()
        {
            if (! v_konto_jest)
            {
            tableDefKontMPKLink1.RokS.Rok = parent.parent.parent.parent.v0_Rok.Rok;
            tableDefKontMPKLink1.GrNum = parent.parent.parent.parent.PAR_GrNum;
            tableDefKontMPKLink1.NrDok.NR_dokumentu = parent.parent.parent.parent.PAR_NrDok.NR_dokumentu;
            tableDefKontMPKLink1.Rok.Rok = parent.v_data_AKT.Data.Year;
            tableDefKontMPKLink1.Mies.Miesiac = Lang.Dates.Month(parent.v_data_AKT.Data);
            tableDefKontMPKLink1.NrKol.Numer = parent.parent.v_nr_kolejny_dod.Numer;
            }
            // These run for both found and new records, so the record always ends up with the
            // root's current KRST and NrInw and the editor's current MPK values and share. This
            // overwrites the zero and empty defaults from DataInitialize.
            tableDefKontMPKLink1.KRST.KRST = parent.parent.parent.parent.PAR_KRST;
            tableDefKontMPKLink1.NrInw.S_Indeks = parent.parent.parent.parent.PAR_NrInw.S_Indeks;
            tableDefKontMPKLink1.MPKSKUP = parent.parent.v_MPK_SKUP;
            tableDefKontMPKLink1.MPKNSKUP = parent.parent.v_MPK_NKUP;
            tableDefKontMPKLink1.UdzialProcent = parent.parent.v_udzial_.S_Procent;
        }//RowInitialize
        
        /// <summary>
        /// The source must exist before the first DataInitialize, which is why Run calls this
        /// before the row loop.
        /// </summary>
        void InitDatabase()
        {
            // initialize database
            tableDefKontMPKLink1.SetFields("RokS,GrNum,NrDok,Rok,Mies,NrKol,KRST,NrInw,MPKSKUP,MPKNSKUP,UdzialProcent");
            tableDefKontMPKLink1.CreateTable();
            // Each of the six key columns must equal its @...Min parameter, which DataInitialize
            // sets from the current month and parent state.
            tableDefKontMPKLink1.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)");
            // Only row 0 of the ordered result is read, so this order decides which record is used
            // when more than one matches.
            tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(2,true));
            DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();
        }
        
        // Implement routine execution logic
        public virtual void Run()
        {
            //Initialize ExecutionControl
            executionControl = new ExecutionControl('M',true,true,true,true);
            // Stacked above the parent's control while this task runs.
            FormStack.Stack.Add(executionControl);
            {
              // Sets the columns, filter and order before the first lookup.
              InitDatabase(); // initialize database
              //data row loop: Main
              for (int CurRow=0;RowLoadData(CurRow);CurRow++)
              {
                // Runs after DataInitialize has either loaded a record or prepared a new one.
                RowInitialize();
                // All four mode branches call the same Write, so the mode decides only whether the
                // buffer is written, not how.
                if (executionControl.IsCreateMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsUpdateMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsSelectMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsDeleteMode)
                  tableDefKontMPKLink1.Write();
                // Gives the runtime a chance to process events after the write.
                executionControl.ApplicationEvents();
              }// row loop
              // Terminate has no body here, so this call does nothing.
              Terminate();//task termination
            }// ResultClose
            FormStack.Stack.Remove(executionControl);
        }//Run
        
        // Implement routine call/exit logic
        public virtual void Terminate()
        {
        }//Terminate
        
        public virtual void CloseForm()
        {
        }//CloseForm
        
        // Routine code
        public virtual bool RowLoadData(int RowNumber)
        {
          // disable keys handling
          this.executionControl.DisableKeys = true;
          // range checks
          bool _condMet = (1==1);
          // The condition is constant, so once row 0 has been stored in CurrentDataRow the next
          // call returns false. Run therefore makes at most one pass.
          if (executionControl.CurrentDataRow!=-1)
          if (_condMet) 
          {
            // enable keys handling
            this.executionControl.DisableKeys = false;
            return false;
          }
          // fetch current data row from result set Main
          bool res = DataInitialize(RowNumber);
          // store row number
          executionControl.CurrentDataRow = RowNumber;
          // data binding
          if (res) 
          {
            ResetDirty();
            // enable keys handling
            this.executionControl.DisableKeys = false;
            return true;
          }
          ResetDirty();
          // enable keys handling
          this.executionControl.DisableKeys = false;
          return false;
        }
        
        /// <summary>
        /// Looks up the record for the current key and leaves the buffer either holding that record
        /// with v_konto_jest true, or holding a new one with v_konto_jest false.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
          // Clears any identity left from an earlier lookup before the new query.
          tableDefKontMPKLink1.ResetIdentity();
          if (DataSource1tableDefKontMPK != null) 
          {
            // Each Min and Max pair gets the same value, so the range is a single key. RokS comes
            // from the shared v0_Rok.
            DataSource1tableDefKontMPK.AddQuery("RokSMin", tableDefKontMPKLink1.PrepareRokS(parent.parent.parent.parent.v0_Rok.Rok));
            DataSource1tableDefKontMPK.AddQuery("RokSMax", tableDefKontMPKLink1.PrepareRokS(parent.parent.parent.parent.v0_Rok.Rok));
            DataSource1tableDefKontMPK.AddQuery("GrNumMin", tableDefKontMPKLink1.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
            DataSource1tableDefKontMPK.AddQuery("GrNumMax", tableDefKontMPKLink1.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
            DataSource1tableDefKontMPK.AddQuery("NrDokMin", tableDefKontMPKLink1.PrepareNrDok(parent.parent.parent.parent.PAR_NrDok.NR_dokumentu));
            DataSource1tableDefKontMPK.AddQuery("NrDokMax", tableDefKontMPKLink1.PrepareNrDok(parent.parent.parent.parent.PAR_NrDok.NR_dokumentu));
            DataSource1tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSource1tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSource1tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink1.PrepareMies(Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSource1tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink1.PrepareMies(Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSource1tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kolejny_dod.Numer));
            DataSource1tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kolejny_dod.Numer));
            // Rebuilds the result with the parameters set above; it must come after them.
            DataSource1tableDefKontMPK.ReinitSource();
          }
          DataRowView row;
          // The else below belongs to the HasRow test. With a null source neither branch runs, and
          // v_konto_jest keeps its previous value.
          if (DataSource1tableDefKontMPK != null)
          if (DataSource1tableDefKontMPK.HasRow(0))
          {
            row = DataSource1tableDefKontMPK.ReadRow(0);
            tableDefKontMPKLink1.ReadIdentity(row);
            tableDefKontMPKLink1.ReadRokS(row);
            tableDefKontMPKLink1.ReadGrNum(row);
            tableDefKontMPKLink1.ReadNrDok(row);
            tableDefKontMPKLink1.ReadRok(row);
            tableDefKontMPKLink1.ReadMies(row);
            tableDefKontMPKLink1.ReadNrKol(row);
            tableDefKontMPKLink1.ReadKRST(row);
            tableDefKontMPKLink1.ReadNrInw(row);
            tableDefKontMPKLink1.ReadMPKSKUP(row);
            tableDefKontMPKLink1.ReadMPKNSKUP(row);
            tableDefKontMPKLink1.ReadUdzialProcent(row);
            // Setting v_konto_jest to true tells RowInitialize to leave the key columns as they
            // were read.
            v_konto_jest = true;
          }
          else
          {
            // create a new empty row, read default values
            tableDefKontMPKLink1.ResetIdentity();
            tableDefKontMPKLink1.RokS.Rok = parent.parent.parent.parent.v0_Rok.Rok;
            tableDefKontMPKLink1.GrNum = parent.parent.parent.parent.PAR_GrNum;
            tableDefKontMPKLink1.NrDok.NR_dokumentu = parent.parent.parent.parent.PAR_NrDok.NR_dokumentu;
            tableDefKontMPKLink1.Rok.Rok = parent.v_data_AKT.Data.Year;
            tableDefKontMPKLink1.Mies.Miesiac = Lang.Dates.Month(parent.v_data_AKT.Data);
            tableDefKontMPKLink1.NrKol.Numer = parent.parent.v_nr_kolejny_dod.Numer;
            // These defaults are overwritten by RowInitialize before the write.
            tableDefKontMPKLink1.KRST.KRST = 0;
            tableDefKontMPKLink1.NrInw.S_Indeks = "";
            tableDefKontMPKLink1.MPKSKUP = "";
            tableDefKontMPKLink1.MPKNSKUP = "";
            tableDefKontMPKLink1.UdzialProcent = 0;
            // Setting v_konto_jest to false makes RowInitialize write the key columns again.
            v_konto_jest = false;
          }//else(!eof)
          // Always true, so RowLoadData reports a row whether the record was found or created.
          return true;
        }//DataInitialize
        
        /// <summary>
        /// Handles no keys itself and always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          // keys handling
          bool keyTransferred = false;
          return keyTransferred;
        }// ProcessKeys
    }
}
namespace ZenteNor.P_F8_Konta_MPK
{
    using System; // DateTime
    using System.Windows.Forms; // DialogResult
    using System.Data; // DataSet
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using ZenteNor.Const;
    using RalsaDex;
    using Lang = KMPRuntime.Lang;
    
    /// <summary>
    /// Writes, or creates, the split record for one month outside PAR_MilaroCalk mode, keyed by year,
    /// month, asset KRST, inventory number and NrKol.
    /// </summary>
    public class Zapis_RPlusMPlusKRSTPlusInwPlusNr
    {
        // declare constants
        private const string format_v_konto_jest = "X";
        // declare ExecutionControl attribute for procedure entry point
        public ExecutionControl executionControl; 
        
        /// <summary>
        /// Registry filled in RegisterFields with v_konto_jest and the same eleven columns, listed
        /// in the order of this task's key.
        /// </summary>
        public Lang.FieldStack reflect;
        
        /// <summary>
        /// Same parent chain as in Zapis_RPlusGPlusN. v_data_AKT gives Rok and Mies, the editor
        /// gives NrKol, MPK and the share, and the root gives PAR_KRST and PAR_NrInw.
        /// </summary>
        [ParentProgram(false, true)]
        public Wpis_dla_mcy parent;
        
        /// <summary>
        /// Buffer for the single DefKontMPK record this task reads or creates and then writes.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPKLink1 = new RalsaDex.TableDefKontMPK();
        // Variable declarations
        public bool field_v_konto_jest; // = false (Boolean)
        public bool isDirty_v_konto_jest;
        public virtual string Formatv_konto_jest { get { return format_v_konto_jest; } }

        /// <summary>
        /// Like the other task's flag, it marks dirty and raises the event only on a real change.
        /// </summary>
        public virtual bool v_konto_jest { get { return field_v_konto_jest; } set { if (field_v_konto_jest != value){ field_v_konto_jest = value;                        isDirty_v_konto_jest = true;
                        if (eventUpdate_v_konto_jest != null) eventUpdate_v_konto_jest(this, null);}                               } }
/// <summary>
/// Converts using the "X" format, the same as the other writer.
/// </summary>
public virtual string v_konto_jest_String { get { return Lang.Language.Str(v_konto_jest, format_v_konto_jest); }
set { v_konto_jest = Lang.Language.ValBool(value, format_v_konto_jest, null, false); } }
// subscribe to OnUpdate event of variable v_konto_jest
public event EventHandler eventUpdate_v_konto_jest;
        /// <summary>
        /// Clears both the local flag and the buffer's change tracking after each load.
        /// </summary>
        void ResetDirty() 
        {
          isDirty_v_konto_jest = false;
          tableDefKontMPKLink1.ResetDirty();
        }

        /// <summary>
        /// Assigned in InitDatabase; DataInitialize does nothing with the source while it is null.
        /// </summary>
        KMPRuntime.Database.DataEngine DataSource1tableDefKontMPK; // data source for table DefKontMPK

        
        public Zapis_RPlusMPlusKRSTPlusInwPlusNr()
        {
            RegisterFields();
        }
        
        public Zapis_RPlusMPlusKRSTPlusInwPlusNr(Wpis_dla_mcy parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// The five key columns are registered first, followed by the value columns and then RokS,
        /// GrNum and NrDok.
        /// </summary>
        private void RegisterFields()
        {
            //field: v_konto_jest type: Logical
            reflect = new Lang.FieldStack(this, false);
            // The raw setter writes the field without raising the event or marking it dirty.
            reflect.Register("v-konto jest",(string)null, typeof(bool)
                       , () => { return v_konto_jest; }
                       , (val) => { v_konto_jest = (bool) val; }
                       , (val) => { field_v_konto_jest = (bool) val; }
                       , () => { return isDirty_v_konto_jest; });//#
            tableDefKontMPKLink1.RegisterRok(reflect);
            tableDefKontMPKLink1.RegisterMies(reflect);
            tableDefKontMPKLink1.RegisterKRST(reflect);
            tableDefKontMPKLink1.RegisterNrInw(reflect);
            tableDefKontMPKLink1.RegisterNrKol(reflect);
            tableDefKontMPKLink1.RegisterMPKSKUP(reflect);
            tableDefKontMPKLink1.RegisterMPKNSKUP(reflect);
            tableDefKontMPKLink1.RegisterUdzialProcent(reflect);
            tableDefKontMPKLink1.RegisterRokS(reflect);
            tableDefKontMPKLink1.RegisterGrNum(reflect);
            tableDefKontMPKLink1.RegisterNrDok(reflect);
        }
        

      /// <summary>
      /// Returns a new task for every qualifying month.
      /// </summary>
      public static Zapis_RPlusMPlusKRSTPlusInwPlusNr Provide(Wpis_dla_mcy parentControl)
      {
        return new Zapis_RPlusMPlusKRSTPlusInwPlusNr(parentControl);
      }

        /// <summary>
        /// Only the value columns are set here. The key, and RokS, GrNum and NrDok, come from
        /// DataInitialize: a found record keeps its stored values, while a new one keeps 0, "" and
        /// 0.
        /// </summary>
        void RowInitialize()
        {
            tableDefKontMPKLink1.MPKSKUP = parent.parent.v_MPK_SKUP;
            tableDefKontMPKLink1.MPKNSKUP = parent.parent.v_MPK_NKUP;
            tableDefKontMPKLink1.UdzialProcent = parent.parent.v_udzial_.S_Procent;
        }//RowInitialize
        
        /// <summary>
        /// Must run before the first DataInitialize so that the source exists.
        /// </summary>
        void InitDatabase()
        {
            // initialize database
            tableDefKontMPKLink1.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPKLink1.CreateTable();
            // The lookup matches year, month, KRST, inventory number and NrKol, each against its
            // @...Min parameter.
            tableDefKontMPKLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // Only row 0 is read, so this order picks the record when more than one matches.
            tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(1,true));
            DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();
        }
        
        // Implement routine execution logic
        public virtual void Run()
        {
            //Initialize ExecutionControl
            executionControl = new ExecutionControl('M',true,true,true,true);
            // Stacked above the parent's control while this task runs.
            FormStack.Stack.Add(executionControl);
            {
              // Prepares the columns, filter and order before the first lookup.
              InitDatabase(); // initialize database
              //data row loop: Main
              for (int CurRow=0;RowLoadData(CurRow);CurRow++)
              {
                // Copies the editor's MPK values and share onto the loaded or new record.
                RowInitialize();
                // Each mode branch calls the same Write.
                if (executionControl.IsCreateMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsUpdateMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsSelectMode)
                  tableDefKontMPKLink1.Write();
                if (executionControl.IsDeleteMode)
                  tableDefKontMPKLink1.Write();
                // Gives the runtime a chance to process events after the write.
                executionControl.ApplicationEvents();
              }// row loop
              // Terminate is empty here.
              Terminate();//task termination
            }// ResultClose
            FormStack.Stack.Remove(executionControl);
        }//Run
        
        // Implement routine call/exit logic
        public virtual void Terminate()
        {
        }//Terminate
        
        public virtual void CloseForm()
        {
        }//CloseForm
        
        // Routine code
        public virtual bool RowLoadData(int RowNumber)
        {
          // disable keys handling
          this.executionControl.DisableKeys = true;
          // range checks
          bool _condMet = (1==1);
          // The condition is always true, so after row 0 is stored the next call stops the loop.
          // This task makes at most one pass.
          if (executionControl.CurrentDataRow!=-1)
          if (_condMet) 
          {
            // enable keys handling
            this.executionControl.DisableKeys = false;
            return false;
          }
          // fetch current data row from result set Main
          bool res = DataInitialize(RowNumber);
          // store row number
          executionControl.CurrentDataRow = RowNumber;
          // data binding
          if (res) 
          {
            ResetDirty();
            // enable keys handling
            this.executionControl.DisableKeys = false;
            return true;
          }
          ResetDirty();
          // enable keys handling
          this.executionControl.DisableKeys = false;
          return false;
        }
        
        /// <summary>
        /// Looks up the current month's record and either loads it or prepares a new one, setting
        /// v_konto_jest to match.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
          // Drops any identity from an earlier lookup.
          tableDefKontMPKLink1.ResetIdentity();
          if (DataSource1tableDefKontMPK != null) 
          {
            // Each Min and Max pair is set to the same value: the year and month of v_data_AKT,
            // the root's PAR_KRST and PAR_NrInw, and the editor's NrKol.
            DataSource1tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSource1tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSource1tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink1.PrepareMies(Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSource1tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink1.PrepareMies(Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSource1tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.PAR_KRST));
            DataSource1tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.PAR_KRST));
            DataSource1tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
            DataSource1tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
            DataSource1tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kolejny_dod.Numer));
            DataSource1tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kolejny_dod.Numer));
            // Must follow the AddQuery calls so that the query uses these values.
            DataSource1tableDefKontMPK.ReinitSource();
          }
          DataRowView row;
          // The else binds to the HasRow test, so with a null source neither branch runs.
          if (DataSource1tableDefKontMPK != null)
          if (DataSource1tableDefKontMPK.HasRow(0))
          {
            row = DataSource1tableDefKontMPK.ReadRow(0);
            tableDefKontMPKLink1.ReadIdentity(row);
            tableDefKontMPKLink1.ReadRok(row);
            tableDefKontMPKLink1.ReadMies(row);
            tableDefKontMPKLink1.ReadKRST(row);
            tableDefKontMPKLink1.ReadNrInw(row);
            tableDefKontMPKLink1.ReadNrKol(row);
            tableDefKontMPKLink1.ReadMPKSKUP(row);
            tableDefKontMPKLink1.ReadMPKNSKUP(row);
            tableDefKontMPKLink1.ReadUdzialProcent(row);
            tableDefKontMPKLink1.ReadRokS(row);
            tableDefKontMPKLink1.ReadGrNum(row);
            tableDefKontMPKLink1.ReadNrDok(row);
            // Marks the record as found; RowInitialize then updates only its value columns.
            v_konto_jest = true;
          }
          else
          {
            // create a new empty row, read default values
            tableDefKontMPKLink1.ResetIdentity();
            // The key comes from the lookup values, unlike the other writer, where RowInitialize
            // supplies the key for new records.
            tableDefKontMPKLink1.Rok.Rok = parent.v_data_AKT.Data.Year;
            tableDefKontMPKLink1.Mies.Miesiac = Lang.Dates.Month(parent.v_data_AKT.Data);
            tableDefKontMPKLink1.KRST.KRST = parent.parent.parent.parent.PAR_KRST;
            tableDefKontMPKLink1.NrInw.S_Indeks = parent.parent.parent.parent.PAR_NrInw.S_Indeks;
            tableDefKontMPKLink1.NrKol.Numer = parent.parent.v_nr_kolejny_dod.Numer;
            tableDefKontMPKLink1.MPKSKUP = "";
            tableDefKontMPKLink1.MPKNSKUP = "";
            tableDefKontMPKLink1.UdzialProcent = 0;
            // RowInitialize does not set these, so a new record is written with RokS 0, an empty
            // GrNum and NrDok 0.
            tableDefKontMPKLink1.RokS.Rok = 0;
            tableDefKontMPKLink1.GrNum = "";
            tableDefKontMPKLink1.NrDok.NR_dokumentu = 0;
            v_konto_jest = false;
          }//else(!eof)
          // Always true, so a row is reported whether the record was found or not.
          return true;
        }//DataInitialize
        
        /// <summary>
        /// Takes no keys and always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          // keys handling
          bool keyTransferred = false;
          return keyTransferred;
        }// ProcessKeys
    }
}
