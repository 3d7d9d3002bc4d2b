/*
 * Finds one record in TableDalrafenInw and copies its values to the program three parent levels
 * above the F7_Szukaj that owns this instance. The record must match the ancestor's year, month
 * and SyPoSpis, and its NrInw must be at least the parent's NrInw. Run registers an
 * ExecutionControl on FormStack and prepares the filtered source in InitDatabase. RowLoadData then
 * calls DataInitialize, which reads row 0 into tableDalrafenInwLink1 and sets v_jest. RowFinalize
 * copies the row upward with v_klucz 4 only when v_jest is true.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using RalsaDex;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
    
    public class Nr
    {
    #region Constants
        /// <summary>
        /// Used by v_jest_String for both Language.Str and Language.ValBool.
        /// </summary>
        private const String format_v_jest = "X";
    #endregion
    
    #region Static
    #endregion
    
    #region Fields
        /// <summary>
        /// Null until InitDatabase runs. While it is null, DataInitialize neither queries nor
        /// changes v_jest.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableDalrafenInw;
        /// <summary>
        /// A new instance is created on each Run and is on FormStack.Stack only for that call.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// True when the last query returned a row. It gates RowFinalize.
        /// </summary>
        public bool field_v_jest;
        /// <summary>
        /// Raised only on a real change of v_jest, and cleared by ResetDirty after every load.
        /// </summary>
        public bool isDirty_v_jest;
        private EventHandler fieldevent_v_jest;
        /// <summary>
        /// DataInitialize reads parent.v_NrInw and RowFinalize writes to parent.parent.parent, so
        /// Run needs this set. The parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.PlusAktualizacja_arkuszy_MENU.F7_Szukaj parent;
    #endregion
    
    #region Constructors
        public Nr() : base()
        {
            RegisterFields();
        }
        
        public Nr(ZenteNor.PlusAktualizacja_arkuszy_MENU.F7_Szukaj parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
    #endregion
    
    #region Events
        /// <summary>
        /// Locking on the instance keeps concurrent += and -= on the delegate from losing a
        /// handler.
        /// </summary>
        public event EventHandler eventUpdate_v_jest
        {
            add
            {
                lock(this)
                {
                    fieldevent_v_jest += value;
                }
            }
            remove
            {
                lock(this)
                {
                    fieldevent_v_jest -= value;
                }
            }
        }
    #endregion
    
    #region Side Files
    #endregion
    
    #region Search Variables
    #endregion

    #region Properties
        public virtual string Formatv_jest
        {
            get
            {
                return format_v_jest;
            }
        }
        
        /// <summary>
        /// Setting the same value twice raises the event and marks dirty only the first time. The
        /// FieldStack raw setter bypasses both.
        /// </summary>
        public virtual bool v_jest
        {
            get
            {
                return field_v_jest;
            }
            set
            {
                if (field_v_jest != value)
                {
                    this.field_v_jest = value;
                    this.isDirty_v_jest = true;
                    // call event to notify changes
                    if (this.fieldevent_v_jest != null)
                    {
                        this.fieldevent_v_jest(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// The setter routes through v_jest, so the change-only dirty and event rules still apply.
        /// </summary>
        public virtual string v_jest_String
        {
            get
            {
                return Language.Str(v_jest, format_v_jest);
            }
            set
            {
                v_jest = Language.ValBool(value, format_v_jest);
            }
        }
    #endregion
       
    #region Find Methods
    #endregion
    
    #region Registry
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Delegates, in order: getter, setter through the property, raw field setter without
            // event or dirty flag, and dirty-flag getter.
            this.reflect.Register("v-jest", null, typeof(bool), delegate()
            {
                return this.v_jest;
            }, delegate(object val)
            {
                this.v_jest = (bool)val;
            }, delegate(object val)
            {
                this.field_v_jest = (bool)val;
            }, delegate()
            {
                return this.isDirty_v_jest;
            });
            // The table columns share the same FieldStack as v_jest, so reflect covers the flag
            // and every column of the link.
            tableDalrafenInwLink1.RegisterRok(reflect);
            tableDalrafenInwLink1.RegisterMies(reflect);
            tableDalrafenInwLink1.RegisterSyPoSpis(reflect);
            tableDalrafenInwLink1.RegisterNrInw(reflect);
            tableDalrafenInwLink1.RegisterKRST(reflect);
            tableDalrafenInwLink1.RegisterNrDalrafen(reflect);
            tableDalrafenInwLink1.RegisterLpDalrafen(reflect);
            tableDalrafenInwLink1.RegisterSyZak(reflect);
            tableDalrafenInwLink1.RegisterSyStan(reflect);
            tableDalrafenInwLink1.RegisterSyMod(reflect);
        }
    #endregion
    
    #region DirtyFlagsMethod
        /// <summary>
        /// Run after each load so that values just read, and the v_jest change, are not left marked
        /// dirty.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest = false;
              tableDalrafenInwLink1.ResetDirty();
        }
    #endregion
    
    #region Provide
        public static ZenteNor.PlusAktualizacja_arkuszy_MENU.Nr Provide(F7_Szukaj parentControl)
        {
            return new ZenteNor.PlusAktualizacja_arkuszy_MENU.Nr(parentControl);
        }
    #endregion
     
    #region Row Finalize
        /// <summary>
        /// Copies seven values and sets v_klucz to 4. This differs from the 3 set by KRST_Nr, so
        /// the ancestor can tell which search produced the values. With no match nothing is
        /// written.
        /// </summary>
        private void RowFinalize()
        {
            if (v_jest == true)
            {
                parent.parent.parent.v_Dalrafen = tableDalrafenInwLink1.NrDalrafen;
                parent.parent.parent.v_LP = tableDalrafenInwLink1.LpDalrafen;
                parent.parent.parent.v_Zak.SY_zakladu_Z = tableDalrafenInwLink1.SyZak.SY_zakladu_Z;
                parent.parent.parent.v_StanKosz.Konto_anal_ = tableDalrafenInwLink1.SyStan.Konto_anal_;
                parent.parent.parent.v_MatOdp.Konto_anal_ = tableDalrafenInwLink1.SyMod.Konto_anal_;
                parent.parent.parent.v_KRST.KRST = tableDalrafenInwLink1.KRST.KRST;
                parent.parent.parent.v_NrInw.S_Indeks = tableDalrafenInwLink1.NrInw.S_Indeks;
                parent.parent.parent.v_klucz = 4;
                parent.parent.parent.v_modyfikacja = true;
            }
        }
    #endregion
    #region Table structure
        /// <summary>
        /// Created by a field initializer, so it already exists when the constructors call
        /// RegisterFields.
        /// </summary>
        public RalsaDex.TableDalrafenInw tableDalrafenInwLink1 = new RalsaDex.TableDalrafenInw(); 
        private void InitDatabase()
        {
            tableDalrafenInwLink1.SetFields("Rok,Mies,SyPoSpis,NrInw,KRST,NrDalrafen,LpDalrafen,SyZak,SyStan,SyMod");
            tableDalrafenInwLink1.CreateTable();
            // Rok, Mies and SyPoSpis must match exactly, and NrInw needs only to reach the
            // parent's value. Row 0 under key 4 order is therefore the first record at or after
            // that NrInw.
            tableDalrafenInwLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrInw >= @NrInwMin)");
            tableDalrafenInwLink1.SetOrder(tableDalrafenInwLink1.GetKey(4,true));
            DataSource1tableDalrafenInw = tableDalrafenInwLink1.GetSource();
        }
    #endregion
    
    #region Run Method
        /// <summary>
        /// The same flow as in KRST_Nr, with a single source and a single table link.
        /// </summary>
        public virtual void Run()
        {
            // execution flow
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            
            // database init
            InitDatabase();
            // After one load CurrentDataRow is no longer -1, so the next RowLoadData returns false
            // and the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // row processing
                RowFinalize();
                // update database
                if (executionControl.IsCreateMode)
                {
                    // The same Update call is made for each mode flag that is true, so several
                    // true flags update the link several times.
                    tableDalrafenInwLink1.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDalrafenInwLink1.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDalrafenInwLink1.Update();
                }
                // Runs once per loop pass, after any updates.
                executionControl.ApplicationEvents();
            }   
            Terminate();
            
            // end flow
            FormStack.Stack.Remove(executionControl);
        }
    #endregion
    
    #region Terminate Method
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
        /// DisableKeys is true only while this method runs. Every return path sets it back to
        /// false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            
            bool result;
            
            bool formSelectorSkip = true;
            // Because || short-circuits on a true left side, Keyboard.PoolEscKey is not called
            // here and the flag stays true.
            formSelectorSkip = formSelectorSkip || Keyboard.PoolEscKey();
            
            // With the flag always true, any CurrentDataRow other than -1 ends loading at once.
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
            // DataInitialize always returns true, so after a first load this returns true and the
            // loop body runs.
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
        /// Clears the link's identity, fills the query parameters, re-runs the source and reads at
        /// most one row.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableDalrafenInwLink1.ResetIdentity();
            if (DataSource1tableDalrafenInw != null)
            {
                // calculate external query values
                DataSource1tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink1.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource1tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink1.PrepareRok(parent.parent.parent.v_rok.Rok));
                DataSource1tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink1.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource1tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink1.PrepareMies(parent.parent.parent.v_mies.Miesiac));
                DataSource1tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                DataSource1tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
                // The lower bound for NrInw comes from the immediate parent.
                DataSource1tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSource1tableDalrafenInw.ReinitSource();
            }
            // execute query
            if (DataSource1tableDalrafenInw != null)
            {
                // Only the first row is read, so when several records match, the one first in key
                // 4 order wins.
                if (DataSource1tableDalrafenInw.HasRow(0))
                {
                    // read value
                    System.Data.DataRowView DataRow = DataSource1tableDalrafenInw.ReadRow(0);
                    tableDalrafenInwLink1.ReadIdentity(DataRow);
                    tableDalrafenInwLink1.ReadRok(DataRow);
                    tableDalrafenInwLink1.ReadMies(DataRow);
                    tableDalrafenInwLink1.ReadSyPoSpis(DataRow);
                    tableDalrafenInwLink1.ReadNrInw(DataRow);
                    tableDalrafenInwLink1.ReadKRST(DataRow);
                    tableDalrafenInwLink1.ReadNrDalrafen(DataRow);
                    tableDalrafenInwLink1.ReadLpDalrafen(DataRow);
                    tableDalrafenInwLink1.ReadSyZak(DataRow);
                    tableDalrafenInwLink1.ReadSyStan(DataRow);
                    tableDalrafenInwLink1.ReadSyMod(DataRow);
                    v_jest = true;
                }
                else
                {
                    // With no match, every column is set to zero or an empty string and v_jest
                    // becomes false, so RowFinalize writes nothing.
                    tableDalrafenInwLink1.ResetIdentity();
                    tableDalrafenInwLink1.Rok.Rok = 0;
                    tableDalrafenInwLink1.Mies.Miesiac = 0;
                    tableDalrafenInwLink1.SyPoSpis.SySlownik = "";
                    tableDalrafenInwLink1.NrInw.S_Indeks = "";
                    tableDalrafenInwLink1.KRST.KRST = 0;
                    tableDalrafenInwLink1.NrDalrafen = 0;
                    tableDalrafenInwLink1.LpDalrafen = 0;
                    tableDalrafenInwLink1.SyZak.SY_zakladu_Z = 0;
                    tableDalrafenInwLink1.SyStan.Konto_anal_ = 0;
                    tableDalrafenInwLink1.SyMod.Konto_anal_ = 0;
                    v_jest = false;
                }
            }
            // Returned regardless of whether a row was found. The outcome is carried by v_jest.
            return true;
        }
    #endregion
    
    #region ProcessKeys
        /// <summary>
        /// No keys are handled here, and the method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    #endregion
    }
}
