/*
 * Reads, saves and deletes records of the AMSSGW table, keyed by a year and a SyGoWy code, through
 * two task classes driven by the KMPRuntime data engine. Zapisz takes the key from its Edycja
 * parent chain, loads the matching record or prepares a blank one, copies the name and description
 * from the parent, and writes it. Usun first checks the user's rights and runs the Spr_Dok and
 * Spr_Kastra checks, then reads the matching rows. For each row it either reports why deletion is
 * blocked or asks for confirmation, and deletes on a yes. Both classes follow the same order: Run
 * creates an ExecutionControl and pushes it on FormStack, sets up the data source, loops
 * RowLoadData over rows, then calls Terminate and pops the control.
 */
namespace ZenteNor.P_SSGW
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    using ZenteNor;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using ZenteNor.Const;

    /// <summary>
    /// Upsert task for one AMSSGW record: it looks up the record for the parent's year and code,
    /// and writes it back with the parent's current name and description.
    /// </summary>
    public class Zapisz
    {
        /// <summary>
        /// Created fresh in each Run and pushed on FormStack; RowLoadData and DataInitialize read
        /// and set it, so it must exist before either is called.
        /// </summary>
        public  ExecutionControl            executionControl;
        /// <summary>
        /// Field registry built in RegisterFields; it holds the table's Rok, SyGoWy, NaGoWy and
        /// Opis columns so the runtime can reach them by name.
        /// </summary>
        public  FieldStack                  reflect;

        /// <summary>
        /// Owning Edycja program; RowFinalize and DataInitialize read its v_NaGoWy, v_Opis and
        /// v_Kod values and, three levels up, the year in v0_rok.
        /// </summary>
        [ParentProgram(false, true)]
        public  ZenteNor.P_SSGW.Edycja               parent;

        //*** Database stuff ***
        private DataEngine                  DataSource0tableAMSSGW;
        /// <summary>
        /// Initialized at declaration so it already exists when the constructors call
        /// RegisterFields, which registers its columns.
        /// </summary>
        public  TableAMSSGW                 tableAMSSGWLink0               = new TableAMSSGW();

        /// <summary>
        /// Leaves parent null, so Run would fail when DataInitialize dereferences the parent chain;
        /// Provide uses the other constructor.
        /// </summary>
        public Zapisz()
        {
            RegisterFields();
        }

        /// <summary>
        /// Parent is stored before RegisterFields, although RegisterFields itself only touches the
        /// table and reflect.
        /// </summary>
        public Zapisz(ZenteNor.P_SSGW.Edycja parentControl)
        {

            this.parent = parentControl;

            RegisterFields();
        }

        /// <summary>
        /// Replaces any previous FieldStack, so calling this again discards earlier registrations.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);

            this.tableAMSSGWLink0.RegisterRok(this.reflect);
            this.tableAMSSGWLink0.RegisterSyGoWy(this.reflect);
            this.tableAMSSGWLink0.RegisterNaGoWy(this.reflect);
            this.tableAMSSGWLink0.RegisterOpis(this.reflect);
        }

        /// <summary>
        /// Clears only the table's change tracking; this class has no fields of its own with dirty
        /// flags.
        /// </summary>
        private void ResetDirty()
        {
            this.tableAMSSGWLink0.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers in place of new, always binding the task to the given parent.
        /// </summary>
        public static Zapisz Provide(ZenteNor.P_SSGW.Edycja parentControl)
        {
            return new Zapisz(parentControl);
        }

        /// <summary>
        /// Runs after each row load and before the write, so the parent's name and description
        /// always overwrite what was read from the database or the blanks set for a new row.
        /// </summary>
        private void RowFinalize()
        {
            this.tableAMSSGWLink0.NaGoWy = this.parent.v_NaGoWy.nazwa_1;
            this.tableAMSSGWLink0.Opis = this.parent.v_Opis.S_Opis;

        }

        private void InitDatabase()
        {
            //*** Setup Output Data Tables ***

            tableAMSSGWLink0.SetFields("Rok,SyGoWy,NaGoWy,Opis");
            tableAMSSGWLink0.CreateTable();

            //*** Setup Input Database Table **

            tableAMSSGWLink0.SetWhereFilter(
                "(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)"
            );
            // Sort order comes from the table's key definition; with a filter on the full key at
            // most one row is expected, and only row 0 is ever read.
            this.tableAMSSGWLink0.SetOrder(tableAMSSGWLink0.GetKey(
                1,
                true
            ));
            
            //*** Create DataSource Interfaces ***

            this.DataSource0tableAMSSGW = this.tableAMSSGWLink0.GetSource();

        }


        /// <summary>
        /// Each pass of the loop handles one row and writes it whatever the mode; Terminate runs
        /// before the control is removed from FormStack so that CloseForm still sees it in place.
        /// </summary>
        public virtual void Run()
        {
            //control flow elements
            this.executionControl           = new ExecutionControl('M', true, true, true, true);
            // Registers the control globally for the duration of the task; the matching Remove at
            // the end of Run is skipped if an exception escapes the loop.
            FormStack.Stack.Add(this.executionControl);

            // Must follow the creation of executionControl and precede the first RowLoadData,
            // because DataInitialize needs DataSource0tableAMSSGW already created.
            this.InitDatabase();

            // RowLoadData both loads the row and decides whether to continue; RowNumber only
            // affects CurrentDataRow, because DataInitialize always reads row 0.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.RowFinalize();

                // The four mode checks are independent ifs, so Write is called once for each mode
                // flag that is set, more than once if several are set at the same time.
                if (executionControl.IsCreateMode)
                {
 
                    this.tableAMSSGWLink0.Write();

                }
                if (executionControl.IsUpdateMode)
                {
                    this.tableAMSSGWLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    this.tableAMSSGWLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    this.tableAMSSGWLink0.Write();
                }
                // Called once per row after the writes, so runtime events are processed between
                // rows.
                executionControl.ApplicationEvents();

            }

            // Releases the data source and resets the table identity, leaving the task reusable
            // for a later Run.
            this.Terminate();

            // Task Postprocessing

            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// CloseForm runs first, then the data source reference is dropped and the table identity
        /// cleared so no key survives into a later Run.
        /// </summary>
        public virtual void Terminate()
        {
            this.CloseForm();

            //*** Release DataSources ***

            this.DataSource0tableAMSSGW = null;
            this.tableAMSSGWLink0.ResetIdentity();
        }

        public virtual void CloseForm()
        {

        }

        /// <summary>
        /// Returns true when a row is ready for the loop body; DisableKeys stays true while loading
        /// and is set back to false on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            //*** Read data from database ***

            this.executionControl.DisableKeys = true;

            bool isLoad;
            bool isSaveValues = true;

            // isSaveValues is already true, so the OR short-circuits: Keyboard.PoolEscKey is not
            // called and the value stays true.
            isSaveValues = isSaveValues || Keyboard.PoolEscKey();


            // Because isSaveValues is always true here, any call made after CurrentDataRow has
            // left -1 ends the loop. With DataInitialize always returning true, the loop body runs
            // once after the first load.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (isSaveValues)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize reruns the query with the current parent values and either fills the
            // table from the found row or sets blank defaults.
            isLoad = this.DataInitialize(RowNumber);

            // Recording the row index is what makes the next call stop, through the CurrentDataRow
            // check above.
            this.executionControl.CurrentDataRow = RowNumber;

            if (isLoad)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            // Only reached if DataInitialize returns false, which in the shown code it never does;
            // the cleanup matches the success path.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Ignores RowNumber: it always queries by the parent's year and code and inspects row 0
        /// only, so it finds the single record for that key or prepares a new one.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            //*** No CurRequest mode available in database ***

            tableAMSSGWLink0.ResetIdentity();

            //*** Set up Select Mode parameters ***

            if (this.DataSource0tableAMSSGW != null)
            {
                // The Max parameters get the same values as the Min ones, but the filter set in
                // InitDatabase references only @RokMin and @SyGoWyMin.
                this.DataSource0tableAMSSGW.AddQuery("RokMin"                       , this.tableAMSSGWLink0.PrepareRok((decimal) this.parent.parent.parent.v0_rok.Rok));
                this.DataSource0tableAMSSGW.AddQuery("RokMax"                       , this.tableAMSSGWLink0.PrepareRok((decimal) this.parent.parent.parent.v0_rok.Rok));
                this.DataSource0tableAMSSGW.AddQuery("SyGoWyMin"                    , this.tableAMSSGWLink0.PrepareSyGoWy(this.parent.v_Kod.SySlownik));
                this.DataSource0tableAMSSGW.AddQuery("SyGoWyMax"                    , this.tableAMSSGWLink0.PrepareSyGoWy(this.parent.v_Kod.SySlownik));
                // ReinitSource reruns the query with the parameters just added, so a change in the
                // parent's year or code is picked up on each call.
                this.DataSource0tableAMSSGW.ReinitSource();
            }

            //*** Create or Read data into database ***

            if (this.DataSource0tableAMSSGW != null)
            {
                // Row found: identity and all four columns come from the database, so a later
                // Write can target the existing record.
                if (DataSource0tableAMSSGW.HasRow(0))
                {
                    DataRowView dataRowView0    = DataSource0tableAMSSGW.ReadRow(0);

                    this.tableAMSSGWLink0.ReadIdentity(dataRowView0);
                    this.tableAMSSGWLink0.ReadRok(dataRowView0);
                    this.tableAMSSGWLink0.ReadSyGoWy(dataRowView0);
                    this.tableAMSSGWLink0.ReadNaGoWy(dataRowView0);
                    this.tableAMSSGWLink0.ReadOpis(dataRowView0);
                }
                else
                {
                    // No record yet: identity is cleared and the key is taken from the parent.
                    // Name and description start empty until RowFinalize overwrites them. Rok is
                    // cast to long here but to decimal for the query.
                    this.tableAMSSGWLink0.ResetIdentity();
                    this.tableAMSSGWLink0.Rok= (long) (this.parent.parent.parent.v0_rok.Rok);
                    this.tableAMSSGWLink0.SyGoWy= this.parent.v_Kod.SySlownik;
                    this.tableAMSSGWLink0.NaGoWy= "";
                    this.tableAMSSGWLink0.Opis= "";

                }
            }
            


            // Always true, so the loop's end is decided only by the CurrentDataRow check in
            // RowLoadData.
            return true;
        }

        /// <summary>
        /// This task handles no keys itself; false is returned for every input.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    
    /// <summary>
    /// Deletion task for AMSSGW rows. It blocks when the user lacks the modify right or when the
    /// checks find the code in use; otherwise it asks for confirmation for each row and deletes on
    /// yes.
    /// </summary>
    public class Usun
    {
        /// <summary>
        /// Format strings passed to Language for converting each flag to and from text; all four
        /// are the same.
        /// </summary>
        private const string            format_v_koniec = "X";
        private const string            format_v_odp    = "X";
        private const string            format_v_dok_   = "X";
        private const string            format_v_kastra = "X";

        public  ExecutionControl        executionControl;
        public  FieldStack              reflect;

        /// <summary>
        /// Each flag has a backing field and a dirty flag. v_koniec stops processing, v_odp holds
        /// the delete answer, and v_dok_ and v_kastra are tested in RowInitialize to block
        /// deletion.
        /// </summary>
        public  bool                    field_v_koniec;
        public  bool                    isDirty_v_koniec;
        public  bool                    field_v_odp;
        public  bool                    isDirty_v_odp;
        public  bool                    field_v_dok_;
        public  bool                    isDirty_v_dok_;
        public  bool                    field_v_kastra;
        public  bool                    isDirty_v_kastra;

        /// <summary>
        /// Owning Obsluga_wykazu program; its current tableAMSSGW.SyGoWy gives the code to delete,
        /// and its parent's v0_rok the year.
        /// </summary>
        [ParentProgram(false, true)]
        public  ZenteNor.P_SSGW.Obsluga_wykazu       parent;

        //*** Database stuff ***
        public  DataEngine              DataSourcetableAMSSGW;
        /// <summary>
        /// Created at declaration so RegisterFields can register its Rok and SyGoWy columns from
        /// either constructor.
        /// </summary>
        public  TableAMSSGW             tableAMSSGW                    = new TableAMSSGW();

        /// <summary>
        /// Sub-tasks and prompt programs kept so Terminate, CloseForm and ProcessKeys can reach
        /// whichever instances were created last.
        /// </summary>
        public  Spr_Kastra              TaskSpr_Kastra;
        public  Spr_Dok                 TaskSpr_Dok;
        public  IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public  IPlusiCentr             ProgPlusiCentr;
        public  IiTN_decyzja            ProgiTN_decyzja;

        /// <summary>
        /// Raised only when the matching flag's value actually changes, with null event arguments.
        /// </summary>
        public event EventHandler       eventUpdate_v_koniec;
        public event EventHandler       eventUpdate_v_odp;
        public event EventHandler       eventUpdate_v_dok_;
        public event EventHandler       eventUpdate_v_kastra;

        public Usun()
        {
            RegisterFields();
        }

        public Usun(ZenteNor.P_SSGW.Obsluga_wykazu parentControl)
        {

            this.parent = parentControl;

            RegisterFields();
        }

        /// <summary>
        /// Exposes the conversion format so callers use the same one as v_koniec_String.
        /// </summary>
        public virtual string Formatv_koniec
        {
            get
            {
                return format_v_koniec;
            }
        }

        /// <summary>
        /// The setter ignores writes of the current value; a real change sets isDirty_v_koniec,
        /// which ResetDirty clears on each row load, and fires eventUpdate_v_koniec.
        /// </summary>
        public virtual bool v_koniec
        {
            get
            {
                return this.field_v_koniec;
            }
            set
            {
                if (this.field_v_koniec != value)
                {
                    this.field_v_koniec = value;
                    isDirty_v_koniec = true;

                    if (this.eventUpdate_v_koniec != null)
                    {
                        this.eventUpdate_v_koniec(this, null);
                    }

                }
            }
        }

        /// <summary>
        /// Text view of v_koniec. Reading formats with format_v_koniec; writing parses through
        /// Language.ValBool and then goes through the property setter, so dirty flag and event
        /// behave as for a direct assignment.
        /// </summary>
        public virtual string v_koniec_String
        {
            get
            {
                return Language.Str((object) v_koniec, format_v_koniec);
            }

            set
            {
                v_koniec = Language.ValBool(value, format_v_koniec, null, false);
            }
        }

        public virtual string Formatv_odp
        {
            get
            {
                return format_v_odp;
            }
        }

        public virtual bool v_odp
        {
            get
            {
                return this.field_v_odp;
            }
            set
            {
                if (this.field_v_odp != value)
                {
                    this.field_v_odp = value;
                    isDirty_v_odp = true;

                    if (this.eventUpdate_v_odp != null)
                    {
                        this.eventUpdate_v_odp(this, null);
                    }

                }
            }
        }

        public virtual string v_odp_String
        {
            get
            {
                return Language.Str((object) v_odp, format_v_odp);
            }

            set
            {
                v_odp = Language.ValBool(value, format_v_odp, null, false);
            }
        }

        public virtual string Formatv_dok_
        {
            get
            {
                return format_v_dok_;
            }
        }

        public virtual bool v_dok_
        {
            get
            {
                return this.field_v_dok_;
            }
            set
            {
                if (this.field_v_dok_ != value)
                {
                    this.field_v_dok_ = value;
                    isDirty_v_dok_ = true;

                    if (this.eventUpdate_v_dok_ != null)
                    {
                        this.eventUpdate_v_dok_(this, null);
                    }

                }
            }
        }

        public virtual string v_dok__String
        {
            get
            {
                return Language.Str((object) v_dok_, format_v_dok_);
            }

            set
            {
                v_dok_ = Language.ValBool(value, format_v_dok_, null, false);
            }
        }

        public virtual string Formatv_kastra
        {
            get
            {
                return format_v_kastra;
            }
        }

        public virtual bool v_kastra
        {
            get
            {
                return this.field_v_kastra;
            }
            set
            {
                if (this.field_v_kastra != value)
                {
                    this.field_v_kastra = value;
                    isDirty_v_kastra = true;

                    if (this.eventUpdate_v_kastra != null)
                    {
                        this.eventUpdate_v_kastra(this, null);
                    }

                }
            }
        }

        public virtual string v_kastra_String
        {
            get
            {
                return Language.Str((object) v_kastra, format_v_kastra);
            }

            set
            {
                v_kastra = Language.ValBool(value, format_v_kastra, null, false);
            }
        }

        /// <summary>
        /// Registers the table key columns plus the four flags under hyphenated names. Each flag
        /// gets a getter, a setter through the property, a raw setter and a dirty check.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);

            this.tableAMSSGW.RegisterRok(this.reflect);
            this.tableAMSSGW.RegisterSyGoWy(this.reflect);
            this.reflect.Register("v-koniec", null, typeof(Boolean),
            () => 
            {
                return this.v_koniec;
            },
            delegate (object val)
            {
                this.v_koniec = (bool) val;
            },
            delegate (object val)
            {
                // The raw setter writes the backing field directly, bypassing the dirty flag and
                // eventUpdate_v_koniec; the other three flags follow the same pattern.
                this.field_v_koniec= (bool) val;
            },
            () => 
            {
                return this.isDirty_v_koniec;
            });
            this.reflect.Register("v-odp", null, typeof(Boolean),
            () => 
            {
                return this.v_odp;
            },
            delegate (object val)
            {
                this.v_odp = (bool) val;
            },
            delegate (object val)
            {
                this.field_v_odp= (bool) val;
            },
            () => 
            {
                return this.isDirty_v_odp;
            });
            this.reflect.Register("v-dok.", null, typeof(Boolean),
            () => 
            {
                return this.v_dok_;
            },
            delegate (object val)
            {
                this.v_dok_ = (bool) val;
            },
            delegate (object val)
            {
                this.field_v_dok_= (bool) val;
            },
            () => 
            {
                return this.isDirty_v_dok_;
            });
            this.reflect.Register("v-kastra", null, typeof(Boolean),
            () => 
            {
                return this.v_kastra;
            },
            delegate (object val)
            {
                this.v_kastra = (bool) val;
            },
            delegate (object val)
            {
                this.field_v_kastra= (bool) val;
            },
            () => 
            {
                return this.isDirty_v_kastra;
            });
        }

        /// <summary>
        /// Clears the change tracking of all four flags and of the table, but keeps their values;
        /// v_odp therefore carries the previous row's answer into the next RowInitialize.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_koniec            = false;
            isDirty_v_odp               = false;
            isDirty_v_dok_              = false;
            isDirty_v_kastra            = false;

            tableAMSSGW.ResetDirty();

        }

        public static Usun Provide(ZenteNor.P_SSGW.Obsluga_wykazu parentControl)
        {
            return new Usun(parentControl);
        }

        /// <summary>
        /// Runs once before the data source is set up. A missing modify right sets v_koniec, which
        /// skips both checks and later makes RowLoadData stop at once. The Spr_Kastra check runs
        /// only when v_dok_ is still false after Spr_Dok.
        /// </summary>
        private void TaskInitialize()
        {

            //*** Uprawnienia administratora ***
            if (!Users.HasRight(AccessRights.ST_MODYKLA)) {

                // The message program is resolved from ClassRepository with this task as owner,
                // and the reference is kept for Terminate and CloseForm.
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
	            this.ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");

                // Setting the flag here is what keeps the row loop from ever running, through the
                // isStop check in RowLoadData.
                this.v_koniec = true;

            }
            //*** TaskCall katrspdk = 'Spr_Dok' ***
            if (!this.v_koniec) {
                //*** Instance Termination Before New Create ***
                if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();

                //*** Create Instance ***
                ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);

                //*** Dispatch ***

                ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");

                //*** Instance Termination Before New Create ***
                if (TaskSpr_Dok != null) TaskSpr_Dok.Terminate();

                //*** Create Instance ***
                TaskSpr_Dok = Spr_Dok.Provide(this);

                //*** Dispatch ***
                TaskSpr_Dok.Run();
            }
            //*** TaskCall Spr_Kastra = 'Spr_Kastra' ***
            if (!this.v_koniec && !this.v_dok_) {
                //*** Instance Termination Before New Create ***
                if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();

                //*** Create Instance ***
                ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);

                //*** Dispatch ***

                ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");


                //*** Instance Termination Before New Create ***
                if (TaskSpr_Kastra != null) TaskSpr_Kastra.Terminate();

                //*** Create Instance ***
                TaskSpr_Kastra = Spr_Kastra.Provide(this);

                //*** Dispatch ***

                TaskSpr_Kastra.Run();

            }

        }

        /// <summary>
        /// Queues the F2 key after all rows are processed and before Terminate, so the keystroke is
        /// handled once this task returns.
        /// </summary>
        private void TaskFinalize()
        {
            Keyboard.KeyPut(EventDefs.KeyF2);

        }

        /// <summary>
        /// Decides v_odp for the current row. v_dok_ blocks with a message. v_kastra blocks only
        /// when v_dok_ is false, so just one message shows. With neither set, the yes/no prompt
        /// starts from the current v_odp and stores its answer.
        /// </summary>
        private void RowInitialize()
        {
            //*** AlertOK value=v-dok., type=entry, text='Symbol SGW występuje w dokumentach' ***
            if (this.v_dok_) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol SGW występuje w dokumentach&źródłowych. Usuwanie niemożliwe.");
                // Forcing false means the Update-mode branch in Run will not delete this row.
                v_odp = false;
            }
            //*** AlertOK value=v-kastra, type=entry, text='Symbol SGW występuje w katrotece ST/WNP.&Usuwanie niemożliwe.' ***
            if (this.v_kastra && !this.v_dok_) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol SGW występuje w katrotece ST/WNP.&Usuwanie niemożliwe.");
                v_odp = false;
            }
            //*** Run question=True, initial=v-odp, value=v-odp, text='Skasować SGW?' ***
            if (!(this.v_dok_ || this.v_kastra)) {

                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                // The previous v_odp is passed as the prompt's initial answer; on the first row it
                // is the bool default, false.
                ProgiTN_decyzja.Run("Skasować SGW?", v_odp);
                // Only this branch can set v_odp to true, and Run deletes in Update mode only when
                // it is true.
                v_odp = ProgiTN_decyzja.Odpowiedz;
            }

        }

        private void InitDatabase()
        {
            //*** Setup Output Data Tables ***

            tableAMSSGW.SetFields("Rok,SyGoWy");
            tableAMSSGW.CreateTable();

            //*** Setup Input Database Table **

            tableAMSSGW.SetWhereFilter(
                "(Rok = @RokMin) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy = @SyGoWyMin)))"
            );
            // A custom sort on the execution control takes precedence over the table key; this
            // reads executionControl, so Run must create it before calling here.
            this.tableAMSSGW.SetOrder( executionControl.IsCustomSort ?
                executionControl.CustomSort
            :
                tableAMSSGW.GetKey(
                1,
                true
                ));
            
            //*** Create DataSource Interfaces ***

            this.DataSourcetableAMSSGW = this.tableAMSSGW.GetSource();

            //*** Set up Query mode parameters ***

            if (this.DataSourcetableAMSSGW != null)
            {
                // Year parameters come from the grandparent's v0_rok, cast to decimal for
                // PrepareRok; only RokMin is referenced by the filter.
                this.DataSourcetableAMSSGW.AddQuery("RokMin"                        , this.tableAMSSGW.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                this.DataSourcetableAMSSGW.AddQuery("RokMax"                        , this.tableAMSSGW.PrepareRok((decimal) this.parent.parent.v0_rok.Rok));
                // The code is registered through AddOption rather than AddQuery, which is what
                // ties it to the optional SyGoWy condition in the filter.
                this.DataSourcetableAMSSGW.AddOption("SyGoWyMin"                    , this.tableAMSSGW.PrepareSyGoWy(this.parent.tableAMSSGW.SyGoWy));
                this.DataSourcetableAMSSGW.AddOption("SyGoWyMax"                    , this.tableAMSSGW.PrepareSyGoWy(this.parent.tableAMSSGW.SyGoWy));
                this.DataSourcetableAMSSGW.InitSource();
            }

        }


        /// <summary>
        /// TaskInitialize runs before InitDatabase, so the rights check and document checks finish
        /// before any row is read. The ExecutionControl flags passed here differ from those in
        /// Zapisz.
        /// </summary>
        public virtual void Run()
        {
            //control flow elements
            this.executionControl           = new ExecutionControl('M', false, false, true, false);
            FormStack.Stack.Add(this.executionControl);

            this.TaskInitialize();
            this.InitDatabase();

            // The loop ends when there is no next row or v_koniec is set; in create mode
            // DataInitialize always succeeds, so only v_koniec ends it.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();


                if (executionControl.IsCreateMode)
                {
 
                    this.tableAMSSGW.Insert();

                }
                // Update mode first saves the row and then deletes it when the user confirmed; in
                // delete mode the row is deleted without consulting v_odp.
                if (executionControl.IsUpdateMode)
                {

                    this.tableAMSSGW.Update();

                    if (this.v_odp)
                    {
                        this.tableAMSSGW.Delete();
                    }
                }
                if (executionControl.IsDeleteMode)
                {
                    this.tableAMSSGW.Delete();
                }
                executionControl.ApplicationEvents();

            }

            // Runs even when the loop never started because v_koniec was set.
            this.TaskFinalize();

            this.Terminate();

            // Task Postprocessing

            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Terminates every sub-task and prompt that was created, then closes forms. It drops the
        /// data source and clears the table identity so nothing is held between runs.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSpr_Kastra != null) TaskSpr_Kastra.Terminate();
            if (TaskSpr_Dok != null) TaskSpr_Dok.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            this.CloseForm();

            //*** Release DataSources ***

            this.DataSourcetableAMSSGW = null;
            this.tableAMSSGW.ResetIdentity();
        }

        /// <summary>
        /// Closes the forms of whichever sub-tasks and prompts exist; the null checks cover those
        /// never created, for example the checks when v_koniec was set early.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSpr_Kastra != null) TaskSpr_Kastra.CloseForm();
            if (TaskSpr_Dok != null) TaskSpr_Dok.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();

        }

        /// <summary>
        /// Returns true only when a row was loaded and v_koniec is false. Keys are disabled while
        /// loading and enabled again on both return paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            //*** Read data from database ***

            this.executionControl.DisableKeys = true;

            bool isLoad = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;

            // Read after DataInitialize, so a v_koniec set anywhere earlier in the task, including
            // by the rights check, stops the loop here.
            bool isStop = this.v_koniec;
            

            if (isLoad && !isStop)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;

        }

        /// <summary>
        /// Outside create mode it reads row RowNumber of the filtered source, returning false when
        /// the source is missing or the index passes the last row. In create mode it prepares a
        /// blank row and always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            //*** Create or Read data into database ***

            if (!executionControl.IsCreateMode)
            {
                tableAMSSGW.ResetIdentity();

                // The source is null only if GetSource returned null in InitDatabase; the loop
                // then ends at once.
                if (this.DataSourcetableAMSSGW == null)
                {
                    return false;
                }
                if (!DataSourcetableAMSSGW.HasRow(RowNumber))
                {
                    return false;
                }

                DataRowView dataRowView0    = DataSourcetableAMSSGW.ReadRow(RowNumber);

                this.tableAMSSGW.ReadIdentity(dataRowView0);
                this.tableAMSSGW.ReadRok(dataRowView0);
                this.tableAMSSGW.ReadSyGoWy(dataRowView0);
            }
            else
            {
                // New-row defaults: year 0 and an empty code, with the identity cleared so Insert
                // creates a new record.
                tableAMSSGW.ResetIdentity();
                this.tableAMSSGW.Rok= 0;
                this.tableAMSSGW.SyGoWy= "";
            }


            // Also reached in create mode, where no end-of-data check exists.
            return true;
        }

        /// <summary>
        /// Forwards the key to the message and decision prompts when they exist; this task consumes
        /// nothing itself and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            


            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);

            return false;
        }
    }
}
