/*
 * Processes at most one document, keyed by a year, a numbering group and a document number. It
 * loads the first matching row from a Przekazywanie table and one from an INFODOK table, then runs
 * a chain of sub-tasks, each only when the Przekazywanie row exists. Run fixes the order: register
 * change handlers, TaskInitialize, InitDatabase, one RowLoadData/RowInitialize pass with
 * write-back, then TaskFinalize and Terminate. While handlers are attached, a change of year,
 * group or document number re-queries both tables. The boolean v_ok_* flags are read here but
 * never assigned, and they decide which error messages appear.
 */
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    /// <summary>
    /// Exposes parameters, locals and two table links as public fields and change-tracked
    /// properties, and passes itself as this to every sub-task and program it obtains.
    /// </summary>
    public class DordeTo_z_kopii_MILARO : IDordeTo_z_kopii_MILARO
    {
        /// <summary>
        /// Formats handed to Language.ZeroStr, Language.Str and Language.ValBool for each field;
        /// the matching Format* properties return the same values.
        /// </summary>
        private const string format_PAR_GrNum = "UUU";
        private const string format_PAR_Partner = "X";
        private const string format_PAR_Akcja = "X";
        private const string format_v_jest_przekaz = "X";
        private const string format_v_ok_kastra = "X";
        private const string format_v_ok_rozkosz = "X";
        private const string format_v_ok_rozkosz_dod = "X";
        private const string format_v_ok_czsklad = "X";
        private const string format_v_ok_dokoper = "X";
        private const string format_v_ok_infodok = "X";
        private const string format_v_obsluga_mpk = "X";
        private const string format_v_wiele_zdarzen = "X";

        /// <summary>
        /// Row buffers for the two tables. The load code copies the first matching row's columns
        /// into them, or zeroes them when nothing matches, and Run writes them back with Update.
        /// </summary>
        public RalsaDex.TablePrzekazywanie tablePrzekazywanieLink13 = new RalsaDex.TablePrzekazywanie();
        public RalsaDex.TableINFODOK tableINFODOKLink25 = new RalsaDex.TableINFODOK();
        /// <summary>
        /// Created anew in each Run and kept on FormStack.Stack for its duration; RowLoadData
        /// drives its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Name-based registry of every field, built once by RegisterFields from either
        /// constructor.
        /// </summary>
        public FieldStack reflect;

        // Parameters
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        /// <summary>
        /// Starts as ZeroStr of an empty string, the same normalization the setter applies, so the
        /// initial value matches what the setter would produce for empty input.
        /// </summary>
        public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
        /// <summary>
        /// Set by the property setter only on a real change, cleared by ResetDirty, and read by
        /// FieldStack through its IsDirty delegate.
        /// </summary>
        public bool isDirty_PAR_GrNum;
        // End of parameters

        private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
        // Parameters
        public string field_PAR_Partner = Language.ZeroStr("", format_PAR_Partner);
        /// <summary>
        /// Partner and action are tracked like the group number, but no handler is attached to
        /// their events, so changing them reloads nothing.
        /// </summary>
        public bool isDirty_PAR_Partner;
        public string field_PAR_Akcja = Language.ZeroStr("", format_PAR_Akcja);
        public bool isDirty_PAR_Akcja;
        // End of parameters

        // Locals
        public bool field_v_jest_przekaz;
        public bool isDirty_v_jest_przekaz;
        /// <summary>
        /// Working file name: TaskInitialize fills it from the name program and TaskFinalize passes
        /// it to the delete program.
        /// </summary>
        private RalsaDex.DataPelny_plik data_v_plik_rob = new RalsaDex.DataPelny_plik();
        /// <summary>
        /// Result flags checked in RowInitialize to decide on error messages. No code in this class
        /// assigns them, so each keeps its value, false at start, unless something sets it through
        /// the property, the field or FieldStack.
        /// </summary>
        public bool field_v_ok_kastra;
        public bool isDirty_v_ok_kastra;
        public bool field_v_ok_rozkosz;
        public bool isDirty_v_ok_rozkosz;
        public bool field_v_ok_rozkosz_dod;
        public bool isDirty_v_ok_rozkosz_dod;
        public bool field_v_ok_czsklad;
        public bool isDirty_v_ok_czsklad;
        public bool field_v_ok_dokoper;
        public bool isDirty_v_ok_dokoper;
        public bool field_v_ok_infodok;
        public bool isDirty_v_ok_infodok;
        /// <summary>
        /// Filled per row in RowInitialize from the Przekazywanie row, or from the INFODOK row when
        /// PAR_Partner is P.
        /// </summary>
        private RalsaDex.DataKRST data_v_KRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_v_NrInw = new RalsaDex.DataS_Indeks();
        /// <summary>
        /// Loaded per row in RowInitialize from the parameter program and gating the whole
        /// Rozdz_KOP branch.
        /// </summary>
        public bool field_v_obsluga_mpk;
        public bool isDirty_v_obsluga_mpk;
        /// <summary>
        /// Loaded once in TaskInitialize and gating Rozdz_dod_KOP inside the Rozdz_KOP branch.
        /// </summary>
        public bool field_v_wiele_zdarzen;
        public bool isDirty_v_wiele_zdarzen;
        // End of locals

        // Fields
        DataEngine DataSource13tablePrzekazywanie;
        DataEngine DataSource25tableINFODOK;
        /// <summary>
        /// Each holds the latest instance from Provide; RowInitialize replaces it when the step
        /// runs, and Terminate, CloseForm and ProcessKeys act on whatever is held.
        /// </summary>
        public KASTRA_KOP TaskKASTRA_KOP;
        public DOKOPER TaskDOKOPER;
        public Rozdz_KOP TaskRozdz_KOP;
        public Rozdz_dod_KOP TaskRozdz_dod_KOP;
        public CzSkl_KOP TaskCzSkl_KOP;
        public Zmiana_odpisow TaskZmiana_odpisow;
        public Wyc_Zmiany_opisow TaskWyc_Zmiany_opisow;
        /// <summary>
        /// Obtained from ClassRepository.Repository by interface, each time right before use, so
        /// each field keeps the last instance obtained.
        /// </summary>
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// Null when the parameterless constructor is used.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        // End of fields

        public DordeTo_z_kopii_MILARO()
        {
            // Without this call reflect stays null and no field is reachable by name.
            RegisterFields();
        }

        public DordeTo_z_kopii_MILARO(object parentControl)
        {
            // The parent is stored before registration; RegisterFields does not read it.
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Year parameter held as an object with its own Rok value, dirty flag and eventUpdate_Rok;
        /// RegisterUpdateHandlers hooks Update_PAR_Rok_S to that event.
        /// </summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get { return this.data_PAR_Rok_S; }
        }

        public virtual string FormatPAR_GrNum
        {
            get { return format_PAR_GrNum; }
        }

        /// <summary>
        /// Group-number parameter and one of the three keys in both table filters.
        /// </summary>
        public virtual string PAR_GrNum
        {
            get
            {
                return this.field_PAR_GrNum;
            }
            set
            {
                // The input is normalized before comparison, so two inputs that normalize to the
                // same string count as no change: no dirty flag and no event.
                string newValue = Language.ZeroStr(value, format_PAR_GrNum);
                if (this.field_PAR_GrNum != newValue)
                {
                    this.field_PAR_GrNum = newValue;
                    isDirty_PAR_GrNum = true;
                    // Raised with null EventArgs. While handlers are attached this reaches
                    // Update_PAR_GrNum, which re-queries both tables.
                    if (handlerUpdate_PAR_GrNum != null)
                        handlerUpdate_PAR_GrNum(this, null);
                }
            }
        }

        /// <summary>
        /// Document-number parameter object; its eventUpdate_NR_dokumentu reaches Update_PAR_NrDok.
        /// </summary>
        public virtual RalsaDex.DataNR_dokumentu PAR_NrDok
        {
            get { return this.data_PAR_NrDok; }
        }

        public virtual string FormatPAR_Partner
        {
            get { return "X"; }
        }

        /// <summary>
        /// Read only in RowInitialize, after ToUpper and STrim, where it is compared with P.
        /// </summary>
        public virtual string PAR_Partner
        {
            get
            {
                return this.field_PAR_Partner;
            }
            set
            {
                // The literal X is the same value as format_PAR_Partner.
                string newValue = Language.ZeroStr(value, "X");
                if (this.field_PAR_Partner != newValue)
                {
                    this.field_PAR_Partner = newValue;
                    isDirty_PAR_Partner = true;
                    if (handlerUpdate_PAR_Partner != null)
                        handlerUpdate_PAR_Partner(this, null);
                }
            }
        }

        public virtual string FormatPAR_Akcja
        {
            get { return "X"; }
        }

        /// <summary>
        /// Compared with Z and O in RowInitialize without case folding or trimming.
        /// </summary>
        public virtual string PAR_Akcja
        {
            get
            {
                return this.field_PAR_Akcja;
            }
            set
            {
                string newValue = Language.ZeroStr(value, "X");
                if (this.field_PAR_Akcja != newValue)
                {
                    this.field_PAR_Akcja = newValue;
                    isDirty_PAR_Akcja = true;
                    if (handlerUpdate_PAR_Akcja != null)
                        handlerUpdate_PAR_Akcja(this, null);
                }
            }
        }

        public virtual string Formatv_jest_przekaz
        {
            get { return format_v_jest_przekaz; }
        }

        /// <summary>
        /// Set by the load code to true when a Przekazywanie row matched and false otherwise; every
        /// sub-task in RowInitialize depends on it.
        /// </summary>
        public virtual bool v_jest_przekaz
        {
            get
            {
                return field_v_jest_przekaz;
            }
            set
            {
                // Same change-only rule as the string parameters, without normalization.
                if (field_v_jest_przekaz != value)
                {
                    field_v_jest_przekaz = value;
                    isDirty_v_jest_przekaz = true;
                    if (handlerUpdate_v_jest_przekaz != null)
                        handlerUpdate_v_jest_przekaz(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of the flag. The getter formats with the flag's format, and the setter parses
        /// with ValBool and the same X, then goes through the bool property so dirty tracking and
        /// the event still apply.
        /// </summary>
        public virtual string v_jest_przekaz_String
        {
            get
            {
                return Language.Str(v_jest_przekaz, format_v_jest_przekaz);
            }
            set
            {
                v_jest_przekaz = Language.ValBool(value, "X");
            }
        }

        /// <summary>
        /// The object itself is returned, so callers change Pelny_plik on it; the private reference
        /// is assigned only in its initializer.
        /// </summary>
        public virtual RalsaDex.DataPelny_plik v_plik_rob
        {
            get { return this.data_v_plik_rob; }
        }

        public virtual string Formatv_ok_kastra
        {
            get { return format_v_ok_kastra; }
        }

        /// <summary>
        /// Checked right after the KASTRA_KOP step to decide on the first message.
        /// </summary>
        public virtual bool v_ok_kastra
        {
            get
            {
                return field_v_ok_kastra;
            }
            set
            {
                if (field_v_ok_kastra != value)
                {
                    field_v_ok_kastra = value;
                    isDirty_v_ok_kastra = true;
                    if (handlerUpdate_v_ok_kastra != null)
                        handlerUpdate_v_ok_kastra(this, null);
                }
            }
        }

        public virtual string v_ok_kastra_String
        {
            get
            {
                return Language.Str(v_ok_kastra, format_v_ok_kastra);
            }
            set
            {
                v_ok_kastra = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_ok_rozkosz
        {
            get { return format_v_ok_rozkosz; }
        }

        /// <summary>
        /// Checked together with v_ok_rozkosz_dod, and only inside the v_obsluga_mpk branch.
        /// </summary>
        public virtual bool v_ok_rozkosz
        {
            get
            {
                return field_v_ok_rozkosz;
            }
            set
            {
                if (field_v_ok_rozkosz != value)
                {
                    field_v_ok_rozkosz = value;
                    isDirty_v_ok_rozkosz = true;
                    if (handlerUpdate_v_ok_rozkosz != null)
                        handlerUpdate_v_ok_rozkosz(this, null);
                }
            }
        }

        public virtual string v_ok_rozkosz_String
        {
            get
            {
                return Language.Str(v_ok_rozkosz, format_v_ok_rozkosz);
            }
            set
            {
                v_ok_rozkosz = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_ok_rozkosz_dod
        {
            get { return format_v_ok_rozkosz_dod; }
        }

        /// <summary>
        /// Still checked when Rozdz_dod_KOP was skipped because v_wiele_zdarzen is false.
        /// </summary>
        public virtual bool v_ok_rozkosz_dod
        {
            get
            {
                return field_v_ok_rozkosz_dod;
            }
            set
            {
                if (field_v_ok_rozkosz_dod != value)
                {
                    field_v_ok_rozkosz_dod = value;
                    isDirty_v_ok_rozkosz_dod = true;
                    if (handlerUpdate_v_ok_rozkosz_dod != null)
                        handlerUpdate_v_ok_rozkosz_dod(this, null);
                }
            }
        }

        public virtual string v_ok_rozkosz_dod_String
        {
            get
            {
                return Language.Str(v_ok_rozkosz_dod, format_v_ok_rozkosz_dod);
            }
            set
            {
                v_ok_rozkosz_dod = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_ok_czsklad
        {
            get { return format_v_ok_czsklad; }
        }

        /// <summary>
        /// Checked after the CzSkl_KOP step to decide on the fourth message.
        /// </summary>
        public virtual bool v_ok_czsklad
        {
            get
            {
                return field_v_ok_czsklad;
            }
            set
            {
                if (field_v_ok_czsklad != value)
                {
                    field_v_ok_czsklad = value;
                    isDirty_v_ok_czsklad = true;
                    if (handlerUpdate_v_ok_czsklad != null)
                        handlerUpdate_v_ok_czsklad(this, null);
                }
            }
        }

        public virtual string v_ok_czsklad_String
        {
            get
            {
                return Language.Str(v_ok_czsklad, format_v_ok_czsklad);
            }
            set
            {
                v_ok_czsklad = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_ok_dokoper
        {
            get { return format_v_ok_dokoper; }
        }

        /// <summary>
        /// Checked after the DOKOPER step to decide on the second message.
        /// </summary>
        public virtual bool v_ok_dokoper
        {
            get
            {
                return field_v_ok_dokoper;
            }
            set
            {
                if (field_v_ok_dokoper != value)
                {
                    field_v_ok_dokoper = value;
                    isDirty_v_ok_dokoper = true;
                    if (handlerUpdate_v_ok_dokoper != null)
                        handlerUpdate_v_ok_dokoper(this, null);
                }
            }
        }

        public virtual string v_ok_dokoper_String
        {
            get
            {
                return Language.Str(v_ok_dokoper, format_v_ok_dokoper);
            }
            set
            {
                v_ok_dokoper = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_ok_infodok
        {
            get { return format_v_ok_infodok; }
        }

        /// <summary>
        /// Registered and reset like the other flags, but RowInitialize does not read it.
        /// </summary>
        public virtual bool v_ok_infodok
        {
            get
            {
                return field_v_ok_infodok;
            }
            set
            {
                if (field_v_ok_infodok != value)
                {
                    field_v_ok_infodok = value;
                    isDirty_v_ok_infodok = true;
                    if (handlerUpdate_v_ok_infodok != null)
                        handlerUpdate_v_ok_infodok(this, null);
                }
            }
        }

        public virtual string v_ok_infodok_String
        {
            get
            {
                return Language.Str(v_ok_infodok, format_v_ok_infodok);
            }
            set
            {
                v_ok_infodok = Language.ValBool(value, "X");
            }
        }

        /// <summary>
        /// Written in RowInitialize; neither table link in this class reads it back.
        /// </summary>
        public virtual RalsaDex.DataKRST v_KRST
        {
            get { return this.data_v_KRST; }
        }

        public virtual RalsaDex.DataS_Indeks v_NrInw
        {
            get { return this.data_v_NrInw; }
        }

        public virtual string Formatv_obsluga_mpk
        {
            get { return format_v_obsluga_mpk; }
        }

        /// <summary>
        /// Drives whether the Rozdz steps run at all and whether their flags are checked.
        /// </summary>
        public virtual bool v_obsluga_mpk
        {
            get
            {
                return field_v_obsluga_mpk;
            }
            set
            {
                if (field_v_obsluga_mpk != value)
                {
                    field_v_obsluga_mpk = value;
                    isDirty_v_obsluga_mpk = true;
                    if (handlerUpdate_v_obsluga_mpk != null)
                        handlerUpdate_v_obsluga_mpk(this, null);
                }
            }
        }

        public virtual string v_obsluga_mpk_String
        {
            get
            {
                return Language.Str(v_obsluga_mpk, format_v_obsluga_mpk);
            }
            set
            {
                v_obsluga_mpk = Language.ValBool(value, "X");
            }
        }

        public virtual string Formatv_wiele_zdarzen
        {
            get { return format_v_wiele_zdarzen; }
        }

        /// <summary>
        /// Passed to the parameter program as its current value in TaskInitialize and overwritten
        /// with the result.
        /// </summary>
        public virtual bool v_wiele_zdarzen
        {
            get
            {
                return field_v_wiele_zdarzen;
            }
            set
            {
                if (field_v_wiele_zdarzen != value)
                {
                    field_v_wiele_zdarzen = value;
                    isDirty_v_wiele_zdarzen = true;
                    if (handlerUpdate_v_wiele_zdarzen != null)
                        handlerUpdate_v_wiele_zdarzen(this, null);
                }
            }
        }

        public virtual string v_wiele_zdarzen_String
        {
            get
            {
                return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen);
            }
            set
            {
                v_wiele_zdarzen = Language.ValBool(value, "X");
            }
        }

        /// <summary>
        /// Custom accessors marked Synchronized lock on this instance, so concurrent add and remove
        /// calls on these events serialize against each other.
        /// </summary>
        private EventHandler handlerUpdate_PAR_GrNum;
        public event EventHandler eventUpdate_PAR_GrNum
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_PAR_GrNum += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_PAR_GrNum -= value; }
        }

        private EventHandler handlerUpdate_PAR_Partner;
        public event EventHandler eventUpdate_PAR_Partner
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_PAR_Partner += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_PAR_Partner -= value; }
        }

        private EventHandler handlerUpdate_PAR_Akcja;
        public event EventHandler eventUpdate_PAR_Akcja
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_PAR_Akcja += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_PAR_Akcja -= value; }
        }

        /// <summary>
        /// Fired by the v_jest_przekaz setter, so it is raised during loading whenever a row's
        /// presence differs from the previous flag value.
        /// </summary>
        private EventHandler handlerUpdate_v_jest_przekaz;
        public event EventHandler eventUpdate_v_jest_przekaz
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_jest_przekaz += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_jest_przekaz -= value; }
        }

        private EventHandler handlerUpdate_v_ok_kastra;
        public event EventHandler eventUpdate_v_ok_kastra
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_kastra += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_kastra -= value; }
        }

        private EventHandler handlerUpdate_v_ok_rozkosz;
        public event EventHandler eventUpdate_v_ok_rozkosz
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_rozkosz += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_rozkosz -= value; }
        }

        private EventHandler handlerUpdate_v_ok_rozkosz_dod;
        public event EventHandler eventUpdate_v_ok_rozkosz_dod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_rozkosz_dod += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_rozkosz_dod -= value; }
        }

        private EventHandler handlerUpdate_v_ok_czsklad;
        public event EventHandler eventUpdate_v_ok_czsklad
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_czsklad += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_czsklad -= value; }
        }

        private EventHandler handlerUpdate_v_ok_dokoper;
        public event EventHandler eventUpdate_v_ok_dokoper
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_dokoper += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_dokoper -= value; }
        }

        private EventHandler handlerUpdate_v_ok_infodok;
        public event EventHandler eventUpdate_v_ok_infodok
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_ok_infodok += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_ok_infodok -= value; }
        }

        private EventHandler handlerUpdate_v_obsluga_mpk;
        public event EventHandler eventUpdate_v_obsluga_mpk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_obsluga_mpk += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_obsluga_mpk -= value; }
        }

        private EventHandler handlerUpdate_v_wiele_zdarzen;
        public event EventHandler eventUpdate_v_wiele_zdarzen
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_v_wiele_zdarzen += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_v_wiele_zdarzen -= value; }
        }

        /// <summary>
        /// Year, group and document number are all keys of both filters, so a change to any of them
        /// re-queries both tables; the three handlers do the same thing.
        /// </summary>
        void Update_PAR_Rok_S(object sender, EventArgs e)
        {
            LoadTableRow13tablePrzekazywanie();
            LoadTableRow25tableINFODOK();
        }

        void Update_PAR_GrNum(object sender, EventArgs e)
        {
            LoadTableRow13tablePrzekazywanie();
            LoadTableRow25tableINFODOK();
        }

        void Update_PAR_NrDok(object sender, EventArgs e)
        {
            LoadTableRow13tablePrzekazywanie();
            LoadTableRow25tableINFODOK();
        }

        /// <summary>
        /// Re-queries the Przekazywanie source with the current keys and copies its first row into
        /// tablePrzekazywanieLink13; DataInitialize repeats the same steps.
        /// </summary>
        void LoadTableRow13tablePrzekazywanie()
        {
            if (DataSource13tablePrzekazywanie != null)
            {
                // Min and Max receive the same prepared value, and the filter from InitDatabase
                // names only the Min ones, so each key is an exact match. With Rok 2023 and
                // NR_dokumentu 15, RokSMin/RokSMax both get the prepared 2023 and
                // NrDokMin/NrDokMax the prepared 15.
                DataSource13tablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanieLink13.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource13tablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanieLink13.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource13tablePrzekazywanie.AddQuery("GrNumMin", tablePrzekazywanieLink13.PrepareGrNum(this.PAR_GrNum));
                DataSource13tablePrzekazywanie.AddQuery("GrNumMax", tablePrzekazywanieLink13.PrepareGrNum(this.PAR_GrNum));
                DataSource13tablePrzekazywanie.AddQuery("NrDokMin", tablePrzekazywanieLink13.PrepareNrDok(this.PAR_NrDok.NR_dokumentu));
                DataSource13tablePrzekazywanie.AddQuery("NrDokMax", tablePrzekazywanieLink13.PrepareNrDok(this.PAR_NrDok.NR_dokumentu));
                // Called after all six parameters are in place, so the rerun sees the complete
                // set.
                DataSource13tablePrzekazywanie.ReinitSource();
            }
            if (DataSource13tablePrzekazywanie != null)
            {
                // Only row 0 is used; further matches are ignored, in the order set by SetOrder in
                // InitDatabase.
                if (DataSource13tablePrzekazywanie.HasRow(0))
                {
                    DataRowView rowView = DataSource13tablePrzekazywanie.ReadRow(0);
                    // Identity first, then the nine columns in the SetFields order, ten reads in
                    // all.
                    tablePrzekazywanieLink13.ReadIdentity(rowView);
                    tablePrzekazywanieLink13.ReadRokS(rowView);
                    tablePrzekazywanieLink13.ReadGrNum(rowView);
                    tablePrzekazywanieLink13.ReadNrDok(rowView);
                    tablePrzekazywanieLink13.ReadRok(rowView);
                    tablePrzekazywanieLink13.ReadMc(rowView);
                    tablePrzekazywanieLink13.ReadKRST(rowView);
                    tablePrzekazywanieLink13.ReadNrInw(rowView);
                    tablePrzekazywanieLink13.ReadWskZmianyOdpisu(rowView);
                    tablePrzekazywanieLink13.ReadPrzeTran(rowView);
                    // Set through the property, so the dirty flag and event fire when the value
                    // changes.
                    this.v_jest_przekaz = true;
                }
                else
                {
                    // With no match the identity is reset and every column becomes zero, empty or
                    // false, so nothing from an earlier document remains.
                    tablePrzekazywanieLink13.ResetIdentity();
                    tablePrzekazywanieLink13.RokS.Rok = 0;
                    tablePrzekazywanieLink13.GrNum = "";
                    tablePrzekazywanieLink13.NrDok.NR_dokumentu = 0;
                    tablePrzekazywanieLink13.Rok.Rok = 0;
                    tablePrzekazywanieLink13.Mc.Miesiac = 0;
                    tablePrzekazywanieLink13.KRST.KRST = 0;
                    tablePrzekazywanieLink13.NrInw.S_Indeks = "";
                    tablePrzekazywanieLink13.WskZmianyOdpisu = false;
                    tablePrzekazywanieLink13.PrzeTran = false;
                    this.v_jest_przekaz = false;
                }
            }
        }

        /// <summary>
        /// Same pattern for INFODOK, keyed by RokS, GrpNum and NrDokumentu. Unlike the
        /// Przekazywanie load it sets no flag, so a missing row shows only through zeroed fields.
        /// </summary>
        void LoadTableRow25tableINFODOK()
        {
            if (DataSource25tableINFODOK != null)
            {
                DataSource25tableINFODOK.AddQuery("RokSMin", tableINFODOKLink25.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource25tableINFODOK.AddQuery("RokSMax", tableINFODOKLink25.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource25tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink25.PrepareGrpNum(this.PAR_GrNum));
                DataSource25tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink25.PrepareGrpNum(this.PAR_GrNum));
                DataSource25tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink25.PrepareNrDokumentu(this.PAR_NrDok.NR_dokumentu));
                DataSource25tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink25.PrepareNrDokumentu(this.PAR_NrDok.NR_dokumentu));
                DataSource25tableINFODOK.ReinitSource();
            }
            if (DataSource25tableINFODOK != null)
            {
                if (DataSource25tableINFODOK.HasRow(0))
                {
                    DataRowView rowView = DataSource25tableINFODOK.ReadRow(0);
                    // Identity plus the sixteen columns listed in InitDatabase, seventeen reads in
                    // all.
                    tableINFODOKLink25.ReadIdentity(rowView);
                    tableINFODOKLink25.ReadRokS(rowView);
                    tableINFODOKLink25.ReadGrpNum(rowView);
                    tableINFODOKLink25.ReadNrDokumentu(rowView);
                    tableINFODOKLink25.ReadKRST(rowView);
                    tableINFODOKLink25.ReadNrInw(rowView);
                    tableINFODOKLink25.ReadDSP(rowView);
                    tableINFODOKLink25.ReadPartKRST(rowView);
                    tableINFODOKLink25.ReadPartNrInw(rowView);
                    tableINFODOKLink25.ReadPartDSP(rowView);
                    tableINFODOKLink25.ReadSezon(rowView);
                    tableINFODOKLink25.ReadMiesSezon(rowView);
                    tableINFODOKLink25.ReadMetodaBil(rowView);
                    tableINFODOKLink25.ReadMetodaPod(rowView);
                    tableINFODOKLink25.ReadRok(rowView);
                    tableINFODOKLink25.ReadMies(rowView);
                    tableINFODOKLink25.ReadSyDok(rowView);
                }
                else
                {
                    // KRST and NrInw here are plain values rather than nested objects as in the
                    // Przekazywanie link, and RowInitialize copies them as such.
                    tableINFODOKLink25.ResetIdentity();
                    tableINFODOKLink25.RokS.Rok = 0;
                    tableINFODOKLink25.GrpNum = "";
                    tableINFODOKLink25.NrDokumentu.NR_dokumentu = 0;
                    tableINFODOKLink25.KRST = 0;
                    tableINFODOKLink25.NrInw = "";
                    tableINFODOKLink25.DSP = "";
                    tableINFODOKLink25.PartKRST = 0;
                    tableINFODOKLink25.PartNrInw = "";
                    tableINFODOKLink25.PartDSP = "";
                    tableINFODOKLink25.Sezon.Tak_Nie_P = false;
                    tableINFODOKLink25.MiesSezon = "";
                    tableINFODOKLink25.MetodaBil = "";
                    tableINFODOKLink25.MetodaPod = "";
                    tableINFODOKLink25.Rok.Rok = 0;
                    tableINFODOKLink25.Mies.Miesiac = 0;
                    tableINFODOKLink25.SyDok.SY_dokumentu_Z = "";
                }
            }
        }

        /// <summary>
        /// Wires the three key parameters to their reload handlers. Run attaches them before
        /// TaskInitialize, and DataInitialize detaches and reattaches them around each load.
        /// </summary>
        void RegisterUpdateHandlers()
        {
            this.PAR_Rok_S.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_S);
            this.eventUpdate_PAR_GrNum += new EventHandler(Update_PAR_GrNum);
            this.PAR_NrDok.eventUpdate_NR_dokumentu += new EventHandler(Update_PAR_NrDok);
        }

        /// <summary>
        /// Each removal builds a new delegate, which still matches the attached one because
        /// delegate equality compares target and method.
        /// </summary>
        void UnregisterUpdateHandlers()
        {
            this.PAR_Rok_S.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_S);
            this.eventUpdate_PAR_GrNum -= new EventHandler(Update_PAR_GrNum);
            this.PAR_NrDok.eventUpdate_NR_dokumentu -= new EventHandler(Update_PAR_NrDok);
        }

        /// <summary>
        /// Builds reflect and enrolls every field under a display name. Each plain field gets a
        /// getter, a setter through the property (normalization, dirty flag, event), a raw setter
        /// that writes only the backing field, and a dirty probe. Data* objects and table links
        /// register their own members.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            // The third delegate writes field_PAR_GrNum directly, skipping ZeroStr, the dirty flag
            // and the reload event.
            reflect.Register("PAR GrNum",
                null,
                typeof(string),
                new FieldStack.GetValue(delegate { return this.PAR_GrNum; }),
                new FieldStack.SetValue(delegate(object val) { this.PAR_GrNum = (string)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_PAR_GrNum = (string)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_PAR_GrNum; }));
            data_PAR_NrDok.Register(reflect, "PAR NrDok");
            // This name is registered inside square brackets, unlike the others, and lookups must
            // use it as written.
            reflect.Register("[PAR Partner]",
                null,
                typeof(string),
                new FieldStack.GetValue(delegate { return this.PAR_Partner; }),
                new FieldStack.SetValue(delegate(object val) { this.PAR_Partner = (string)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_PAR_Partner = (string)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_PAR_Partner; }));
            reflect.Register("PAR Akcja",
                null,
                typeof(string),
                new FieldStack.GetValue(delegate { return this.PAR_Akcja; }),
                new FieldStack.SetValue(delegate(object val) { this.PAR_Akcja = (string)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_PAR_Akcja = (string)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_PAR_Akcja; }));
            reflect.Register("v-jest przekaz",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_jest_przekaz; }),
                new FieldStack.SetValue(delegate(object val) { this.v_jest_przekaz = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_jest_przekaz = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_jest_przekaz; }));
            // Link columns are registered by the links themselves, in the same order as the
            // SetFields lists in InitDatabase.
            tablePrzekazywanieLink13.RegisterRokS(reflect);
            tablePrzekazywanieLink13.RegisterGrNum(reflect);
            tablePrzekazywanieLink13.RegisterNrDok(reflect);
            tablePrzekazywanieLink13.RegisterRok(reflect);
            tablePrzekazywanieLink13.RegisterMc(reflect);
            tablePrzekazywanieLink13.RegisterKRST(reflect);
            tablePrzekazywanieLink13.RegisterNrInw(reflect);
            tablePrzekazywanieLink13.RegisterWskZmianyOdpisu(reflect);
            tablePrzekazywanieLink13.RegisterPrzeTran(reflect);
            tableINFODOKLink25.RegisterRokS(reflect);
            tableINFODOKLink25.RegisterGrpNum(reflect);
            tableINFODOKLink25.RegisterNrDokumentu(reflect);
            tableINFODOKLink25.RegisterKRST(reflect);
            tableINFODOKLink25.RegisterNrInw(reflect);
            tableINFODOKLink25.RegisterDSP(reflect);
            tableINFODOKLink25.RegisterPartKRST(reflect);
            tableINFODOKLink25.RegisterPartNrInw(reflect);
            tableINFODOKLink25.RegisterPartDSP(reflect);
            tableINFODOKLink25.RegisterSezon(reflect);
            tableINFODOKLink25.RegisterMiesSezon(reflect);
            tableINFODOKLink25.RegisterMetodaBil(reflect);
            tableINFODOKLink25.RegisterMetodaPod(reflect);
            tableINFODOKLink25.RegisterRok(reflect);
            tableINFODOKLink25.RegisterMies(reflect);
            tableINFODOKLink25.RegisterSyDok(reflect);
            data_v_plik_rob.Register(reflect, "v-plik rob");
            reflect.Register("v-ok-kastra",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_kastra; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_kastra = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_kastra = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_kastra; }));
            reflect.Register("v-ok-rozkosz",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_rozkosz; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_rozkosz = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_rozkosz = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_rozkosz; }));
            reflect.Register("v-ok-rozkosz dod",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_rozkosz_dod; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_rozkosz_dod = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_rozkosz_dod = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_rozkosz_dod; }));
            reflect.Register("v-ok-czsklad",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_czsklad; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_czsklad = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_czsklad = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_czsklad; }));
            reflect.Register("v-ok-dokoper",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_dokoper; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_dokoper = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_dokoper = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_dokoper; }));
            reflect.Register("v-ok-infodok",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_ok_infodok; }),
                new FieldStack.SetValue(delegate(object val) { this.v_ok_infodok = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_ok_infodok = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_ok_infodok; }));
            data_v_KRST.Register(reflect, "v-KRST");
            data_v_NrInw.Register(reflect, "v-NrInw");
            reflect.Register("v-obsluga mpk",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_obsluga_mpk; }),
                new FieldStack.SetValue(delegate(object val) { this.v_obsluga_mpk = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_obsluga_mpk = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_obsluga_mpk; }));
            reflect.Register("v-wiele zdarzen",
                null,
                typeof(bool),
                new FieldStack.GetValue(delegate { return this.v_wiele_zdarzen; }),
                new FieldStack.SetValue(delegate(object val) { this.v_wiele_zdarzen = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_wiele_zdarzen = (bool)val; }),
                new FieldStack.IsDirty(delegate { return this.isDirty_v_wiele_zdarzen; }));
        }

        /// <summary>
        /// Clears every dirty flag, including those inside the Data* objects and both table links.
        /// RowLoadData calls it after loading, so only changes made after the row was read count.
        /// For example, v_jest_przekaz set to true during the load reads as not dirty.
        /// </summary>
        void ResetDirty()
        {
            this.PAR_Rok_S.isDirty_Rok = false;
            this.isDirty_PAR_GrNum = false;
            this.PAR_NrDok.isDirty_NR_dokumentu = false;
            this.isDirty_PAR_Partner = false;
            this.isDirty_PAR_Akcja = false;
            this.isDirty_v_jest_przekaz = false;
            this.v_plik_rob.isDirty_Pelny_plik = false;
            this.isDirty_v_ok_kastra = false;
            this.isDirty_v_ok_rozkosz = false;
            this.isDirty_v_ok_rozkosz_dod = false;
            this.isDirty_v_ok_czsklad = false;
            this.isDirty_v_ok_dokoper = false;
            this.isDirty_v_ok_infodok = false;
            this.v_KRST.isDirty_KRST = false;
            this.v_NrInw.isDirty_S_Indeks = false;
            this.isDirty_v_obsluga_mpk = false;
            this.isDirty_v_wiele_zdarzen = false;
            this.tablePrzekazywanieLink13.ResetDirty();
            this.tableINFODOKLink25.ResetDirty();
        }

        /// <summary>
        /// Static factory returning a new instance bound to parentControl through the parameterized
        /// constructor.
        /// </summary>
        public static DordeTo_z_kopii_MILARO Provide(object parentControl)
        {
            return new DordeTo_z_kopii_MILARO(parentControl);
        }

        /// <summary>
        /// Runs before InitDatabase, so both sources are still null. It first obtains a working
        /// file name, passing the current one and storing the one returned. Then it fetches
        /// v_wiele_zdarzen for the year in PAR_Rok_S, passing the current flag and taking
        /// RET_LOG.Tak_Nie_P back, so the year must be set before Run.
        /// </summary>
        void TaskInitialize()
        {
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            this.ProgPlusiNazwa_ROB_losowy.Run(this.v_plik_rob.Pelny_plik);
            this.v_plik_rob.Pelny_plik = this.ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            this.ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", this.PAR_Rok_S.Rok, "A_DODZDMPK", this.v_wiele_zdarzen);
            this.v_wiele_zdarzen = this.ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }

        /// <summary>
        /// Hands the working file name to the delete program and stores whatever P_Plik_roboczy it
        /// reports back.
        /// </summary>
        void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            this.ProgPlusiKasuj_ROB.Run(this.v_plik_rob.Pelny_plik);
            this.v_plik_rob.Pelny_plik = this.ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        /// <summary>
        /// Per-row work after RowLoadData has filled both links. v_KRST and v_NrInw are chosen
        /// before any sub-task starts, and each v_ok check comes right after the step it belongs
        /// to.
        /// </summary>
        void RowInitialize()
        {
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Reloaded for every row, unlike v_wiele_zdarzen, with the current flag passed in and
            // replaced by the result.
            this.ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", this.PAR_Rok_S.Rok, "A_ROZKOSZ", this.v_obsluga_mpk);
            this.v_obsluga_mpk = this.ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            this.v_KRST.KRST = this.tablePrzekazywanieLink13.KRST.KRST;
            this.v_NrInw.S_Indeks = this.tablePrzekazywanieLink13.NrInw.S_Indeks;
            // For example, PAR_Partner p upper-cases to P, so the INFODOK values override the
            // Przekazywanie ones; when no INFODOK row matched those are 0 and empty.
            if (Strings.StrEquals(Strings.STrim(this.PAR_Partner.ToUpper()), "P"))
            {
                this.v_KRST.KRST = this.tableINFODOKLink25.KRST;
                this.v_NrInw.S_Indeks = this.tableINFODOKLink25.NrInw;
            }
            // Each sub-task runs only when the Przekazywanie row exists and receives this instance
            // through Provide(this).
            if (this.v_jest_przekaz)
            {
                TaskKASTRA_KOP = KASTRA_KOP.Provide(this);
                this.TaskKASTRA_KOP.Run();
            }
            // Checked whether or not KASTRA_KOP ran. With no Przekazywanie row the task is
            // skipped, and the message depends only on the flag's current value, which starts
            // false.
            if (!this.v_ok_kastra)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                // The message holds the year formatted with ####, the group number and the
                // document number formatted with #6; its last character, 1 to 4, differs between
                // the four checks.
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy przy ustaleniu&stanu przekazywanego dokumentu&Rok" + Language.Str(this.PAR_Rok_S.Rok, "####") + " gr.numeracji " + this.PAR_GrNum + " numer " + Language.Str(this.PAR_NrDok.NR_dokumentu, "#6") + "1");
            }
            if (this.v_jest_przekaz)
            {
                TaskDOKOPER = DOKOPER.Provide(this);
                this.TaskDOKOPER.Run();
            }
            if (!this.v_ok_dokoper)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy przy ustaleniu&stanu przekazywanego dokumentu&Rok" + Language.Str(this.PAR_Rok_S.Rok, "####") + " gr.numeracji " + this.PAR_GrNum + " numer " + Language.Str(this.PAR_NrDok.NR_dokumentu, "#6") + "2");
            }
            // Both running and checking the Rozdz steps happen only when v_obsluga_mpk is true.
            if (this.v_obsluga_mpk)
            {
                if (this.v_jest_przekaz)
                {
                    TaskRozdz_KOP = Rozdz_KOP.Provide(this);
                    this.TaskRozdz_KOP.Run();
                    // Rozdz_dod_KOP needs an existing row, v_obsluga_mpk and v_wiele_zdarzen
                    // together.
                    if (this.v_wiele_zdarzen)
                    {
                        TaskRozdz_dod_KOP = Rozdz_dod_KOP.Provide(this);
                        this.TaskRozdz_dod_KOP.Run();
                    }
                }
                // One message covers both flags; v_ok_rozkosz true and v_ok_rozkosz_dod false
                // still shows it.
                if (!this.v_ok_rozkosz || !this.v_ok_rozkosz_dod)
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy przy ustaleniu&stanu przekazywanego dokumentu&Rok" + Language.Str(this.PAR_Rok_S.Rok, "####") + " gr.numeracji " + this.PAR_GrNum + " numer " + Language.Str(this.PAR_NrDok.NR_dokumentu, "#6") + "3");
                }
            }
            if (this.v_jest_przekaz)
            {
                TaskCzSkl_KOP = CzSkl_KOP.Provide(this);
                this.TaskCzSkl_KOP.Run();
            }
            if (!this.v_ok_czsklad)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wystąpiły błędy przy ustaleniu&stanu przekazywanego dokumentu&Rok" + Language.Str(this.PAR_Rok_S.Rok, "####") + " gr.numeracji " + this.PAR_GrNum + " numer " + Language.Str(this.PAR_NrDok.NR_dokumentu, "#6") + "4");
            }
            // Action Z selects Zmiana_odpisow and O selects Wyc_Zmiany_opisow, each only when the
            // loaded Przekazywanie row has WskZmianyOdpisu set; with no row that column was reset
            // to false, so neither runs.
            if (this.tablePrzekazywanieLink13.WskZmianyOdpisu && Strings.StrEquals(this.PAR_Akcja, "Z"))
            {
                TaskZmiana_odpisow = Zmiana_odpisow.Provide(this);
                this.TaskZmiana_odpisow.Run();
            }
            if (this.tablePrzekazywanieLink13.WskZmianyOdpisu && Strings.StrEquals(this.PAR_Akcja, "O"))
            {
                TaskWyc_Zmiany_opisow = Wyc_Zmiany_opisow.Provide(this);
                this.TaskWyc_Zmiany_opisow.Run();
            }
        }

        /// <summary>
        /// Empty per-row step that Run calls between RowInitialize and the write-back.
        /// </summary>
        void RowContent()
        {
        }

        /// <summary>
        /// Defines the columns, filter and order of both links and obtains their data sources. It
        /// must run before RowLoadData, because loading skips the query while a source is null.
        /// </summary>
        void InitDatabase()
        {
            tablePrzekazywanieLink13.SetFields("RokS,GrNum,NrDok,Rok,Mc,KRST,NrInw,WskZmianyOdpisu,PrzeTran");
            tablePrzekazywanieLink13.CreateTable();
            // Only the Min parameters appear, so the three keys are matched exactly.
            tablePrzekazywanieLink13.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
            // The key chosen here decides which match becomes row 0 in the load code.
            tablePrzekazywanieLink13.SetOrder(tablePrzekazywanieLink13.GetKey(1, true));
            DataSource13tablePrzekazywanie = tablePrzekazywanieLink13.GetSource();
            tableINFODOKLink25.SetFields("RokS,GrpNum,NrDokumentu,KRST,NrInw,DSP,PartKRST,PartNrInw,PartDSP,Sezon,MiesSezon,MetodaBil,MetodaPod,Rok,Mies,SyDok");
            tableINFODOKLink25.CreateTable();
            tableINFODOKLink25.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
            tableINFODOKLink25.SetOrder(tableINFODOKLink25.GetKey(4, true));
            DataSource25tableINFODOK = tableINFODOKLink25.GetSource();
        }

        public virtual void Run()
        {
            // A fresh control per Run, so CurrentDataRow and the modes come from
            // ExecutionControl's constructor, not from an earlier Run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // From here on, changes to the key parameters reach the reload handlers, which run no
            // query until InitDatabase creates the sources.
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Continues while RowLoadData returns true; because of its CurrentDataRow check, the
            // loop finishes at most one iteration, with row 0.
            for (int CurrentDataRow = 0; RowLoadData(CurrentDataRow); CurrentDataRow++)
            {
                RowInitialize();
                RowContent();
                // In create, update and delete mode alike, both links are written back with
                // Update.
                if (executionControl.IsCreateMode)
                {
                    this.tablePrzekazywanieLink13.Update();
                    this.tableINFODOKLink25.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    this.tablePrzekazywanieLink13.Update();
                    this.tableINFODOKLink25.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    this.tablePrzekazywanieLink13.Update();
                    this.tableINFODOKLink25.Update();
                }
                executionControl.ApplicationEvents();
            }
            // TaskFinalize obtains and runs the delete program before Terminate, so Terminate also
            // ends that program before detaching the handlers.
            TaskFinalize();
            Terminate();
            // Removed after Terminate, pairing with the Add at the start of Run.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Copies the arguments into backing fields, then calls Run. The writes bypass the
        /// properties, so no dirty flag or event fires. A null year or document number keeps the
        /// previous value; after a run for 2023, Run(null, ...) still uses 2023.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_Partner, string ParamPAR_Akcja)
        {
            if (ParamPAR_Rok_S.HasValue)
            {
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            }
            // Strings are normalized with their formats, as the property setters do.
            this.field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
            if (ParamPAR_NrDok.HasValue)
            {
                PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
            }
            this.field_PAR_Partner = Language.ZeroStr(ParamPAR_Partner, FormatPAR_Partner);
            this.field_PAR_Akcja = Language.ZeroStr(ParamPAR_Akcja, FormatPAR_Akcja);
            Run();
        }

        /// <summary>
        /// Ends every sub-task and program still referenced, in a fixed order, then detaches the
        /// parameter handlers; the fields keep their references.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskKASTRA_KOP != null)
            {
                TaskKASTRA_KOP.Terminate();
            }
            if (TaskDOKOPER != null)
            {
                TaskDOKOPER.Terminate();
            }
            if (TaskRozdz_KOP != null)
            {
                TaskRozdz_KOP.Terminate();
            }
            if (TaskRozdz_dod_KOP != null)
            {
                TaskRozdz_dod_KOP.Terminate();
            }
            if (TaskCzSkl_KOP != null)
            {
                TaskCzSkl_KOP.Terminate();
            }
            if (TaskZmiana_odpisow != null)
            {
                TaskZmiana_odpisow.Terminate();
            }
            if (TaskWyc_Zmiany_opisow != null)
            {
                TaskWyc_Zmiany_opisow.Terminate();
            }
            if (this.ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if (this.ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (this.ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            // Detaching last leaves the handlers attached during the child Terminate calls.
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Forwards CloseForm to the same children as Terminate, in the same order, without
        /// detaching handlers.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskKASTRA_KOP != null)
            {
                TaskKASTRA_KOP.CloseForm();
            }
            if (TaskDOKOPER != null)
            {
                TaskDOKOPER.CloseForm();
            }
            if (TaskRozdz_KOP != null)
            {
                TaskRozdz_KOP.CloseForm();
            }
            if (TaskRozdz_dod_KOP != null)
            {
                TaskRozdz_dod_KOP.CloseForm();
            }
            if (TaskCzSkl_KOP != null)
            {
                TaskCzSkl_KOP.CloseForm();
            }
            if (TaskZmiana_odpisow != null)
            {
                TaskZmiana_odpisow.CloseForm();
            }
            if (TaskWyc_Zmiany_opisow != null)
            {
                TaskWyc_Zmiany_opisow.CloseForm();
            }
            if (this.ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if (this.ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (this.ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }

        /// <summary>
        /// Loads row RowNumber unless a row was already loaded in this execution; keys are disabled
        /// for the whole call and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Any value other than -1 ends the loop. After the first load CurrentDataRow holds
            // RowNumber, 0, so the next call returns false at once.
            if (executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize as written always returns true, so this call then returns true.
            bool executeResult = DataInitialize(RowNumber);
            // Recorded before the result is checked; this is what stops the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (executeResult)
            {
                // Dirty flags are cleared after loading on both paths, so values set by the load
                // itself never count as changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Full load of both tables for the current keys, with reload handlers detached for the
        /// duration. The query and copy steps match the two LoadTableRow methods. RowNumber is not
        /// used, and each call reads row 0.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detaching keeps a key change during the load from re-entering the reload handlers;
            // they are reattached just before returning.
            UnregisterUpdateHandlers();
            // Identities are cleared up front, so a null source leaves a link with a reset
            // identity but its earlier column values.
            tablePrzekazywanieLink13.ResetIdentity();
            tableINFODOKLink25.ResetIdentity();
            if (DataSource13tablePrzekazywanie != null)
            {
                DataSource13tablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanieLink13.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource13tablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanieLink13.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource13tablePrzekazywanie.AddQuery("GrNumMin", tablePrzekazywanieLink13.PrepareGrNum(this.PAR_GrNum));
                DataSource13tablePrzekazywanie.AddQuery("GrNumMax", tablePrzekazywanieLink13.PrepareGrNum(this.PAR_GrNum));
                DataSource13tablePrzekazywanie.AddQuery("NrDokMin", tablePrzekazywanieLink13.PrepareNrDok(this.PAR_NrDok.NR_dokumentu));
                DataSource13tablePrzekazywanie.AddQuery("NrDokMax", tablePrzekazywanieLink13.PrepareNrDok(this.PAR_NrDok.NR_dokumentu));
                DataSource13tablePrzekazywanie.ReinitSource();
            }
            if (DataSource13tablePrzekazywanie != null)
            {
                if (DataSource13tablePrzekazywanie.HasRow(0))
                {
                    DataRowView rowView = DataSource13tablePrzekazywanie.ReadRow(0);
                    tablePrzekazywanieLink13.ReadIdentity(rowView);
                    tablePrzekazywanieLink13.ReadRokS(rowView);
                    tablePrzekazywanieLink13.ReadGrNum(rowView);
                    tablePrzekazywanieLink13.ReadNrDok(rowView);
                    tablePrzekazywanieLink13.ReadRok(rowView);
                    tablePrzekazywanieLink13.ReadMc(rowView);
                    tablePrzekazywanieLink13.ReadKRST(rowView);
                    tablePrzekazywanieLink13.ReadNrInw(rowView);
                    tablePrzekazywanieLink13.ReadWskZmianyOdpisu(rowView);
                    tablePrzekazywanieLink13.ReadPrzeTran(rowView);
                    // Same rule as in the reload method: true on a match, false otherwise.
                    this.v_jest_przekaz = true;
                }
                else
                {
                    tablePrzekazywanieLink13.ResetIdentity();
                    tablePrzekazywanieLink13.RokS.Rok = 0;
                    tablePrzekazywanieLink13.GrNum = "";
                    tablePrzekazywanieLink13.NrDok.NR_dokumentu = 0;
                    tablePrzekazywanieLink13.Rok.Rok = 0;
                    tablePrzekazywanieLink13.Mc.Miesiac = 0;
                    tablePrzekazywanieLink13.KRST.KRST = 0;
                    tablePrzekazywanieLink13.NrInw.S_Indeks = "";
                    tablePrzekazywanieLink13.WskZmianyOdpisu = false;
                    tablePrzekazywanieLink13.PrzeTran = false;
                    this.v_jest_przekaz = false;
                }
            }
            if (DataSource25tableINFODOK != null)
            {
                DataSource25tableINFODOK.AddQuery("RokSMin", tableINFODOKLink25.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource25tableINFODOK.AddQuery("RokSMax", tableINFODOKLink25.PrepareRokS(this.PAR_Rok_S.Rok));
                DataSource25tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink25.PrepareGrpNum(this.PAR_GrNum));
                DataSource25tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink25.PrepareGrpNum(this.PAR_GrNum));
                DataSource25tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink25.PrepareNrDokumentu(this.PAR_NrDok.NR_dokumentu));
                DataSource25tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink25.PrepareNrDokumentu(this.PAR_NrDok.NR_dokumentu));
                DataSource25tableINFODOK.ReinitSource();
            }
            if (DataSource25tableINFODOK != null)
            {
                if (DataSource25tableINFODOK.HasRow(0))
                {
                    DataRowView rowView = DataSource25tableINFODOK.ReadRow(0);
                    tableINFODOKLink25.ReadIdentity(rowView);
                    tableINFODOKLink25.ReadRokS(rowView);
                    tableINFODOKLink25.ReadGrpNum(rowView);
                    tableINFODOKLink25.ReadNrDokumentu(rowView);
                    tableINFODOKLink25.ReadKRST(rowView);
                    tableINFODOKLink25.ReadNrInw(rowView);
                    tableINFODOKLink25.ReadDSP(rowView);
                    tableINFODOKLink25.ReadPartKRST(rowView);
                    tableINFODOKLink25.ReadPartNrInw(rowView);
                    tableINFODOKLink25.ReadPartDSP(rowView);
                    tableINFODOKLink25.ReadSezon(rowView);
                    tableINFODOKLink25.ReadMiesSezon(rowView);
                    tableINFODOKLink25.ReadMetodaBil(rowView);
                    tableINFODOKLink25.ReadMetodaPod(rowView);
                    tableINFODOKLink25.ReadRok(rowView);
                    tableINFODOKLink25.ReadMies(rowView);
                    tableINFODOKLink25.ReadSyDok(rowView);
                }
                else
                {
                    tableINFODOKLink25.ResetIdentity();
                    tableINFODOKLink25.RokS.Rok = 0;
                    tableINFODOKLink25.GrpNum = "";
                    tableINFODOKLink25.NrDokumentu.NR_dokumentu = 0;
                    tableINFODOKLink25.KRST = 0;
                    tableINFODOKLink25.NrInw = "";
                    tableINFODOKLink25.DSP = "";
                    tableINFODOKLink25.PartKRST = 0;
                    tableINFODOKLink25.PartNrInw = "";
                    tableINFODOKLink25.PartDSP = "";
                    tableINFODOKLink25.Sezon.Tak_Nie_P = false;
                    tableINFODOKLink25.MiesSezon = "";
                    tableINFODOKLink25.MetodaBil = "";
                    tableINFODOKLink25.MetodaPod = "";
                    tableINFODOKLink25.Rok.Rok = 0;
                    tableINFODOKLink25.Mies.Miesiac = 0;
                    tableINFODOKLink25.SyDok.SY_dokumentu_Z = "";
                }
            }
            RegisterUpdateHandlers();
            // Returns true whether or not rows were found; a missing row shows only through
            // v_jest_przekaz and zeroed columns.
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to every non-null child in the Terminate order, ignores their results
        /// and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskKASTRA_KOP != null)
            {
                this.TaskKASTRA_KOP.ProcessKeys(sendKeyBack);
            }
            if (TaskDOKOPER != null)
            {
                this.TaskDOKOPER.ProcessKeys(sendKeyBack);
            }
            if (TaskRozdz_KOP != null)
            {
                this.TaskRozdz_KOP.ProcessKeys(sendKeyBack);
            }
            if (TaskRozdz_dod_KOP != null)
            {
                this.TaskRozdz_dod_KOP.ProcessKeys(sendKeyBack);
            }
            if (TaskCzSkl_KOP != null)
            {
                this.TaskCzSkl_KOP.ProcessKeys(sendKeyBack);
            }
            if (TaskZmiana_odpisow != null)
            {
                this.TaskZmiana_odpisow.ProcessKeys(sendKeyBack);
            }
            if (TaskWyc_Zmiany_opisow != null)
            {
                this.TaskWyc_Zmiany_opisow.ProcessKeys(sendKeyBack);
            }
            if (this.ProgPlusiNazwa_ROB_losowy != null)
            {
                this.ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if (this.ProgDaj_parametry_Wpisz_domyslne != null)
            {
                this.ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            if (this.ProgPlusiKasuj_ROB != null)
            {
                this.ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
