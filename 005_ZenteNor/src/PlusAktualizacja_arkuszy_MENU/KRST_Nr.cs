/*
 * Finds one record in TableDalrafenInw for the year, month and SyPoSpis values held three parent
 * levels up, and copies its values to that ancestor. Run registers an ExecutionControl on
 * FormStack, prepares two filtered sources in InitDatabase, and then loops on RowLoadData.
 * DataInitialize runs both queries. The first takes the first record whose KRST is at least the
 * parent's KRST. The second takes the first record with exactly that KRST and an NrInw at least
 * the parent's NrInw. It sets v_jest_KRST and v_jest_NrInw from what it found. RowFinalize then
 * writes the found values upward, and the second match overrides the first.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using RalsaDex;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
    
    public class KRST_Nr
    {
    #region Constants
        /// <summary>
        /// Passed unchanged to Language.Str and Language.ValBool by v_jest_KRST_String, so both
        /// directions of the string conversion use the same format.
        /// </summary>
        private const String format_v_jest_KRST = "X";
        private const String format_v_jest_NrInw = "X";
    #endregion
    
    #region Static
    #endregion
    
    #region Fields
        /// <summary>
        /// Source for the KRST &gt;= query. It is null until InitDatabase runs, and DataInitialize
        /// skips that query entirely while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableDalrafenInw;
        /// <summary>
        /// Source for the exact-KRST, NrInw &gt;= query, with the same null handling as the first
        /// source.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource15tableDalrafenInw;
        /// <summary>
        /// A new instance is created on each Run, held on FormStack.Stack only while Run executes,
        /// and used by RowLoadData for CurrentDataRow and DisableKeys.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields. Through its getters and setters it exposes both flags and every
        /// column of both table links.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// True after DataInitialize when the KRST &gt;= query returned a row. RowFinalize reads it
        /// to decide whether to copy from link 1.
        /// </summary>
        public bool field_v_jest_KRST;
        /// <summary>
        /// Set by the property setter only on an actual change, and cleared by ResetDirty after
        /// each load.
        /// </summary>
        public bool isDirty_v_jest_KRST;
        /// <summary>
        /// Handlers attached through eventUpdate_v_jest_KRST. They are invoked with a null
        /// EventArgs.
        /// </summary>
        private EventHandler fieldevent_v_jest_KRST;
        public bool field_v_jest_NrInw;
        public bool isDirty_v_jest_NrInw;
        private EventHandler fieldevent_v_jest_NrInw;
        /// <summary>
        /// DataInitialize reads parent.v_KRST and parent.v_NrInw, and RowFinalize writes to
        /// parent.parent.parent. Run therefore needs this set, along with its two ancestors above
        /// it.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.PlusAktualizacja_arkuszy_MENU.F7_Szukaj parent;
    #endregion
    
    #region Constructors
        /// <summary>
        /// Leaves parent null, so an instance built this way cannot complete Run. The table-link
        /// field initializers have already run, so RegisterFields can register their columns.
        /// </summary>
        public KRST_Nr() : base()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// Used by Provide. It stores the search screen before RegisterFields so that the instance
        /// is complete once constructed.
        /// </summary>
        public KRST_Nr(ZenteNor.PlusAktualizacja_arkuszy_MENU.F7_Szukaj parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
    #endregion
    
    #region Events
        /// <summary>
        /// Add and remove lock on the instance because delegate += and -= are read-modify-write.
        /// Without the lock, concurrent subscriptions could drop a handler.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_KRST
        {
            add
            {
                lock(this)
                {
                    fieldevent_v_jest_KRST += value;
                }
            }
            remove
            {
                lock(this)
                {
                    fieldevent_v_jest_KRST -= value;
                }
            }
        }
        public event EventHandler eventUpdate_v_jest_NrInw
        {
            add
            {
                lock(this)
                {
                    fieldevent_v_jest_NrInw += value;
                }
            }
            remove
            {
                lock(this)
                {
                    fieldevent_v_jest_NrInw -= value;
                }
            }
        }
    #endregion
    
    #region Side Files
    #endregion
    
    #region Search Variables
    #endregion

    #region Properties
        public virtual string Formatv_jest_KRST
        {
            get
            {
                return format_v_jest_KRST;
            }
        }
        
        /// <summary>
        /// The setter compares first. Going from false to true marks the value dirty and raises the
        /// event once, while setting true again does nothing. Values set through the FieldStack raw
        /// setter skip both steps.
        /// </summary>
        public virtual bool v_jest_KRST
        {
            get
            {
                return field_v_jest_KRST;
            }
            set
            {
                if (field_v_jest_KRST != value)
                {
                    this.field_v_jest_KRST = value;
                    this.isDirty_v_jest_KRST = true;
                    // call event to notify changes
                    if (this.fieldevent_v_jest_KRST != null)
                    {
                        this.fieldevent_v_jest_KRST(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// The setter goes through v_jest_KRST, so a string that converts to a different value
        /// still marks it dirty and raises the event.
        /// </summary>
        public virtual string v_jest_KRST_String
        {
            get
            {
                return Language.Str(v_jest_KRST, format_v_jest_KRST);
            }
            set
            {
                v_jest_KRST = Language.ValBool(value, format_v_jest_KRST);
            }
        }
        
        public virtual string Formatv_jest_NrInw
        {
            get
            {
                return format_v_jest_NrInw;
            }
        }
        
        /// <summary>
        /// Same change-only rule as v_jest_KRST. DataInitialize sets it from the second query.
        /// </summary>
        public virtual bool v_jest_NrInw
        {
            get
            {
                return field_v_jest_NrInw;
            }
            set
            {
                if (field_v_jest_NrInw != value)
                {
                    this.field_v_jest_NrInw = value;
                    this.isDirty_v_jest_NrInw = true;
                    // call event to notify changes
                    if (this.fieldevent_v_jest_NrInw != null)
                    {
                        this.fieldevent_v_jest_NrInw(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// String view of v_jest_NrInw, converted with format_v_jest_NrInw in both directions.
        /// </summary>
        public virtual string v_jest_NrInw_String
        {
            get
            {
                return Language.Str(v_jest_NrInw, format_v_jest_NrInw);
            }
            set
            {
                v_jest_NrInw = Language.ValBool(value, format_v_jest_NrInw);
            }
        }
    #endregion
       
    #region Find Methods
    #endregion
    
    #region Registry
        /// <summary>
        /// Called from both constructors, so reflect exists before any caller can reach it.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // The delegates are, in order: getter; setter through the property (dirty flag and
            // event); raw setter writing the field directly (no dirty flag, no event); and
            // dirty-flag getter.
            this.reflect.Register("v-jest KRST", null, typeof(bool), delegate()
            {
                return this.v_jest_KRST;
            }, delegate(object val)
            {
                this.v_jest_KRST = (bool)val;
            }, delegate(object val)
            {
                this.field_v_jest_KRST = (bool)val;
            }, delegate()
            {
                return this.isDirty_v_jest_KRST;
            });
            // Link 1 columns go into the same FieldStack, so reflect holds the first flag and link
            // 1's columns, then the second flag and link 15's columns.
            tableDalrafenInwLink1.RegisterRok(reflect);
            tableDalrafenInwLink1.RegisterMies(reflect);
            tableDalrafenInwLink1.RegisterSyPoSpis(reflect);
            tableDalrafenInwLink1.RegisterKRST(reflect);
            tableDalrafenInwLink1.RegisterNrInw(reflect);
            tableDalrafenInwLink1.RegisterSyZak(reflect);
            tableDalrafenInwLink1.RegisterSyStan(reflect);
            tableDalrafenInwLink1.RegisterSyMod(reflect);
            tableDalrafenInwLink1.RegisterNrDalrafen(reflect);
            tableDalrafenInwLink1.RegisterLpDalrafen(reflect);
            this.reflect.Register("v-jest NrInw", null, typeof(bool), delegate()
            {
                return this.v_jest_NrInw;
            }, delegate(object val)
            {
                this.v_jest_NrInw = (bool)val;
            }, delegate(object val)
            {
                this.field_v_jest_NrInw = (bool)val;
            }, delegate()
            {
                return this.isDirty_v_jest_NrInw;
            });
            tableDalrafenInwLink15.RegisterRok(reflect);
            tableDalrafenInwLink15.RegisterMies(reflect);
            tableDalrafenInwLink15.RegisterSyPoSpis(reflect);
            tableDalrafenInwLink15.RegisterKRST(reflect);
            tableDalrafenInwLink15.RegisterNrInw(reflect);
            tableDalrafenInwLink15.RegisterSyZak(reflect);
            tableDalrafenInwLink15.RegisterSyStan(reflect);
            tableDalrafenInwLink15.RegisterSyMod(reflect);
            tableDalrafenInwLink15.RegisterNrDalrafen(reflect);
            tableDalrafenInwLink15.RegisterLpDalrafen(reflect);
        }
    #endregion
    
    #region DirtyFlagsMethod
        /// <summary>
        /// RowLoadData calls this after every load. The flag changes made by DataInitialize, and
        /// the columns read into both links, therefore start out not dirty.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest_KRST = false;
            isDirty_v_jest_NrInw = false;
              tableDalrafenInwLink1.ResetDirty();
              tableDalrafenInwLink15.ResetDirty();
        }
    #endregion
    
    #region Provide
        /// <summary>
        /// Factory equivalent to the constructor that takes a parent.
        /// </summary>
        public static ZenteNor.PlusAktualizacja_arkuszy_MENU.KRST_Nr Provide(F7_Szukaj parentControl)
        {
            return new ZenteNor.PlusAktualizacja_arkuszy_MENU.KRST_Nr(parentControl);
        }
    #endregion
     
    #region Row Finalize
        /// <summary>
        /// Runs once per loaded row. Link 1 is copied first and link 15 second, so when both flags
        /// are true all seven copied values come from link 15. Both branches set v_klucz to 3. When
        /// neither flag is true nothing is written, and the ancestor keeps its earlier values.
        /// </summary>
        private void RowFinalize()
        {
            if (v_jest_KRST == true)
            {
                parent.parent.parent.v_Dalrafen = tableDalrafenInwLink1.NrDalrafen;
                parent.parent.parent.v_LP = tableDalrafenInwLink1.LpDalrafen;
                parent.parent.parent.v_Zak.SY_zakladu_Z = tableDalrafenInwLink1.SyZak.SY_zakladu_Z;
                parent.parent.parent.v_StanKosz.Konto_anal_ = tableDalrafenInwLink1.SyStan.Konto_anal_;
                parent.parent.parent.v_MatOdp.Konto_anal_ = tableDalrafenInwLink1.SyMod.Konto_anal_;
                parent.parent.parent.v_KRST.KRST = tableDalrafenInwLink1.KRST.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableDalrafenInwLink1.NrInw.S_Indeks;
                parent.parent.parent.v_klucz = 3;
                parent.parent.parent.v_modyfikacja = true;
            }
            if (v_jest_NrInw == true)
            {
                parent.parent.parent.v_Dalrafen = tableDalrafenInwLink15.NrDalrafen;
                parent.parent.parent.v_LP = tableDalrafenInwLink15.LpDalrafen;
                parent.parent.parent.v_Zak.SY_zakladu_Z = tableDalrafenInwLink15.SyZak.SY_zakladu_Z;
                parent.parent.parent.v_StanKosz.Konto_anal_ = tableDalrafenInwLink15.SyStan.Konto_anal_;
                parent.parent.parent.v_MatOdp.Konto_anal_ = tableDalrafenInwLink15.SyMod.Konto_anal_;
                parent.parent.parent.v_KRST.KRST = tableDalrafenInwLink15.KRST.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableDalrafenInwLink15.NrInw.S_Indeks;
                parent.parent.parent.v_klucz = 3;
                parent.parent.parent.v_modyfikacja = true;
            }
        }
    #endregion
    #region Table structure
        /// <summary>
        /// Row buffers for the two queries. They are created by field initializers, before any
        /// constructor body runs.
        /// </summary>
        public RalsaDex.TableDalrafenInw tableDalrafenInwLink1 = new RalsaDex.TableDalrafenInw(); 
        public RalsaDex.TableDalrafenInw tableDalrafenInwLink15 = new RalsaDex.TableDalrafenInw(); 
        /// <summary>
        /// Must run before DataInitialize, which otherwise finds null sources and loads nothing.
        /// </summary>
        private void InitDatabase()
        {
            tableDalrafenInwLink1.SetFields("Rok,Mies,SyPoSpis,KRST,NrInw,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen");
            tableDalrafenInwLink1.CreateTable();
            // Rok, Mies and SyPoSpis must match exactly, while KRST only needs to reach the
            // minimum. For example, with a parent KRST of 120 and rows with KRST 100, 130 and 150,
            // only 130 and 150 pass, and DataInitialize keeps whichever comes first in key 3
            // order.
            tableDalrafenInwLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (KRST >= @KRSTMin)");
            // The ordering decides which matching record is row 0, the only row DataInitialize
            // reads.
            tableDalrafenInwLink1.SetOrder(tableDalrafenInwLink1.GetKey(3,true));
            DataSource1tableDalrafenInw = tableDalrafenInwLink1.GetSource();
            tableDalrafenInwLink15.SetFields("Rok,Mies,SyPoSpis,KRST,NrInw,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen");
            tableDalrafenInwLink15.CreateTable();
            // Unlike the first filter, KRST must equal the parent's value, and only NrInw is
            // open-ended from the parent's NrInw upward.
            tableDalrafenInwLink15.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
            tableDalrafenInwLink15.SetOrder(tableDalrafenInwLink15.GetKey(3,true));
            DataSource15tableDalrafenInw = tableDalrafenInwLink15.GetSource();
        }
    #endregion
    
    #region Run Method
        /// <summary>
        /// The ExecutionControl is pushed onto FormStack.Stack before any loading and removed after
        /// Terminate.
        /// </summary>
        public virtual void Run()
        {
            // execution flow
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            
            // database init
            InitDatabase();
            // RowLoadData stops the loop as soon as CurrentDataRow is not -1. After the first load
            // it has been set to 0, so the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // row processing
                RowFinalize();
                // update database
                if (executionControl.IsCreateMode)
                {
                    tableDalrafenInwLink1.Update();
                    tableDalrafenInwLink15.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDalrafenInwLink1.Update();
                    tableDalrafenInwLink15.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDalrafenInwLink1.Update();
                    tableDalrafenInwLink15.Update();
                }
                // Called after the updates on each pass through the loop.
                executionControl.ApplicationEvents();
            }   
            // Empty hook, run before the ExecutionControl is removed from FormStack.Stack.
            Terminate();
            
            // end flow
            FormStack.Stack.Remove(executionControl);
        }
    #endregion
    
    #region Terminate Method
        /// <summary>
        /// Overridable hook with no body here.
        /// </summary>
        public virtual void Terminate()
        {
        }
    #endregion
       
    #region CloseForm Method
        public virtual void CloseForm()
        {
        }
    #endregion
    
    #region RowLoadData Method
        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            
            bool result;
            
            // Always true here, so the skip test reduces to whether CurrentDataRow is already
            // something other than -1.
            bool formSelectorSkip = true;
            
            if (executionControl.CurrentDataRow != -1)
            {
                if (formSelectorSkip == true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // read query
            result = DataInitialize(RowNumber);
            // result
            executionControl.CurrentDataRow = RowNumber;
            // CurrentDataRow has just been set to RowNumber, which is what makes the next call
            // return false. Both branches reset dirty flags, and only the returned value differs.
            if (result == true)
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
    #endregion
 
    #region DataInitialize
        /// <summary>
        /// Always returns true, so whether a record was found is reported through v_jest_KRST and
        /// v_jest_NrInw, not through the result.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Both identities are cleared before querying, so a buffer whose query finds nothing
            // does not keep the identity of an earlier row.
            tableDalrafenInwLink1.ResetIdentity();
            tableDalrafenInwLink15.ResetIdentity();
            if (DataSource1tableDalrafenInw != null)
            {
                // calculate external query values
                DataSource1tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink1.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource1tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink1.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource1tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink1.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource1tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink1.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource1tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                DataSource1tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                // The KRST lower bound comes from the immediate parent instead.
                DataSource1tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink1.PrepareKRST(parent.v_KRST.KRST));
                // Re-runs the source with the parameters just added, so each call reflects the
                // parent's current values.
                DataSource1tableDalrafenInw.ReinitSource();
            }
            // execute query
            if (DataSource1tableDalrafenInw != null)
            {
                // Only the first row is considered, so the table's ordering decides which match is
                // used.
                if (DataSource1tableDalrafenInw.HasRow(0))
                {
                    // read value
                    System.Data.DataRowView DataRow = DataSource1tableDalrafenInw.ReadRow(0);
                    tableDalrafenInwLink1.ReadIdentity(DataRow);
                    tableDalrafenInwLink1.ReadRok(DataRow);
                    tableDalrafenInwLink1.ReadMies(DataRow);
                    tableDalrafenInwLink1.ReadSyPoSpis(DataRow);
                    tableDalrafenInwLink1.ReadKRST(DataRow);
                    tableDalrafenInwLink1.ReadNrInw(DataRow);
                    tableDalrafenInwLink1.ReadSyZak(DataRow);
                    tableDalrafenInwLink1.ReadSyStan(DataRow);
                    tableDalrafenInwLink1.ReadSyMod(DataRow);
                    tableDalrafenInwLink1.ReadNrDalrafen(DataRow);
                    tableDalrafenInwLink1.ReadLpDalrafen(DataRow);
                    // Assigned through the property, so a change raises eventUpdate_v_jest_KRST
                    // before RowLoadData clears the dirty flag.
                    v_jest_KRST = true;
                }
                else
                {
                    // With no match, every column is set to zero or an empty string, so link 1
                    // holds no values from an earlier row.
                    tableDalrafenInwLink1.ResetIdentity();
                    tableDalrafenInwLink1.Rok.Rok = 0;
                    tableDalrafenInwLink1.Mies.Miesiac = 0;
                    tableDalrafenInwLink1.SyPoSpis.SySlownik = "";
                    tableDalrafenInwLink1.KRST.KRST = 0;
                    tableDalrafenInwLink1.NrInw.S_Indeks = "";
                    tableDalrafenInwLink1.SyZak.SY_zakladu_Z = 0;
                    tableDalrafenInwLink1.SyStan.Konto_anal_ = 0;
                    tableDalrafenInwLink1.SyMod.Konto_anal_ = 0;
                    tableDalrafenInwLink1.NrDalrafen = 0;
                    tableDalrafenInwLink1.LpDalrafen = 0;
                    v_jest_KRST = false;
                }
            }
            if(DataSource15tableDalrafenInw != null)
            {
                // calculate external query values
                DataSource15tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink15.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource15tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink15.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource15tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink15.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource15tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink15.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource15tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink15.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                DataSource15tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink15.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                // The same KRST value fills both parameters. The filter compares only the Min
                // parameter, and does so for equality.
                DataSource15tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink15.PrepareKRST(parent.v_KRST.KRST));
                DataSource15tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink15.PrepareKRST(parent.v_KRST.KRST));
                // The NrInw lower bound is read from the immediate parent.
                DataSource15tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink15.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSource15tableDalrafenInw.ReinitSource();
            }
            // execute query
            if(DataSource15tableDalrafenInw != null)
            {
                // As with the first query, only row 0 is taken.
                if (DataSource15tableDalrafenInw.HasRow(0))
                {
                    // read value
                    System.Data.DataRowView DataRow = DataSource15tableDalrafenInw.ReadRow(0);
                    tableDalrafenInwLink15.ReadIdentity(DataRow);
                    tableDalrafenInwLink15.ReadRok(DataRow);
                    tableDalrafenInwLink15.ReadMies(DataRow);
                    tableDalrafenInwLink15.ReadSyPoSpis(DataRow);
                    tableDalrafenInwLink15.ReadKRST(DataRow);
                    tableDalrafenInwLink15.ReadNrInw(DataRow);
                    tableDalrafenInwLink15.ReadSyZak(DataRow);
                    tableDalrafenInwLink15.ReadSyStan(DataRow);
                    tableDalrafenInwLink15.ReadSyMod(DataRow);
                    tableDalrafenInwLink15.ReadNrDalrafen(DataRow);
                    tableDalrafenInwLink15.ReadLpDalrafen(DataRow);
                    // The flag is set through the property, so RowFinalize copies from link 15
                    // after link 1 and overrides it.
                    v_jest_NrInw = true;
                }
                else
                {
                    // With no match, link 15 is zeroed and emptied, and v_jest_NrInw becomes false
                    // so RowFinalize skips it.
                    tableDalrafenInwLink15.ResetIdentity();
                    tableDalrafenInwLink15.Rok.Rok = 0;
                    tableDalrafenInwLink15.Mies.Miesiac = 0;
                    tableDalrafenInwLink15.SyPoSpis.SySlownik = "";
                    tableDalrafenInwLink15.KRST.KRST = 0;
                    tableDalrafenInwLink15.NrInw.S_Indeks = "";
                    tableDalrafenInwLink15.SyZak.SY_zakladu_Z = 0;
                    tableDalrafenInwLink15.SyStan.Konto_anal_ = 0;
                    tableDalrafenInwLink15.SyMod.Konto_anal_ = 0;
                    tableDalrafenInwLink15.NrDalrafen = 0;
                    tableDalrafenInwLink15.LpDalrafen = 0;
                    v_jest_NrInw = false;
                }
            }
            // Reached whether or not either query found a row.
            return true;
        }
    #endregion
    
    #region ProcessKeys
        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    #endregion
    }
}
