/*
 * Looks up one row through the TableDefDodZdarzMPK link by exact match on six parameters (PAR_Rok,
 * PAR_Mies, PAR_KRST, PAR_NrInw, PAR_NrKol, PAR_SKUPNKUP). It then runs the Zestawy subtask, and
 * runs Ustal_zestaw only when v_jest_zestaw is still false afterwards. Callers supply parameters
 * either through Run with arguments, which writes backing fields directly, or through the PAR
 * properties. Run builds the data source, loads the row via RowLoadData and DataInitialize, runs
 * RowInitialize and calls Update on the link. While handlers are registered, any parameter change
 * re-runs the same lookup through LoadTableRow10tableDefDodZdarzMPK. RegisterFields exposes every
 * field by name through a FieldStack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace ZenteNor.PlusZnajdz_zestaw_PROC
{
    public class PlusZnajdz_zestaw_PROC : ZenteNor.AllPrograms.IPlusZnajdz_zestaw_PROC
    {
        /// <summary>
        /// Stays null until InitDatabase runs. Both lookup methods check it for null first, so a
        /// parameter event fired before then only skips the query.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource10tableDefDodZdarzMPK;
        /// <summary>
        /// Holds the current row's values for the linked table: filled by the Read calls, cleared
        /// to defaults when no row matches, and written back by Update in Run.
        /// </summary>
        public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPKLink10 = new RalsaDex.TableDefDodZdarzMPK();

        /// <summary>
        /// Created in RowInitialize and kept so Terminate, CloseForm and ProcessKeys can forward to
        /// it; null until the first RowInitialize.
        /// </summary>
        public ZenteNor.PlusZnajdz_zestaw_PROC.Zestawy TaskZestawy;
		
        /// <summary>
        /// Created only when v_jest_zestaw is false after Zestawy has run, so it may stay null;
        /// every forwarding method checks for that.
        /// </summary>
        public ZenteNor.PlusZnajdz_zestaw_PROC.Ustal_zestaw TaskUstal_zestaw;
		

        /// <summary>
        /// Raised by the PAR_SKUPNKUP setter only when the normalized value actually changes;
        /// RegisterUpdateHandlers subscribes Update_PAR_SKUPNKUP to it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_SKUPNKUP;

        public event EventHandler eventUpdate_RET_Zestaw;

        public event EventHandler eventUpdate_v_rob_klucz;

        public event EventHandler eventUpdate_v_jest_zestaw;

        /// <summary>
        /// Each Update_PAR_* handler re-runs the lookup, so the linked row follows any change to
        /// the matching parameter while handlers are registered.
        /// </summary>
        private void Update_PAR_Rok(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        private void Update_PAR_Mies(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        private void Update_PAR_KRST(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        private void Update_PAR_NrInw(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        private void Update_PAR_NrKol(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        private void Update_PAR_SKUPNKUP(Object sender, EventArgs e)
        {
            LoadTableRow10tableDefDodZdarzMPK();
        }

        /// <summary>
        /// The five PAR data objects are created once and never replaced. That lets RegisterFields,
        /// the event subscriptions and Run(...) all work on the same instances.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        public virtual RalsaDex.DataRok PAR_Rok
        {
            get { return data_PAR_Rok; }
        }

        private RalsaDex.DataMiesiac data_PAR_Mies = new RalsaDex.DataMiesiac();
        public virtual RalsaDex.DataMiesiac PAR_Mies
        {
            get { return data_PAR_Mies; }
        }

        private RalsaDex.DataKRST data_PAR_KRST = new RalsaDex.DataKRST();
        public virtual RalsaDex.DataKRST PAR_KRST
        {
            get { return data_PAR_KRST; }
        }

        private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();
        public virtual RalsaDex.DataS_Indeks PAR_NrInw
        {
            get { return data_PAR_NrInw; }
        }

        private RalsaDex.DataNumer data_PAR_NrKol = new RalsaDex.DataNumer();
        public virtual RalsaDex.DataNumer PAR_NrKol
        {
            get { return data_PAR_NrKol; }
        }

        /// <summary>
        /// Starts as the empty string normalized with ZeroStr to the one-character format "X", the
        /// same normalization the setter and Run(...) apply.
        /// </summary>
        public String field_PAR_SKUPNKUP = KMPRuntime.Lang.Language.ZeroStr("","X");
        public virtual String FormatPAR_SKUPNKUP
        {
            get
            {
                return "X";
            }
        }
        public virtual String PAR_SKUPNKUP
        {
            get { return field_PAR_SKUPNKUP; }
            // The incoming value is normalized before the comparison, so assigning a value that
            // normalizes to the current one sets no dirty flag and raises no event. Otherwise the
            // field is stored, marked dirty and eventUpdate_PAR_SKUPNKUP fires with null
            // EventArgs.
            set { if (field_PAR_SKUPNKUP != KMPRuntime.Lang.Language.ZeroStr( value, FormatPAR_SKUPNKUP ))
                      { field_PAR_SKUPNKUP = KMPRuntime.Lang.Language.ZeroStr( value, FormatPAR_SKUPNKUP ); isDirty_PAR_SKUPNKUP = true;  if (eventUpdate_PAR_SKUPNKUP != null) eventUpdate_PAR_SKUPNKUP(this, null); } }
        }
        public bool isDirty_PAR_SKUPNKUP;

        /// <summary>
        /// Receives the value passed to Run(...) when one is supplied; the shown code writes it
        /// only there and through the FieldStack setters.
        /// </summary>
        public Int64 field_RET_Zestaw;
        public virtual String FormatRET_Zestaw
        {
            get
            {
                return "##########";
            }
        }
        public virtual Int64 RET_Zestaw
        {
            get { return field_RET_Zestaw; }
            // A plain inequality check: setting the same number twice marks the field dirty and
            // raises eventUpdate_RET_Zestaw only on the first assignment.
            set { if (field_RET_Zestaw != value)
                      { field_RET_Zestaw = value; isDirty_RET_Zestaw = true;  if (eventUpdate_RET_Zestaw != null) eventUpdate_RET_Zestaw(this, null); } }
        }
        /// <summary>
        /// Converts through the ten-position "##########" format: Str formats the Int64 for
        /// reading, and ValLong parses text back through the numeric setter, so dirty tracking and
        /// the event still apply.
        /// </summary>
        public virtual String RET_Zestaw_String
		{
            get { return KMPRuntime.Lang.Language.Str( RET_Zestaw, FormatRET_Zestaw ); }
            set { RET_Zestaw = KMPRuntime.Lang.Language.ValLong( value, FormatRET_Zestaw ); }
        }
        public bool isDirty_RET_Zestaw;

        /// <summary>
        /// Sized by the eighteen-character format; RowInitialize fills it by concatenating two
        /// symbols from the linked row.
        /// </summary>
        public String field_v_rob_klucz = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXX");
        public virtual String Formatv_rob_klucz
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXX";
            }
        }
        public virtual String v_rob_klucz
        {
            get { return field_v_rob_klucz; }
            // Same change-only rule as PAR_SKUPNKUP: the value is normalized to the
            // eighteen-character format before comparing, storing and raising
            // eventUpdate_v_rob_klucz.
            set { if (field_v_rob_klucz != KMPRuntime.Lang.Language.ZeroStr( value, Formatv_rob_klucz ))
                      { field_v_rob_klucz = KMPRuntime.Lang.Language.ZeroStr( value, Formatv_rob_klucz ); isDirty_v_rob_klucz = true;  if (eventUpdate_v_rob_klucz != null) eventUpdate_v_rob_klucz(this, null); } }
        }
        public bool isDirty_v_rob_klucz;

        /// <summary>
        /// Decides in RowInitialize whether Ustal_zestaw runs; the value read is whatever it holds
        /// after Zestawy.Run returns.
        /// </summary>
        public Boolean field_v_jest_zestaw;
        public virtual String Formatv_jest_zestaw
        {
            get
            {
                return "X";
            }
        }
        public virtual Boolean v_jest_zestaw
        {
            get { return field_v_jest_zestaw; }
            set { if (field_v_jest_zestaw != value)
                      { field_v_jest_zestaw = value; isDirty_v_jest_zestaw = true;  if (eventUpdate_v_jest_zestaw != null) eventUpdate_v_jest_zestaw(this, null); } }
        }
        /// <summary>
        /// Text access to the flag through the "X" format, with ValBool parsing back through the
        /// property setter.
        /// </summary>
        public virtual String v_jest_zestaw_String
		{
            get { return KMPRuntime.Lang.Language.Str( (object) v_jest_zestaw, Formatv_jest_zestaw ); }
            set { v_jest_zestaw = KMPRuntime.Lang.Language.ValBool( value, Formatv_jest_zestaw ); }
        }
        public bool isDirty_v_jest_zestaw;




        /// <summary>
        /// Performs the same query-and-read steps as DataInitialize, but runs from parameter events
        /// and leaves handler registration and identity reset alone. Both Min and Max query values
        /// get the same parameter value, and the filter set in InitDatabase compares each column
        /// only with its Min name, so each column must equal the parameter exactly.
        /// </summary>
        private void LoadTableRow10tableDefDodZdarzMPK()
        {
            if (DataSource10tableDefDodZdarzMPK != null)
                {
                    DataSource10tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink10.PrepareRok(PAR_Rok.Rok));
                    DataSource10tableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPKLink10.PrepareRok(PAR_Rok.Rok));
                    DataSource10tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink10.PrepareMies(PAR_Mies.Miesiac));
                    DataSource10tableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPKLink10.PrepareMies(PAR_Mies.Miesiac));
                    DataSource10tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink10.PrepareKRST(PAR_KRST.KRST));
                    DataSource10tableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPKLink10.PrepareKRST(PAR_KRST.KRST));
                    DataSource10tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink10.PrepareNrInw(PAR_NrInw.S_Indeks));
                    DataSource10tableDefDodZdarzMPK.AddQuery("NrInwMax", tableDefDodZdarzMPKLink10.PrepareNrInw(PAR_NrInw.S_Indeks));
                    DataSource10tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink10.PrepareNrKol(PAR_NrKol.Numer));
                    DataSource10tableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPKLink10.PrepareNrKol(PAR_NrKol.Numer));
                    DataSource10tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink10.PrepareSKUPNKUP(PAR_SKUPNKUP));
                    DataSource10tableDefDodZdarzMPK.AddQuery("SKUPNKUPMax", tableDefDodZdarzMPKLink10.PrepareSKUPNKUP(PAR_SKUPNKUP));
                    // ReinitSource runs only after all twelve query values are added, so the
                    // source is re-queried with the complete, current parameter set.
                    DataSource10tableDefDodZdarzMPK.ReinitSource();
                }
            if (DataSource10tableDefDodZdarzMPK != null)
                {
                    // Only row 0 is read; with an exact match on all six columns, any further rows
                    // in the source are ignored.
                    if (DataSource10tableDefDodZdarzMPK.HasRow(0))
                        {
                            DataRowView source = DataSource10tableDefDodZdarzMPK.ReadRow(0);
                            tableDefDodZdarzMPKLink10.ReadIdentity(source);

                            tableDefDodZdarzMPKLink10.ReadRok(source);
                            tableDefDodZdarzMPKLink10.ReadMies(source);
                            tableDefDodZdarzMPKLink10.ReadKRST(source);
                            tableDefDodZdarzMPKLink10.ReadNrInw(source);
                            tableDefDodZdarzMPKLink10.ReadNrKol(source);
                            tableDefDodZdarzMPKLink10.ReadSKUPNKUP(source);
                            tableDefDodZdarzMPKLink10.ReadGRZd(source);
                            tableDefDodZdarzMPKLink10.ReadZd(source);
                            tableDefDodZdarzMPKLink10.ReadKontoMPK(source);
                        }
                    else
                        {
                            // When nothing matches, the link is cleared to zeros and empty
                            // strings, so RowInitialize then builds v_rob_klucz from empty
                            // symbols.
                            tableDefDodZdarzMPKLink10.ResetIdentity();
                            tableDefDodZdarzMPKLink10.Rok.Rok = 0;
                            tableDefDodZdarzMPKLink10.Mies.Miesiac = 0;
                            tableDefDodZdarzMPKLink10.KRST.KRST = 0;
                            tableDefDodZdarzMPKLink10.NrInw.S_Indeks = "";
                            tableDefDodZdarzMPKLink10.NrKol.Numer = 0;
                            tableDefDodZdarzMPKLink10.SKUPNKUP = "";
                            tableDefDodZdarzMPKLink10.GRZd.Symb_GRZ = "";
                            tableDefDodZdarzMPKLink10.Zd.SYMB_Zdarzenia = "";
                            tableDefDodZdarzMPKLink10.KontoMPK = "";
                        }
                }
        }




        

        /// <summary>
        /// Subscribes the five PAR data objects' update events and this class's own PAR_SKUPNKUP
        /// event to the lookup handlers. Run calls it once at startup and DataInitialize calls it
        /// again after loading. UnregisterUpdateHandlers removes the same delegates, because
        /// removal matches on target and method.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            PAR_Rok.eventUpdate_Rok += new EventHandler(Update_PAR_Rok);
            PAR_Mies.eventUpdate_Miesiac += new EventHandler(Update_PAR_Mies);
            PAR_KRST.eventUpdate_KRST += new EventHandler(Update_PAR_KRST);
            PAR_NrInw.eventUpdate_S_Indeks += new EventHandler(Update_PAR_NrInw);
            PAR_NrKol.eventUpdate_Numer += new EventHandler(Update_PAR_NrKol);
            eventUpdate_PAR_SKUPNKUP += new EventHandler(Update_PAR_SKUPNKUP);
		}

        private void UnregisterUpdateHandlers()
        {
            PAR_Rok.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok);
            PAR_Mies.eventUpdate_Miesiac -= new EventHandler(Update_PAR_Mies);
            PAR_KRST.eventUpdate_KRST -= new EventHandler(Update_PAR_KRST);
            PAR_NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_PAR_NrInw);
            PAR_NrKol.eventUpdate_Numer -= new EventHandler(Update_PAR_NrKol);
            eventUpdate_PAR_SKUPNKUP -= new EventHandler(Update_PAR_SKUPNKUP);
		}

        /// <summary>
        /// Created in Run and pushed onto FormStack for the run's duration. RowLoadData uses its
        /// CurrentDataRow and DisableKeys, and Run reads the mode flags from it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Each register call gives the FieldStack a display name, a type, a getter, a property
        /// setter that keeps dirty and event behaviour, a raw setter that writes the backing field
        /// and skips both, and a dirty-flag getter. The PAR data objects and the link register
        /// their own members.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mies.Register(reflect, "PAR Mies");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
            data_PAR_NrKol.Register(reflect, "PAR NrKol");
            reflect.Register("PAR SKUP/NKUP", null, typeof(String),
                    delegate() { return PAR_SKUPNKUP; },
                    delegate( object val ) { PAR_SKUPNKUP = (String) (val); },
                    delegate( object val ) { field_PAR_SKUPNKUP = (String) (val); }, 
                    delegate() { return isDirty_PAR_SKUPNKUP; }
                      );
            reflect.Register("RET Zestaw", null, typeof(Int64),
                    delegate() { return RET_Zestaw; },
                    delegate( object val ) { RET_Zestaw = (Int64) (val); },
                    delegate( object val ) { field_RET_Zestaw = (Int64) (val); }, 
                    delegate() { return isDirty_RET_Zestaw; }
                      );
            reflect.Register("v-rob klucz", null, typeof(String),
                    delegate() { return v_rob_klucz; },
                    delegate( object val ) { v_rob_klucz = (String) (val); },
                    delegate( object val ) { field_v_rob_klucz = (String) (val); }, 
                    delegate() { return isDirty_v_rob_klucz; }
                      );
            tableDefDodZdarzMPKLink10.RegisterRok(reflect);
            tableDefDodZdarzMPKLink10.RegisterMies(reflect);
            tableDefDodZdarzMPKLink10.RegisterKRST(reflect);
            tableDefDodZdarzMPKLink10.RegisterNrInw(reflect);
            tableDefDodZdarzMPKLink10.RegisterNrKol(reflect);
            tableDefDodZdarzMPKLink10.RegisterSKUPNKUP(reflect);
            tableDefDodZdarzMPKLink10.RegisterGRZd(reflect);
            tableDefDodZdarzMPKLink10.RegisterZd(reflect);
            tableDefDodZdarzMPKLink10.RegisterKontoMPK(reflect);
            reflect.Register("v-jest zestaw", null, typeof(Boolean),
                    delegate() { return v_jest_zestaw; },
                    delegate( object val ) { v_jest_zestaw = (Boolean) (val); },
                    delegate( object val ) { field_v_jest_zestaw = (Boolean) (val); }, 
                    delegate() { return isDirty_v_jest_zestaw; }
                      );
        }

        /// <summary>
        /// Clears every dirty flag, including those inside the PAR objects and the link.
        /// RowLoadData calls it after loading, so values loaded from the database do not count as
        /// changes.
        /// </summary>
        private void ResetDirty()
        {
            PAR_Rok.isDirty_Rok = false;
            PAR_Mies.isDirty_Miesiac = false;
            PAR_KRST.isDirty_KRST = false;
            PAR_NrInw.isDirty_S_Indeks = false;
            PAR_NrKol.isDirty_Numer = false;
            isDirty_PAR_SKUPNKUP = false;
            isDirty_RET_Zestaw = false;
            isDirty_v_rob_klucz = false;
            isDirty_v_jest_zestaw = false;
            tableDefDodZdarzMPKLink10.ResetDirty();
        }

        /// <summary>
        /// Both constructors call RegisterFields, so reflect is ready before Run; this one leaves
        /// parent null.
        /// </summary>
        public PlusZnajdz_zestaw_PROC()
        {
             RegisterFields();
        }

        /// Initialize fields with constructor argument.
        public PlusZnajdz_zestaw_PROC( object parentControl )
        {
             parent = parentControl;
             RegisterFields();
        }

        /// Factory construction of program.
        public static PlusZnajdz_zestaw_PROC Provide( object parentControl )
        {
             return new PlusZnajdz_zestaw_PROC( parentControl );
        }

        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Builds v_rob_klucz from the linked row's GRZd and Zd symbols. For example, "AB" and
        /// "123" give "AB123", then normalized to eighteen characters. It then runs Zestawy with
        /// this object as parent, and runs Ustal_zestaw only if v_jest_zestaw is false once Zestawy
        /// returns.
        /// </summary>
        private void RowInitialize()
        {
			v_rob_klucz = tableDefDodZdarzMPKLink10.GRZd.Symb_GRZ + tableDefDodZdarzMPKLink10.Zd.SYMB_Zdarzenia;
			TaskZestawy = Zestawy.Provide(this);
			TaskZestawy.Run();
			if ( ! v_jest_zestaw ) {
				TaskUstal_zestaw = Ustal_zestaw.Provide(this);
				TaskUstal_zestaw.Run();
			}
        }

        /// <summary>
        /// Declares the link's columns, creates its table, sets the six-column equality filter and
        /// the ordering from GetKey(1, true), and only then takes the data source. RowLoadData must
        /// therefore follow this call, or both lookups skip their query because the source is null.
        /// </summary>
        private void InitDatabase()
        {
             tableDefDodZdarzMPKLink10.SetFields( "Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,KontoMPK,RokS,GrNum,NrDok" );
             tableDefDodZdarzMPKLink10.CreateTable();
             tableDefDodZdarzMPKLink10.SetWhereFilter( "(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin) AND (SKUPNKUP = @SKUPNKUPMin)" );
             tableDefDodZdarzMPKLink10.SetOrder( tableDefDodZdarzMPKLink10.GetKey(1, true) );
             DataSource10tableDefDodZdarzMPK = tableDefDodZdarzMPKLink10.GetSource();
        }

        /// <summary>
        /// Order matters here. The control is created and handlers are registered before the data
        /// source exists, and the control stays on FormStack until Terminate has run. The loop
        /// stops at the first false from RowLoadData, which in the shown code happens by the second
        /// call at the latest.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true, true );
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add( executionControl );

            InitDatabase();

            for ( int row = 0; RowLoadData( row ); row++ )
            {
                RowInitialize();

                // The three mode checks are independent, so Update runs once for each mode flag
                // that is true; with none set, nothing is written.
                if ( executionControl.IsCreateMode )
                {
                     tableDefDodZdarzMPKLink10.Update();
                }

                if ( executionControl.IsUpdateMode )
                {
                     tableDefDodZdarzMPKLink10.Update();
                }

                if ( executionControl.IsDeleteMode )
                {
                     tableDefDodZdarzMPKLink10.Update();
                }

                executionControl.ApplicationEvents();
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
        }

        /// <summary>
        /// Writes the backing fields directly rather than through the properties, so no dirty flag
        /// is set and no lookup event fires. Null numeric arguments leave the current values in
        /// place. The two strings are always overwritten with their ZeroStr-normalized argument.
        /// </summary>
        public virtual void Run( int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_KRST, String ParamPAR_NrInw, int? ParamPAR_NrKol, String ParamPAR_SKUPNKUP, Int64? ParamRET_Zestaw )
        {
            if (ParamPAR_Rok.HasValue)
                PAR_Rok.field_Rok = (Int32)ParamPAR_Rok;
            if (ParamPAR_Mies.HasValue)
                PAR_Mies.field_Miesiac = (Int32)ParamPAR_Mies;
            if (ParamPAR_KRST.HasValue)
                PAR_KRST.field_KRST = (Int32)ParamPAR_KRST;
            PAR_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr( ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks );
            if (ParamPAR_NrKol.HasValue)
                PAR_NrKol.field_Numer = (Int32)ParamPAR_NrKol;
            field_PAR_SKUPNKUP = KMPRuntime.Lang.Language.ZeroStr( ParamPAR_SKUPNKUP, FormatPAR_SKUPNKUP );
            if (ParamRET_Zestaw.HasValue)
                field_RET_Zestaw = (Int64)ParamRET_Zestaw;


            Run();
        }

        /// <summary>
        /// Stops whichever subtasks were created and detaches the parameter handlers. Run calls it
        /// before removing its control from FormStack.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskZestawy != null)
                TaskZestawy.Terminate();
            if (TaskUstal_zestaw != null)
                TaskUstal_zestaw.Terminate();

            UnregisterUpdateHandlers();
        }
        /// <summary>
        /// Forwards CloseForm to the subtasks that exist; it touches no handlers and no stack state
        /// of its own.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskZestawy != null)
                TaskZestawy.CloseForm();
            if (TaskUstal_zestaw != null)
                TaskUstal_zestaw.CloseForm();

        }

        /// <summary>
        /// Keys are disabled while a row loads and re-enabled on every exit path. Since ok is
        /// always true, any CurrentDataRow other than -1 ends the loop at once. If CurrentDataRow
        /// is -1 on the first call, row 0 loads, CurrentDataRow becomes 0, and the next call
        /// returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ok = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (ok)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool result;
            // DataInitialize always returns true in the shown code, so the false branch below is
            // reached only if that changes; both branches still reset the dirty flags.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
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
        /// Detaches the parameter handlers first, so no change event can start
        /// LoadTableRow10tableDefDodZdarzMPK in the middle of this load, and reattaches them before
        /// returning. Between those points it resets the identity and performs the same exact-match
        /// query and row-0 read or clear as the event-driven lookup.
        /// </summary>
        private bool DataInitialize(int RowNumber)
            {
                UnregisterUpdateHandlers();

                tableDefDodZdarzMPKLink10.ResetIdentity();
    
                if (DataSource10tableDefDodZdarzMPK != null)
                    {
                         DataSource10tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink10.PrepareRok(PAR_Rok.Rok));
                         DataSource10tableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPKLink10.PrepareRok(PAR_Rok.Rok));
                         DataSource10tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink10.PrepareMies(PAR_Mies.Miesiac));
                         DataSource10tableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPKLink10.PrepareMies(PAR_Mies.Miesiac));
                         DataSource10tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink10.PrepareKRST(PAR_KRST.KRST));
                         DataSource10tableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPKLink10.PrepareKRST(PAR_KRST.KRST));
                         DataSource10tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink10.PrepareNrInw(PAR_NrInw.S_Indeks));
                         DataSource10tableDefDodZdarzMPK.AddQuery("NrInwMax", tableDefDodZdarzMPKLink10.PrepareNrInw(PAR_NrInw.S_Indeks));
                         DataSource10tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink10.PrepareNrKol(PAR_NrKol.Numer));
                         DataSource10tableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPKLink10.PrepareNrKol(PAR_NrKol.Numer));
                         DataSource10tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink10.PrepareSKUPNKUP(PAR_SKUPNKUP));
                         DataSource10tableDefDodZdarzMPK.AddQuery("SKUPNKUPMax", tableDefDodZdarzMPKLink10.PrepareSKUPNKUP(PAR_SKUPNKUP));
                         DataSource10tableDefDodZdarzMPK.ReinitSource();
                    }

                if (DataSource10tableDefDodZdarzMPK != null)
                    {
                        if (DataSource10tableDefDodZdarzMPK.HasRow(0))
                            {
                                DataRowView source = DataSource10tableDefDodZdarzMPK.ReadRow(0);
                                tableDefDodZdarzMPKLink10.ReadIdentity(source);

                                tableDefDodZdarzMPKLink10.ReadRok(source);
                                tableDefDodZdarzMPKLink10.ReadMies(source);
                                tableDefDodZdarzMPKLink10.ReadKRST(source);
                                tableDefDodZdarzMPKLink10.ReadNrInw(source);
                                tableDefDodZdarzMPKLink10.ReadNrKol(source);
                                tableDefDodZdarzMPKLink10.ReadSKUPNKUP(source);
                                tableDefDodZdarzMPKLink10.ReadGRZd(source);
                                tableDefDodZdarzMPKLink10.ReadZd(source);
                                tableDefDodZdarzMPKLink10.ReadKontoMPK(source);
                            }
                        else
                            {
                                tableDefDodZdarzMPKLink10.ResetIdentity();
                                tableDefDodZdarzMPKLink10.Rok.Rok = 0;
                                tableDefDodZdarzMPKLink10.Mies.Miesiac = 0;
                                tableDefDodZdarzMPKLink10.KRST.KRST = 0;
                                tableDefDodZdarzMPKLink10.NrInw.S_Indeks = "";
                                tableDefDodZdarzMPKLink10.NrKol.Numer = 0;
                                tableDefDodZdarzMPKLink10.SKUPNKUP = "";
                                tableDefDodZdarzMPKLink10.GRZd.Symb_GRZ = "";
                                tableDefDodZdarzMPKLink10.Zd.SYMB_Zdarzenia = "";
                                tableDefDodZdarzMPKLink10.KontoMPK = "";
                            }
                    }

                RegisterUpdateHandlers();
                return true;
            }
        /// <summary>
        /// Passes the key request to each existing subtask in order and ignores what they return;
        /// this program itself always reports false.
        /// </summary>
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            if (TaskZestawy != null)
            {
                TaskZestawy.ProcessKeys(sendKeyBack);
            }

            if (TaskUstal_zestaw != null)
            {
                TaskUstal_zestaw.ProcessKeys(sendKeyBack);
            }

            return false;
        } // ProcessKeys
    } // class

} // namespace
