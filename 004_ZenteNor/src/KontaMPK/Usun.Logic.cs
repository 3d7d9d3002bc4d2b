/*
 * Runs a row-by-row task over tableSMPK records chosen by the parent's year and account, checking
 * first for a modification right and then, through an external program, whether the account is
 * still assigned elsewhere. Run pushes an ExecutionControl and calls TaskInitialize (rights and
 * account checks) before InitDatabase. It then loops: RowLoadData and DataInitialize load each row
 * and its link-8 row, RowInitialize settles v_Odp, and the mode branches write to the tables.
 * Three bool flags carry state between these steps: v_Koniec stops the loop, v_DefKont blocks
 * deletion, and v_Odp holds the user's answer. Terminate and CloseForm shut down whichever
 * external programs were created.
 */
using System;
using ZenteNor.Const;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.KontaMPK {

    // task main definition
    public class Usun {

        // task public fields

        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, where each field is registered by name with a getter, a setter,
        /// a raw setter and a dirty-flag reader.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Passed to Language.Str and Language.ValBool to convert v_Koniec to and from text.
        /// </summary>
        private const string format_v_Koniec = "X";

        /// <summary>
        /// When true, RowLoadData returns false, which ends the row loop; TaskInitialize sets it
        /// when the modification right is missing.
        /// </summary>
        public bool field_v_Koniec;
        public bool isDirty_v_Koniec;

        /// <summary>
        /// Passed to Language.Str and Language.ValBool to convert v_Odp to and from text.
        /// </summary>
        private const string format_v_Odp = "X";

        /// <summary>
        /// Holds the decision program's answer; in update mode the current tableSMPK row is deleted
        /// only while this is true.
        /// </summary>
        public bool field_v_Odp;
        public bool isDirty_v_Odp;

        /// <summary>
        /// Passed to Language.Str and Language.ValBool to convert v_DefKont to and from text.
        /// </summary>
        private const string format_v_DefKont = "X";

        /// <summary>
        /// Holds RET_Wystepuje from the account check; when true, RowInitialize shows a message
        /// instead of asking and forces v_Odp to false.
        /// </summary>
        public bool field_v_DefKont;
        public bool isDirty_v_DefKont;

        /// <summary>
        /// Run needs this: InitDatabase reads parent.tableSMPK, and TaskInitialize and
        /// DataInitialize read and write parent.parent.v0_Rok, so only an instance built with a
        /// parent can run.
        /// </summary>
        [ParentProgram(false, true)]
        public KontaMPKObslugaWykazu parent;

        // tables and links

        // 1 [s] -> [p] TableSMPK(AMPAR)
        public TableSMPK tableSMPK = new TableSMPK();
        /// <summary>
        /// Created in InitDatabase; it stays null if GetSource returns null, and then
        /// DataInitialize returns false for the first row, so no rows are processed.
        /// </summary>
        public DataEngine DataSourcetableSMPK;

        // 8 [s] -> [p] TableAMParAmor(AMO)
        public TableAMParAmor tableAMParAmorLink8 = new TableAMParAmor();
        private DataEngine DataSource8tableAMParAmor;

        // external handled tasks

        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusCzy_konto_MPK_wyst_PROC ProgPlusCzy_konto_MPK_wyst_PROC;
        public IiTN_decyzja ProgiTN_decyzja;

        // constructors

        public Usun() {

            // RegisterFields creates reflect, so every constructor has to call it.
            RegisterFields();
        }

        public Usun(KontaMPKObslugaWykazu parentControl) {
            parent = parentControl;

            RegisterFields();
        }

        // properties

        public virtual string Formatv_Koniec {
            get {
                return format_v_Koniec;
            }
        }

        public virtual bool v_Koniec {
            get {
                return field_v_Koniec;
            }

            set {
                // Only a real change marks the field dirty and raises the event; assigning the
                // same value does nothing.
                if (field_v_Koniec != value) {
                    field_v_Koniec = value;

                    isDirty_v_Koniec = true;

                    if (eventUpdate_v_Koniec != null) {
                        eventUpdate_v_Koniec(this, null);
                    }
                }
            }
        }

        public virtual string v_Koniec_String {
            get {
                // Converts the flag to text with its format constant; the setter below parses text
                // back and goes through the v_Koniec setter, so the dirty flag and event follow.
                return Language.Str(v_Koniec, format_v_Koniec);
            }

            set {
                v_Koniec = Language.ValBool(value, format_v_Koniec); 
            }
        }

        public virtual string Formatv_Odp {
            get {
                return format_v_Odp;
            }
        }

        public virtual bool v_Odp {
            get {
                return field_v_Odp;
            }

            set {
                // Only a real change marks the field dirty and raises the event; assigning the
                // same value does nothing.
                if (field_v_Odp != value) {
                    field_v_Odp = value;

                    isDirty_v_Odp = true;

                    if (eventUpdate_v_Odp != null) {
                        eventUpdate_v_Odp(this, null);
                    }
                }
            }
        }

        public virtual string v_Odp_String {
            get {
                return Language.Str(v_Odp, format_v_Odp);
            }

            set {
                v_Odp = Language.ValBool(value, format_v_Odp); 
            }
        }

        public virtual string Formatv_DefKont {
            get {
                return format_v_DefKont;
            }
        }

        public virtual bool v_DefKont {
            get {
                return field_v_DefKont;
            }

            set {
                // Only a real change marks the field dirty and raises the event; assigning the
                // same value does nothing.
                if (field_v_DefKont != value) {
                    field_v_DefKont = value;

                    isDirty_v_DefKont = true;

                    if (eventUpdate_v_DefKont != null) {
                        eventUpdate_v_DefKont(this, null);
                    }
                }
            }
        }

        public virtual string v_DefKont_String {
            get {
                return Language.Str(v_DefKont, format_v_DefKont);
            }

            set {
                v_DefKont = Language.ValBool(value, format_v_DefKont); 
            }
        }

        // events

        public event EventHandler eventUpdate_v_Koniec;

        public event EventHandler eventUpdate_v_Odp;

        public event EventHandler eventUpdate_v_DefKont;

        void RegisterFields() {

            reflect = new FieldStack(this);

            tableSMPK.RegisterRok(reflect);
            tableSMPK.RegisterKontoMPK(reflect);
            // The second delegate goes through the property (dirty flag and event); the third
            // writes the backing field directly and bypasses both.
            reflect.Register("v_Koniec", null, typeof(bool),
                delegate() {
                    return v_Koniec;
                },
                delegate(object val) {
                    v_Koniec = (bool)val;
                },
                delegate(object val) {
                    field_v_Koniec = (bool)val;
                },
                delegate() {
                    return isDirty_v_Koniec;
                });

            reflect.Register("v_Odp", null, typeof(bool),
                delegate() {
                    return v_Odp;
                },
                delegate(object val) {
                    v_Odp = (bool)val;
                },
                delegate(object val) {
                    field_v_Odp = (bool)val;
                },
                delegate() {
                    return isDirty_v_Odp;
                });

            reflect.Register("v_DefKont", null, typeof(bool),
                delegate() {
                    return v_DefKont;
                },
                delegate(object val) {
                    v_DefKont = (bool)val;
                },
                delegate(object val) {
                    field_v_DefKont = (bool)val;
                },
                delegate() {
                    return isDirty_v_DefKont;
                });

            tableAMParAmorLink8.RegisterOkres_obrot(reflect);
            tableAMParAmorLink8.RegisterData_BO(reflect);
            tableAMParAmorLink8.RegisterData_BZ(reflect);
        }

        /// <summary>
        /// Called by RowLoadData on both success and end of data, so values just read from a row do
        /// not count as user changes.
        /// </summary>
        void ResetDirty() {

            isDirty_v_Koniec = false;
            isDirty_v_Odp = false;
            isDirty_v_DefKont = false;

            tableSMPK.ResetDirty();
            tableAMParAmorLink8.ResetDirty();
        }

        // task construction

        public static Usun Provide(KontaMPKObslugaWykazu parentControl) {
            // Factory used to build the task bound to its parent.
            return new Usun(parentControl);
        }

        void TaskInitialize() {

            // initialization of external programs

            if (!Users.HasRight(AccessRights.ST_MODYFK)) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_Koniec = true;
            }
            if (!v_Koniec) {
                
                // Terminates any earlier instance before a new one is provided.
                if (ProgPlusiCentr != null) {
                    ProgPlusiCentr.Terminate();
                }
                ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
                ProgPlusiCentr.Run("Proszę czekać sprawdzam definicje kont");
                ProgPlusCzy_konto_MPK_wyst_PROC = ClassRepository.Repository.Provide<IPlusCzy_konto_MPK_wyst_PROC>(this);
                // Runs before any row is loaded, so it receives tableSMPK.KontoMPK as it stands at
                // that moment. The year and account are then copied back from the program's
                // parameters, and its result becomes v_DefKont.
                ProgPlusCzy_konto_MPK_wyst_PROC.Run(parent.parent.v0_Rok, tableSMPK.KontoMPK, v_DefKont);
                parent.parent.v0_Rok = ProgPlusCzy_konto_MPK_wyst_PROC.PAR_Rok_S.Rok;
                tableSMPK.KontoMPK = ProgPlusCzy_konto_MPK_wyst_PROC.PAR_Konto;
                v_DefKont = ProgPlusCzy_konto_MPK_wyst_PROC.RET_Wystepuje;
            }
        }

        void TaskFinalize() {

            // Puts the F2 key into the keyboard queue once the row loop has finished.
            Keyboard.KeyPut(EventDefs.KeyF2);
        }

        void RowInitialize() {

            // The two branches are exclusive: a blocked account gets a message and v_Odp = false;
            // otherwise the yes/no program runs with the current v_Odp as its default and its
            // answer replaces v_Odp.
            if (v_DefKont) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Konto przypisane do śr.trw./WNP.&Usuwanie niemożliwe.");
                v_Odp = false;
            }
            
            if (!v_DefKont) {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Skasować konto MPK?", v_Odp);
                v_Odp = ProgiTN_decyzja.Odpowiedz;
            }

        }

        void InitDatabase() {

            // Only Rok and KontoMPK are selected; the same names are registered into reflect in
            // RegisterFields.
            tableSMPK.SetFields("Rok,KontoMPK");
            tableSMPK.CreateTable();
            // Rok must equal @RokMin, and KontoMPK must equal @KontoMPKMin unless
            // @KontoMPKMinOption is 1; the Max values added below are not referenced by this
            // filter.
            tableSMPK.SetWhereFilter("(Rok = @RokMin) AND ((@KontoMPKMinOption = 1) OR ((KontoMPK = @KontoMPKMin)))");
            // Uses the caller's custom sort when ExecutionControl has one, otherwise the table's
            // first key.
            tableSMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSMPK.GetKey(1));
            DataSourcetableSMPK = tableSMPK.GetSource();
            if (DataSourcetableSMPK != null) {
                DataSourcetableSMPK.AddQuery("RokMin", tableSMPK.PrepareRok(parent.tableSMPK.Rok.Rok));
                DataSourcetableSMPK.AddQuery("RokMax", tableSMPK.PrepareRok(parent.tableSMPK.Rok.Rok));
                DataSourcetableSMPK.AddOption("KontoMPKMin", tableSMPK.PrepareKontoMPK(parent.tableSMPK.KontoMPK));
                DataSourcetableSMPK.AddOption("KontoMPKMax", tableSMPK.PrepareKontoMPK(parent.tableSMPK.KontoMPK));
                DataSourcetableSMPK.InitSource();
            }

            // The link source is created here without parameters; DataInitialize adds them and
            // reinitializes it for each row.
            tableAMParAmorLink8.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
            tableAMParAmorLink8.CreateTable();
            tableAMParAmorLink8.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink8.SetOrder(tableAMParAmorLink8.GetKey(1));
            DataSource8tableAMParAmor = tableAMParAmorLink8.GetSource();
        }

        // task body

        public virtual void Run() {
            // Pushed onto FormStack for the whole run and removed only after Terminate.
            executionControl = new ExecutionControl('M', false, false, true, false);

            FormStack.Stack.Add(executionControl);

            // task initialization

            TaskInitialize();
            InitDatabase();

            // start 'Rows'

            int rowNumber = 0;
            // Row numbers start at 0 and grow by one until RowLoadData returns false; for example,
            // with three matching rows, rows 0 to 2 are processed and row 3 ends the loop.
            while (RowLoadData(rowNumber)) {

                RowInitialize();

                // start 'Rows' body
                if (executionControl.IsCreateMode) {
                    // In create mode DataInitialize always returns true, so this loop ends only
                    // when v_Koniec becomes true.
                    tableSMPK.Insert();
                    tableAMParAmorLink8.Update();
                }
                if (executionControl.IsUpdateMode) {
                    // In update mode both tables are updated first, and the SMPK row is deleted
                    // afterwards only if the answer was yes.
                    tableSMPK.Update();
                    tableAMParAmorLink8.Update();
                    if (v_Odp) {
                        tableSMPK.Delete();
                    }
                }
                if (executionControl.IsDeleteMode) {
                    tableSMPK.Delete();
                    tableAMParAmorLink8.Update();
                }
                // end 'Rows' body

                executionControl.ApplicationEvents();

                ++rowNumber;
            }
            // end 'Rows'

            TaskFinalize();
            // Terminate runs before the ExecutionControl is removed from FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates every external program that was created, then closes their forms through
        /// CloseForm, drops both data sources and clears the table identities.
        /// </summary>
        public virtual void Terminate() {

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }
            if (ProgPlusCzy_konto_MPK_wyst_PROC != null) {
                ProgPlusCzy_konto_MPK_wyst_PROC.Terminate();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }

            CloseForm();
            DataSourcetableSMPK = null;
            tableSMPK.ResetIdentity();
            DataSource8tableAMParAmor = null;
            tableAMParAmorLink8.ResetIdentity();
        }

        /// <summary>
        /// Closes the forms of external programs that exist and skips those never provided.
        /// </summary>
        public virtual void CloseForm() {

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.CloseForm();
            }
            if (ProgPlusCzy_konto_MPK_wyst_PROC != null) {
                ProgPlusCzy_konto_MPK_wyst_PROC.CloseForm();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
        }

        /// <summary>
        /// Keys are disabled while loading. The method returns true only if DataInitialize found a
        /// row and v_Koniec is false; both paths clear dirty flags and re-enable keys.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;

            bool dataChanged = DataInitialize(RowNumber);
            // The row number is recorded even when loading fails.
            executionControl.CurrentDataRow = RowNumber;
            bool forcedQuit = v_Koniec;

            if (dataChanged && !forcedQuit) {
                ResetDirty();


                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();

            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode, returns false when there is no data source or no row at RowNumber.
        /// Create mode blanks the key fields and always returns true.
        /// </summary>
        bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                // Identities are cleared first, so a failed read leaves no identity from the
                // previous row.
                tableSMPK.ResetIdentity();
                tableAMParAmorLink8.ResetIdentity();

                // initialization of local datasource

                if (DataSourcetableSMPK == null) {
                    return false;
                }

                if (!DataSourcetableSMPK.HasRow(RowNumber)) {
                    return false;
                }

                System.Data.DataRowView dataRowViewtableSMPK = DataSourcetableSMPK.ReadRow(RowNumber);
                tableSMPK.ReadIdentity(dataRowViewtableSMPK);
                tableSMPK.ReadRok(dataRowViewtableSMPK);
                tableSMPK.ReadKontoMPK(dataRowViewtableSMPK);

                // datasource of link 8
                if (DataSource8tableAMParAmor != null) {
                    // The link row is looked up by the grandparent's year and re-queried for every
                    // row, so changes to v0_Rok take effect on the next row.
                    DataSource8tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink8.PrepareOkres_obrot(parent.parent.v0_Rok));
                    DataSource8tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink8.PrepareOkres_obrot(parent.parent.v0_Rok));
                    DataSource8tableAMParAmor.ReinitSource();
                }

                if (DataSource8tableAMParAmor != null) {
                    if (DataSource8tableAMParAmor.HasRow(0)) {
                        System.Data.DataRowView dataRowViewtableAMParAmor = DataSource8tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink8.ReadIdentity(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadOkres_obrot(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadData_BO(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadData_BZ(dataRowViewtableAMParAmor);
                    }
                    else {
                        tableAMParAmorLink8.ResetIdentity();
                        tableAMParAmorLink8.Okres_obrot = 0;
                        tableAMParAmorLink8.Data_BO = Dates.InitialDate;
                        tableAMParAmorLink8.Data_BZ = Dates.InitialDate;
                    }
                }
            }
            else {
                tableSMPK.ResetIdentity();
                tableAMParAmorLink8.ResetIdentity();
                // A new record starts with year 0 and an empty account.
                tableSMPK.Rok.Rok = 0;
                tableSMPK.KontoMPK = "";

                // datasource of link 8
                if (DataSource8tableAMParAmor != null) {
                    DataSource8tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink8.PrepareOkres_obrot(parent.parent.v0_Rok));
                    DataSource8tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink8.PrepareOkres_obrot(parent.parent.v0_Rok));
                    DataSource8tableAMParAmor.ReinitSource();
                }
                if (DataSource8tableAMParAmor != null) {
                    if (DataSource8tableAMParAmor.HasRow(0)) {
                        System.Data.DataRowView dataRowViewtableAMParAmor = DataSource8tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink8.ReadIdentity(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadOkres_obrot(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadData_BO(dataRowViewtableAMParAmor);
                        tableAMParAmorLink8.ReadData_BZ(dataRowViewtableAMParAmor);
                    }
                    else {
                        tableAMParAmorLink8.ResetIdentity();
                        tableAMParAmorLink8.Okres_obrot = 0;
                        tableAMParAmorLink8.Data_BO = Dates.InitialDate;
                        tableAMParAmorLink8.Data_BZ = Dates.InitialDate;
                    }
                }
            }

            return true;
        }

        // called for each subScreen overlaping task screen,
        virtual public bool ProcessKeys(bool sendKeyBack) {

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusCzy_konto_MPK_wyst_PROC != null) {
                ProgPlusCzy_konto_MPK_wyst_PROC.ProcessKeys(sendKeyBack);
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
