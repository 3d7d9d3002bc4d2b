/*
 * Runs a dialog that shows the AMOR month, month name and year from the AMParAmor table and, after
 * a yes/no question, starts the Przekazywanie task. Run registers the update handlers and hands
 * the form to executionControl, with InitializeForm as the start method. InitializeForm runs
 * TaskInitialize (the START entry and the year lookup), then InitDatabase, then RowInitialize,
 * RowContent and RowFinalize for each row that RowLoadData accepts, and finally Terminate. Field
 * change events feed BindControls, which copies table values into the editors, and the Validated
 * handlers copy user edits back. ProcessKeys drains the shared keyboard buffer: child programs act
 * first, and close, exit, cancel and refresh events become Terminate or a reload.
 */
using ZenteNor.AllPrograms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Collections;

namespace ZenteNor.WycofanieOdpisow_z_FK_MENU
{
   public partial class WycofanieOdpisow_z_FK_MENU : Form, IWycofanieOdpisow_z_FK_MENU
   {
      /// <summary>
      /// Created in Run. Most methods use it without a null check, so they depend on Run having
      /// been called first; only BindControls tolerates null.
      /// </summary>
      public ExecutionControl executionControl;
      /// <summary>
      /// Built in RegisterFields, which both constructors call after InitializeComponent. It maps
      /// names such as "v-Rok S" to getters, setters and dirty checks.
      /// </summary>
      public FieldStack reflect;
      /// <summary>
      /// Backing instance for v_Rok_S. The property only returns it, so callers change the year
      /// through its Rok member, whose eventUpdate_Rok is hooked to Update_v_Rok_S.
      /// </summary>
      RalsaDex.DataRok          data_v_Rok_S             = new RalsaDex.DataRok();
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual RalsaDex.DataRok v_Rok_S
      {
         get { return data_v_Rok_S; }
      }
      RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_AMOR   = new RalsaDex.DataNazwa_miesiaca();
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_AMOR
      {
         get { return data_v_nazwa_mc_AMOR; }
      }
      /// <summary>
      /// Formatv_odp and format_v_odp hold the same format, which v_odp_String uses to convert
      /// v_odp to and from text.
      /// </summary>
      public virtual string Formatv_odp { get { return "X"; } }
      private const string format_v_odp   = "X";
      public bool field_v_odp;
      private EventHandler handlerUpdate_v_odp;
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual bool v_odp
      {
         get { return field_v_odp; }
         set
         {
            // Assigning the value it already has does nothing: the dirty flag keeps its state and
            // no handler runs.
            if (field_v_odp != value)
            {
               this.field_v_odp = value;
               this.isDirty_v_odp = true;
               if (handlerUpdate_v_odp != null) handlerUpdate_v_odp(this, null);
            }
         }
      }
      /// <summary>
      /// Set by the setter and cleared by ResetDirty after each row load, so it tells whether v_odp
      /// changed since the last load.
      /// </summary>
      public bool isDirty_v_odp;
      public event EventHandler eventUpdate_v_odp
      {  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { handlerUpdate_v_odp += value; }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove { handlerUpdate_v_odp -= value; }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_odp_String
      {
         get { return Language.Str(this.v_odp, format_v_odp); }
         // Parsing uses Language.ValBool with the same format. The result goes through the v_odp
         // setter, so a real change marks the field dirty and rebinds the controls.
         set { v_odp = Language.ValBool(value, format_v_odp, null, false); }
      }
      /// <summary>
      /// Only the one-argument constructor sets this; the parameterless one leaves it null.
      /// </summary>
      [ParentProgram(true, true)] public object parent;
      public WycofanieOdpisow_z_FK_MENU()
      {
         InitializeComponent();
         this.RegisterFields();
      }
      public WycofanieOdpisow_z_FK_MENU(object parentControl)
      {
         InitializeComponent();
         this.parent = parentControl;
         this.RegisterFields();
      }
      /// <summary>
      /// Holds the AMParAmor row in use. Its Okres_obrot, MIES, ROK and WzorNrInw fields are filled
      /// by LoadTableRow1tableAMParAmor or DataInitialize and shown through BindControls.
      /// </summary>
      public RalsaDex.TableAMParAmor   tableAMParAmorLink1  =  new RalsaDex.TableAMParAmor();
      /// <summary>
      /// Stays null until InitDatabase runs and is set to null again in Terminate. Both loaders
      /// skip the query while it is null.
      /// </summary>
      KMPRuntime.Database.DataEngine        DataSource1tableAMParAmor;
      public Kasuj_raport TaskKasuj_raport;
      public Przekazywanie TaskPrzekazywanie;
      public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
      public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
      public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
      public IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS;
      public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
      public IiTN_decyzja ProgiTN_decyzja;
      /// <summary>
      /// Runs when the year changes: it requeries the row for that year and then refreshes the
      /// editors.
      /// </summary>
      private void Update_v_Rok_S(object sender, EventArgs e)
      {
         LoadTableRow1tableAMParAmor();
         BindControls();
      }
      private void LoadTableRow1tableAMParAmor()
      {
         if (DataSource1tableAMParAmor != null)
         {
            // Both parameters get the period derived from the current year. The filter set in
            // InitDatabase compares the column with Okres_obrotMin, so the query returns rows for
            // that period.
            DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink1.PrepareOkres_obrot(v_Rok_S.Rok));
            DataSource1tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink1.PrepareOkres_obrot(v_Rok_S.Rok));
            DataSource1tableAMParAmor.ReinitSource();
         }
         if (DataSource1tableAMParAmor != null)
         {
            // Only row 0 is read. With no match, the fields are zeroed and WzorNrInw is emptied,
            // so the editors show 0 rather than values left from an earlier year.
            if (DataSource1tableAMParAmor.HasRow(0))
            {
               System.Data.DataRowView  r  =  DataSource1tableAMParAmor.ReadRow(0);
               tableAMParAmorLink1.ReadIdentity(r);
               tableAMParAmorLink1.ReadOkres_obrot(r);
               tableAMParAmorLink1.ReadMIES(r);
               tableAMParAmorLink1.ReadROK(r);
               tableAMParAmorLink1.ReadWzorNrInw(r);
            }
            else
            {
               tableAMParAmorLink1.ResetIdentity();
               tableAMParAmorLink1.Okres_obrot = 0;
               tableAMParAmorLink1.MIES = 0;
               tableAMParAmorLink1.ROK = 0;
               tableAMParAmorLink1.WzorNrInw = "";
            }
         }
      }
      private void RegisterUpdateHandlers()
      {
         // Every field except v_Rok_S rebinds directly; a year change reloads the row first.
         // UnregisterUpdateHandlers must mirror this list, or a handler would be added twice and
         // fire twice.
         v_Rok_S.      eventUpdate_Rok                   += Update_v_Rok_S;
         tableAMParAmorLink1.eventUpdate_Okres_obrot           += BindControls;
         tableAMParAmorLink1.eventUpdate_MIES                  += BindControls;
         v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca += BindControls;
         tableAMParAmorLink1.eventUpdate_ROK                   += BindControls;
         tableAMParAmorLink1.eventUpdate_WzorNrInw             += BindControls;
         handlerUpdate_v_odp += BindControls;
      }
      private void UnregisterUpdateHandlers()
      {
         v_Rok_S.      eventUpdate_Rok                   -= Update_v_Rok_S;
         tableAMParAmorLink1.eventUpdate_Okres_obrot           -= BindControls;
         tableAMParAmorLink1.eventUpdate_MIES                  -= BindControls;
         v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca -= BindControls;
         tableAMParAmorLink1.eventUpdate_ROK                   -= BindControls;
         tableAMParAmorLink1.eventUpdate_WzorNrInw             -= BindControls;
         handlerUpdate_v_odp -= BindControls;
      }
      /// <summary>
      /// Each field is registered either under a display name or through the table's own Register
      /// methods, so FieldStack can read, write and check dirtiness by name.
      /// </summary>
      private void RegisterFields()
      {
         reflect = new FieldStack (this, true);
         data_v_Rok_S. Register(reflect, "v-Rok S");
         tableAMParAmorLink1.RegisterOkres_obrot(reflect);
         tableAMParAmorLink1.RegisterMIES(reflect);
         data_v_nazwa_mc_AMOR.Register(reflect, "v-nazwa mc AMOR");
         tableAMParAmorLink1.RegisterROK(reflect);
         tableAMParAmorLink1.RegisterWzorNrInw(reflect);
         // The raw setter writes the field without marking it dirty or raising handlerUpdate_v_odp.
         // The normal setter does both.
         reflect.Register("v-odp", null, typeof(bool), () => v_odp, v => this.v_odp = (bool) v, v => this.field_v_odp = (bool) v, () => this.isDirty_v_odp);
      }
      /// <summary>
      /// Clears every dirty flag after a load, so values just read from the database or set to
      /// defaults don't count as changes.
      /// </summary>
      private void ResetDirty()
      {
         v_Rok_S.isDirty_Rok = false;
         v_nazwa_mc_AMOR.isDirty_Nazwa_miesiaca = false;
         isDirty_v_odp = false;
         tableAMParAmorLink1.ResetDirty();
      }
      public static WycofanieOdpisow_z_FK_MENU Provide(object parentControl)
      {
         return new WycofanieOdpisow_z_FK_MENU(parentControl);
      }
      private void TaskInitialize()
      {
         // Binding is off during startup so the year assignment below can't push half-ready values
         // into the editors. It is turned back on at the end.
         executionControl.BindControls = false;
         this.ProgPlusiZapisz_START_pozycja_menu_PR  =  ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
         ProgPlusiZapisz_START_pozycja_menu_PR.Run();
         ProcessKeys(true);
         this.ProgPlusDaj_Rok_ZENREREX  =  ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
         // The current year is passed in and replaced by RET_Rok.Rok. InitDatabase has not run
         // yet, so if this assignment reaches Update_v_Rok_S, the loader skips the query because
         // the data source is still null.
         ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
         v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
         ProcessKeys(true);
         executionControl.BindControls = true;
      }
      public virtual void TaskFinalize()
      {
         // The last step sets IsActive to false, so a second call returns here and the STOP entry
         // is not recorded twice.
         if (!executionControl.IsActive)
         {
            return;
         }
         this.ProgPlusiZapisz_STOP_pozycja_menu_PR  =  ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
         ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
         ProcessKeys(true);
         executionControl.IsActive = false;
      }
      public virtual void RowInitialize()
      {
         // Clearing FinalizeRecord lets RowFinalize ask its question again for this record.
         executionControl.FinalizeRecord = false;
         // Any earlier Kasuj_raport task is terminated before a new one is created and run.
         if (TaskKasuj_raport != null) TaskKasuj_raport.Terminate();
         TaskKasuj_raport = Kasuj_raport.Provide(this);
         TaskKasuj_raport.Run();
         ProcessKeys(true);
         this.ProgPlusKawalek_startowego_TRANS  =  ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(this);
         ProgPlusKawalek_startowego_TRANS.Run();
         ProcessKeys(true);
         this.ProgPlusiDaj_nazwe_miesiaca_nr  =  ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
         // The current MIES and month name are passed in, and both are overwritten with the
         // returned number and name. The month name shown after this step therefore comes from
         // this lookup.
         ProgPlusiDaj_nazwe_miesiaca_nr.Run((int) tableAMParAmorLink1.MIES, v_nazwa_mc_AMOR.Nazwa_miesiaca, true);
         tableAMParAmorLink1.MIES = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
         v_nazwa_mc_AMOR.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
         // Hides the off-screen cursor park control. PerformGUI makes it visible again when the
         // tab order reaches recordFinalizeControl.
         recordInitControl.Visible = false;
         ProcessKeys(true);
         ProcessKeys(true);
      }
      public virtual void RowContent()
      {
         ProcessKeys(true);
      }
      public virtual void RowFinalize()
      {
         // InitializeForm and Terminate both call this method; FinalizeRecord makes the question
         // run once per record.
         if (executionControl.FinalizeRecord)
         {
            return;
         }
         executionControl.FinalizeRecord = true;
         this.ProgiTN_decyzja  =  ClassRepository.Repository.Provide<IiTN_decyzja>(this);
         // The current v_odp is passed in with the question, and the answer replaces it. A change
         // raises handlerUpdate_v_odp, which rebinds the controls.
         ProgiTN_decyzja.Run("Wycofać?", v_odp);
         v_odp = ProgiTN_decyzja.Odpowiedz;
         ProcessKeys(true);
         // Przekazywanie runs only on a yes answer; on a no answer the record just ends.
         if (v_odp)
         {
            TaskPrzekazywanie = Przekazywanie.Provide(this);
            TaskPrzekazywanie.Run();
            ProcessKeys(true);
         }
         ProcessKeys(true);
      }
      private void InitDatabase()
      {
         // Selects the four columns, filters on the period parameter and orders by key 1, then
         // takes the data source that both loaders use.
         tableAMParAmorLink1.SetFields("[Okres_obrot.],MIES,ROK,WzorNrInw");
         tableAMParAmorLink1.CreateTable();
         tableAMParAmorLink1.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
         tableAMParAmorLink1.SetOrder(tableAMParAmorLink1.GetKey(1, true));
         DataSource1tableAMParAmor  =  tableAMParAmorLink1.GetSource();
      }
      public virtual void Run()
      {
         // The flow callbacks must be set before ShowDialog. Handlers are registered here so that
         // a year change during TaskInitialize already reaches Update_v_Rok_S.
         executionControl = new ExecutionControl('M', true, true, true, true);
         executionControl.Flow = PerformGUI;
         executionControl.FormInitMethod = InitializeForm;
         executionControl.TerminateMethod = Terminate;
         RegisterUpdateHandlers();
         executionControl.ShowDialog(this);
      }
      public virtual void Terminate()
      {
         // IsTerminating prevents reentry. CloseForm can close the form, OnClosed then calls
         // Terminate again, and that second call returns here.
         if (executionControl.IsTerminating)
         {
            return;
         }
         executionControl.IsTerminating = true;
         // RowFinalize runs first, so a pending question is asked before the STOP entry runs and
         // the child programs are shut down.
         RowFinalize();
         TaskFinalize();
         if (TaskKasuj_raport != null) TaskKasuj_raport.Terminate();
         if (TaskPrzekazywanie != null) TaskPrzekazywanie.Terminate();
         if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
         if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
         if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
         if (ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.Terminate();
         if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
         if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
         executionControl.IsActive = false;
         UnregisterUpdateHandlers();
         CloseForm();
         // The handlers are already removed at this point; with the data source null, any later
         // load attempt skips the query.
         DataSource1tableAMParAmor = null;
         tableAMParAmorLink1.ResetIdentity();
      }
      protected override void OnClosed(EventArgs e)
      {
         // Setting IsOnClosed first keeps CloseForm from calling Close on a form that is already
         // closing.
         executionControl.IsOnClosed = true;
         Terminate();
         Runtime.FocusParent(this);
         base.OnClosed(e);
      }
      public virtual void CloseForm()
      {
         if (TaskKasuj_raport != null) TaskKasuj_raport.CloseForm();
         if (TaskPrzekazywanie != null) TaskPrzekazywanie.CloseForm();
         if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
         if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
         if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
         if (ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.CloseForm();
         if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
         if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
         if (this.Visible && !executionControl.IsOnClosed)
         {
            this.Close();
         }
      }
      private void WycofanieOdpisow_z_FK_MENU_Click(object sender, EventArgs e)
      {
         // While the program is active, clicking the form puts focus back on the current control.
         if (executionControl.IsActive)
         {
            executionControl.FocusCurrent();
         }
      }
      public virtual bool RowLoadData(int RowNumber)
      {
         // Keys are disabled during the load and enabled again on every return path.
         executionControl.DisableKeys = true;
         bool  repeat = true;
         // repeat is always true, so once CurrentDataRow is not -1 every call returns false. With
         // CurrentDataRow at 0, the request for row 1 ends the InitializeForm loop after its first
         // pass.
         if (executionControl.CurrentDataRow != -1)
         {
            if (repeat)
            {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         // Binding is off while DataInitialize writes the fields. The row index is stored before
         // binding is turned back on, so later calls see a row as loaded.
         executionControl.BindControls = false;
         bool  recordFound = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         executionControl.BindControls = true;
         // DataInitialize returns true in every case, so this branch runs even when no row matched
         // and the fields were zeroed. The controls are bound both before and after ResetDirty.
         if (recordFound)
         {
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            BindControls();
            return true;
         }
         ResetDirty();
         executionControl.DisableKeys = false;
         return false;
      }
      private bool DataInitialize(int RowNumber)
      {
         // Handlers are removed while the row is read, so each field assignment doesn't trigger a
         // rebind or a nested reload. They are restored before returning.
         UnregisterUpdateHandlers();
         tableAMParAmorLink1.ResetIdentity();
         if (DataSource1tableAMParAmor != null)
         {
            DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink1.PrepareOkres_obrot(v_Rok_S.Rok));
            DataSource1tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink1.PrepareOkres_obrot(v_Rok_S.Rok));
            DataSource1tableAMParAmor.ReinitSource();
         }
         if (DataSource1tableAMParAmor != null)
         {
            if (DataSource1tableAMParAmor.HasRow(0))
            {
               System.Data.DataRowView  r  =  DataSource1tableAMParAmor.ReadRow(0);
               tableAMParAmorLink1.ReadIdentity(r);
               tableAMParAmorLink1.ReadOkres_obrot(r);
               tableAMParAmorLink1.ReadMIES(r);
               tableAMParAmorLink1.ReadROK(r);
               tableAMParAmorLink1.ReadWzorNrInw(r);
            }
            else
            {
               tableAMParAmorLink1.ResetIdentity();
               tableAMParAmorLink1.Okres_obrot = 0;
               tableAMParAmorLink1.MIES = 0;
               tableAMParAmorLink1.ROK = 0;
               tableAMParAmorLink1.WzorNrInw = "";
            }
         }
         RegisterUpdateHandlers();
         return true;
      }
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // Child programs get the first chance to consume keys, in a fixed order.
         try
         {
            if (TaskPrzekazywanie != null) TaskPrzekazywanie.ProcessKeys(sendKeyBack);
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            if (ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack);
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            // When the form can't take keys, the whole buffer is dropped instead of being kept for
            // later.
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
               Keyboard.KeyClear();
               return false;
            }
            executionControl.DisableKeys = true;
            // The buffer is peeked first, so an empty buffer ends processing without removing
            // anything. Only then is the key taken.
            string  nextKey = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(nextKey))
            {
               return false;
            }
            nextKey = Keyboard.PoolKeyBuffer();
            // The main program sees the key before this form. If it handles the key, nextKey
            // becomes null and none of the later tests match.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(nextKey, this)) nextKey = null;
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventClose))
            {
               Terminate();
               nextKey = null;
            }
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventCancel))
            {
               // Cancel and ViewRefresh rebuild the data source and try row 0 again. RowLoadData
               // returns false once CurrentDataRow is set, and in that case the program terminates
               // instead of rebinding.
               InitDatabase();
               if (RowLoadData(0))
               {
                  BindControls();
               }
               else
               {
                  Terminate();
               }
               nextKey = null;
            }
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventExit))
            {
               Terminate();
               nextKey = null;
            }
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh))
            {
               InitDatabase();
               if (RowLoadData(0))
               {
                  BindControls();
               }
               else
               {
                  Terminate();
               }
               nextKey = null;
            }
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField))
            {
               // Shift-Tab is sent only when the active control doesn't use the key itself.
               if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
               {
                  Keyboard.SendShiftTabKey();
               }
               nextKey = null;
            }
            if (Keyboard.IsEventKey(nextKey, EventDefs.EventNextField))
            {
               if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
               {
                  if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                  {
                     // With sendKeyBack false, as in the call from ProcessCmdKey, a successful
                     // move returns true. The caller then treats the key as handled, and the
                     // recursive drain below is skipped.
                     if (!sendKeyBack)
                     {
                        return true;
                     }
                  }
               }
               nextKey = null;
            }
            // Keys left over go to the global handler. Whatever it returns is sent back to Windows
            // only when sendKeyBack is true.
            nextKey = GlobalEventHandler.HandleGlobalEvents(nextKey);
            if (sendKeyBack && nextKey != null)
            {
               Keyboard.SendKeys(nextKey);
            }
         }
         finally
         {
            executionControl.DisableKeys = false;
         }
         // Calls itself to handle the next buffered key. The recursion stops when the buffer is
         // empty or the form can't accept keys, and both of those paths return false.
         this.ProcessKeys(sendKeyBack);
         return false;
      }
      private void InitializeForm()
      {
         FormStack.Stack.Add(executionControl);
         TaskInitialize();
         InitDatabase();
         // The loop runs while RowLoadData accepts a row, which the repeat check limits to one
         // pass for row 0. Each mode check writes the row back with Update.
         for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++)
         {
            RowInitialize();
            RowContent();
            RowFinalize();
            if (executionControl.IsCreateMode)
            {
               tableAMParAmorLink1.Update();
            }
            if (executionControl.IsUpdateMode)
            {
               tableAMParAmorLink1.Update();
            }
            if (executionControl.IsDeleteMode)
            {
               tableAMParAmorLink1.Update();
            }
            executionControl.ApplicationEvents();
         }
         // Terminate runs before the control is removed from FormStack. The form is closed here
         // only if it is still visible.
         Terminate();
         FormStack.Stack.Remove(executionControl);
         executionControl.IsActive = false;
         if (this.Visible)
         {
            this.Close();
         }
      }
      private void WycofanieOdpisow_z_FK_MENU_Shown(object sender, EventArgs e)
      {
      }
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
         // Reaching recordFinalizeControl (TabIndex 12) ends the record. Focus wraps to
         // recordInitControl and the next row is requested; if none loads, the program terminates.
         if (tabIndex == recordFinalizeControl.TabIndex)
         {
            recordInitControl.Visible = true;
            executionControl.CurrentControl = this.recordInitControl;
            this.SelectNextControl(this, true, true, true, true);
            if (!this.RowLoadData(executionControl.CurrentDataRow + 1))
            {
               Terminate();
            }
         }
         return true;
      }
      private void WycofanieOdpisow_z_FK_MENU_KeyDown(object sender, KeyEventArgs e)
      {
         Keyboard.KeyPut(e.KeyData);
         // The key is queued and processed with sendKeyBack false, so unhandled keys are not sent
         // back to Windows.
         ProcessKeys(false);
      }
      public virtual void BindControls(object sender, System.EventArgs e)
      {
         BindControls();
      }
      private void BindControls()
      {
         // Returns early before Run creates executionControl and while loading has binding turned
         // off, so field events in those phases leave the editors unchanged.
         if (executionControl == null || !executionControl.BindControls)
         {
            return;
         }
         ControlBox = false;
         // Editors are read-only in select mode. Values are written only when they differ, so an
         // unchanged value doesn't touch the editor.
         EdittableAMParAmorLink1_MIES.ReadOnly = executionControl.IsSelectMode;
         decimal  v_EdittableAMParAmorLink1_MIES = this.tableAMParAmorLink1.MIES;
         EdittableAMParAmorLink1_MIES.SetValueIfDifferent(v_EdittableAMParAmorLink1_MIES);
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
         string  v_Editv_nazwa_mc_AMOR_Nazwa_miesiaca = this.v_nazwa_mc_AMOR.Nazwa_miesiaca;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.SetTextIfDifferent(v_Editv_nazwa_mc_AMOR_Nazwa_miesiaca);
         EdittableAMParAmorLink1_ROK.ReadOnly = executionControl.IsSelectMode;
         decimal  v_EdittableAMParAmorLink1_ROK = this.tableAMParAmorLink1.ROK;
         EdittableAMParAmorLink1_ROK.SetValueIfDifferent(v_EdittableAMParAmorLink1_ROK);
         Runtime.UpdateActiveControl(this);
      }
      private void EdittableAMParAmorLink1_MIES_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control) sender;
         // The status line is cleared only when focus really moved to a different control.
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      private void EdittableAMParAmorLink1_MIES_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls)
         {
            // The table is written only for an enabled, editable editor whose IsUserModified is
            // set. The decimal is cast to long; the designer limits MIES to 0 to 99.
            if (EdittableAMParAmorLink1_MIES.Enabled && !EdittableAMParAmorLink1_MIES.ReadOnly && EdittableAMParAmorLink1_MIES.IsUserModified)
            {
               this.tableAMParAmorLink1.MIES = (long) EdittableAMParAmorLink1_MIES.Value;
            }
         }
         executionControl.PreviousControl = EdittableAMParAmorLink1_MIES;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
      }
      private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control) sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls)
         {
            if (Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_AMOR_Nazwa_miesiaca.IsUserModified)
            {
               // FindRangedText receives the typed text, the current name and
               // range_Nazwa_miesiaca. Its result is stored and written back to the editor, so the
               // editor shows the accepted value.
               string  v_Editv_nazwa_mc_AMOR_Nazwa_miesiaca = Common.FindRangedText(Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text, v_nazwa_mc_AMOR.Nazwa_miesiaca, v_nazwa_mc_AMOR.range_Nazwa_miesiaca);
               v_nazwa_mc_AMOR.Nazwa_miesiaca = v_Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
               this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text = v_Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
            }
         }
         executionControl.PreviousControl = Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
      }
      private void EdittableAMParAmorLink1_ROK_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control) sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      private void EdittableAMParAmorLink1_ROK_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls)
         {
            if (EdittableAMParAmorLink1_ROK.Enabled && !EdittableAMParAmorLink1_ROK.ReadOnly && EdittableAMParAmorLink1_ROK.IsUserModified)
            {
               // The designer limits this editor to 0 to 9999; the value is cast to long before it
               // is stored in ROK.
               this.tableAMParAmorLink1.ROK = (long) EdittableAMParAmorLink1_ROK.Value;
            }
         }
         executionControl.PreviousControl = EdittableAMParAmorLink1_ROK;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
      }
      private void recordInitControl_Validated(object sender, System.EventArgs e)
      {
         // The flow runs only when this control isn't already the previous control, so validating
         // it again doesn't repeat the flow.
         if (executionControl.PreviousControl != sender)
         {
            executionControl.PreviousControl = (Control) sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
         }
      }
      private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
      {
      }
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         // Keys flagged to be ignored go straight to the standard handling. Other keys are queued
         // and processed; a true result marks the key as handled, so Windows doesn't process it
         // further.
         if (Keyboard.IgnoreNextKey(keyData))
         {
            return base.ProcessCmdKey(ref msg, keyData);
         }
         Keyboard.KeyPress(keyData);
         if (ProcessKeys(false))
         {
            return true;
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }
   }
}
