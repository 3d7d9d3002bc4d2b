/*
 * Runs one pass over the table rows of a single period and finds rows that share the same
 * composite key, so that duplicates can be removed. InitDatabase filters the table by the year and
 * month of the parent's current date and by the grandparent's KRST and index parameters, then
 * sorts the rows. For each row, Run calls RowLoadData and DataInitialize to read the fields and
 * build the key string v_onchange. It resets the counter v_licznik whenever the key differs from
 * the previous row's key, then increments it. In update mode it deletes every row whose counter
 * exceeds 1. The key is built the same way in the five field-change handlers, which are subscribed
 * for the run and detached during each row read.
 */
namespace ZenteNor.PlusPodwojne_rekordy_NAP
{
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// Definiuje zależności między powtórzeniami z powodu relacji
    /// ilościowej z kontami MPK
    /// <para>Plik programu            : DefKont.cs</para>
    /// </summary>
    public class DefKont
    {
        /// <summary>
        /// Próbka wyrażenia dla pola wirtualnego 'v-onchange'.
        /// </summary>
        private const string format_v_onchange = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        
        /// <summary>
        /// Próbka wyrażenia dla pola wirtualnego 'v-licznik'.
        /// </summary>
        private const string format_v_licznik = "##";
        
        /// <summary>
        /// Komprerent 'executionControl'.
        /// <para>&quot;Sterowanie programem&quot;</para>
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Obsługa dynamicznego odwołania się do pól zmiennych.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Zmienna przechowująca status zmiany 'v-onchange'.
        /// </summary>
        public bool isDirty_v_onchange;
        
        /// <summary>
        /// Licznik rekordów o tej samej wartości 'v-onchange'.
        /// <para>Przestrzeń wartości              : 0 ... 99</para>
        /// </summary>
        public int field_v_licznik;
        
        /// <summary>
        /// Zmienna przechowująca status zmiany 'v-licznik'.
        /// </summary>
        public bool isDirty_v_licznik;
        
        /// <summary>
        /// Buffer for the current row's identity and its five key fields (Rok, Mies, KRST, NrInw,
        /// NrKol). Changes to these fields raise the events that rebuild v_onchange while the
        /// handlers are subscribed.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        
        /// <summary>
        /// Ciąg znaków pasujący do próbki wyrażenia 'XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX'
        /// </summary>
        public string field_v_onchange = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        
        /// <summary>
        /// Nadrzędna klasa dla wszystkich klas w przestrzeni nazw
        /// AMor.PlusPodwojne_rekordy_NAP.
        /// </summary>
        [ParentProgram(false, true)]
        public Dla_kazdego_roku parent;
        
        /// <summary>
        /// Instancja 'DataSource' dla tabeli 'TableDefKontMPK'.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
        
        /// <summary>
        /// Konstruktor klasy 'DefKont'.
        /// </summary>
        public DefKont() : 
                base()
        {
            // This constructor leaves parent null, but InitDatabase reads parent.v_data and
            // parent.parent, so Run needs an instance built with a parent.
            RegisterFields();
        }
        
        /// <summary>
        /// Konstruktor klasy 'DefKont'.
        /// </summary>
        public DefKont(Dla_kazdego_roku parentControl) : 
                base()
        {
            // The parent must be stored before Run, because it supplies the period date and,
            // through its own parent, the KRST and index filters.
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Właściwość szablonu 'v-onchange'.
        /// </summary>
        public virtual string Formatv_onchange
        {
            get
            {
                return format_v_onchange;
            }
        }
        
        /// <summary>
        /// Właściwość  'v-onchange'.
        /// </summary>
        public virtual string v_onchange
        {
            get
            {
                return field_v_onchange;
            }
            set
            {
                // The incoming value is normalised with the 30-character pattern before the
                // comparison. So the dirty flag and the event fire only when the normalised key
                // really differs, and a row whose key equals the previous row's key leaves
                // isDirty_v_onchange false.
                if (field_v_onchange != KMPRuntime.Lang.Language.ZeroStr(value, format_v_onchange))
                {
                    field_v_onchange = KMPRuntime.Lang.Language.ZeroStr(value, format_v_onchange);
                    // Run reads this flag to tell that a row starts a new group of equal keys.
                    isDirty_v_onchange = true;
                    if (eventUpdate_v_onchange != null)
                    {
                        eventUpdate_v_onchange(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Właściwość szablonu 'v-licznik'.
        /// </summary>
        public virtual string Formatv_licznik
        {
            get
            {
                return format_v_licznik;
            }
        }
        
        /// <summary>
        /// Właściwość  'v-licznik'.
        /// </summary>
        public virtual int v_licznik
        {
            get
            {
                return field_v_licznik;
            }
            set
            {
                // The counter follows the same rule: its flag and event change only on a real
                // change of value.
                if (field_v_licznik != value)
                {
                    field_v_licznik = value;
                    isDirty_v_licznik = true;
                    if (eventUpdate_v_licznik != null)
                    {
                        eventUpdate_v_licznik(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Właściwość ciągu  'v-licznik'.
        /// </summary>
        public virtual string v_licznik_String
        {
            get
            {
                // Formats the counter through the "##" pattern; the setter below parses text
                // through the same pattern and assigns it via v_licznik, so the dirty flag and
                // event apply.
                return KMPRuntime.Lang.Language.Str(v_licznik, format_v_licznik);
            }
            set
            {
                v_licznik = KMPRuntime.Lang.Language.ValInt(value, format_v_licznik, null, 0);
            }
        }
        
        /// <summary>
        /// Właściwość  'v-onchange'
        /// </summary>
        public event System.EventHandler eventUpdate_v_onchange;
        
        /// <summary>
        /// Właściwość  'v-licznik'
        /// </summary>
        public event System.EventHandler eventUpdate_v_licznik;
        
        /// <summary>
        /// Właściwość 'Rok'
        /// </summary>
        private void Update_RokTableDefKontMPK(object sender, System.EventArgs e)
        {
            // Each of the five handlers rebuilds the full key in the same order: year, month,
            // KRST, index text, then NrKol number. A change to this expression must be made the
            // same way in all five handlers and in both branches of DataInitialize, or equal rows
            // would produce different keys.
            v_onchange = 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
              (tableDefKontMPK.NrInw.S_Indeks + 
              KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
        }
        
        /// <summary>
        /// Właściwość 'Miesiac'
        /// </summary>
        private void Update_MiesTableDefKontMPK(object sender, System.EventArgs e)
        {
            v_onchange = 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
              (tableDefKontMPK.NrInw.S_Indeks + 
              KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
        }
        
        /// <summary>
        /// Właściwość 'KRST'
        /// </summary>
        private void Update_KRSTTableDefKontMPK(object sender, System.EventArgs e)
        {
            v_onchange = 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
              (tableDefKontMPK.NrInw.S_Indeks + 
              KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
        }
        
        /// <summary>
        /// Właściwość 'NrInw'
        /// </summary>
        private void Update_NrInwTableDefKontMPK(object sender, System.EventArgs e)
        {
            v_onchange = 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
              (tableDefKontMPK.NrInw.S_Indeks + 
              KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
        }
        
        /// <summary>
        /// Właściwość 'Numer'
        /// </summary>
        private void Update_NrKolTableDefKontMPK(object sender, System.EventArgs e)
        {
            v_onchange = 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
              (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
              (tableDefKontMPK.NrInw.S_Indeks + 
              KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
        }
        
        /// <summary>
        /// Zarejestruj obsługę zmian
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Run subscribes these handlers once before the first read. DataInitialize then
            // detaches and reattaches them around each row load.
            tableDefKontMPK.Rok.eventUpdate_Rok += new System.EventHandler(Update_RokTableDefKontMPK);
            tableDefKontMPK.Mies.eventUpdate_Miesiac += new System.EventHandler(Update_MiesTableDefKontMPK);
            tableDefKontMPK.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableDefKontMPK);
            tableDefKontMPK.NrKol.eventUpdate_Numer += new System.EventHandler(Update_NrKolTableDefKontMPK);
        }
        
        /// <summary>
        /// Anuluj rejestrację obsługi zmian
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removing with a new delegate works because C# delegates compare equal when target
            // and method match. Removing a handler that is not subscribed does nothing, so this
            // can safely follow an earlier Terminate call.
            tableDefKontMPK.Rok.eventUpdate_Rok -= new System.EventHandler(Update_RokTableDefKontMPK);
            tableDefKontMPK.Mies.eventUpdate_Miesiac -= new System.EventHandler(Update_MiesTableDefKontMPK);
            tableDefKontMPK.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_NrInwTableDefKontMPK);
            tableDefKontMPK.NrKol.eventUpdate_Numer -= new System.EventHandler(Update_NrKolTableDefKontMPK);
        }
        
        /// <summary>
        /// Rejestrowanie pól zmiennych.
        /// </summary>
        private void RegisterFields()
        {
            // The FieldStack is bound to this instance and receives the table fields first, then
            // the two virtual fields.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            // Each virtual field is registered with four delegates: a getter, a setter through the
            // property, a raw setter on the backing field, and a dirty-flag query.
            reflect.Register("v-onchange", null, typeof(string),
                new KMPRuntime.Lang.FieldStack.GetValue(delegate
                {
                    return this.v_onchange;
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    this.v_onchange = ((string)(val));
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    // The raw setter writes the backing field directly, so it sets no dirty flag
                    // and raises no event.
                    this.field_v_onchange = ((string)(val));
                }),
                new KMPRuntime.Lang.FieldStack.IsDirty(delegate
                {
                    return this.isDirty_v_onchange;
                }));
            reflect.Register("v-licznik", null, typeof(int),
                new KMPRuntime.Lang.FieldStack.GetValue(delegate
                {
                    return this.v_licznik;
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    this.v_licznik = ((int)(val));
                }),
                new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
                {
                    this.field_v_licznik = ((int)(val));
                }),
                new KMPRuntime.Lang.FieldStack.IsDirty(delegate
                {
                    return this.isDirty_v_licznik;
                }));
        }
        
        /// <summary>
        /// Resetuj status pól które zostały zmienione.
        /// </summary>
        private void ResetDirty()
        {
            // This clears the virtual flags and the table's own flags. Run calls it after the
            // group check, so the next row's key is compared with a clean flag.
            isDirty_v_onchange = false;
            isDirty_v_licznik = false;
            tableDefKontMPK.ResetDirty();
        }
        
        /// <summary>
        /// Utwórz instancję klasy i przypisz ją do obiektu parent
        /// (controler).
        /// </summary>
        public static DefKont Provide(Dla_kazdego_roku parentControl)
        {
            // Dla_kazdego_roku.RowInitialize calls this factory and then Run once for each period.
            return new DefKont(parentControl);
        }
        
        /// <summary>
        /// Wyzeruj licznik przy zmianie wartości 'v-onchange'.
        /// </summary>
        private void ChangeInitialize_field_v_onchangePREFIX()
        {
            // The counter is reset to 0 at the start of each key group, and RowInitialize then
            // raises it to 1.
            v_licznik = 0;
        }
        
        /// <summary>
        /// Zainicjuj raport dla wszystkich predefiniowanych pól.
        /// </summary>
        private void RowInitialize()
        {
            //RV: Przypisanie.
            v_licznik = (v_licznik + 1);
        }
        
        /// <summary>
        /// Zainicjuj dane dla wybranej bazy danych.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the execution mode before the table and query are set up.
            executionControl.RestoreCurrentMode();
            // Selects only the five key fields and creates the table buffer for them.
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
            tableDefKontMPK.CreateTable();
            // wszystkie konta w roku, miesiącu, KRST, indeks pominięty lub zgodny
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // Duplicates are found only between neighbouring rows, so the sort order must bring
            // equal keys together. Without a custom sort, key 1 of the table is used.
            tableDefKontMPK.SetOrder(((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableDefKontMPK.GetKey(1, true))));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            // If no source is returned, nothing is bound, and DataInitialize returns false for row
            // 0 outside create mode, so the loop ends at once.
            if (DataSourcetableDefKontMPK != null)
            {
                // The year and month come from the parent's current date, which the parent moves
                // forward one month per row.
                this.DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
                DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
                // KRST is cast to decimal for PrepareKRST and comes from the grandparent's
                // PAR_KRST parameter.
                DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
                DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST((decimal)parent.parent.PAR_KRST.KRST));
                // The index is added with AddOption rather than AddQuery. The filter tests
                // @NrInwMinOption = 1 to skip the index condition, otherwise it requires NrInw =
                // @NrInwMin.
                DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                // InitSource runs after all parameters are added, so the source is ready for
                // HasRow and ReadRow.
                DataSourcetableDefKontMPK.InitSource();
            }
        }
        
        /// <summary>
        /// Zainicjuj listę rekordów i uruchom proces.
        /// </summary>
        public virtual void Run()
        {
            // Each Run creates its own control in mode 'M'. The control is pushed onto the global
            // FormStack and removed after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop goes on while RowLoadData returns true. The row index passed to it is the
            // position in the source.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                reflect.UndoRecordData();
                reflect.RedoRecordData();
                // Example: with keys K1, K1, K2, row 0 resets the counter because it is the first
                // row. Row 1 has the same key, so its flag stays false and the counter goes to 2.
                // Row 2 changes the key, sets the flag, and resets the counter.
                if (((RowNumber == 0) 
                            || isDirty_v_onchange))
                {
                    ChangeInitialize_field_v_onchangePREFIX();
                }
                // Flags are cleared after the check but before RowInitialize, so only a key change
                // made by the next DataInitialize shows up next time.
                ResetDirty();
                // RowInitialize increments the counter, so the first row of a group ends with 1
                // and later rows with 2, 3 and so on.
                RowInitialize();
                reflect.MemorizeRecordData();
                // The mode flags are tested independently, so each active mode applies its table
                // action to the row in turn.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                    // Rows after the first in a group are updated and then deleted. Example: keys
                    // K1, K1, K1, K2 give counters 1, 2, 3, 1, so the second and third rows are
                    // deleted.
                    if ((v_licznik > 1))
                    {
                        tableDefKontMPK.Delete();
                    }
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                }
                // Runtime events are processed once per row, after the table actions.
                executionControl.ApplicationEvents();
            }
            // Terminate detaches the handlers before the control is popped. The parent may call
            // Terminate again later, and this does nothing.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Posprzątaj wszystkie wydruki
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// Zamknij pliki i obiekty wydruków
        /// </summary>
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Wczytuj kolejne obiekty z listy.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are enabled again before each return.
            executionControl.DisableKeys = true;
            bool bResult = DataInitialize(RowNumber);
            // CurrentDataRow is set to the requested index even when no row was loaded.
            executionControl.CurrentDataRow = RowNumber;
            bool exitCondition = false;
            // The result of DataInitialize decides whether Run processes this row or ends the
            // loop.
            if (bResult)
            {
                if (!exitCondition)
                {
                    executionControl.DisableKeys = false;
                    return true;
                }
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Zainicjuj dane dla bieżącego rekordu danych.
        /// </summary>
        /// <returns>
        /// Zwróć 'true' aby przetworzyć wiersz, 'false' w przypadku
        /// odrzucenia wiersza.
        /// </returns>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Handlers are detached so the five Read calls below do not each rebuild the key from
            // a half-loaded row. The key is built once after all fields are read.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableDefKontMPK.ResetIdentity();
                // Every early return reattaches the handlers first, so they stay subscribed after
                // the loop ends.
                if ((DataSourcetableDefKontMPK == null))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // A missing row at this index marks the end of the source and stops Run's loop.
                if ((DataSourcetableDefKontMPK.HasRow(RowNumber) == false))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The identity is read before the fields so that later Update or Delete calls
                // apply to this row.
                DataRowView tmpDataTable = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(tmpDataTable);
                tableDefKontMPK.ReadRok(tmpDataTable);
                tableDefKontMPK.ReadMies(tmpDataTable);
                tableDefKontMPK.ReadKRST(tmpDataTable);
                tableDefKontMPK.ReadNrInw(tmpDataTable);
                tableDefKontMPK.ReadNrKol(tmpDataTable);
                // Assigning the key through the property sets isDirty_v_onchange only when it
                // differs from the previous row's key, and this drives the group reset in Run.
                v_onchange = 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
                  (tableDefKontMPK.NrInw.S_Indeks + 
                  KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
            }
            else
            {
                // In create mode no row is read: all key fields are set to zero or empty, and the
                // key is built from those values.
                tableDefKontMPK.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                v_onchange = 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Rok.Rok, "#4") + 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.Mies.Miesiac, "#2") + 
                  (KMPRuntime.Lang.Language.Str(tableDefKontMPK.KRST.KRST, "#3P0Z0") + 
                  (tableDefKontMPK.NrInw.S_Indeks + 
                  KMPRuntime.Lang.Language.Str(tableDefKontMPK.NrKol.Numer, "#7")))));
            }
            // Handlers are reattached before the row is handed to Run, so field changes made
            // during processing rebuild the key.
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Sprawdź klawisze funkcyjne naciśnięte przez użytkownika.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled here; the method always returns false.
            return false;
        }
    }
}
