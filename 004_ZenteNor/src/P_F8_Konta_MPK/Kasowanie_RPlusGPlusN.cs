/*
 * Walks the MPK account table rows that match the parent's current date, sequence number and year,
 * group, document, KRST and inventory parameters, and applies the insert, update or delete the
 * execution mode calls for. Run builds the execution control, pushes it on the form stack and
 * filters the data source in InitDatabase. It then loops, loading one row at a time through
 * RowLoadData and DataInitialize, and lets RowInitialize call an external program that can change
 * the active date and sequence number. Terminate, CloseForm and ProcessKeys forward to that
 * external program only once it has been provided. Every query value is read through the parent
 * chain, so a parent must be set before Run.
 */
namespace ZenteNor.P_F8_Konta_MPK
{
	using System.Data;
	using System.Windows.Forms;
	using System.Collections;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
    
    
    /// <summary>
    /// AMor.P_F8_Konta_MPK.Kasowanie_RPlusGPlusN
    /// </summary>
    public class Kasowanie_RPlusGPlusN 
    {
        
        /// <summary>
        /// Created anew on each Run; InitDatabase, RowLoadData and DataInitialize all read it, so
        /// they must not be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless one leaves it null, and then
        /// any dereference of parent in InitDatabase or RowInitialize throws
        /// NullReferenceException.
        /// </summary>
        [ParentProgram(false, true)]
		public ZenteNor.P_F8_Konta_MPK.Wpis_dla_mcy parent;
        /// <summary>
        /// Buffer for the current row: DataInitialize fills it, RowInitialize can overwrite NrKol,
        /// and Insert, Update and Delete act on it.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        /// <summary>
        /// Stays null if GetSource returns null, in which case DataInitialize reports no rows
        /// outside create mode.
        /// </summary>
        public DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Holds only the most recent instance provided in RowInitialize, so Terminate, CloseForm
        /// and ProcessKeys reach that last one alone.
        /// </summary>
        public IPlusKasuj_konta_ZENREREX ProgPlusKasuj_konta_ZENREREX;
        
        public Kasowanie_RPlusGPlusN() 
        {
            RegisterFields();
        }
        
        public Kasowanie_RPlusGPlusN(ZenteNor.P_F8_Konta_MPK.Wpis_dla_mcy parentControl) 
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the eight columns with a new field stack; both constructors call this so
        /// either way of building the object gets the same registrations.
        /// </summary>
        private void RegisterFields() 
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterRokS(reflect);
            tableDefKontMPK.RegisterGrNum(reflect);
            tableDefKontMPK.RegisterNrDok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
        }

        private void ResetDirty() 
        {
            tableDefKontMPK.ResetDirty();
        }
        
        public static Kasowanie_RPlusGPlusN Provide(ZenteNor.P_F8_Konta_MPK.Wpis_dla_mcy parentControl) 
        {
            return new Kasowanie_RPlusGPlusN(parentControl);
        }
        
        private void RowInitialize() 
        {
            // The same flag guards both blocks; when set, the external program runs twice, with an
            // S suffix and then an N suffix appended to the trimmed key.
            if (parent.parent.parent.parent.v_wieleZdarzen)
            {
                ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
                ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "S", "S", parent.v_data_AKT.Data, tableDefKontMPK.NrKol.Numer);
                parent.v_data_AKT.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
                tableDefKontMPK.NrKol.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
            }
            // The date and NrKol returned by the S call are the inputs to this N call, so the
            // order of the two blocks matters.
            if (parent.parent.parent.parent.v_wieleZdarzen)
            {
                ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
                ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "N", "N", parent.v_data_AKT.Data, tableDefKontMPK.NrKol.Numer);
                parent.v_data_AKT.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
                tableDefKontMPK.NrKol.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
            }
        }

        private void InitDatabase() 
        {
            executionControl.RestoreCurrentMode();
            // Fields, filter and order are all set before GetSource, since the source is taken
            // from the configured table definition.
            tableDefKontMPK.SetFields("Rok,RokS,GrNum,NrDok,Mies,NrKol,KRST,NrInw");
            tableDefKontMPK.CreateTable();
            // Rok, Mies and NrKol must match exactly through their Min parameters; each other
            // bound is skipped whenever its Option parameter equals 1.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax))) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
            // A custom sort takes precedence. Otherwise the key index follows PAR_MilaroCalk: 2 when
            // it is set, 1 when it is not.
            tableDefKontMPK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDefKontMPK.GetKey(parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (!ReferenceEquals(DataSourcetableDefKontMPK, null))
            {
                // Year and month both come from the parent's active date; for a date in month 5,
                // MiesMin becomes 5.
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal) parent.v_data_AKT.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal) parent.v_data_AKT.Data.Year));
                // The RokS, GrNum and NrDok ranges are conditioned on PAR_MilaroCalk. The KRST and
                // NrInw ranges below use its negation, so the two groups follow opposite settings
                // of the flag.
                DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
                DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
                DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
                DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
                DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies((decimal) Dates.Month(parent.v_data_AKT.Data)));
                DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies((decimal) Dates.Month(parent.v_data_AKT.Data)));
                // The sequence number comes from two levels up the parent chain, not from the
                // NrKol value RowInitialize writes back.
                DataSourcetableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPK.PrepareNrKol((decimal) parent.parent.v_nr_kolejny_dod.Numer));
                DataSourcetableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPK.PrepareNrKol((decimal) parent.parent.v_nr_kolejny_dod.Numer));
                DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));
                DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));
                DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
                DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
                // Called only after every query and option value is added, so the source opens
                // with the full filter.
                DataSourcetableDefKontMPK.InitSource();
            }
        }
        
        public virtual void Run()
        {
            // Pushed on the shared form stack for the whole loop and removed only after Terminate,
            // at the end of Run.
            executionControl = new ExecutionControl('D', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop stops at the first row RowLoadData reports as missing; a null data source
            // outside create mode yields zero iterations.
            for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
            {
                // Runs before the mode checks so that any NrKol value the external program returns
                // is already in the buffer when Insert, Update or Delete fires.
                RowInitialize();
                // The three mode checks are independent, so each operation whose mode flag is set
                // runs for the row.
                if (executionControl.IsCreateMode) tableDefKontMPK.Insert();
                if (executionControl.IsUpdateMode) tableDefKontMPK.Update();
                if (executionControl.IsDeleteMode) tableDefKontMPK.Delete();
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on the form stack; the removal follows it.
            Terminate();            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate()
        {
            // Null until RowInitialize has run with the multi-event flag set, so without it there
            // is nothing to terminate.
            if (!ReferenceEquals(ProgPlusKasuj_konta_ZENREREX, null)) ProgPlusKasuj_konta_ZENREREX.Terminate();
		}
        
        public virtual void CloseForm()
        {
            if (!ReferenceEquals(ProgPlusKasuj_konta_ZENREREX, null)) ProgPlusKasuj_konta_ZENREREX.CloseForm();
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on both the success and
            // the failure path.
            executionControl.DisableKeys = true;

            bool load_data = DataInitialize(RowNumber);
            // Recorded even when no row was loaded, so it ends on the index that failed.
            executionControl.CurrentDataRow = RowNumber;
            // Never changes from false, so the method's result equals load_data.
            bool exit_program = false;

            if (load_data && !exit_program) 
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode) 
            {
                // Identity is cleared first so ReadIdentity or the create-mode defaults do not
                // inherit the previous row's identity.
                tableDefKontMPK.ResetIdentity();
                // Either check ending in false ends the Run loop.
                if (ReferenceEquals(DataSourcetableDefKontMPK, null)) return false;
                if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) return false;
                DataRowView myrow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(myrow);
                tableDefKontMPK.ReadRok(myrow);
                tableDefKontMPK.ReadRokS(myrow);
                tableDefKontMPK.ReadGrNum(myrow);
                tableDefKontMPK.ReadNrDok(myrow);
                tableDefKontMPK.ReadMies(myrow);
                tableDefKontMPK.ReadNrKol(myrow);
                tableDefKontMPK.ReadKRST(myrow);
                tableDefKontMPK.ReadNrInw(myrow);
            }
            else 
            {
                // In create mode no row is read: the buffer is zeroed or emptied, and the method
                // returns true whatever RowNumber is.
                tableDefKontMPK.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.RokS.Rok = 0;
                tableDefKontMPK.GrNum = "";
                tableDefKontMPK.NrDok.NR_dokumentu = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
            }
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The key goes to the external program only if one was provided; this method itself
            // returns false in every case.
            if (!ReferenceEquals(ProgPlusKasuj_konta_ZENREREX, null)) ProgPlusKasuj_konta_ZENREREX.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
