/*
 * Handles removal of the StAmor record that the parent StAmorBrowse currently points at, after
 * checking rights and linked records. Run pushes an ExecutionControl. TaskInitialize can stop
 * everything for a user without the ST_MODYGUS right, and InitDatabase builds a query on the
 * parent's year, KRST and DSP. Each pass of the row loop loads the record and looks up the first
 * matching AMNKaSTra row. If one exists, removal is refused; otherwise the user is asked and, on
 * yes, an info procedure is run with "U". RowFinalize sets v_koniec, so at most one row is handled
 * before Terminate and the FormStack pop.
 */
using System;
using System.Data;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.StAmor
{
    public class Usun
    {
        /// <summary>
        /// Created anew in Run with mode 'M' and null until then, so InitDatabase, RowLoadData and
        /// DataInitialize must only be reached through Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Name-based access to this program's variables and table columns, filled by
        /// RegisterFields from both constructors.
        /// </summary>
        public FieldStack reflect;

        #region Variables v_koniec
        private const string format_v_koniec = "X";
        /// <summary>
        /// Backing value of v_koniec; the raw setter registered for "v-koniec" writes it directly,
        /// skipping the dirty flag and the update event.
        /// </summary>
        public bool field_v_koniec;
        /// <summary>
        /// Set by the v_koniec setter only when the value actually changes, and cleared by
        /// ResetDirty on every row load.
        /// </summary>
        public bool isDirty_v_koniec;
        #endregion

        #region Variables v_odp
        private const string format_v_odp = "X";
        /// <summary>
        /// Holds the user's answer to the removal question; it is also passed back as the
        /// question's default, so a fresh instance starts from false.
        /// </summary>
        public bool field_v_odp;
        public bool isDirty_v_odp;
        #endregion

        #region Variables v_jest_kart_
        private const string format_v_jest_kart_ = "X";
        /// <summary>
        /// True when DataInitialize found at least one AMNKaSTra row for the parent's year, KRST
        /// and DSP; RowInitialize uses it to block removal.
        /// </summary>
        public bool field_v_jest_kart_;
        public bool isDirty_v_jest_kart_;
        #endregion

        #region Control variables
        /// <summary>
        /// Must be set through the second constructor or Provide before Run, because InitDatabase,
        /// DataInitialize and RowInitialize read parent.tableStAmor and parent.parent.v0_Rok, which
        /// is cast to decimal for the queries.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public StAmorBrowse parent;
        #endregion

        #region Database declarations
        /// <summary>
        /// Source of the StAmor rows to handle; if GetSource returns null it stays null, and
        /// DataInitialize then reports no row outside create mode.
        /// </summary>
        public DataEngine DataSourcetableStAmor;
        /// <summary>
        /// Source for the linked AMNKaSTra lookup; created in InitDatabase, while its parameters
        /// are set and it is re-initialised in DataInitialize for every row.
        /// </summary>
        DataEngine DataSource8tableAMNKaSTra;
        #endregion

        #region Child declarations
        /// <summary>
        /// Child programs are obtained from ClassRepository only when a message, question or info
        /// call is needed, so each may stay null; Terminate, CloseForm and ProcessKeys check for
        /// that.
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IiTN_decyzja ProgiTN_decyzja;
        public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
        #endregion

        #region Model declarations
        /// <summary>
        /// Record buffer for the StAmor row being handled; only its Rok, KRST and DSP columns are
        /// registered and read here.
        /// </summary>
        public TableStAmor tableStAmor = new TableStAmor();
        /// <summary>
        /// Buffer for the first matching AMNKaSTra row, or zeros and empty strings when none
        /// matches.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink8 = new TableAMNKaSTra();
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run.
        /// </summary>
        public Usun()
        {
            RegisterFields();
        }
        public Usun(StAmorBrowse parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region Reflection
        /// <summary>
        /// Registers the three variables and the table columns in this order. Each variable gets a
        /// getter, a property setter that marks dirty and raises the event, a raw field setter that
        /// does neither, and a dirty-flag query.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this);
            reflect.Register("v-koniec", null, typeof(bool),
                delegate()
                {
                    return v_koniec;
                },
                delegate(object val)
                {
                    this.v_koniec = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_koniec = (bool)val;
                },
                delegate()
                {
                    return isDirty_v_koniec;
                }
            );
            reflect.Register("v-odp", null, typeof(bool),
                delegate()
                {
                    return v_odp;
                },
                delegate(object val)
                {
                    this.v_odp = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_odp = (bool)val;
                },
                delegate()
                {
                    return isDirty_v_odp;
                }
            );
            tableStAmor.RegisterRok(reflect);
            tableStAmor.RegisterKRST(reflect);
            tableStAmor.RegisterDSP(reflect);
            reflect.Register("v-jest kart.", null, typeof(bool),
                delegate()
                {
                    return v_jest_kart_;
                },
                delegate(object val)
                {
                    this.v_jest_kart_ = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_jest_kart_ = (bool)val;
                },
                delegate()
                {
                    return isDirty_v_jest_kart_;
                }
            );
            tableAMNKaSTraLink8.RegisterRok(reflect);
            tableAMNKaSTraLink8.RegisterKRST(reflect);
            tableAMNKaSTraLink8.RegisterDSP(reflect);
            tableAMNKaSTraLink8.RegisterMiesiac(reflect);
            tableAMNKaSTraLink8.RegisterNrInw(reflect);
        }
        #endregion

        public virtual string Formatv_koniec
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// The setter compares before assigning, so writing the same value neither sets
        /// isDirty_v_koniec nor fires eventUpdate_v_koniec.
        /// </summary>
        public virtual bool v_koniec
        {
            get
            {
                return field_v_koniec;
            }
            set
            {
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (eventUpdate_v_koniec != null) eventUpdate_v_koniec(this, null);
                }
            }
        }
        /// <summary>
        /// Text form via Str and ValBool with the "X" format; the setter goes through v_koniec, so
        /// it also marks dirty and raises the event.
        /// </summary>
        public virtual string v_koniec_String
        {
            get
            {
                return v_koniec.Str("X");
            }
            set
            {
                this.v_koniec = value.ValBool("X");
            }
        }

        public virtual string Formatv_odp
        {
            get
            {
                return "X";
            }
        }

        public virtual bool v_odp
        {
            get
            {
                return field_v_odp;
            }
            set
            {
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (eventUpdate_v_odp != null) eventUpdate_v_odp(this, null);
                }
            }
        }
        public virtual string v_odp_String
        {
            get
            {
                return v_odp.Str("X");
            }
            set
            {
                this.v_odp = value.ValBool("X");
            }
        }

        public virtual string Formatv_jest_kart_
        {
            get
            {
                return "X";
            }
        }

        public virtual bool v_jest_kart_
        {
            get
            {
                return field_v_jest_kart_;
            }
            set
            {
                if (field_v_jest_kart_ != value)
                {
                    field_v_jest_kart_ = value;
                    isDirty_v_jest_kart_ = true;
                    if (eventUpdate_v_jest_kart_ != null) eventUpdate_v_jest_kart_(this, null);
                }
            }
        }
        public virtual string v_jest_kart__String
        {
            get
            {
                return v_jest_kart_.Str("X");
            }
            set
            {
                this.v_jest_kart_ = value.ValBool("X");
            }
        }

        #region Events
        public event EventHandler eventUpdate_v_koniec;
        public event EventHandler eventUpdate_v_odp;
        public event EventHandler eventUpdate_v_jest_kart_;
        #endregion

        #region Field Logic
        /// <summary>
        /// Clears all three variable flags and both tables' flags. RowLoadData calls it after
        /// loading, so values set while loading, such as v_jest_kart_, are not reported as changes.
        /// </summary>
        void ResetDirty()
        {
            isDirty_v_koniec = false;
            isDirty_v_odp = false;
            isDirty_v_jest_kart_ = false;
            tableStAmor.ResetDirty();
            tableAMNKaSTraLink8.ResetDirty();
        }
        #endregion

        /// <summary>
        /// Factory equivalent to the constructor that takes the parent.
        /// </summary>
        public static Usun Provide(StAmorBrowse parentControl)
        {
            return new Usun(parentControl);
        }

        #region Functions
        /// <summary>
        /// Sets v_koniec to false, then to true after a message if the user lacks ST_MODYGUS. A
        /// true v_koniec makes the first RowLoadData return false, so no row is loaded or written.
        /// </summary>
        void TaskInitialize()
        {
            v_koniec = false;
            if (!Users.HasRight(AccessRights.ST_MODYGUS))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_koniec = true;
            }
        }

        void RowInitialize()
        {
            // A linked AMNKaSTra row exists, so the answer is forced to false and the user only
            // gets a message; the info call and the update-mode delete are both skipped.
            if (v_jest_kart_)
            {
                v_odp = false;
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol KRŚT+DSP występuje w kartotece&środków trwałych. Usuwanie niemożliwe.");
            }
            // With no linked row, the yes/no question is shown with the current v_odp as its
            // default, and its Odpowiedz becomes v_odp.
            if(!v_jest_kart_){
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
                v_odp = ProgiTN_decyzja.Odpowiedz;
            }
            if (v_odp)
            {
                ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(this);
                // Runs only on a yes. The same concatenation of the parent's KRST, DSP and both
                // rate values is passed twice, followed by KRST plus DSP alone, an empty string
                // and "U". All values come from the parent's buffer, not from this program's
                // tableStAmor.
                ProgPlusiInfo_roczne_PROC.Run("AM-SLSTAM", parent.tableStAmor.KRST.KRST.Str("###Z0") + parent.tableStAmor.DSP.DSP + parent.tableStAmor.StopaOdd._Odsetek.Str("#3.2") + parent.tableStAmor.StopaDoo._Odsetek.Str("#3.2"),parent.tableStAmor.KRST.KRST.Str("###Z0") + parent.tableStAmor.DSP.DSP + parent.tableStAmor.StopaOdd._Odsetek.Str("#3.2") + parent.tableStAmor.StopaDoo._Odsetek.Str("#3.2"),parent.tableStAmor.KRST.KRST.Str("###Z0") + parent.tableStAmor.DSP.DSP,"","U");
            }
        }

        /// <summary>
        /// Queues the F2 key and sets v_koniec, which makes the next RowLoadData return false and
        /// ends the loop after this row.
        /// </summary>
        void RowFinalize()
        {
            Keyboard.KeyPut(EventDefs.KeyF2);
            v_koniec = true;
        }
        #endregion

        #region Database
        /// <summary>
        /// Runs after TaskInitialize and before the loop. A null source from GetSource leaves
        /// DataSourcetableStAmor null, and no parameters are set.
        /// </summary>
        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableStAmor.SetFields("Rok,KRST,DSP");
            tableStAmor.CreateTable();
            // When @DSPMinOption equals 1 the DSP comparison drops out, and only Rok and KRST
            // restrict the rows.
            tableStAmor.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@DSPMinOption = 1) OR ((DSP = @DSPMin)))");
            // Uses the custom sort from executionControl when one is set, otherwise key 1 of the
            // table.
            tableStAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort: tableStAmor.GetKey(1, true));

            DataSourcetableStAmor = tableStAmor.GetSource();
            if (DataSourcetableStAmor != null) 
            {
                // Min and Max get the same value; the filter only references the Min parameters.
                DataSourcetableStAmor.AddQuery("RokMin",tableStAmor.PrepareRok((decimal)parent.parent.v0_Rok));
                DataSourcetableStAmor.AddQuery("RokMax",tableStAmor.PrepareRok((decimal)parent.parent.v0_Rok));
                DataSourcetableStAmor.AddQuery("KRSTMin",tableStAmor.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                DataSourcetableStAmor.AddQuery("KRSTMax",tableStAmor.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                DataSourcetableStAmor.AddOption("DSPMin",tableStAmor.PrepareDSP(parent.tableStAmor.DSP.DSP));
                DataSourcetableStAmor.AddOption("DSPMax",tableStAmor.PrepareDSP(parent.tableStAmor.DSP.DSP));
                DataSourcetableStAmor.InitSource();
            }

            tableAMNKaSTraLink8.SetFields("Rok,KRST,DSP,Miesiac,NrInw");
            tableAMNKaSTraLink8.CreateTable();
            // The link table must match all three keys; its parameters are set in DataInitialize
            // before each ReinitSource, not here.
            tableAMNKaSTraLink8.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableAMNKaSTraLink8.SetOrder(tableAMNKaSTraLink8.GetKey(1, true));

            DataSource8tableAMNKaSTra = tableAMNKaSTraLink8.GetSource();
        }
        #endregion

        #region Execution
        public virtual void Run()
        {
            // The control is pushed on FormStack for the program's lifetime and removed only after
            // Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData both loads the row and decides whether to continue; it returns false on
            // missing data, on v_koniec, or on a pending Esc.
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++)
            {
                RowInitialize();
                RowFinalize();
                // In create mode the cleared StAmor buffer is inserted and the link buffer
                // updated.
                if (executionControl.IsCreateMode) {
                    tableStAmor.Insert();
                    tableAMNKaSTraLink8.Update();
                }
                // In update mode the record is written back, then deleted only if the user
                // answered yes, which requires that no linked row existed.
                if (executionControl.IsUpdateMode) {
                    tableStAmor.Update();
                    tableAMNKaSTraLink8.Update();
                    if(v_odp)
                        tableStAmor.Delete();
                }
                // Delete mode removes the record without consulting v_odp.
                if (executionControl.IsDeleteMode) {
                    tableStAmor.Delete();
                    tableAMNKaSTraLink8.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Children are terminated before the control leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates only the child programs that were actually created.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.Terminate();
        }

        /// <summary>
        /// Closes the forms of created children only; this program closes nothing of its own.
        /// </summary>
        public virtual void CloseForm()
        {
                if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
                if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
                if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.CloseForm();
        }

        #endregion

        /// <summary>
        /// Keys are disabled during loading and re-enabled on both exits, and CurrentDataRow is set
        /// even when no row was found. True is returned only if a row was read and neither v_koniec
        /// nor Esc asks to stop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool jkl = v_koniec;
            // Esc is polled only when v_koniec is false, because || short-circuits.
            jkl = jkl || Keyboard.PoolEscKey();
            if (ret && !jkl)
            {
                ResetDirty();
                
                
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode it reads row RowNumber of the main source into tableStAmor and
        /// returns false if the source or the row is missing; in create mode it clears the key
        /// fields and always returns true. In both branches the link source is re-queried with the
        /// parent's year, KRST and DSP, and only its first row is used.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode) {
                tableStAmor.ResetIdentity();
                tableAMNKaSTraLink8.ResetIdentity();
                if (DataSourcetableStAmor == null) return false;
                if (!DataSourcetableStAmor.HasRow(RowNumber)) return false;
                DataRowView record = DataSourcetableStAmor.ReadRow(RowNumber);
                tableStAmor.ReadIdentity(record);
                tableStAmor.ReadRok(record);
                tableStAmor.ReadKRST(record);
                tableStAmor.ReadDSP(record);
                // The link lookup takes KRST and DSP from the parent browse, not from the values
                // just read from record.
                if (DataSource8tableAMNKaSTra != null) 
                {
                    DataSource8tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink8.PrepareRok((decimal)parent.parent.v0_Rok));
                    DataSource8tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink8.PrepareRok((decimal)parent.parent.v0_Rok));
                    DataSource8tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink8.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                    DataSource8tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink8.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                    DataSource8tableAMNKaSTra.AddQuery("DSPMin",tableAMNKaSTraLink8.PrepareDSP(parent.tableStAmor.DSP.DSP));
                    DataSource8tableAMNKaSTra.AddQuery("DSPMax",tableAMNKaSTraLink8.PrepareDSP(parent.tableStAmor.DSP.DSP));
                    DataSource8tableAMNKaSTra.ReinitSource();
                }
                if (DataSource8tableAMNKaSTra != null) 
                {
                    if (DataSource8tableAMNKaSTra.HasRow(0)) 
                    {
                        DataRowView record0 = DataSource8tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink8.ReadIdentity(record0);
                        tableAMNKaSTraLink8.ReadRok(record0);
                        tableAMNKaSTraLink8.ReadKRST(record0);
                        tableAMNKaSTraLink8.ReadDSP(record0);
                        tableAMNKaSTraLink8.ReadMiesiac(record0);
                        tableAMNKaSTraLink8.ReadNrInw(record0);
                        // Any matching row counts; further rows are not read.
                        v_jest_kart_ = true;
                    }
                    else 
                    {
                        // With no linked row, the buffer is zeroed so values from an earlier
                        // lookup do not remain.
                        tableAMNKaSTraLink8.ResetIdentity();
                        tableAMNKaSTraLink8.Rok = 0;
                        tableAMNKaSTraLink8.KRST = 0;
                        tableAMNKaSTraLink8.DSP = "";
                        tableAMNKaSTraLink8.Miesiac = 0;
                        tableAMNKaSTraLink8.NrInw = "";
                        v_jest_kart_ = false;
                    }
                }
            }
            else 
            {
                // Create mode: the main buffer starts with Rok 0, KRST 0 and an empty DSP, while
                // the link lookup below still uses the parent's keys.
                tableStAmor.ResetIdentity();
                tableAMNKaSTraLink8.ResetIdentity();
                tableStAmor.Rok.Rok = 0;
                tableStAmor.KRST.KRST = 0;
                tableStAmor.DSP.DSP = "";
                if (DataSource8tableAMNKaSTra != null) 
                {
                    DataSource8tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink8.PrepareRok((decimal)parent.parent.v0_Rok));
                    DataSource8tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink8.PrepareRok((decimal)parent.parent.v0_Rok));
                    DataSource8tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink8.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                    DataSource8tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink8.PrepareKRST((decimal)parent.tableStAmor.KRST.KRST));
                    DataSource8tableAMNKaSTra.AddQuery("DSPMin",tableAMNKaSTraLink8.PrepareDSP(parent.tableStAmor.DSP.DSP));
                    DataSource8tableAMNKaSTra.AddQuery("DSPMax",tableAMNKaSTraLink8.PrepareDSP(parent.tableStAmor.DSP.DSP));
                    DataSource8tableAMNKaSTra.ReinitSource();
                }
                if (DataSource8tableAMNKaSTra != null) 
                {
                    if (DataSource8tableAMNKaSTra.HasRow(0)) 
                    {
                        DataRowView record1 = DataSource8tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink8.ReadIdentity(record1);
                        tableAMNKaSTraLink8.ReadRok(record1);
                        tableAMNKaSTraLink8.ReadKRST(record1);
                        tableAMNKaSTraLink8.ReadDSP(record1);
                        tableAMNKaSTraLink8.ReadMiesiac(record1);
                        tableAMNKaSTraLink8.ReadNrInw(record1);
                        v_jest_kart_ = true;
                    }
                    else 
                    {
                        tableAMNKaSTraLink8.ResetIdentity();
                        tableAMNKaSTraLink8.Rok = 0;
                        tableAMNKaSTraLink8.KRST = 0;
                        tableAMNKaSTraLink8.DSP = "";
                        tableAMNKaSTraLink8.Miesiac = 0;
                        tableAMNKaSTraLink8.NrInw = "";
                        v_jest_kart_ = false;
                    }
                }
            }

            // Reached in create mode, or outside it once a main row was read; in create mode only
            // v_koniec or Esc can end the loop.
            return true;
        }
        /// <summary>
        /// Forwards keys to each created child and always returns false, whatever the children do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
