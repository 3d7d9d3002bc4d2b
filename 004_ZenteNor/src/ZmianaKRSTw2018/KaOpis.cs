using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.ZmianaKRSTw2018;
namespace ZenteNor.ZmianaKRSTw2018
{
    /// <summary>
    /// Klasa logiki <code>KaOpis</code> ułatwia implementację poleceń języka KMP.
    /// </summary>
    public class KaOpis
    {
        /// <summary>
        /// ExecutionControl implementuje mechanizm trybów pracy programu. 
        /// W zasadzie jest elementem wewnętrznym, ale udostępniony jako public - 
        /// na wszelki wypadek.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Ta klasa reprezentuje tabelę bazy danych. To nie jest element GUI.
        /// </summary>
        public TableKaOpis tableKaOpis = new TableKaOpis();
        /// <summary>
        /// Ta klasa reprezentuje połączenie z pasującym rekordem z tabeli bazy danych. Do zrobienia update.
        /// </summary>
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
        /// <summary>
        /// FieldStack przechowuje pola zmiennych KMP.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source for the description rows of the processed year. It stays null if GetSource
        /// returns nothing, and then DataInitialize ends the loop on the first row.
        /// </summary>
        public DataEngine DataSourcetableKaOpis;
        /// <summary>
        /// Display texts for vJest. Index 0 ("Tak") stands for true and index 1 ("Nie") for false.
        /// </summary>
        public string[] range_vJest = new string[] {"Tak", "Nie"};
        private const string format_vJest = "X";
        public bool field_vJest;
        public bool isDirty_vJest;
        /// <summary>
        /// Lookup source for the conversion table. It is requeried per description row, and only
        /// row 0 of the result is used.
        /// </summary>
        private DataEngine DataSource5tableKonw2018;
        public event EventHandler eventUpdate_vJest;

        /// <summary>
        /// Rodzicem nie zawsze jest Control, więc mamy alternatywę w przypadku braku Parent: parent.
        /// </summary>
        [ParentProgram(false, true)]
        public ZmianaKRSTw2018 parent;

        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public KaOpis()
        {
            // Powiązanie pól klasy ze stosem pól.
			RegisterFields();
		}

        /// <summary>
        /// Konstruktor ustawiający parenta.
        /// </summary>
        public KaOpis(ZmianaKRSTw2018 parentControl)
        {
            // Zapamiętanie rodzica.
            parent = parentControl;

            // Powiązanie pól klasy ze stosem pól.
			RegisterFields();
		}

        /// <summary>
        /// Pobiera format pozycji.
        /// </summary>
        public virtual string FormatvJest
        {
            get
            {
                return format_vJest;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość zmiennej vJest.
        /// </summary>
        public virtual bool vJest
        {
            get
            {
                return field_vJest;
            }
            set
            {
                // The flag and the event change only on a real change. Repeating the same value
                // neither marks the field dirty nor notifies listeners.
                if(field_vJest != value)
                {
                    // Zapisanie nowej wartości.
                    field_vJest = value;
                    isDirty_vJest = true;
                    // Uruchamianie zdarzeń.
                    if(eventUpdate_vJest != null) eventUpdate_vJest(this, null);
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość zmiennej vJest.
        /// </summary>
        public virtual string vJest_String
        {
            get
            {
                if(vJest) return "Tak";
                if(!vJest) return "Nie";
                return "";
            }
            set
            {
                // Text is parsed against range_vJest with format "X".
                vJest = Language.ValBool(value, format_vJest, range_vJest, false);
            }
        }

        /// <summary>
        /// Po zmianie u góry modyfikujemy wszystko na dole.
        /// </summary>
        private void Update_KRSTTableKaOpis(object sender, EventArgs e)
        {
             // A change of the classification code on the description row makes the mapping stale,
             // so it is looked up again.
             LoadTableRow5tableKonw2018();
 
		}

        /// <summary>
        /// Po zmianie u góry modyfikujemy wszystko na dole.
        /// </summary>
        private void Update_NrInwTableKaOpis(object sender, EventArgs e)
        {
             // The same lookup refresh runs for a change of the inventory number.
             LoadTableRow5tableKonw2018();
 
		}

        /// <summary>
        /// Odczytuje dostępny rekord.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            // Both lookup keys come from the current description row. The filter reads only the
            // Min parameters.
            if(DataSource5tableKonw2018 != null)
            {
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));

                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                DataSource5tableKonw2018.ReinitSource();
            }

            if(DataSource5tableKonw2018 != null)
            {
                // At most the first match is used. With duplicate mappings, the order from
                // InitDatabase decides which one wins.
                if(DataSource5tableKonw2018.HasRow(0))
                {
                    DataRowView currentRow = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(currentRow);
                    tableKonw2018Link5.ReadKRSTOld(currentRow);
                    tableKonw2018Link5.ReadNrInwOld(currentRow);
                    tableKonw2018Link5.ReadKRSTNew(currentRow);
                    tableKonw2018Link5.ReadNrInwNew(currentRow);
                    vJest = true;
                }
                else
                {
                    // Pusty rekord.
                    tableKonw2018Link5.ResetIdentity();
                    // With no mapping, the link is cleared, so values from the previous row cannot
                    // carry over.
                    tableKonw2018Link5.KRSTOld = 0;
                    tableKonw2018Link5.NrInwOld = "";
                    tableKonw2018Link5.KRSTNew = 0;
                    tableKonw2018Link5.NrInwNew = "";
                    vJest = false;
                }
            }
 
		}

        /// <summary>
        /// Wiąże zdarzenia tabel z odświeżaniem powiązanych rekordów.
        /// Aby działało, wszystkie tabele muszą mieć odświeżoną zawartość, 
        /// najlepiej jest użyć zdarzenia OnShow typu ActiveX.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // The handlers keep the lookup in step with KRST and NrInw. DataInitialize detaches
            // them while it fills the row.
            tableKaOpis.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableKaOpis);
            tableKaOpis.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableKaOpis);
 
		}

        /// <summary>
        /// Zaprzestaje nasłuchiwania na zdarzenia - używane w zakończeniu.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableKaOpis.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableKaOpis);
            tableKaOpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableKaOpis);
 
		}

        /// <summary>
        /// Metoda do rejestracji pól obiektu. Tutaj następuje rejestracja obszarów zainteresowań
        /// z uwzględnieniem nazw przypisanych im obiektów w klasach wewnętrznych.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // Tabele związane.
            tableKaOpis.RegisterRokS(reflect);
            // The year is registered as RokS here, while the table field RokS exposes a member
            // named Rok, as used in create mode.
            tableKaOpis.RegisterKRST(reflect);
            tableKaOpis.RegisterNrInw(reflect);

            // The first setter fires the event and marks the field dirty. The second writes the
            // field silently.
            reflect.Register("vJest", null, typeof(bool), 
				new FieldStack.GetValue(() => 
				{ 
					return vJest; 
				}),
				new FieldStack.SetValue((val) => 
				{ 
					vJest = (bool)val; 
				}),
				new FieldStack.SetValue((val) => 
				{ 
					field_vJest = (bool)val; 
				}),
				new FieldStack.IsDirty(() => 
				{ 
					return isDirty_vJest; 
				}) );

            // Tabele związane.
            tableKonw2018Link5.RegisterKRSTOld(reflect);
            tableKonw2018Link5.RegisterNrInwOld(reflect);
            tableKonw2018Link5.RegisterKRSTNew(reflect);
            tableKonw2018Link5.RegisterNrInwNew(reflect);
		}

        /// <summary>
        /// Ustawia wszystkie dirty na false - bez zapisywania.
        /// To pozwala na działanie refresh bez zapisywania.
        /// </summary>
        private void ResetDirty()
        {
            // Clearing dirty flags after each load leaves only the changes from RowInitialize
            // marked for writing.
            isDirty_vJest = false;
            tableKaOpis.ResetDirty();
            tableKonw2018Link5.ResetDirty();
		}

        /// <summary>
        /// Metoda do odnawiania połączonej w ten sposób klasy.
        /// </summary>
        public static KaOpis Provide(ZmianaKRSTw2018 parentControl)
        {
            return new KaOpis(parentControl);
		}

        /// <summary>
        /// Odpowiada za ustalanie wszystkich pól wierszowych.
        /// </summary>
        private void RowInitialize()
        {
            // Ustalamy wszystkie pola po wczytaniu nowego wiersza.
            UnregisterUpdateHandlers();
            if(vJest)
            {
              // The new code and number are copied only when a mapping exists. Unmapped
              // descriptions stay unchanged.
              tableKaOpis.KRST.KRST = tableKonw2018Link5.KRSTNew;
            };

            if(vJest)
            {
              tableKaOpis.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
            };
            RegisterUpdateHandlers();

		}

        /// <summary>
        /// Stwarza źródła danych do dynamicznego łączenia.
        /// </summary>
        private void InitDatabase()
        {
            // Tryb zmienny.
            executionControl.RestoreCurrentMode();

            /* Inicjalizacja tabeli */
            tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
            tableKaOpis.CreateTable();
            // Only descriptions of one year are processed. The year comes from the RokSMin
            // parameter.
            tableKaOpis.SetWhereFilter("(RokS = @RokSMin)");
            // A custom sort overrides key 6 and so changes the processing order.
            tableKaOpis.SetOrder(executionControl.IsCustomSort ? 
                    executionControl.CustomSort : 
                    tableKaOpis.GetKey(6, true));

            DataSourcetableKaOpis = tableKaOpis.GetSource();
            if(DataSourcetableKaOpis != null)
            {
                // The year 2018 is fixed, and both parameters carry the same value.
                DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(new decimal(2018)));
                DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(new decimal(2018)));
                DataSourcetableKaOpis.InitSource();
            }
            /* Koniec: inicjalizacja tabeli */

            // Załadowanie tabeli.
            tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
            tableKonw2018Link5.CreateTable();
            // Both old values must match together for a mapping to be found.
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));

            DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
		}

        /* Komendy */

        /// <summary>
        /// Główna procedura loadera.
        /// </summary>
        public virtual void Run()
        {
            // Konfiguracja controli.
			executionControl = new ExecutionControl('M', true, true, true, true);

            // Rozpoznawanie eventów tabel z odświeżaniem powiązanych rekordów.
            RegisterUpdateHandlers();

            // Ustanowienie wątku sterującego bieżącego formularza.
            FormStack.Stack.Add(executionControl);

            // Stworzenie źródeł danych dla tabel.
            InitDatabase();

            // The loop walks rows by index from 0 until there is no row, the source is null, or
            // Esc is pressed.
            for(int currentRowNumber=0; RowLoadData(currentRowNumber); currentRowNumber++)
            {
                // Przygotowanie wszystkich danych.
                RowInitialize();

                // Generowanie akcji dla pojedynczego wiersza danych.
                if(executionControl.IsCreateMode)
                {
                    tableKaOpis.Insert();
                    tableKonw2018Link5.Update();
                };

                // The modes are checked independently. Each enabled mode writes the row and
                // updates the link.
                if(executionControl.IsUpdateMode)
                {
                    tableKaOpis.Update();
                    tableKonw2018Link5.Update();
                };

                if(executionControl.IsDeleteMode)
                {
                    tableKaOpis.Delete();
                    tableKonw2018Link5.Update();
                };

                // Obsługa zdarzeń globalnych.
                executionControl.ApplicationEvents();
            };

			// Zakończenie działania wątku sterującego bieżącego formularza.
			Terminate();

            // Po zakończeniu sterowania danymi, usuwamy wątek sterujący.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Kończy działanie wątku.
        /// </summary>
        public virtual void Terminate()
        {
            // Wyłączenie odpowiedzi na zdarzenia.
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
		}

        /// <summary>
        /// Odczytuje wiersz danych i przekazuje sterowanie.
        /// </summary>
		public virtual bool RowLoadData(int RowNumber)
        {
			// Czekanie na przeładowanie danych - zablokowanie klawiszy.
			executionControl.DisableKeys = true;

			// Jeżeli odczyt zakończył się powodzeniem, dalej działamy.
			bool loadResult = DataInitialize(RowNumber);

            // Zapamiętanie numeru bieżącego wiersza - dla Kernela.
            executionControl.CurrentDataRow = RowNumber;
                    
			// Czy użytkownik kliknął ESC/Przerwij?
			bool exitKeyPressed = false;

            // Esc is polled once per row. The loaded row is then skipped, and the loop ends.
            exitKeyPressed = exitKeyPressed || Keyboard.PoolEscKey();

            if(loadResult && !exitKeyPressed)
            {
                // Ustawienie wszystkich Dirty na false.
                ResetDirty();

				// Rozblokowanie klawiszy.
				executionControl.DisableKeys = false;

                // Zwracamy sukces - in progress.
                return true;
            }
            else
            {
                // Ustawienie wszystkich Dirty na false.
                ResetDirty();

				// Rozblokowanie klawiszy.
				executionControl.DisableKeys = false;

				// Zwracamy koniec pętli.     
                return false;
            }
		}

        /// <summary>
        /// Inicjalizacja danych wiersza - ustalamy wszystkie pola widoczne.
        /// </summary>
		private bool DataInitialize(int RowNumber)
        {
            // Wyłączamy nasłuch zdarzeń w tabelach, bo będziemy wykonywali update.
            UnregisterUpdateHandlers();

            // Create mode reads no existing row and looks up with the zeroed keys.
            if(!executionControl.IsCreateMode)
            {
                tableKaOpis.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();

                /* Wzorzec załadowania wiersza */
                if(DataSourcetableKaOpis == null)
                {
                    // Handlers are re-attached before every early return.
                    RegisterUpdateHandlers();
                    return false;
                };

                if(!DataSourcetableKaOpis.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                };

                // Key fields are read first, because the lookup parameters depend on them.
                DataRowView currentRow = DataSourcetableKaOpis.ReadRow(RowNumber);
                tableKaOpis.ReadIdentity(currentRow);
                tableKaOpis.ReadRokS(currentRow);
                tableKaOpis.ReadKRST(currentRow);
                tableKaOpis.ReadNrInw(currentRow);

                // Receptor pobranej wartości.
                if(DataSource5tableKonw2018 != null)
                {
                    // The lookup runs explicitly here, because the change handlers are detached.
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));

                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }

                if(DataSource5tableKonw2018 != null)
                {
                    if(DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView currentRow3757 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(currentRow3757);
                        tableKonw2018Link5.ReadKRSTOld(currentRow3757);
                        tableKonw2018Link5.ReadNrInwOld(currentRow3757);
                        tableKonw2018Link5.ReadKRSTNew(currentRow3757);
                        tableKonw2018Link5.ReadNrInwNew(currentRow3757);
                        vJest = true;
                    }
                    else
                    {
                        // Pusty rekord.
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";
                        vJest = false;
                    }
                }
            }
            else
            {
            	// W trybie dodawania zerujemy zawsze znacznik bazodanowy.
            	tableKaOpis.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();

                // In create mode year 0, code 0 and an empty number become the lookup keys.
                tableKaOpis.RokS.Rok = 0;
                tableKaOpis.KRST.KRST = 0;
                tableKaOpis.NrInw.S_Indeks = "";

                // Receptor pobranej wartości.
                if(DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableKaOpis.KRST.KRST));

                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableKaOpis.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }

                if(DataSource5tableKonw2018 != null)
                {
                    if(DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView currentRow198 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(currentRow198);
                        tableKonw2018Link5.ReadKRSTOld(currentRow198);
                        tableKonw2018Link5.ReadNrInwOld(currentRow198);
                        tableKonw2018Link5.ReadKRSTNew(currentRow198);
                        tableKonw2018Link5.ReadNrInwNew(currentRow198);
                        vJest = true;
                    }
                    else
                    {
                        // Pusty rekord.
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";
                        vJest = false;
                    }
                }
            }

            // Na koniec przywracamy nasłuch.
            RegisterUpdateHandlers();

            // Kod powrotu.
            return true;
		}

        /// <summary>
        /// Procesowanie klawiszy.
        /// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
        {
			// No keys are handled. The result is always false.
			return false;
		}
    }
}
