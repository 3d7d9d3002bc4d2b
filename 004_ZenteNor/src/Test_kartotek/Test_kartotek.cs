/*
 * Runs a one-pass batch over the TableAMParAmor record that PAR_Rok_S selects, and keeps its
 * inputs and results as typed fields with dirty flags and change events that a FieldStack exposes
 * by label. Run first subscribes the PAR_Rok_S update handler and pushes an ExecutionControl onto
 * FormStack. TaskInitialize then starts the ZamknieciePrzerzuty task and fills vs_bruttoRowne0,
 * v_obsluga_MPK and v_PnB from subprograms taken from the class repository. InitDatabase next
 * builds the filtered, ordered data source, which must exist before a row load can read the table.
 * The row loop loads the record, runs an external command whose code lands in vRetCode, and writes
 * the table link back before Terminate closes the run.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ZenteNor;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Test_kartotek
{
    /// <summary>
    /// Implements ITest_kartotek. Each value pairs a field_ backing store with an isDirty_ flag and
    /// an eventUpdate_ event, and callers pass inputs through the Run overloads and read results
    /// from the properties afterwards.
    /// </summary>
    public class Test_kartotek : ZenteNor.AllPrograms.ITest_kartotek    
    {
        /// <summary>
        /// Null until Run creates it, unless it is assigned from outside. RowLoadData reads its
        /// CurrentDataRow and toggles DisableKeys, so that method depends on Run having set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors. For each label it holds a getter, a setter
        /// through the property, a raw setter that skips the dirty flag and the event, and a
        /// dirty-flag reader.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// The backing fields are public, so writing them directly skips both the dirty flag and
        /// the update event. The Run overloads and the raw FieldStack setters write them this way.
        /// </summary>
        public int field_PAR_Rok;
        public bool isDirty_PAR_Rok;
        public int field_PAR_Mies;
        public bool isDirty_PAR_Mies;
        public int field_PAR_Rok_S;
        public bool isDirty_PAR_Rok_S;
        public bool field_RET_Ok;
        public bool isDirty_RET_Ok;
        public long field_RET_Ile_Rek;
        public bool isDirty_RET_Ile_Rek;
        public bool field_PAR_Zam_roku;
        public bool isDirty_PAR_Zam_roku;
        public bool field_vs_bruttoRowne0;
        public bool isDirty_vs_bruttoRowne0;
        public bool field_v_obsluga_MPK;
        public bool isDirty_v_obsluga_MPK;
        public bool field_v_PnB;
        public bool isDirty_v_PnB;
        public int field_vRetCode;
        public bool isDirty_vRetCode;
        /// <summary>
        /// Constructed with the instance so that RegisterFields can register its Okres_obrot and
        /// WzorNrInw columns. Its fields, filter and order are set later, by InitDatabase.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmorLink7 = new RalsaDex.TableAMParAmor();
        /// <summary>
        /// Set only by the one-argument constructor; the default constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Stays null until InitDatabase runs. Until then DataInitialize and
        /// LoadTableRow7tableAMParAmor skip both the query and the row read.
        /// </summary>
        private DataEngine DataSource7tableAMParAmor;
        public Kwoty TaskKwoty;
        public ZamknieciePrzerzuty TaskZamknieciePrzerzuty;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
        /// <summary>
        /// Masks passed to Language.Str and the Language.Val* parsers by the _String properties,
        /// and exposed through the Format properties. All boolean fields share the mask "X".
        /// </summary>
        private const string format_PAR_Rok="####";
        private const string format_PAR_Mies="##";
        /// <summary>
        /// Only PAR_Mies_String hands Language.ValInt a range, here the single span 0-12. The typed
        /// PAR_Mies setter does not check it.
        /// </summary>
        public string[] range_PAR_Mies = { "0-12" };
        private const string format_PAR_Rok_S="####";
        private const string format_RET_Ok="X";
        private const string format_RET_Ile_Rek="##########";
        private const string format_PAR_Zam_roku="X";
        private const string format_vs_bruttoRowne0="X";
        private const string format_v_obsluga_MPK="X";
        private const string format_v_PnB="X";
        private const string format_vRetCode="#####";
        /// <summary>
        /// Leaves parent null but, like the other constructor, registers every field with the
        /// FieldStack before any Run.
        /// </summary>
        public Test_kartotek()
        {
            RegisterFields();
        }

        public Test_kartotek(object parentControl)
        {
            parent=parentControl;
            RegisterFields();
        }

        #region Members
        public virtual String FormatPAR_Rok
        {
            get
            {
                return format_PAR_Rok;
            }
        }

        public virtual int PAR_Rok
        {
            get
            {
                return field_PAR_Rok;
            }
            set
            {
               // The setter acts only when the value differs. Assigning the same value leaves
               // isDirty_PAR_Rok as it was and raises no event. The other typed properties below
               // follow this same pattern.
               if( field_PAR_Rok!=value ) 
               {
                   field_PAR_Rok=value;
                   isDirty_PAR_Rok=true;
                   if( eventUpdate_PAR_Rok!=null ) eventUpdate_PAR_Rok(this,null);
               }
            }
        }

        /// <summary>
        /// Formats with the same mask that the setter uses for parsing. The parsed number goes
        /// through PAR_Rok, so a text edit marks the field dirty and raises the event only if the
        /// number changes.
        /// </summary>
        public virtual String PAR_Rok_String
        {
            get
            {
                return Language.Str(PAR_Rok, format_PAR_Rok);
            }
            set
            {
                PAR_Rok=Language.ValInt(value, format_PAR_Rok, null, 0); 
            }
        }

        public virtual String FormatPAR_Mies
        {
            get
            {
                return format_PAR_Mies;
            }
        }

        public virtual int PAR_Mies
        {
            get
            {
                return field_PAR_Mies;
            }
            set
            {
               if( field_PAR_Mies!=value ) 
               {
                   field_PAR_Mies=value;
                   isDirty_PAR_Mies=true;
                   if( eventUpdate_PAR_Mies!=null ) eventUpdate_PAR_Mies(this,null);
               }
            }
        }

        public virtual String PAR_Mies_String
        {
            get
            {
                return Language.Str(PAR_Mies, format_PAR_Mies);
            }
            set
            {
                // Unlike the other integer parsers, this one receives range_PAR_Mies. What happens
                // to text outside that range is decided inside Language.ValInt.
                PAR_Mies=Language.ValInt(value, format_PAR_Mies, range_PAR_Mies, 0); 
            }
        }

        public virtual String FormatPAR_Rok_S
        {
            get
            {
                return format_PAR_Rok_S;
            }
        }

        public virtual int PAR_Rok_S
        {
            get
            {
                return field_PAR_Rok_S;
            }
            set
            {
               // A change here raises eventUpdate_PAR_Rok_S. While handlers are registered, that
               // runs Update_PAR_Rok_S and re-queries the table link. For example, changing from 5
               // to 6 loads the first row that matches the prepared value 6, or clears the link if
               // no row matches.
               if( field_PAR_Rok_S!=value ) 
               {
                   field_PAR_Rok_S=value;
                   isDirty_PAR_Rok_S=true;
                   if( eventUpdate_PAR_Rok_S!=null ) eventUpdate_PAR_Rok_S(this,null);
               }
            }
        }

        public virtual String PAR_Rok_S_String
        {
            get
            {
                return Language.Str(PAR_Rok_S, format_PAR_Rok_S);
            }
            set
            {
                PAR_Rok_S=Language.ValInt(value, format_PAR_Rok_S, null, 0); 
            }
        }

        public virtual String FormatRET_Ok
        {
            get
            {
                return format_RET_Ok;
            }
        }

        public virtual bool RET_Ok
        {
            get
            {
                return field_RET_Ok;
            }
            set
            {
               if( field_RET_Ok!=value ) 
               {
                   field_RET_Ok=value;
                   isDirty_RET_Ok=true;
                   if( eventUpdate_RET_Ok!=null ) eventUpdate_RET_Ok(this,null);
               }
            }
        }

        public virtual String RET_Ok_String
        {
            get
            {
                return Language.Str(RET_Ok, format_RET_Ok);
            }
            set
            {
                RET_Ok=Language.ValBool(value, format_RET_Ok, null, false); 
            }
        }

        public virtual String FormatRET_Ile_Rek
        {
            get
            {
                return format_RET_Ile_Rek;
            }
        }

        public virtual long RET_Ile_Rek
        {
            get
            {
                return field_RET_Ile_Rek;
            }
            set
            {
               if( field_RET_Ile_Rek!=value ) 
               {
                   field_RET_Ile_Rek=value;
                   isDirty_RET_Ile_Rek=true;
                   if( eventUpdate_RET_Ile_Rek!=null ) eventUpdate_RET_Ile_Rek(this,null);
               }
            }
        }

        public virtual String RET_Ile_Rek_String
        {
            get
            {
                return Language.Str(RET_Ile_Rek, format_RET_Ile_Rek);
            }
            set
            {
                RET_Ile_Rek=Language.ValLong(value, format_RET_Ile_Rek, null, 0); 
            }
        }

        public virtual String FormatPAR_Zam_roku
        {
            get
            {
                return format_PAR_Zam_roku;
            }
        }

        /// <summary>
        /// Only the six-argument Run overload can preset this field.
        /// </summary>
        public virtual bool PAR_Zam_roku
        {
            get
            {
                return field_PAR_Zam_roku;
            }
            set
            {
               if( field_PAR_Zam_roku!=value ) 
               {
                   field_PAR_Zam_roku=value;
                   isDirty_PAR_Zam_roku=true;
                   if( eventUpdate_PAR_Zam_roku!=null ) eventUpdate_PAR_Zam_roku(this,null);
               }
            }
        }

        public virtual String PAR_Zam_roku_String
        {
            get
            {
                return Language.Str(PAR_Zam_roku, format_PAR_Zam_roku);
            }
            set
            {
                PAR_Zam_roku=Language.ValBool(value, format_PAR_Zam_roku, null, false); 
            }
        }

        public virtual String Formatvs_bruttoRowne0
        {
            get
            {
                return format_vs_bruttoRowne0;
            }
        }

        /// <summary>
        /// TaskInitialize overwrites this with the subprogram's RET_LOG.Tak_Nie_P. Any preset value
        /// only serves as the argument passed into that call.
        /// </summary>
        public virtual bool vs_bruttoRowne0
        {
            get
            {
                return field_vs_bruttoRowne0;
            }
            set
            {
               if( field_vs_bruttoRowne0!=value ) 
               {
                   field_vs_bruttoRowne0=value;
                   isDirty_vs_bruttoRowne0=true;
                   if( eventUpdate_vs_bruttoRowne0!=null ) eventUpdate_vs_bruttoRowne0(this,null);
               }
            }
        }

        public virtual String vs_bruttoRowne0_String
        {
            get
            {
                return Language.Str(vs_bruttoRowne0, format_vs_bruttoRowne0);
            }
            set
            {
                vs_bruttoRowne0=Language.ValBool(value, format_vs_bruttoRowne0, null, false); 
            }
        }

        public virtual String Formatv_obsluga_MPK
        {
            get
            {
                return format_v_obsluga_MPK;
            }
        }

        /// <summary>
        /// Replaced in TaskInitialize by the result of the second Daj_parametry call, in the same
        /// way as vs_bruttoRowne0.
        /// </summary>
        public virtual bool v_obsluga_MPK
        {
            get
            {
                return field_v_obsluga_MPK;
            }
            set
            {
               if( field_v_obsluga_MPK!=value ) 
               {
                   field_v_obsluga_MPK=value;
                   isDirty_v_obsluga_MPK=true;
                   if( eventUpdate_v_obsluga_MPK!=null ) eventUpdate_v_obsluga_MPK(this,null);
               }
            }
        }

        public virtual String v_obsluga_MPK_String
        {
            get
            {
                return Language.Str(v_obsluga_MPK, format_v_obsluga_MPK);
            }
            set
            {
                v_obsluga_MPK=Language.ValBool(value, format_v_obsluga_MPK, null, false); 
            }
        }

        public virtual String Formatv_PnB
        {
            get
            {
                return format_v_PnB;
            }
        }

        /// <summary>
        /// Replaced in TaskInitialize by RET_PnB from the PlusDaj_parametr_PnB_proc subprogram.
        /// </summary>
        public virtual bool v_PnB
        {
            get
            {
                return field_v_PnB;
            }
            set
            {
               if( field_v_PnB!=value ) 
               {
                   field_v_PnB=value;
                   isDirty_v_PnB=true;
                   if( eventUpdate_v_PnB!=null ) eventUpdate_v_PnB(this,null);
               }
            }
        }

        public virtual String v_PnB_String
        {
            get
            {
                return Language.Str(v_PnB, format_v_PnB);
            }
            set
            {
                v_PnB=Language.ValBool(value, format_v_PnB, null, false); 
            }
        }

        public virtual String FormatvRetCode
        {
            get
            {
                return format_vRetCode;
            }
        }

        /// <summary>
        /// Holds the value returned by the external call that RowInitialize makes for the loaded
        /// row.
        /// </summary>
        public virtual int vRetCode
        {
            get
            {
                return field_vRetCode;
            }
            set
            {
               if( field_vRetCode!=value ) 
               {
                   field_vRetCode=value;
                   isDirty_vRetCode=true;
                   if( eventUpdate_vRetCode!=null ) eventUpdate_vRetCode(this,null);
               }
            }
        }

        public virtual String vRetCode_String
        {
            get
            {
                return Language.Str(vRetCode, format_vRetCode);
            }
            set
            {
                vRetCode=Language.ValInt(value, format_vRetCode, null, 0); 
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by the typed setters with null EventArgs. Only eventUpdate_PAR_Rok_S has a
        /// subscriber inside this class, added and removed through RegisterUpdateHandlers and
        /// UnregisterUpdateHandlers.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_Rok;
        public event System.EventHandler eventUpdate_PAR_Mies;
        public event System.EventHandler eventUpdate_PAR_Rok_S;
        public event System.EventHandler eventUpdate_RET_Ok;
        public event System.EventHandler eventUpdate_RET_Ile_Rek;
        public event System.EventHandler eventUpdate_PAR_Zam_roku;
        public event System.EventHandler eventUpdate_vs_bruttoRowne0;
        public event System.EventHandler eventUpdate_v_obsluga_MPK;
        public event System.EventHandler eventUpdate_v_PnB;
        public event System.EventHandler eventUpdate_vRetCode;

        #endregion

        #region UpdateHandlers

        /// <summary>
        /// Reloads the table link whenever PAR_Rok_S changes while handlers are registered.
        /// DataInitialize unregisters it during its own load, so no field change during that load
        /// can run this handler.
        /// </summary>
        private void Update_PAR_Rok_S(Object sender, EventArgs e)
        {
            LoadTableRow7tableAMParAmor();
        }

        #endregion

        #region AdditionalRowMethods

        /// <summary>
        /// Sets both the Okres_obrotMin and Okres_obrotMax query parameters from PAR_Rok_S,
        /// rebuilds the source, and copies the first row's identity, Okres_obrot and WzorNrInw into
        /// the link. The where filter from InitDatabase references only Okres_obrotMin.
        /// </summary>
        private void LoadTableRow7tableAMParAmor()
        {
            if( DataSource7tableAMParAmor!=null )
            {
                DataSource7tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink7.PrepareOkres_obrot(PAR_Rok_S));
                DataSource7tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink7.PrepareOkres_obrot(PAR_Rok_S));
                DataSource7tableAMParAmor.ReinitSource();
            }
            if( DataSource7tableAMParAmor!=null )
            {
                // Only row 0 is read; any further matching rows, under the order that InitDatabase
                // set, are not read.
                if( DataSource7tableAMParAmor.HasRow(0) )
                {
                    DataRowView _row=DataSource7tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink7.ReadIdentity(_row);
                    tableAMParAmorLink7.ReadOkres_obrot(_row);
                    tableAMParAmorLink7.ReadWzorNrInw(_row);
                }
                else
                {
                    // Without this reset, the link would keep the previous record's identity and
                    // values after a query that matched nothing.
                    tableAMParAmorLink7.ResetIdentity();
                    tableAMParAmorLink7.Okres_obrot=0;
                    tableAMParAmorLink7.WzorNrInw="";
                }
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Called at the start of Run and at the end of every DataInitialize. Each call adds one
        /// subscription, so it has to stay paired with UnregisterUpdateHandlers, or one change
        /// would run the handler more than once.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventUpdate_PAR_Rok_S+=Update_PAR_Rok_S;
        }
        private void UnregisterUpdateHandlers()
        {
            eventUpdate_PAR_Rok_S-=Update_PAR_Rok_S;
        }

        #endregion

        #region Administration

        /// <summary>
        /// Registers each field under a display label with its type, a getter, a setter through the
        /// property, a raw setter on the backing field, and a dirty-flag reader. The unboxing casts
        /// throw InvalidCastException for any other type; for example, a boxed int passed for the
        /// long RET_Ile_Rek throws.
        /// </summary>
        private void RegisterFields()
        {
            reflect=new FieldStack(this, true);
            reflect.Register("PAR Rok", null, typeof(int), delegate() { return PAR_Rok; },
                delegate(Object val) { PAR_Rok=(int)val; },
                delegate(Object val) { field_PAR_Rok=(int)val; },
                delegate() { return isDirty_PAR_Rok; });
            reflect.Register("PAR Mies", null, typeof(int), delegate() { return PAR_Mies; },
                delegate(Object val) { PAR_Mies=(int)val; },
                delegate(Object val) { field_PAR_Mies=(int)val; },
                delegate() { return isDirty_PAR_Mies; });
            reflect.Register("PAR Rok S", null, typeof(int), delegate() { return PAR_Rok_S; },
                delegate(Object val) { PAR_Rok_S=(int)val; },
                delegate(Object val) { field_PAR_Rok_S=(int)val; },
                delegate() { return isDirty_PAR_Rok_S; });
            reflect.Register("RET Ok", null, typeof(bool), delegate() { return RET_Ok; },
                delegate(Object val) { RET_Ok=(bool)val; },
                delegate(Object val) { field_RET_Ok=(bool)val; },
                delegate() { return isDirty_RET_Ok; });
            reflect.Register("RET Ile Rek", null, typeof(long), delegate() { return RET_Ile_Rek; },
                delegate(Object val) { RET_Ile_Rek=(long)val; },
                delegate(Object val) { field_RET_Ile_Rek=(long)val; },
                delegate() { return isDirty_RET_Ile_Rek; });
            reflect.Register("PAR Zam.roku", null, typeof(bool), delegate() { return PAR_Zam_roku; },
                delegate(Object val) { PAR_Zam_roku=(bool)val; },
                delegate(Object val) { field_PAR_Zam_roku=(bool)val; },
                delegate() { return isDirty_PAR_Zam_roku; });
            // The table link registers its own two columns on the same FieldStack, in the middle
            // of this class's fields.
            tableAMParAmorLink7.RegisterOkres_obrot(reflect);
            tableAMParAmorLink7.RegisterWzorNrInw(reflect);
            reflect.Register("vs-bruttoRowne0", null, typeof(bool), delegate() { return vs_bruttoRowne0; },
                delegate(Object val) { vs_bruttoRowne0=(bool)val; },
                delegate(Object val) { field_vs_bruttoRowne0=(bool)val; },
                delegate() { return isDirty_vs_bruttoRowne0; });
            reflect.Register("v-obsluga MPK", null, typeof(bool), delegate() { return v_obsluga_MPK; },
                delegate(Object val) { v_obsluga_MPK=(bool)val; },
                delegate(Object val) { field_v_obsluga_MPK=(bool)val; },
                delegate() { return isDirty_v_obsluga_MPK; });
            reflect.Register("v-PnB", null, typeof(bool), delegate() { return v_PnB; },
                delegate(Object val) { v_PnB=(bool)val; },
                delegate(Object val) { field_v_PnB=(bool)val; },
                delegate() { return isDirty_v_PnB; });
            reflect.Register("vRetCode", null, typeof(int), delegate() { return vRetCode; },
                delegate(Object val) { vRetCode=(int)val; },
                delegate(Object val) { field_vRetCode=(int)val; },
                delegate() { return isDirty_vRetCode; });
        }
        /// <summary>
        /// Clears every dirty flag of this class plus those of the table link. After a row load,
        /// the isDirty_ flags therefore reflect only changes made since that load.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Rok = false;
            isDirty_PAR_Mies = false;
            isDirty_PAR_Rok_S = false;
            isDirty_RET_Ok = false;
            isDirty_RET_Ile_Rek = false;
            isDirty_PAR_Zam_roku = false;
            isDirty_vs_bruttoRowne0 = false;
            isDirty_v_obsluga_MPK = false;
            isDirty_v_PnB = false;
            isDirty_vRetCode = false;
            tableAMParAmorLink7.ResetDirty();
        }

        /// <summary>
        /// Static factory that returns a new instance bound to parentControl, the same as the
        /// one-argument constructor.
        /// </summary>
        public static Test_kartotek Provide(Object parentControl)
        {
            return new Test_kartotek(parentControl);
        }

        /// <summary>
        /// Runs once per Run, before InitDatabase. Any previous ZamknieciePrzerzuty task is
        /// terminated before a new one is provided and run, and then RET_Ok is set to true. The
        /// Daj_parametry field is provided anew for the second call, so Terminate and CloseForm
        /// later reach only that second instance.
        /// </summary>
        void TaskInitialize()
        {
            if( TaskZamknieciePrzerzuty!=null )
                TaskZamknieciePrzerzuty.Terminate();
            TaskZamknieciePrzerzuty=ZamknieciePrzerzuty.Provide(this);
            TaskZamknieciePrzerzuty.Run();
            RET_Ok = true;
            ProgDaj_parametry_Wpisz_domyslne=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            // PAR_Rok is read at this point, so it has to be set before Run begins, for example
            // through a Run overload. The current flag is passed in and then replaced by the
            // returned RET_LOG value.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok, "BRUTTO=0", vs_bruttoRowne0);
            vs_bruttoRowne0 = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProgDaj_parametry_Wpisz_domyslne=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok, "A_ROZKOSZ", v_obsluga_MPK);
            v_obsluga_MPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProgPlusDaj_parametr_PnB_proc=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
            // v_PnB is passed in and then replaced by RET_PnB once the call returns.
            ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
            v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
        }

        /// <summary>
        /// Builds the command line from trimmed, formatted values. For example, PAR_Mies 7 and
        /// PAR_Rok 1234 give the quoted argument "7|1234" after the fixed words. The returned code
        /// goes through the vRetCode setter, which marks it dirty only if the value changed.
        /// </summary>
        void RowInitialize()
        {
            vRetCode = External.ExternalProgramCall("Pomocnik.exe AMOR AMORSQL TESTKARTOTEK \""+Strings.STrim(Language.Str(PAR_Mies, format_PAR_Mies))+"|"+Strings.STrim(Language.Str(PAR_Rok, format_PAR_Rok))+"\"", true);
        }

        /// <summary>
        /// Sets the link to select [Okres_obrot.] and WzorNrInw, creates the table, filters on
        /// equality with the Okres_obrotMin parameter, orders by key 1, and only then takes the
        /// data source. DataInitialize fills that parameter before each query.
        /// </summary>
        void InitDatabase()
        {
            tableAMParAmorLink7.SetFields("[Okres_obrot.],WzorNrInw"); 
            tableAMParAmorLink7.CreateTable();
            tableAMParAmorLink7.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink7.SetOrder(tableAMParAmorLink7.GetKey(1, true));
            DataSource7tableAMParAmor=tableAMParAmorLink7.GetSource();
        }


        #endregion

        /// <summary>
        /// Subscribes the PAR_Rok_S handler before TaskInitialize, so setter calls from then on can
        /// reload the table. The loop runs while RowLoadData returns true. Because of the
        /// single-row check there, the loop body runs at most once.
        /// </summary>
        public virtual void Run()
        {
            executionControl=new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for(int rowNumber=0;RowLoadData(rowNumber);rowNumber++){
            RowInitialize();
            // Each of the three mode checks ends in the same Update call on the link, so one
            // Update runs for each mode flag that is set.
            if( executionControl.IsCreateMode )
            {
                tableAMParAmorLink7.Update();
            }
            if( executionControl.IsUpdateMode )
            {
                tableAMParAmorLink7.Update();
            }
            if( executionControl.IsDeleteMode )
            {
                tableAMParAmorLink7.Update();
            }
            executionControl.ApplicationEvents();
            }
            // Terminate runs before the ExecutionControl leaves FormStack, so child tasks and
            // subprograms are ended while this program is still on the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Null arguments keep the current field values. Non-null ones are written straight to the
        /// backing fields, so they set no dirty flags and raise no events, and a new PAR_Rok_S
        /// triggers no reload here. This form cannot preset PAR_Zam_roku.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_Rok_S, bool? ParamRET_Ok, long? ParamRET_Ile_Rek)
        {
            if(ParamPAR_Rok.HasValue) field_PAR_Rok=ParamPAR_Rok.Value;
            if(ParamPAR_Mies.HasValue) field_PAR_Mies=ParamPAR_Mies.Value;
            if(ParamPAR_Rok_S.HasValue) field_PAR_Rok_S=ParamPAR_Rok_S.Value;
            if(ParamRET_Ok.HasValue) field_RET_Ok=ParamRET_Ok.Value;
            if(ParamRET_Ile_Rek.HasValue) field_RET_Ile_Rek=ParamRET_Ile_Rek.Value;
            Run();
        }

        /// <summary>
        /// Same as the five-argument overload, plus a preset for PAR_Zam_roku.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mies, int? ParamPAR_Rok_S, bool? ParamRET_Ok, long? ParamRET_Ile_Rek, bool? ParamPAR_Zam_roku)
        {
            if(ParamPAR_Rok.HasValue) field_PAR_Rok=ParamPAR_Rok.Value;
            if(ParamPAR_Mies.HasValue) field_PAR_Mies=ParamPAR_Mies.Value;
            if(ParamPAR_Rok_S.HasValue) field_PAR_Rok_S=ParamPAR_Rok_S.Value;
            if(ParamRET_Ok.HasValue) field_RET_Ok=ParamRET_Ok.Value;
            if(ParamRET_Ile_Rek.HasValue) field_RET_Ile_Rek=ParamRET_Ile_Rek.Value;
            if(ParamPAR_Zam_roku.HasValue) field_PAR_Zam_roku=ParamPAR_Zam_roku.Value;
            Run();
        }
        /// <summary>
        /// Ends each child that exists and drops the PAR_Rok_S subscription. It does not remove
        /// executionControl from FormStack; Run does that afterwards.
        /// </summary>
        public virtual void Terminate()
        {
            if( TaskKwoty!=null )
                TaskKwoty.Terminate();
            if( TaskZamknieciePrzerzuty!=null )
                TaskZamknieciePrzerzuty.Terminate();
            if(ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if(ProgPlusDaj_parametr_PnB_proc != null)
            {
                ProgPlusDaj_parametr_PnB_proc.Terminate();
            }
            UnregisterUpdateHandlers();
        }
        /// <summary>
        /// Only forwards CloseForm to the children that exist; this object's own fields and
        /// handlers are left as they are.
        /// </summary>
        public virtual void CloseForm()
        {
            if( TaskKwoty!=null )
                TaskKwoty.CloseForm();
            if( TaskZamknieciePrzerzuty!=null )
                TaskZamknieciePrzerzuty.CloseForm();
            if(ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if(ProgPlusDaj_parametr_PnB_proc != null)
            {
                ProgPlusDaj_parametr_PnB_proc.CloseForm();
            }
        }

        /// <summary>
        /// singleRow is fixed at true, so once CurrentDataRow is anything but -1, the method
        /// returns false without loading. For example, RowNumber 0 with CurrentDataRow -1 loads,
        /// sets CurrentDataRow to 0 and returns true; the following call with RowNumber 1 then
        /// returns false. DisableKeys stays set while loading and is cleared on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool bufOk;
            bool singleRow;
            singleRow=true;
            if( executionControl.CurrentDataRow!=-1 )
            {
                if( singleRow )
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is set whatever DataInitialize returns, and ResetDirty runs in both
            // branches, so flags raised by the load itself are cleared.
            bufOk=DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if( bufOk )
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

        /// <summary>
        /// Unregisters the PAR_Rok_S handler for the duration and resets the link identity. It then
        /// runs the same query and row read as LoadTableRow7tableAMParAmor, re-registers the
        /// handler and reports success.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMParAmorLink7.ResetIdentity();
            if(DataSource7tableAMParAmor != null)
            {
                DataSource7tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink7.PrepareOkres_obrot(PAR_Rok_S));
                DataSource7tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink7.PrepareOkres_obrot(PAR_Rok_S));
                DataSource7tableAMParAmor.ReinitSource();
            }
            if( DataSource7tableAMParAmor!=null )
            {
                if( DataSource7tableAMParAmor.HasRow(0) )
                {
                    DataRowView _row=DataSource7tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink7.ReadIdentity(_row);
                    tableAMParAmorLink7.ReadOkres_obrot(_row);
                    tableAMParAmorLink7.ReadWzorNrInw(_row);
                }
                else
                {
                    tableAMParAmorLink7.ResetIdentity();
                    tableAMParAmorLink7.Okres_obrot=0;
                    tableAMParAmorLink7.WzorNrInw="";
                }
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Passes sendKeyBack to each subprogram that exists, ignores their results and returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusDaj_parametr_PnB_proc != null)
            {
                ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
