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
    /// Klasa logiki <code>DefKontMPK</code> ułatwia implementację poleceń języka KMP.
    /// </summary>
    public class DefKontMPK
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
        public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
        /// <summary>
        /// Ta klasa reprezentuje połączenie z pasującym rekordem z tabeli bazy danych. Do zrobienia update.
        /// </summary>
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
        /// <summary>
        /// FieldStack przechowuje pola zmiennych KMP.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source for the asset rows of the processed year. It stays null if GetSource returns
        /// nothing, and then DataInitialize ends the loop on the first row.
        /// </summary>
        public DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Display texts for vJest. Index 0 ("Tak") stands for true and index 1 ("Nie") for false,
        /// both when parsing in vJest_String and when formatting.
        /// </summary>
        public string[] range_vJest = new string[] {"Tak", "Nie"};
        private const string format_vJest = "X";
        public bool field_vJest;
        public bool isDirty_vJest;
        /// <summary>
        /// Lookup source for the conversion table. It is requeried for every asset row with that
        /// row's old code and inventory number, and only row 0 of the result is used.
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
        public DefKontMPK()
        {
            // Powiązanie pól klasy ze stosem pól.
			RegisterFields();
		}

        /// <summary>
        /// Konstruktor ustawiający parenta.
        /// </summary>
        public DefKontMPK(ZmianaKRSTw2018 parentControl)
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
                // The flag and the event change only on a real change. Assigning the same value
                // twice leaves isDirty_vJest and the listeners untouched.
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
                // Text is parsed against range_vJest with format "X". The final false is passed to
                // Language.ValBool together with the text.
                vJest = Language.ValBool(value, format_vJest, range_vJest, false);
            }
        }

        /// <summary>
        /// Po zmianie u góry modyfikujemy wszystko na dole.
        /// </summary>
        private void Update_KRSTTableDefKontMPK(object sender, EventArgs e)
        {
             // A change of the classification code on the asset row makes the conversion mapping
             // stale, so it is looked up again.
             LoadTableRow5tableKonw2018();
 
		}

        /// <summary>
        /// Po zmianie u góry modyfikujemy wszystko na dole.
        /// </summary>
        private void Update_NrInwTableDefKontMPK(object sender, EventArgs e)
        {
             // The same lookup refresh runs for a change of the inventory number.
             LoadTableRow5tableKonw2018();
 
		}

        /// <summary>
        /// Odczytuje dostępny rekord.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            // Both lookup keys come from the current asset row. The filter set in InitDatabase
            // reads only the Min parameters; the Max values are supplied alongside with the same
            // value.
            if(DataSource5tableKonw2018 != null)
            {
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));

                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                DataSource5tableKonw2018.ReinitSource();
            }

            if(DataSource5tableKonw2018 != null)
            {
                // The filter is an equality on both old fields, so at most the first match is
                // taken. If there are duplicate mappings, the order set in InitDatabase decides
                // which one wins.
                if(DataSource5tableKonw2018.HasRow(0))
                {
                    DataRowView currentRow = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(currentRow);
                    tableKonw2018Link5.ReadKRSTOld(currentRow);
                    tableKonw2018Link5.ReadNrInwOld(currentRow);
                    tableKonw2018Link5.ReadKRSTNew(currentRow);
                    tableKonw2018Link5.ReadNrInwNew(currentRow);
                    // vJest records whether a mapping was found. RowInitialize copies the new
                    // values only when it is true.
                    vJest = true;
                }
                else
                {
                    // Pusty rekord.
                    tableKonw2018Link5.ResetIdentity();
                    // With no mapping, the link is cleared to zero and empty strings, so values
                    // from the previous asset row cannot leak into this one.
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
            // These handlers tie the lookup to changes of KRST and NrInw. DataInitialize detaches
            // them while it fills the row, so that reading fields does not trigger extra lookups.
            tableDefKontMPK.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDefKontMPK);
 
		}

        /// <summary>
        /// Zaprzestaje nasłuchiwania na zdarzenia - używane w zakończeniu.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removing a delegate that is not attached has no effect. Because of that, Terminate
            // after an unbalanced register does not throw.
            tableDefKontMPK.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDefKontMPK);
            tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDefKontMPK);
 
		}

        /// <summary>
        /// Metoda do rejestracji pól obiektu. Tutaj następuje rejestracja obszarów zainteresowań
        /// z uwzględnieniem nazw przypisanych im obiektów w klasach wewnętrznych.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // Tabele związane.
            tableDefKontMPK.RegisterRok(reflect);
            // Registration order defines which KMP variables the FieldStack exposes. The table
            // fields come first, then vJest, then the link fields.
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);

            // The first setter goes through the property and so marks the field dirty and fires
            // the event. The second writes the field directly and does neither.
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
            // Clearing dirty flags after each load means only changes made later, in
            // RowInitialize, count as modifications of the row.
            isDirty_vJest = false;
            tableDefKontMPK.ResetDirty();
            tableKonw2018Link5.ResetDirty();
		}

        /// <summary>
        /// Metoda do odnawiania połączonej w ten sposób klasy.
        /// </summary>
        public static DefKontMPK Provide(ZmianaKRSTw2018 parentControl)
        {
            return new DefKontMPK(parentControl);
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
              // The new code and number replace the old ones only when a mapping was found. Rows
              // without a mapping keep their values.
              tableDefKontMPK.KRST.KRST = tableKonw2018Link5.KRSTNew;
            };

            if(vJest)
            {
              tableDefKontMPK.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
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
            tableDefKontMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
            // Only the fields listed in SetFields take part in reading and writing this table.
            tableDefKontMPK.CreateTable();
            // Only rows of one year are processed. The year comes from the RokMin parameter set
            // below.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort from ExecutionControl overrides the default key, and this changes the
            // order in which the rows are converted.
            tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? 
                    executionControl.CustomSort : 
                    tableDefKontMPK.GetKey(2, true));

            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if(DataSourcetableDefKontMPK != null)
            {
                // The year 2018 is fixed here. Both parameters carry the same value, so the range
                // covers exactly one year.
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(new decimal(2018)));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(new decimal(2018)));
                DataSourcetableDefKontMPK.InitSource();
            }
            /* Koniec: inicjalizacja tabeli */

            // Załadowanie tabeli.
            tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
            tableKonw2018Link5.CreateTable();
            // The lookup matches on both old values at once. A code alone or a number alone gives
            // no match.
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));

            // Only the source is prepared here. The lookup parameters are filled per row before
            // each ReinitSource.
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

            // The loop walks rows by index from 0. It stops when a row is missing, the source is
            // null, or Esc was pressed.
            for(int currentRowNumber=0; RowLoadData(currentRowNumber); currentRowNumber++)
            {
                // Przygotowanie wszystkich danych.
                RowInitialize();

                // Generowanie akcji dla pojedynczego wiersza danych.
                if(executionControl.IsCreateMode)
                {
                    // Every write on the asset row is paired with Update on the conversion link,
                    // whichever mode is active.
                    tableDefKontMPK.Insert();
                    tableKonw2018Link5.Update();
                };

                // The modes are checked independently, so every enabled mode runs its action on
                // the same row.
                if(executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                    tableKonw2018Link5.Update();
                };

                if(executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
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

        /// <summary>
        /// This method is empty and closes nothing.
        /// </summary>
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

            // Esc is polled once per row. The row already loaded is then not processed, and the
            // loop ends.
            exitKeyPressed = exitKeyPressed || Keyboard.PoolEscKey();

            // Dirty flags are cleared and keys unlocked on both paths, so an aborted run leaves no
            // row marked as changed.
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

            // In create mode no existing row is read. The fields are zeroed and the lookup runs
            // with those zero values.
            if(!executionControl.IsCreateMode)
            {
                tableDefKontMPK.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();

                /* Wzorzec załadowania wiersza */
                if(DataSourcetableDefKontMPK == null)
                {
                    // Handlers are re-attached before every early return, so the listener state
                    // after this method is always registered.
                    RegisterUpdateHandlers();
                    return false;
                };

                if(!DataSourcetableDefKontMPK.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                };

                // Identity and the key fields are read before the lookup, because the lookup
                // parameters come from KRST and NrInw.
                DataRowView currentRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(currentRow);
                tableDefKontMPK.ReadRok(currentRow);
                tableDefKontMPK.ReadKRST(currentRow);
                tableDefKontMPK.ReadNrInw(currentRow);

                // Receptor pobranej wartości.
                if(DataSource5tableKonw2018 != null)
                {
                    // The same lookup as in LoadTableRow5tableKonw2018 runs here, because the
                    // handlers that would trigger it are detached at this point.
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));

                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }

                if(DataSource5tableKonw2018 != null)
                {
                    if(DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView currentRow3892 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(currentRow3892);
                        tableKonw2018Link5.ReadKRSTOld(currentRow3892);
                        tableKonw2018Link5.ReadNrInwOld(currentRow3892);
                        tableKonw2018Link5.ReadKRSTNew(currentRow3892);
                        tableKonw2018Link5.ReadNrInwNew(currentRow3892);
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
            	tableDefKontMPK.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();

                // In create mode year 0, code 0 and an empty number are the lookup keys.
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";

                // Receptor pobranej wartości.
                if(DataSource5tableKonw2018 != null)
                {
                    DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));
                    DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDefKontMPK.KRST.KRST));

                    DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDefKontMPK.NrInw.S_Indeks));
                    DataSource5tableKonw2018.ReinitSource();
                }

                if(DataSource5tableKonw2018 != null)
                {
                    if(DataSource5tableKonw2018.HasRow(0))
                    {
                        DataRowView currentRow257 = DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(currentRow257);
                        tableKonw2018Link5.ReadKRSTOld(currentRow257);
                        tableKonw2018Link5.ReadNrInwOld(currentRow257);
                        tableKonw2018Link5.ReadKRSTNew(currentRow257);
                        tableKonw2018Link5.ReadNrInwNew(currentRow257);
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
			// No keys are handled. The caller always receives false.
			return false;
		}
    }
}
