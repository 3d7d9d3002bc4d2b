/*
 * Writes a Raport entry keyed by the current user and by the parent forms' period and current row,
 * with the description and error number taken from PAR_Opis and PAR_Nr. Run pushes an
 * ExecutionControl onto FormStack, sets RET_bledy on the grandparent form, prepares the Raport
 * table and its data source, then loops while RowLoadData returns true. DataInitialize binds the
 * operator and key query values and presets the row, RowInitialize overwrites the description and
 * number, and Write runs once for each mode flag that is set. After Terminate the control is taken
 * off the stack.
 */
namespace ZenteNor.Czy_mozna_zamknac {
    using System;
    using KMPRuntime.Auth;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;

    /// <summary>
    /// Generator <br />
    /// Klasa realizuje tworzenie wpisu w tabeli Raport
    /// </summary>
    public class LinkCreate_Raport_1 {

        /// <summary>
        /// Format used both to print and to parse PAR_Nr in PAR_Nr_String.
        /// </summary>
        private const string format_PAR_Nr = "###";

        /// <summary>Bufor obiektu ExecutionControl</summary>
        public ExecutionControl executionControl;
        /// <summary>Reflektor pola klasy wywołującej łącze</summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value of PAR_Nr; Run(String, int?) and the FieldStack raw setter write it
        /// directly, bypassing the dirty flag and update event.
        /// </summary>
        public int field_PAR_Nr;
        /// <summary>
        /// Set only by the PAR_Nr setter on a real change and cleared by ResetDirty each time
        /// RowLoadData prepares a row.
        /// </summary>
        public bool isDirty_PAR_Nr;
        /// <summary>Odwołanie do formularza macierzystego</summary>
        [ParentProgram(false, true)]
        public RozKosz parent;

        /// <summary>
        /// Obtained in InitDatabase; DataInitialize binds query values only when it is not null.
        /// </summary>
        private DataEngine DataSource2tableRaport;

        /// <summary>Parametr typu Raport</summary>
        public RalsaDex.TableRaport tableRaportLink2 = new RalsaDex.TableRaport();
        private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

        /// <summary>Opis: PAR Opis</summary>
        public virtual RalsaDex.DataS_Opis PAR_Opis { get { return data_PAR_Opis; } }

        public virtual string FormatPAR_Nr { get { return format_PAR_Nr; } }

        public virtual int PAR_Nr {
            get {
                return field_PAR_Nr;
            }
            set {
                // Assigning the current value does nothing: no dirty flag, no event.
                if (field_PAR_Nr != value) {
                    field_PAR_Nr = value;
                    isDirty_PAR_Nr = true;
                    if (eventUpdate_PAR_Nr != null) {
                        // Handlers get null event args and must read the new value from PAR_Nr.
                        eventUpdate_PAR_Nr(this, null);
                    }
                }
            }
        }

        public virtual string PAR_Nr_String {
            get {
                return Language.Str(PAR_Nr, format_PAR_Nr);
            }
            set {
                // Parsing goes through the PAR_Nr setter, so a changed value marks the field dirty
                // and raises eventUpdate_PAR_Nr.
                PAR_Nr = Language.ValInt(value, format_PAR_Nr);
            }
        }

        /// <summary>Zdarzenie aktualizacji pola</summary>
        public event EventHandler eventUpdate_PAR_Nr;

        public LinkCreate_Raport_1() {
            RegisterFields();
        }
        public LinkCreate_Raport_1(RozKosz parentControl) {
            parent = parentControl;
            RegisterFields();
        }


        /// <summary>
        /// Both constructors call this so the description, PAR Nr and the four table columns are
        /// registered with the FieldStack by name.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this);
            data_PAR_Opis.Register(reflect, "PAR Opis");
            // Delegates in order: getter, setter through the property (dirty flag and event), raw
            // setter on the backing field, dirty-flag query.
            reflect.Register("PAR Nr", null, typeof(int), delegate() {
                return PAR_Nr;
            }, delegate(object val) {
                PAR_Nr = (int)val;
            }, delegate(object val) {
                field_PAR_Nr = (int)val;
            }, delegate() {
                return isDirty_PAR_Nr;
            });
            tableRaportLink2.RegisterOperator(reflect);
            tableRaportLink2.RegisterKlucz(reflect);
            tableRaportLink2.RegisterSOpis(reflect);
            tableRaportLink2.RegisterNrBledu(reflect);
        }

        /// <summary>
        /// Runs after each row is prepared so values set by DataInitialize and parameters do not
        /// count as edits.
        /// </summary>
        private void ResetDirty() {
            PAR_Opis.isDirty_S_Opis = false;
            isDirty_PAR_Nr = false;
            tableRaportLink2.ResetDirty();
        }

        public static LinkCreate_Raport_1 Provide(RozKosz parentControl) {
            return new LinkCreate_Raport_1(parentControl);
        }

        private void TaskInitialize() {
            // Set before any row is loaded, so it is true even if nothing gets written.
            this.parent.parent.RET_bledy = true;
        }

        private void RowInitialize() {
            // Replaces the blank description and zero number that DataInitialize put in the row.
            tableRaportLink2.SOpis.S_Opis = PAR_Opis.S_Opis;
            tableRaportLink2.NrBledu = PAR_Nr;
        }

        private void InitDatabase() {
            tableRaportLink2.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink2.CreateTable();
            // Compares only against OperatorMin and KluczMin; the Max values bound in
            // DataInitialize are not used by this filter.
            tableRaportLink2.SetWhereFilter(@"(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            tableRaportLink2.SetOrder(tableRaportLink2.GetKey(1, true));
            DataSource2tableRaport = tableRaportLink2.GetSource();
        }

        /// <summary>Uruchomienie łącza</summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl); /* Umieszczenie na stosie */
            TaskInitialize();
            InitDatabase(); /* Inicjalizacja źródeł danych */
            // RowLoadData refuses any call once CurrentDataRow is not -1 and sets it to the row
            // number, so the body runs at most once, for row 0.
            for (int row = 0; RowLoadData(row); row++) {
                RowInitialize();
                // Each flag is tested separately, so Write is called once per flag that is true.
                if (executionControl.IsCreateMode == true) {
                    tableRaportLink2.Write();
                }
                if (executionControl.IsUpdateMode == true) {
                    tableRaportLink2.Write();
                }
                if (executionControl.IsSelectMode == true) {
                    tableRaportLink2.Write();
                }
                if (executionControl.IsDeleteMode == true) {
                    tableRaportLink2.Write();
                }
                executionControl.ApplicationEvents();
            } /* next row */
            Terminate();
            FormStack.Stack.Remove(executionControl); /* Zdjęcie ze stosu */
        }

        /// <summary>Uruchomienie łącza z przekazaniem parametrów wejściowych</summary>
        public virtual void Run(String ParamPAR_Opis, int? ParamPAR_Nr) {
            // Writes backing fields directly, so parameters raise no events; a null ParamPAR_Nr
            // keeps the current PAR_Nr.
            PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
            if (ParamPAR_Nr != null) { field_PAR_Nr = (int)ParamPAR_Nr; }
            Run();
        }

        /// <summary>Czynności wykonywane przy zakończeniu</summary>
        public virtual void Terminate() {
        }

        /// <summary>Polecenie zamknięcia okna</summary>
        public virtual void CloseForm() {
        }

        /// <summary>Ładowanie danych wiersza</summary>
        /// <param name='RowNumber'>Numer kolejny wiersza</param>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row is prepared and are re-enabled on every return
            // path.
            executionControl.DisableKeys = true;
            bool rowOK;
            if (executionControl.CurrentDataRow != -1 & true) {
                executionControl.DisableKeys = false;
                return false;
            }
            rowOK = DataInitialize(RowNumber);
            // Recording the row number makes the next call stop at the CurrentDataRow check.
            executionControl.CurrentDataRow = RowNumber;
            if (rowOK) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            tableRaportLink2.ResetIdentity();
            if(DataSource2tableRaport != null) {
                // Min and Max get the same upper-cased User(0) name, so the range is a single
                // operator.
                DataSource2tableRaport.AddQuery("OperatorMin", tableRaportLink2.PrepareOperator(Users.User(0).ToUpper()));
                DataSource2tableRaport.AddQuery("OperatorMax", tableRaportLink2.PrepareOperator(Users.User(0).ToUpper()));
                // Key is the year formatted "#4", the month "#2" and KRST "#3" concatenated,
                // followed by the NrInw index; Min equals Max, so one key is selected.
                DataSource2tableRaport.AddQuery("KluczMin", tableRaportLink2.PrepareKlucz(Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks));
                DataSource2tableRaport.AddQuery("KluczMax", tableRaportLink2.PrepareKlucz(Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks));
                DataSource2tableRaport.ReinitSource();
            }
            tableRaportLink2.Operator.Operator = Users.User(0).ToUpper();
            // The row gets the same key string, so a written entry matches the filter.
            tableRaportLink2.Klucz.Komentarz = Language.Str(parent.parent.PAR_Rok, "#4") + Language.Str(parent.parent.PAR_M_c, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks;
            tableRaportLink2.SOpis.S_Opis = "";
            tableRaportLink2.NrBledu = 0;
            // Always succeeds, so RowLoadData returns false only through the CurrentDataRow check.
            return true;
        }

        /// <summary>Standardowa obsługa przycisków poleceń zastrzeżonych w KMPRuntime</summary>
        /// <param name='sendKeyBack'>Jeżeli rozpoznano klawisz zastrzeżony 'sendKeyBack' otrzymuje wartość TRUE</param>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Reports no key as handled, whatever sendKeyBack holds.
            return false;
        }
    }
}
