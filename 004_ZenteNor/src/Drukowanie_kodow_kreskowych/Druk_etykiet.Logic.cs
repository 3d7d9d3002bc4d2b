namespace ZenteNor.Drukowanie_kodow_kreskowych
{
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RalsaDex;

    /// <summary>
    /// Druk etykiet.
    /// </summary>
    public class Druk_etykiet : System.Windows.Forms.Form
    {
        /// <summary>
        /// The label line is built, stored and written through this format. The label file field is
        /// 96 characters wide (Report_Druk_etykiet_linia_1.GetSize), so keep this format and that
        /// width in step.
        /// </summary>
        private const string format_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>
        /// Sterowanie wykonaniem programu.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Rejestr pól wyjściowych programu.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Plik wyjściowy etykiet.
        /// </summary>
        public TextOutputEngine IOplikEtykiet;

        /// <summary>
        /// Wskaźnik, czy wartość pola linia wymaga zapisania do bazy danych.
        /// </summary>
        public bool isDirty_linia;

        /// <summary>
        /// Wskaźnik na klasę nadrzędną
        /// </summary>
        [ParentProgram(false, true)]
        public Drukowanie_kodow_kreskowych parent;
        
        /// <summary>
        /// Źródło danych - zestaw tabel tableAMNKaSTra
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
 
        /// <summary>
        /// Wypełnienie pustych pól formularza wydruku - 1 linia
        /// </summary>
        private Report_Druk_etykiet_linia_1 textDataDruk_etykiet_linia_1;

        /// <summary>
        /// Kontener komponentów formy.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Licznik rekordów.
        /// </summary>
        public NumberEditor EditEmpty_Name;

        /// <summary>
        /// Kontrolka inicjacji rekordu.
        /// </summary>
        public CursorParkControl recordInitControl;

        /// <summary>
        /// Kontrolka zakończenia rekordu.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
       
        /// <summary>
        /// Tabela AMNKaSTra.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
 
        /// <summary>
        /// Technologiczna
        /// </summary>
        public string field_linia = Language.ZeroStr("", format_linia);
 
        /// <summary>
        /// Konstruktor - inicjuje klasę, gdy klikana jest pozycja z Menu.
        /// </summary>
        public Druk_etykiet()
            :
            base()
        {
            this.InitializeComponent();
            
            this.RegisterFields();
        }

        /// <summary>
        /// Konstruktor - inicjuje klasę, gdy formatka została wywołana przez wartość domyślną
        /// z innej klasy.
        /// </summary>
        public Druk_etykiet(Drukowanie_kodow_kreskowych parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            
            this.RegisterFields();
        }
        
        /// <summary>
        /// Format pola technologiczne
        /// </summary>
        public virtual string Formatlinia
        {
            get
           {
                return format_linia;
           }
        }

        /// <summary>
        /// Wartość pola technologiczne
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string linia
        {
            get
            {
                return this.field_linia;
            }
            set
            {
                // The incoming value is shaped by the format before it is compared. So assigning
                // the same text twice, or text that formats to the current value, neither marks
                // the field dirty nor raises eventUpdate_linia.
                if ((this.field_linia != Language.ZeroStr(value, format_linia)))
                {
                    this.field_linia = Language.ZeroStr(value, format_linia);
                    this.isDirty_linia = true;
                    if ((this.eventUpdate_linia != null))
                    {
                        this.eventUpdate_linia(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Zdarzenie zrzucane podczas przypisywania wartości technologiczne
        /// </summary>
        public event System.EventHandler eventUpdate_linia;

        /// <summary>
        /// Rejestruj metody uaktualaniania
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Must stay paired with UnregisterUpdateHandlers. A second += without a -= would make
            // every change to linia run BindControls twice.
            this.eventUpdate_linia += this.BindControls;
        }
        
        /// <summary>
        /// Wyrejestruj metody uaktualaniania
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.eventUpdate_linia -= this.BindControls;
        }
        
        /// <summary>
        /// Skojarz wartości z polami wyjściowymi programu
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // The first setter goes through the property, so it formats, marks dirty and raises
            // the event. The second writes field_linia directly and skips all three.
            reflect.Register("linia",//Nazwa pola wyjściowego
                             null,//Nazwa kontrolki
                             typeof(string),//typ pola
                             delegate() { return linia; },//get...
                             delegate(object val) { linia = (string)val; },//set... public
                             delegate(object val) { this.field_linia = (string)val; },//set... 
                             delegate() { return isDirty_linia; });//czy zmienione?
        }
        
       
        /// <summary>
        /// Wyzeruj oznaczenia zmian w danych - nowe wartości nie będą zapisywane
        /// do pliku.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_linia = false;
            this.tableAMNKaSTra.ResetDirty();
        }
        
        /// <summary>
        /// Utwórz formę Druk_etykiet.
        /// </summary>
        /// <param name="parentControl">Program nadrzędny</param>
        /// <returns>Druk_etykiet</returns>
        public static Druk_etykiet Provide(Drukowanie_kodow_kreskowych parentControl)
        {
            return new Druk_etykiet(parentControl);
        }

        /// <summary>
        /// Zestaw instrukcji wykonywanych przy inicjacji zadania, 
        /// Wywoływana po zaczytaniu pliku wejściowego, ale przed wywołaniem
        /// metody RowLoadData po raz pierwszy
        /// </summary>
        private void TaskInitialize()
        {
            // With BindControls off, setting linia below raises eventUpdate_linia but BindControls
            // returns at once, so the window is not refreshed halfway through.
            this.executionControl.BindControls = false;
            // Needs parent set, so the form must come from the constructor taking the parent or
            // from Provide. Ten semicolon-separated fields, each part trimmed, e.g.
            // "1;Wiertarka;AB-<KRST>-<NrInw>;<plant>;<account>-Magazyn;1;;;;". The label is
            // written once per run, here, before InitDatabase and before any record is loaded.
            this.linia = "1;" + Strings.STrim(parent.PAR_Nazwa.NZ_asortymentu) + ";" + Strings.STrim(parent.vKodInwMob) + "-" + Language.Str(parent.PAR_KRST, "###Z0P0") + "-" + Strings.STrim(parent.PAR_NrInw) + ";" + Strings.STrim(Language.Str(parent.PAR_SyZak.SY_zakladu_Z, "###P0Z0")) + ";" + Strings.STrim(Language.Str(parent.PAR_SyMOd.Konto_anal_, "#######P0Z0")) + "-" + Strings.STrim(parent.PAR_NaMOd.nazwa_1) + ";1;;;;"; //linia
            // The single data element must be a string, because
            // Report_Druk_etykiet_linia_1.Generate casts Data[0] to string.
            IOplikEtykiet.Append(typeof(ZenteNor.Drukowanie_kodow_kreskowych.Report_Druk_etykiet_linia_1), new object[] { Language.Str(linia, Druk_etykiet.format_linia) }, new object[] { }, new object[] { });
            this.executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Zestaw instrukcji wykonywanych przypadku zakończenia operacji, wywoływana
        /// po zakończeniu przetwarzania wszystkich rekordów danych w programie, 
        /// ale przed fizycznym zapisaniem pliku wyjściowego. Metoda może nie być wykorzystana,
        /// w zależności od rodzaju programu.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // IsActive makes this run at most once, even though Terminate calls it and
            // InitializeForm clears IsActive again afterwards.
            if (!this.executionControl.IsActive)
            {
                return;
            }
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Process record initialization; wywoływana po załadowaniu danych rekordu
        /// funkcją RowLoadData.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.recordInitControl.Visible = false;

            // Clearing FinalizeRecord here lets RowFinalize run once for this record.
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Funkcja przetwarzania zawartości rekordu - główna funkcja dokonująca 
        /// obróbki rekordu.
        /// </summary>
        public virtual void RowContent()
        {          
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Zestaw instrukcji kończących obróbkę rekordu danych. Wywoływana bezpośrednio
        /// przed wywołaniem kolejnego rekordu.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Terminate also calls RowFinalize, and this flag keeps it from running twice for the
            // same record.
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Zestaw instrukcji wykonywanych przy inicjacji danych w programie,
        /// Wykonywana przy odczycie pliku wyjściowego, poza standardową inicjacją
        /// plików danych.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            
            // Inicjacja pliku AMNKaSTra  
            this.tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
            this.tableAMNKaSTra.CreateTable();
            this.tableAMNKaSTra.SetWhereFilter("");
            // When no custom sort is set, rows come in the order of key 1 on Rok, Miesiac, KRST,
            // NrInw.
            this.tableAMNKaSTra.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMNKaSTra.GetKey(1, true));

            this.DataSourcetableAMNKaSTra = this.tableAMNKaSTra.GetSource();
            if ((this.DataSourcetableAMNKaSTra != null))
            {
                this.DataSourcetableAMNKaSTra.InitSource();
            }
        }
        
        /// <summary>
        /// Wykonaj zawartość programu.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = this.InitializeForm;
            this.executionControl.TerminateMethod = this.Terminate;
            
            this.RegisterUpdateHandlers();
            // TaskInitialize appends to this file and is reached through FormInitMethod. So the
            // file and the report form must exist before ShowDialog, and parent.vEtykietki must be
            // set.
            this.IOplikEtykiet = new TextOutputEngine(this, Strings.STrim(parent.vEtykietki.Pelny_plik), false, true);
            this.textDataDruk_etykiet_linia_1 = new Report_Druk_etykiet_linia_1(this);

            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Zakończ wykonywanie programu. Metoda wywoływana przy akcjach:
        /// - EventDefs.EventClose
        /// - EventDefs.EventExit
        /// - EventDefs.EventCancel
        /// </summary>
        public virtual void Terminate()
        {
            // Guards against re-entry. CloseForm leads to Close, then OnClosed, then Terminate
            // again. InitializeForm also calls Terminate after the loop.
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            
            // The current record is finalized before the task, so the record-level steps finish
            // first.
            this.RowFinalize();
            
            this.TaskFinalize();
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            // The window is closed before the label file is written by Generate below.
            this.CloseForm();
            this.DataSourcetableAMNKaSTra = null;
            this.tableAMNKaSTra.ResetIdentity();
            if ((this.IOplikEtykiet != null))
            {
                // Terminate is the point where the label file is produced. Clearing IOplikEtykiet
                // afterwards means later checks for null skip a second Generate.
                this.IOplikEtykiet.Generate();
            }
            
            this.IOplikEtykiet = null;
            this.textDataDruk_etykiet_linia_1 = null;
        }
        
        /// <summary>
        /// Obsłuż zamknięcie okna.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(System.EventArgs e)
        {
            // Must be set before Terminate, so CloseForm does not call Close on a window that is
            // already closing.
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Zamknij okno.
        /// </summary>
        public virtual void CloseForm()
        {
            if (((this.Visible && !this.executionControl.IsOnClosed)))
            {
                this.Close();
            }
        }
        
        /// <summary>
        /// Przekieruj sterowanie do bieżącego okna programu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Druk_etykiet_Click(object sender, System.EventArgs e)
        {
            if ((this.executionControl.IsActive))
            {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Czytaj rekord danych pod podanym indeksem do pliku wyjściowego.
        /// </summary>
        /// <param name="RowNumber">Indeks rekordu</param>
        /// <returns>Czy operacja odczytu powiodła się</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;

            // A row is loaded only while CurrentDataRow is -1. Once a row is loaded, later calls
            // return false until CurrentDataRow is -1 again, which ends the loop in
            // InitializeForm.
            if ((this.executionControl.CurrentDataRow != -1))
            {
                this.executionControl.DisableKeys = false;
                return false;
            }
            
            this.executionControl.BindControls = false;
            bool returnValue = this.DataInitialize(RowNumber);
            // Set even when DataInitialize fails, so a failed load also blocks further loads.
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;

            if (returnValue)
            {
                this.BindControls();
                // Clears the dirty flags after binding, so values just read do not count as
                // changes to be saved.
                this.ResetDirty();

                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Inicjacja wartości pliku wyjściowego
        /// </summary>
        /// <returns>Dane rekordu nie istnieją</returns>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are off while the record is read, and every return path below registers
            // them again. Returns true when a row was read, or in create mode without reading.
            // Returns false when there is no source or no row at RowNumber.
            this.UnregisterUpdateHandlers();
            if (!this.executionControl.IsCreateMode)
            {
                this.tableAMNKaSTra.ResetIdentity();
                if ((this.DataSourcetableAMNKaSTra == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                System.Data.DataRowView tableAMNKaSTrarecord = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                this.tableAMNKaSTra.ReadIdentity(tableAMNKaSTrarecord);
            }
            else
            {
                this.tableAMNKaSTra.ResetIdentity();
            }
            
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Przetwarzanie kombinacji klawiszy specyficznych dla danego programu.
        /// </summary>
        /// <param name="sendKeyBack">Czy klawisze powinny być przekazane do dalszego przetworzenia?</param>
        /// <returns>Czy klawisze zostały zaakceptowane i wykonane?</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When keys cannot be accepted, the whole buffer is dropped rather than kept for
                // later.
                if ((!executionControl.CanAcceptKeys((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)this.recordInitControl)))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                
                executionControl.DisableKeys = true;
                // Peek first, so an empty buffer ends processing without taking anything. This
                // return is what stops the recursion at the end of the method.
                string __keyData = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(__keyData))
                {
                    return false;
                }
                
                __keyData = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key. Setting __keyData to null
                // marks a key as handled, so the checks below pass over it and nothing is sent
                // back.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(__keyData, this))
                {
                    __keyData = null;
                }
                
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventClose))
                {
                    this.Terminate();
                    __keyData = null;
                }
                // Cancel and refresh both reload from row 0. The window terminates when there is
                // no row to show.
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    __keyData = null;
                }
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventExit))
                {
                    this.Terminate();
                    __keyData = null;
                }
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    __keyData = null;
                }
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(__keyData, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    __keyData = null;
                }
                if (Keyboard.IsEventKey(__keyData, EventDefs.EventNextField))
                {
                    // Returns true only when focus actually moved and the key is not to be sent
                    // back. This path leaves without processing the remaining buffered keys.
                    if ((!Keyboard.AcceptsKey(__keyData, this.ActiveControl) && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)))
                    {
                        return true;
                    }
                    __keyData = null;
                }
                __keyData = GlobalEventHandler.HandleGlobalEvents(__keyData);
                if ((sendKeyBack && __keyData != null))
                {
                    Keyboard.SendKeys(__keyData);
                }
            }
            finally
            {
                // Keys are enabled again on every path, including the early returns.
                executionControl.DisableKeys = false;
            }
            // Each call takes one key from the buffer and recurses for the next, so recursion
            // depth grows with the number of buffered keys.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Inicjalizacja formy.
        /// </summary>
        private void InitializeForm()
        {
            // The execution control stays on FormStack for the whole loop and is removed only
            // after Terminate.
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // Runs while RowLoadData succeeds. Because of the CurrentDataRow check, this is at
            // most one record from r = 0.
            for (int r = 0; this.RowLoadData(r); r++)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();

                // The modes are checked separately, so a record can be inserted, updated and
                // deleted in one pass if several flags are set.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMNKaSTra.Insert();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMNKaSTra.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMNKaSTra.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            
            // Terminate writes the label file and sets IOplikEtykiet to null.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            if ((this.IOplikEtykiet != null))
            {
                this.IOplikEtykiet.Generate();
            }     
            this.IOplikEtykiet = null;
            this.textDataDruk_etykiet_linia_1 = null;

            this.executionControl.IsActive = false;
            if (this.Visible) { this.Close(); }
        }
        
        /// <summary>
        /// Pokaż okno.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Druk_etykiet_Shown(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Wykonaj specyficzne dało programu operacje akcji GUI (akcja, nawigacja, aktywacja) na
        /// polach wprowadzania danych dla elementu o podanym indeksie.
        /// </summary>
        /// <param name="tabIndex">Indeks kontrolki w oknie.</param>
        /// <param name="direction">Czy pobierać dane.</param>
        /// <param name="keyboard">Czy wykonywać polecenia po wykonaniu akcji.</param>
        /// <returns>Czy operacje zostały wykonane.</returns>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // The hidden control after the last field wraps back to tab index 0 and moves focus to
            // the first control. If recordFinalizeControl had TabIndex 0, this would call itself
            // without end.
            if ((tabIndex == this.recordFinalizeControl.TabIndex))
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            
            return true;
        }
        
        /// <summary>
        /// Obsłuż wciśnięcia klawiszy w tym oknie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Druk_etykiet_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is queued first, because ProcessKeys reads from the buffer. false keeps
            // unhandled keys from being sent back to the window.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// Dokonaj uaktualnienia połączeń bazydanowych oraz zawartości kontrolek w oknie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        
        /// <summary>
        /// Uaktualnij połączenia bazydanowe oraz zawartości kontrolek w oknie.
        /// </summary>
        private void BindControls()
        {
            // Returns until executionControl exists and binding is on. This is why TaskInitialize
            // and RowLoadData switch BindControls off and on.
            if ((executionControl == null || !executionControl.BindControls))
            {
                return;
            }
            
            bool record = false;
           // ControlBox is always false, so the window cannot be closed from its title bar while
           // the counter runs.
           this.ControlBox = record;
           decimal value = ((decimal)(Runtime.IterCount(this, 0)));
            // The editor accepts 0 to 999999. SetValueIfDifferent avoids redrawing when the count
            // has not changed.
            this.EditEmpty_Name.SetValueIfDifferent(value);
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Przykład metody odpowiedzialnej za inicjację pola na ekranie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            // The status message is cleared only when focus has come from a different control.
            if ((this.executionControl.HasControlChanged()))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Przykład metody odpowiedzialnej za aktywację pola na ekranie po wyjściu z niego.
        /// Jest wywoływana, gdy pole na ekranie po wprowadzeniu jest zatwierdzane klawiszem akceptacji pola,
        /// gdy nastąpi utrata aktywacji kontrolki, zamykanie okna lub ogólny zapis danych przy wyjściu z edycji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Przykład metody odpowiedzialnej za aktywację pola na ekranie po wyjściu z niego.
        /// Jest wywoływana, gdy pole na ekranie po wprowadzeniu jest zatwierdzane klawiszem akceptacji pola,
        /// gdy nastąpi utrata aktywacji kontrolki, zamykanie okna lub ogólny zapis danych przy wyjściu z edycji
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // Runs the flow only once per move onto this control, not again when PreviousControl
            // is already this control.
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = ((Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Przykład metody wykonywanej przy wejściu do kontrolki bez wyłuskiwania kontrolki, dla której
        /// skojarzone jest wykonanie metody.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">System.EventArgs</param>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Przetwarzanie polecenia klawiszy.
        /// </summary>
        /// <param name="msg">Komunikat.</param>
        /// <param name="keyData">Klawisze.</param>
        /// <returns>Czy klawisze zostały przetworzone.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to the base handler and are never queued.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if ((this.ProcessKeys(false)))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Czyszczenie po używanych zasobach.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Stwórz formę.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new NumberEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(40, 13);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(51, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 3;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Druk_etykiet
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(115, 39);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(500, 453);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Druk_etykiet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Druk etykiet";
            this.Click += new System.EventHandler(this.Druk_etykiet_Click);
            this.Shown += new System.EventHandler(this.Druk_etykiet_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
