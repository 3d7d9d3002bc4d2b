/*
 * Walks the rows of a main table filtered by the parent's year and month and by KRST and NrInw
 * taken from three levels up the parent chain. For each row it looks up at most one matching row
 * of a second table using the same keys plus the row's NrKol. Run creates the ExecutionControl,
 * attaches the NrKol change handler, pushes the control on the global FormStack and opens both
 * data sources. It then calls RowLoadData for row 0, 1, 2 and so on until that returns false. Each
 * loaded row runs the child tasks in RowInitialize, and the main table is then inserted, updated
 * or deleted according to the control's mode, while the linked table gets Update in each of those
 * three modes. The bool v_zdarz records whether the linked row was found and gates one of the
 * child tasks.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
    /// <summary>
    /// Generator class for DefKont - APP.DL1.LG.APP.TMain.DefKont
    /// </summary>
    public class DefKont
    {
        /// <summary>
        /// Format handed to Language.Str and Language.ValBool when v_zdarz is converted to and from
        /// text, and returned unchanged by Formatv_zdarz.
        /// </summary>
        private const string format_v_zdarz = "X";
        
        /// <summary>
        /// Created anew by each Run; InitDatabase, RowLoadData and DataInitialize read its mode,
        /// sort and row state, so they depend on Run having set it first.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields with this object as owner; every column named in
        /// SetFields for both tables is registered in it, plus the v-zdarz variable.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Main table buffer: holds the row most recently read by DataInitialize and is what
        /// Insert, Update and Delete in Run write; its NrKol change event drives the linked lookup.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        /// <summary>
        /// Linked table buffer holding at most one row, the first match for the current main row's
        /// Rok, Mies, KRST, NrInw and NrKol, or zero and empty values when nothing matches.
        /// </summary>
        public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink10 = new RalsaDex.TableDefZdarzMPK();
        /// <summary>
        /// Backing value for v_zdarz; the raw setter registered in RegisterFields writes it
        /// directly, skipping both the dirty flag and the update event.
        /// </summary>
        public bool field_v_zdarz;
        /// <summary>
        /// Set by the v_zdarz setter on a real change and cleared by ResetDirty after every row
        /// load, so it only reports changes made after the row was loaded.
        /// </summary>
        public bool isDirty_v_zdarz;
        
        /// <summary>
        /// K0Field: v-zdarz - Form field #1 of type Boolean
        /// </summary>
        private System.EventHandler handlerUpdate_v_zdarz;
        
        /// <summary>
        /// Owning program; query values come from parent.v_data.Data and from parent.parent.parent,
        /// so anything that builds queries or runs RowInitialize needs this set, which only the
        /// one-argument constructor and Provide do.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public DefKontDefZdarz parent;
        /// <summary>
        /// Source of main rows, read by index in DataInitialize; when GetSource returns null no row
        /// loads outside create mode.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Source for the linked lookup, given new query values and reinitialised for each main
        /// row, and only ever read at index 0.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource10tableDefZdarzMPK;
        /// <summary>
        /// Child tasks: RowInitialize replaces each with a fresh instance on every row where it
        /// runs, and each stays null until first created, which is why Terminate, CloseForm and
        /// ProcessKeys test it before use.
        /// </summary>
        public LinkWriteDefKont TaskLinkWriteDefKont;
        public LinkWriteDefZdarz TaskLinkWriteDefZdarz;
        public Zdarz_dod TaskZdarz_dod;
                

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <returns>DefKont</returns>
        public DefKont()
        {
            // Registering fields
            RegisterFields();
        }

        /// <summary>
        /// Constructor linking subcontrol
        /// </summary>
        /// <param name="parentControl">[KMPRuntime.Attribute.ParentProgram] Parent parameter</param>
        /// <returns>DefKont</returns>
        public DefKont(DefKontDefZdarz parentControl)
        {
            parent = parentControl;				
				
            // Registering fields
            RegisterFields();
        }				

        /// <summary>
        /// Format of Field: v-zdarz
        /// </summary>
        /// <returns>String format</returns>
        public virtual string Formatv_zdarz
        {
            // Virtual so a subclass can return another format, but v_zdarz_String reads the
            // constant directly, not this property.
            get 
            {
                return format_v_zdarz;
            }
        }

        /// <summary>
        /// Re-runs the linked lookup for the current main row: sets year, month, KRST, NrInw and
        /// the main row's NrKol as query values, reinitialises the source, then copies row 0 into
        /// the linked buffer with v_zdarz true, or clears the buffer with v_zdarz false. It is
        /// private and called only from the NrKol update handler, and repeats the lookup that
        /// DataInitialize performs inline.
        /// </summary>
        private void LoadTableRow10tableDefZdarzMPK()
        {
            if (DataSource10tableDefZdarzMPK != null)
            {
                // Min and Max get the same value and the filter set in InitDatabase names only the
                // Min parameters, so each key is an exact match; e.g. with NrKol.Numer 5 in the
                // main row, NrKolMin and NrKolMax are both 5 and only linked rows with NrKol = 5
                // and the same other four keys qualify.
                DataSource10tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                DataSource10tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                DataSource10tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                DataSource10tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                // Called after all ten values are in place, so the HasRow(0) check below sees the
                // source queried with them.
                DataSource10tableDefZdarzMPK.ReinitSource();
            }
            if (DataSource10tableDefZdarzMPK != null)
            {
                // Only the first matching row is used; any further matches are ignored.
                if (DataSource10tableDefZdarzMPK.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource10tableDefZdarzMPK.ReadRow(0);
                    tableDefZdarzMPKLink10.ReadIdentity(row);
                    tableDefZdarzMPKLink10.ReadRok(row);
                    tableDefZdarzMPKLink10.ReadMies(row);
                    tableDefZdarzMPKLink10.ReadKRST(row);
                    tableDefZdarzMPKLink10.ReadNrInw(row);
                    tableDefZdarzMPKLink10.ReadNrKol(row);
                    tableDefZdarzMPKLink10.ReadGrZSKUP(row);
                    tableDefZdarzMPKLink10.ReadSyZdarzSKUP(row);
                    tableDefZdarzMPKLink10.ReadGrZNKUP(row);
                    tableDefZdarzMPKLink10.ReadSyZdarzNKUP(row);
                    // Goes through the property, so a change from false to true marks v-zdarz
                    // dirty and raises eventUpdate_v_zdarz.
                    v_zdarz = true;
                }
                else
                {
                    // No match: every linked field is reset to zero or empty so nothing from an
                    // earlier main row remains, and v_zdarz false is the condition RowInitialize
                    // tests before starting LinkWriteDefZdarz.
                    tableDefZdarzMPKLink10.ResetIdentity();
                    tableDefZdarzMPKLink10.Rok.Rok = 0;
                    tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                    tableDefZdarzMPKLink10.KRST.KRST = 0;
                    tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                    tableDefZdarzMPKLink10.NrKol.Numer = 0;
                    tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    v_zdarz = false;
                }
            }
        }

        /// <summary>
        /// Register event listeners for all fields
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Only one handler is attached: a change to the main row's NrKol number re-runs the
            // linked lookup. DataInitialize detaches it while loading a row and reattaches it on
            // every exit path.
            tableDefKontMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefKontMPK;
        }
		
        /// <summary>
        /// Unregister event listeners for all fields
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Detaches the NrKol handler so that assignments made during a row load, or after
            // Terminate, do not start the linked lookup.
            tableDefKontMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefKontMPK;
        }

        /// <summary>
        /// Register all fields locally and in stack
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack replaces any earlier one whenever this runs; main table columns are
            // registered first, then v-zdarz, then the linked table. The v-zdarz entry gets a
            // getter, a setter through the property (dirty flag and event), a raw setter on
            // field_v_zdarz and a dirty-flag getter.
            reflect = new KMPRuntime.Lang.FieldStack((object) this, false);
            // RegisterFields for Table tableDefKontMPK
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterMPKSKUP(reflect);
            tableDefKontMPK.RegisterMPKNSKUP(reflect);
            tableDefKontMPK.RegisterUdzialProcent(reflect);
            // RegisterFields for Fields
            reflect.Register("v-zdarz", null, typeof(bool), () => v_zdarz, (object val) => {v_zdarz = (bool) val;}, (object val) => {field_v_zdarz = (bool) val;}, () => isDirty_v_zdarz);
            // RegisterFields for Table tableDefZdarzMPKLink10
            tableDefZdarzMPKLink10.RegisterRok(reflect);
            tableDefZdarzMPKLink10.RegisterMies(reflect);
            tableDefZdarzMPKLink10.RegisterKRST(reflect);
            tableDefZdarzMPKLink10.RegisterNrInw(reflect);
            tableDefZdarzMPKLink10.RegisterNrKol(reflect);
            tableDefZdarzMPKLink10.RegisterGrZSKUP(reflect);
            tableDefZdarzMPKLink10.RegisterSyZdarzSKUP(reflect);
            tableDefZdarzMPKLink10.RegisterGrZNKUP(reflect);
            tableDefZdarzMPKLink10.RegisterSyZdarzNKUP(reflect);
        }

        /// <summary>
        /// Reset dirty flag on all fields
        /// </summary>
        private void ResetDirty()
        {
            // ResetDirty All Fields
            isDirty_v_zdarz = false;
            // Clears the dirty state of both table buffers along with v-zdarz's; RowLoadData calls
            // this after every load, so values just read never count as edits.
            tableDefKontMPK.ResetDirty();
            tableDefZdarzMPKLink10.ResetDirty();
        }

        /// <summary>
        /// Constructor with parent parameters provided
        /// </summary>
        /// <param name="parentControl">[KMPRuntime.Attribute.ParentProgram] Parent parameter</param>
        /// <returns>DefKont</returns>
        public static DefKont Provide(DefKontDefZdarz parentControl)
        {
            // Same as the one-argument constructor; the parent it receives is needed once Run
            // starts querying.
            return new DefKont(parentControl);
        }

        /// <summary>
        /// Initializes data before Link tasks
        /// </summary>
        private void RowInitialize()
        {
            // Initialization Block
            TaskLinkWriteDefKont = LinkWriteDefKont.Provide(this);
            // Runs for every loaded row; a new instance is created each time and replaces the
            // previous reference.
            TaskLinkWriteDefKont.Run();
            // Read after LinkWriteDefKont has run; v_zdarz is true after DataInitialize when a
            // linked row matched, and a NrKol change on this object in between re-runs that lookup
            // through the update handler.
            if (v_zdarz) 
                
                // Only execute if all conditions are met
            {
                TaskLinkWriteDefZdarz = LinkWriteDefZdarz.Provide(this);
                TaskLinkWriteDefZdarz.Run();
            }
            // This flag lives on the program three levels up, not on this object, and decides
            // whether Zdarz_dod runs for the row.
            if (parent.parent.parent.v_wiele_zdarzen) 
                
                // Only execute if all conditions are met
            {
                TaskZdarz_dod = Zdarz_dod.Provide(this);
                TaskZdarz_dod.Run();
            }
        }

        /// <summary>
        /// Initialize data source related stuff
        /// </summary>
        private void InitDatabase()
        {
            // Disable Shared mode for SQL explicit commands
            executionControl.RestoreCurrentMode();
            // Initializing Table tableDefKontMPK
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
            // Both tables are set up in the same order: SetFields, CreateTable, SetWhereFilter,
            // SetOrder, and GetSource last, after filter and order are in place.
            tableDefKontMPK.CreateTable();
            // Rok, Mies and KRST must equal their Min values; the NrInw test is bypassed whenever
            // @NrInwMinOption equals 1, and NrInw is the one key supplied below through AddOption
            // rather than AddQuery. Max values are added too, but the filter names only the Min
            // ones.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the execution control takes precedence over the table's first key.
            tableDefKontMPK.SetOrder((executionControl.IsCustomSort)?(executionControl.CustomSort):(tableDefKontMPK.GetKey(1, true)));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            // If GetSource returns null no query values are set, and DataInitialize returns false
            // for every row outside create mode.
            if (DataSourcetableDefKontMPK != null)
            {
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal) parent.v_data.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal) parent.v_data.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                // The main source is started once with InitSource, while the linked source is
                // re-queried per row with ReinitSource.
                DataSourcetableDefKontMPK.InitSource();
            }
            // Initializing Table tableDefZdarzMPKLink10
            tableDefZdarzMPKLink10.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
            tableDefZdarzMPKLink10.CreateTable();
            // All five keys must match exactly, NrKol included; no values are added here, they are
            // supplied per main row in DataInitialize and LoadTableRow10.
            tableDefZdarzMPKLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefZdarzMPKLink10.SetOrder(tableDefZdarzMPKLink10.GetKey(1, true));
            DataSource10tableDefZdarzMPK = tableDefZdarzMPKLink10.GetSource();
        }

        /// <summary>
        /// Main program body
        /// </summary>
        public virtual void Run()
        {
            // A fresh control for this pass; it is pushed on the global FormStack before any data
            // work and removed only after Terminate, so it is on the stack for the whole row loop.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Attached before the first load; DataInitialize detaches and reattaches it around
            // each row read.
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Initialize
            InitDatabase();
            // Rows are numbered from 0 and the loop stops at the first number for which
            // RowLoadData returns false; in create mode DataInitialize returns true without
            // consulting the main source.
            for ( int RowNoK0 = 0; RowLoadData(RowNoK0); RowNoK0++ )
            {																		
                // RowInitialize block
                RowInitialize();
                // The three mode checks are separate ifs, not else-ifs; each writes the main table
                // and then calls Update on the linked table, which is never inserted or deleted
                // here.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                    tableDefZdarzMPKLink10.Update();
                }
                if (executionControl.IsUpdateMode) 
                    
                    // Only if control not deleted
                {
                    tableDefKontMPK.Update();
                    tableDefZdarzMPKLink10.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                    tableDefZdarzMPKLink10.Update();
                }
                // Application events
                executionControl.ApplicationEvents();				
            }
            // Terminate runs before the control leaves the FormStack, so children are terminated
            // while it is still on the stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Termination trigger
        /// </summary>
        public virtual void Terminate()
        {
            // Each child is terminated only if it was ever created, and only the latest instance
            // from RowInitialize is reached.
            if ( TaskLinkWriteDefKont != null)
            {
                TaskLinkWriteDefKont.Terminate();
            }
            if ( TaskLinkWriteDefZdarz != null)
            {
                TaskLinkWriteDefZdarz.Terminate();
            }
            if ( TaskZdarz_dod != null)
            {
                TaskZdarz_dod.Terminate();
            }
            // Detaching last leaves the NrKol handler off after the pass, so later NrKol changes
            // no longer re-run the linked lookup.
            UnregisterUpdateHandlers();
        }
        /// <summary>
        /// CloseForm even on child forms body
        /// </summary>
        public virtual void CloseForm()
        {
            // Forwards CloseForm to the same three children in the same order as Terminate,
            // without touching the update handler.
            if ( TaskLinkWriteDefKont != null)
            {
                TaskLinkWriteDefKont.CloseForm();
            }
            if ( TaskLinkWriteDefZdarz != null)
            {
                TaskLinkWriteDefZdarz.CloseForm();
            }
            if ( TaskZdarz_dod != null)
            {
                TaskZdarz_dod.CloseForm();
            }
        }

        /// <summary>
        /// Triggers data load methods on child controls
        /// </summary>
        /// <param name="rowNumber">Number of row to be loaded</param>
        /// <returns>Whether row data load was successful</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on each return path.
            executionControl.DisableKeys = true;
            bool result, customSelect = false;
            
            if (executionControl.CurrentDataRow != -1)
            {
                if (customSelect)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
                                                
            
            // CurrentDataRow is set even when the load fails, so after the loop in Run ends it
            // holds the first row number that did not load.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Dirty flags are cleared whether or not a row was loaded.
            if (result)
            {
                
                // Reset dirty flag
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                
                // Empty rows
                ResetDirty();
            }

            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Initializes data based on data source
        /// </summary>
        /// <param name="rowNumber">Number of row to be loaded</param>
        /// <returns>Whether row data load was successful</returns>
        private bool DataInitialize(int RowNumber)
        {
            // Unregister update handlers
            UnregisterUpdateHandlers();
            
            // Bindings for DataSource tableDefKontMPK
            System.Data.DataRowView tableDefKontMPKRow;
            // Detaches the NrKol handler first so assigning NrKol during the load does not also
            // run LoadTableRow10; the linked lookup is done explicitly below instead, and every
            // return path reattaches the handler.
            System.Data.DataRowView tableDefZdarzMPKLink10Row;
			
            // Outside create mode a stored row is read; in create mode the main buffer is blanked
            // and the lookup runs with NrKol 0.
            if (!executionControl.IsCreateMode)
            {
                // Reset the row
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink10.ResetIdentity();
                // Returning false here ends the row loop in Run.
                if (DataSourcetableDefKontMPK == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                else 
                {
                    // HasRow false means RowNumber is past the last available row, which ends the
                    // loop.
                    if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
                    {
                        RegisterUpdateHandlers();
                        return false;
                    }
                    tableDefKontMPKRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                    tableDefKontMPK.ReadIdentity(tableDefKontMPKRow);
                    tableDefKontMPK.ReadRok(tableDefKontMPKRow);
                    tableDefKontMPK.ReadMies(tableDefKontMPKRow);
                    tableDefKontMPK.ReadKRST(tableDefKontMPKRow);
                    tableDefKontMPK.ReadNrInw(tableDefKontMPKRow);
                    tableDefKontMPK.ReadNrKol(tableDefKontMPKRow);
                    tableDefKontMPK.ReadMPKSKUP(tableDefKontMPKRow);
                    tableDefKontMPK.ReadMPKNSKUP(tableDefKontMPKRow);
                    tableDefKontMPK.ReadUdzialProcent(tableDefKontMPKRow);
                    // The linked query uses the NrKol just read from the main row, so each main
                    // row gets its own linked match.
                    if (DataSource10tableDefZdarzMPK != null)
                    {
                        DataSource10tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                        DataSource10tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                        DataSource10tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                        DataSource10tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                        DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                        DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                        DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                        DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                        DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                        DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                        DataSource10tableDefZdarzMPK.ReinitSource();
                    }
                    if (DataSource10tableDefZdarzMPK != null)
                    {
                        // Same rule as LoadTableRow10: the first match is copied and v_zdarz set
                        // true, otherwise the buffer is zeroed and v_zdarz set false.
                        if (DataSource10tableDefZdarzMPK.HasRow(0))
                        {
                            tableDefZdarzMPKLink10Row = DataSource10tableDefZdarzMPK.ReadRow(0);
                            tableDefZdarzMPKLink10.ReadIdentity(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadRok(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadMies(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadKRST(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadNrInw(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadNrKol(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadGrZSKUP(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadSyZdarzSKUP(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadGrZNKUP(tableDefZdarzMPKLink10Row);
                            tableDefZdarzMPKLink10.ReadSyZdarzNKUP(tableDefZdarzMPKLink10Row);
                            v_zdarz = true;
                        }
                        else
                        {
                            tableDefZdarzMPKLink10.ResetIdentity();
                            tableDefZdarzMPKLink10.Rok.Rok = 0;
                            tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                            tableDefZdarzMPKLink10.KRST.KRST = 0;
                            tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                            tableDefZdarzMPKLink10.NrKol.Numer = 0;
                            tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                            tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                            tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                            tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                            v_zdarz = false;
                        }
                    }
                }
            }
            else 
            {
                // Create mode: the main buffer gets zero and empty values, so the lookup below
                // uses NrKol 0 together with the parent's year, month, KRST and NrInw.
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink10.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.MPKSKUP = "";
                tableDefKontMPK.MPKNSKUP = "";
                tableDefKontMPK.UdzialProcent = 0M;
                if (DataSource10tableDefZdarzMPK != null)
                {
                    DataSource10tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                    DataSource10tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink10.PrepareRok((decimal) parent.v_data.Data.Year));
                    DataSource10tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                    DataSource10tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink10.PrepareMies((decimal) Dates.Month(parent.v_data.Data)));
                    DataSource10tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                    DataSource10tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink10.PrepareKRST((decimal) parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                    DataSource10tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                    DataSource10tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink10.PrepareNrInw(parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                    DataSource10tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource10tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink10.PrepareNrKol((decimal) tableDefKontMPK.NrKol.Numer));
                    DataSource10tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource10tableDefZdarzMPK != null)
                {
                    if (DataSource10tableDefZdarzMPK.HasRow(0))
                    {
                        tableDefZdarzMPKLink10Row = DataSource10tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink10.ReadIdentity(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadRok(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadMies(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadKRST(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadNrInw(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadNrKol(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadGrZSKUP(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadSyZdarzSKUP(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadGrZNKUP(tableDefZdarzMPKLink10Row);
                        tableDefZdarzMPKLink10.ReadSyZdarzNKUP(tableDefZdarzMPKLink10Row);
                        v_zdarz = true;
                    }
                    else
                    {
                        tableDefZdarzMPKLink10.ResetIdentity();
                        tableDefZdarzMPKLink10.Rok.Rok = 0;
                        tableDefZdarzMPKLink10.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink10.KRST.KRST = 0;
                        tableDefZdarzMPKLink10.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink10.NrKol.Numer = 0;
                        tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia = "";
                        v_zdarz = false;
                    }
                }
            }				
            
            // Re-register update handlers
            RegisterUpdateHandlers();
            // Reached for every row that loaded and for every call in create mode, whatever
            // RowNumber is.
            return true;
        }
		
        /// <summary>
        /// Sends keys not used in database or form
        /// </summary>
        /// <param name="sendKeyBack">Whether the event should take place in current task or parent tasks</param>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Send keys not handled to other tasks
            if ( TaskLinkWriteDefKont != null)
            {
                // Each existing child gets the same sendKeyBack value; their return values are
                // ignored.
                TaskLinkWriteDefKont.ProcessKeys(sendKeyBack);
            }
            if ( TaskLinkWriteDefZdarz != null)
            {
                TaskLinkWriteDefZdarz.ProcessKeys(sendKeyBack);
            }
            if ( TaskZdarz_dod != null)
            {
                TaskZdarz_dod.ProcessKeys(sendKeyBack);
            }
            // Always returns false, whatever the children did.
            return false;
        }
        
        /// <summary>
        /// Field: v-zdarz - APP.DL1.LG.APP.TMain.DefKont.f-v-zdarz
        /// </summary>
        ///  <returns>type Boolean</returns>		
        public virtual bool v_zdarz
        {
            set
            {
                // Assigning the current value does nothing: no dirty flag and no event.
                if (field_v_zdarz != value) 
                {
                    field_v_zdarz = value;
                    isDirty_v_zdarz = true; 
		            if (handlerUpdate_v_zdarz != null)
		            {
		                // Handlers receive this object as sender and null event arguments.
		                handlerUpdate_v_zdarz(this, null);
		            }
				}
            }
            get
            {
                return field_v_zdarz;
            }
        }

        /// <summary>
        /// K0Field: v-zdarz - Form field access in String format
        /// </summary>
        public virtual string v_zdarz_String
        {
            set
            {
                // Parses with Language.ValBool and format_v_zdarz, then goes through the v_zdarz
                // setter, so a changed value sets the dirty flag and raises the event.
                v_zdarz = Language.ValBool(value, format_v_zdarz);
            }
            get
            {
                // Converted to text with Language.Str and the same format constant.
                return Language.Str(v_zdarz, format_v_zdarz);
            }
        }

        /// <summary>
        /// K0Field: v-zdarz - Event attached while Field is modified
        /// </summary>
        public event System.EventHandler eventUpdate_v_zdarz
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // and removals are serialised.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_v_zdarz += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_v_zdarz -= value;
            }
        }

        /// <summary>
        /// Runs whenever the main table's NrKol number raises its update event while attached, so
        /// editing NrKol on a loaded row refreshes the linked row and v_zdarz.
        /// </summary>
        private void Update_NrKolTableDefKontMPK(object sender, System.EventArgs e)
        {
            LoadTableRow10tableDefZdarzMPK();
		}
    }
}
