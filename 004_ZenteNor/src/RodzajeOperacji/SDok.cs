/*
 * A small borderless form walks the AMSlDok rows for the year in parent.parent.parent.v0_Rok and
 * sets the parent's v_JestSdok flag when a row's SyOper matches the current operation's SySlownik.
 * Run hooks an ExecutionControl to InitializeForm, PerformGUI and Terminate, then shows the form.
 * InitializeForm sets up the query and loads rows one at a time through RowLoadData, passing each
 * through RowInitialize, RowContent and RowFinalize. Once a row is loaded and the flag is set,
 * RowLoadData refuses further rows, and Terminate then closes the window. KeyDown and
 * ProcessCmdKey feed a shared key buffer that ProcessKeys drains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.RodzajeOperacji;

namespace ZenteNor.RodzajeOperacji
{
  public partial class SDok : System.Windows.Forms.Form
  {
    public ExecutionControl executionControl;
    /// <summary>
    /// FieldStack built over this form in RegisterFields; the Rok and SyOper fields of tableAMSlDok
    /// are registered into it.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Source of v_JestSdok, which this form clears and sets; parent.parent supplies the operation
    /// symbol and parent.parent.parent the year used in the query.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Usun                     parent;

    public DataEngine               DataSourcetableAMSlDok;

    private IContainer components;

    public NumberEditor             EditEmpty_Name;

    public WideLabel                LabelEmpty_Name;

    public NumberEditor             EditEmpty_Name_1;

    /// <summary>
    /// Both park controls sit at (-500,-500), off screen, with TabIndex 0 and 4; when tabbing
    /// reaches recordFinalizeControl, PerformGUI moves on to the next record.
    /// </summary>
    public CursorParkControl        recordInitControl;

    public CursorParkControl        recordFinalizeControl;

    //-------------------------------------------------------------------
    // następujące pola zostały zadeklarowane w projekcie formularza ... 
    public RalsaDex.TableAMSlDok                   tableAMSlDok              = new RalsaDex.TableAMSlDok();
    //-------------------------------------------------------------------

    public SDok()
    : base()
    {
      InitializeComponent();
      RegisterFields();
    }

    // wywołanie formularza SDok
    public SDok(Usun parentControl)
    : base()
    {
      InitializeComponent();

      parent  = parentControl;
      RegisterFields();
    }

    //
    // rejestracja obsługi tabel
    //
    private void RegisterUpdateHandlers()
    {
      // Changes to Rok or SyOper redraw the counters. DataInitialize detaches these handlers while
      // it writes the fields and reattaches them on each return path, so loading a row does not
      // redraw once per field.
      tableAMSlDok.eventUpdate_Rok               += BindControls;
      tableAMSlDok.eventUpdate_SyOper            += BindControls;
    }

    private void UnregisterUpdateHandlers()
    {
      tableAMSlDok.eventUpdate_Rok               -= BindControls;
      tableAMSlDok.eventUpdate_SyOper            -= BindControls;
    }

    // wszystkie pola są rejestrowane dla refleksji ...
    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);

      tableAMSlDok.RegisterRok(reflect);
      tableAMSlDok.RegisterSyOper(reflect);
    }

    //
    // resetowanie flag modyfikacji pól (ustawienie liczników na 0).
    //
    private void ResetDirty()
    {
      tableAMSlDok.ResetDirty();
    }

    //
    // Tworzy obiekt klasy SDok.
    //
    public static SDok Provide( Usun parentControl )
    {
      return new SDok( parentControl );
    }

    //
    // Inicjalizacja projektu: SDok
    //
    private void TaskInitialize()
    {
      // ustaw zmienne globalne dla aktywnego formularza
      executionControl.BindControls       = false;
      // Cleared with binding switched off so no redraw happens here. RowInitialize later ORs each
      // row's match into it, so once true it stays true.
      parent.v_JestSdok = false;

      executionControl.BindControls       = true;
    }

    //
    // zdarzenie TaskFinalize: Projekt SDok
    //
    public virtual void TaskFinalize()
    {
      // After the first call IsActive is false, so further calls return without doing anything.
      if (!executionControl.IsActive)
      {
        return;
      }

      executionControl.IsActive = false;
    }

    //
    // Inicjalizacja rekordu: SDok
    //
    public virtual void RowInitialize()
    {
      // Clearing FinalizeRecord lets RowFinalize run once for this record; when Terminate calls
      // RowFinalize again, the flag makes that second call return early.
      executionControl.FinalizeRecord     = false;
      recordInitControl.Visible           = false;

      // Example: with SySlownik "X" and rows whose SyOper is "A" and then "X", the flag is false
      // after the first row and true after the second; RowLoadData then refuses the next row.
      parent.v_JestSdok = (Strings.StrEquals(tableAMSlDok.SyOper, parent.parent.tableSOperacji.SyOper.SySlownik)) || parent.v_JestSdok;
      ProcessKeys(true);
    }

    //
    // Obsługa ekranu: SDok
    //
    public virtual void RowContent()
    {
      ProcessKeys(true);
    }

    //
    // Finalizacja rekordu: SDok
    //
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
      {
        return;
      }

      executionControl.FinalizeRecord     = true;
      ProcessKeys(true);
    }

    //
    // Inicjalizacja pliku masterfile: tableAMSlDok.
    //
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();							// przywróć tryb przeglądania/zmiany

      // SyDok is in the field list, but DataInitialize reads only Rok and SyOper into the table.
      tableAMSlDok.SetFields("Rok,SyOper,SyDok");							// lista pól

      tableAMSlDok.CreateTable();							// parametry tabeli

      // Rows arrive in the custom sort order when one is active, otherwise in the order of the
      // first key.
      tableAMSlDok.SetWhereFilter("(Rok = @RokMin)");	// klazula filtrująca
      tableAMSlDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSlDok.GetKey(1, true));	// odwiedzaj w sekwencji według klucza

      // GetSource can return null; the parameters are then skipped and DataInitialize reports that
      // no row exists.
      DataSourcetableAMSlDok              = tableAMSlDok.GetSource();
      if (DataSourcetableAMSlDok != null)
      {
        // Both parameters get the same year, so the query returns only that year's rows.
        DataSourcetableAMSlDok.AddQuery("RokMin", tableAMSlDok.PrepareRok((decimal)parent.parent.parent.v0_Rok)); 	// ograniczenie <param>
        DataSourcetableAMSlDok.AddQuery("RokMax", tableAMSlDok.PrepareRok((decimal)parent.parent.parent.v0_Rok)); 	// ograniczenie <param>

        DataSourcetableAMSlDok.InitSource();			// inicjalizacja zapytania
      }
    }

    //
    // Wykonaj projekt: SDok
    //
    public virtual void Run()
    {
      //-------------------------------
      // zainicjuj kontrolę wykonania
      //-------------------------------
      executionControl = new ExecutionControl( 'M', true, true, true, true );
      // Flow runs on tab navigation, FormInitMethod runs the record loop, and TerminateMethod
      // closes the form.
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;

      RegisterUpdateHandlers();

      executionControl.ShowDialog( this );
    }

    //
    // Zakończ wykonanie projektu (KRYTYCZNE)
    //
    public virtual void Terminate()
    {
      //---------------------------------------------------
      // zabezpieczenie przed innym katem (Cancel/Close)
      //---------------------------------------------------
      if (executionControl.IsTerminating)
      {
        return;
      }

      // IsTerminating limits Terminate to a single run, even though the F2, F3 and ESC keys, the
      // record loop, PerformGUI and OnClosed can all call it.
      executionControl.IsTerminating      = true;

      // żeby nie przepadł ostatni rekord na liście ...
      RowFinalize();				// finalizuj rekord
      TaskFinalize();				// finalizuj projekt

      executionControl.IsActive           = false;
      UnregisterUpdateHandlers();

      CloseForm();				// zamknij okno

      // The data source is dropped and the identity reset after the window closes, so a later
      // non-create DataInitialize returns false.
      DataSourcetableAMSlDok		        = null;		// masterfile: AMSlDok

      tableAMSlDok.ResetIdentity();
    }

    protected override void OnClosed( System.EventArgs e )
    {
      // Setting IsOnClosed first stops CloseForm inside Terminate from calling Close on a form
      // that is already closing.
      executionControl.IsOnClosed         = true;

      Terminate();
      Runtime.FocusParent( this );

      base.OnClosed( e );
    }

    //
    // Zamyka okno projektu (bez FocusParent!!!)
    //
    public virtual void CloseForm()
    {
      if (Visible && !executionControl.IsOnClosed)
      {
        Close();
      }
    }

    private void SDok_Click( object sender, System.EventArgs e )
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }

    //
    // załaduj bieżący rekord
    //
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys        = true;

      // Once a row has been loaded (CurrentDataRow not -1) and the parent flag is set, no more
      // rows load. This false ends the loop in InitializeForm and makes PerformGUI terminate.
      bool jestNoweJALast = parent.v_JestSdok;
      bool init;
      if (executionControl.CurrentDataRow != -1 && jestNoweJALast)
      {
        executionControl.DisableKeys    = false;
        return false;
      }

      // Binding is off while the row is read, so controls are not refreshed until the whole row is
      // in place.
      executionControl.BindControls       = false;

      init                                = DataInitialize(RowNumber);
      executionControl.CurrentDataRow     = RowNumber;

      executionControl.BindControls       = true;

      //-----------------------
      // wykryto rekord ...
      //-----------------------
      if (init)
      {
        // Controls are filled before ResetDirty, so the freshly loaded values count as unmodified.
        // They are filled again once keys are enabled.
        BindControls();			// przekaż dane do kontrolek
        ResetDirty();			// nie ma modyfikacji...

        executionControl.DisableKeys    = false;

        BindControls();			// przekaż dane do kontrolek
        return true;
      }

      //-----------------------
      // nie wykryto rekordu
      //-----------------------
      ResetDirty();				// nie ma modyfikacji...

      executionControl.DisableKeys        = false;
      return false;
    }

    //
    // ręczne odczyty z bazy danych AMSlDok
    //
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();

      // In create mode no row is read: Rok and SyOper are blanked and true is returned whatever
      // RowNumber is.
      if (!executionControl.IsCreateMode)
      {
        tableAMSlDok.ResetIdentity();					// rekord nie istnieje (bieżąca definicja fizyczna)

        // There are two early exits, a missing data source or a RowNumber past the last row; both
        // return false with the handlers reattached.
        if (DataSourcetableAMSlDok == null)
        {
          RegisterUpdateHandlers();
          return false;							// brak obszaru roboczego
        }
        //----------------------------
        // odczytaj bieżący rekord
        //----------------------------
        if (!DataSourcetableAMSlDok.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;							// próba odczytu poza zakresem...
        }

        DataRowView		dataRow      = DataSourcetableAMSlDok.ReadRow(RowNumber);	// odczytaj bieżący rekord...

        tableAMSlDok.ReadIdentity( dataRow );

        //----------------------------
        // Wczytaj z bazy fizycznej
        //----------------------------
        tableAMSlDok.ReadRok( dataRow ); 		// 0 Rok            Rok               
        tableAMSlDok.ReadSyOper( dataRow ); 		// 1 SyOper         Symbol operacji   
      }
      else
      {
        //----------------------------
        // wyzeruj struktury logiczne (bez bazodanowych)
        //----------------------------
        tableAMSlDok.ResetIdentity();
        tableAMSlDok.Rok               = 0;
        tableAMSlDok.SyOper            = "";
      }

      RegisterUpdateHandlers();

      return true;
    }

    //
    // obsługa klawiatury
    //
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // The finally clears DisableKeys on every exit. After it, the method calls itself to drain
      // the buffer one key per call; the recursion ends when the buffer is empty or keys are
      // refused, both of which return false.
      try
      {
        //---------------------------------------
        // jeżeli aktywna kontrola może przyjąć
        //---------------------------------------
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          // If the active control cannot take keys, pending keys are thrown away rather than kept
          // for later.
          Keyboard.KeyClear();
          return false;
        }

        executionControl.DisableKeys        = true;

        // Peeking first leaves an empty buffer untouched; only a present key is removed with
        // PoolKeyBuffer.
        string keyCode                      = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(keyCode))
        {
          return false;
        }

        keyCode                             = Keyboard.PoolKeyBuffer();

        // Each handler below sets keyCode to null when it uses the key, so later checks ignore it
        // and it is not sent back.
        if (Main_Program.Main_Program.This.ProcessKeys( keyCode, this ))
        {
          keyCode                           = null;
        }

        if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose))		// (F2)
        {
          Terminate();							// archiwizacja projektu (bez zapisu rekordu)
          keyCode                           = null;
        }

        if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel))	// (ESC)
        {
          // Cancel and refresh both rebuild the query and reload from row 0; if nothing loads, the
          // form terminates.
          InitDatabase();
          if (RowLoadData(0))						// wczytaj nowy bieżący rekord...
          {
            BindControls();						// przekaż dane do kontrolek (niezbędne przy IsCreateMode)
          }
          else
          {
            Terminate();
          }
          keyCode                           = null;
        }

        if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit))		// (F3)
        {
          Terminate();
          keyCode                           = null;
        }

        if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh))
        {
          InitDatabase();

          if (RowLoadData(0))						// wczytaj nowy bieżący rekord...
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          keyCode                           = null;
        }

        //----------------------------
        // SHIFT TAB - poprzednie pole
        //----------------------------
        if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField))
        {
          // If the focused control handles Shift+Tab itself, nothing is sent; otherwise a
          // Shift+Tab is generated to move focus back.
          if (!Keyboard.AcceptsKey(keyCode, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }

          keyCode                           = null;
        }

        if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(keyCode, this.ActiveControl))
          {
            // With sendKeyBack false (the KeyDown and ProcessCmdKey paths), a successful move
            // returns true at once, so ProcessCmdKey reports the key as handled and any remaining
            // keys wait for the next call.
            if (SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
            {
              return true;
            }
          }

          keyCode                           = null;
        }

        // Leftover keys go to the global handler. When sendKeyBack is true, as in the record
        // stages, a key still not used is sent again to the window.
        keyCode                             = GlobalEventHandler.HandleGlobalEvents(keyCode);
        if (sendKeyBack && keyCode != null)
        {
          Keyboard.SendKeys(keyCode);
        }
      }
      finally
      {
        executionControl.DisableKeys        = false;
      }

      //--------------------------------
      // kolejne zdarzenia w kolejce...
      //--------------------------------
      ProcessKeys(sendKeyBack);
      return false;
    }
    //
    // Inicjacja formularza: SDok
    //
    private void InitializeForm()
    {
      // inicjalizuj zmienne dostępu
      // -- rejestruj ExecutionControl na stosie programów
      FormStack.Stack.Add            ( executionControl );

      TaskInitialize();
      InitDatabase();

      // RowLoadData(i) loads row i and also decides whether the loop goes on. Each loaded record
      // then passes through the record stages and is stored according to the current mode.
      for (int i = 0; RowLoadData(i); i++)
      {
        RowInitialize();

        RowContent();

        RowFinalize();

        // utrwal/usuń bieżący rekord
        if (executionControl.IsCreateMode)
        {
          // Create, update and delete modes are checked separately, so each mode flag that is set
          // triggers its own table call.
          tableAMSlDok.Insert();
        }

        if (executionControl.IsUpdateMode          )
        {
          tableAMSlDok.Update();
        }

        if (executionControl.IsDeleteMode          )
        {
          tableAMSlDok.Delete();
        }

        executionControl.ApplicationEvents();
      }

      // zakończ wykonanie
      Terminate();
      // Terminate runs before the ExecutionControl is removed from the FormStack it was added to
      // at the start.
      FormStack.Stack.Remove          ( executionControl );

      executionControl.IsActive       = false;
      if (Visible)
      {
        Close();
      }
    }
    private void SDok_Shown( object sender, System.EventArgs e )
    {

    }


    //
    // Akcja dla tabDirect
    //
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // Reaching recordFinalizeControl by tab ends the current record. Focus is parked on
      // recordInitControl and moved to the next tab stop, the next row is loaded, and the form
      // terminates when no row remains.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        SelectNextControl(this, true, true, true, true);

        if (!RowLoadData(executionControl.CurrentDataRow + 1))
        {
          Terminate();
        }
      }

      return true;
    }

    private void SDok_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // The key is queued first; ProcessKeys(false) then reads it back from the buffer.
      Keyboard.KeyPut( e.KeyData );

      ProcessKeys( false );
    }

    //
    // przekaż dane do kontrolek
    //
    public virtual void BindControls(object sender, EventArgs e)		// wymaga ponownego ustawienia
    {
      BindControls();
    }

    private void BindControls()
    {
      // The table change events can fire before Run creates executionControl, or while binding is
      // switched off; in both cases nothing is drawn.
      if (executionControl == null || !executionControl.BindControls)
      {
        return;
      }

      decimal iterCount                   = Runtime.IterCount( this, 0 );			// dynamiczna IterCount
      EditEmpty_Name.SetValueIfDifferent        ( iterCount );
      // Both counts are written only when they differ from what the editors already show.
      decimal TableRows                   = Databases.TableRows(154, "")	;			// liczba rekordów zbioru
      EditEmpty_Name_1.SetValueIfDifferent      ( TableRows );

      Runtime.UpdateActiveControl(this);
    }

    private void EditEmpty_Name_Enter( object sender, System.EventArgs e )
    {
      executionControl.CurrentControl     = (Control)sender;
      // The status line is cleared only when focus has actually moved to another control.
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage( "" );
      }
    }

    private void EditEmpty_Name_Validated( object sender, System.EventArgs e )
    {
      executionControl.PreviousControl    = EditEmpty_Name;
      executionControl.CurrentControl     = this.ActiveControl;

      // The control just left and the newly focused one are recorded before ExecuteFlow runs for
      // the move between them.
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EditEmpty_Name_1_Enter( object sender, System.EventArgs e )
    {
      executionControl.CurrentControl     = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage( "" );
      }
    }

    private void EditEmpty_Name_1_Validated( object sender, System.EventArgs e )
    {
      executionControl.PreviousControl    = EditEmpty_Name_1;
      executionControl.CurrentControl     = this.ActiveControl;

      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void recordInitControl_Validated( object sender, System.EventArgs e )
    {
      // The flow runs only when recordInitControl is not already the recorded previous control, so
      // repeated validation of the park control does not run it twice.
      if (executionControl.PreviousControl != (Control)sender)
      {
        executionControl.PreviousControl    = (Control)sender;
        executionControl.CurrentControl     = this.ActiveControl;

        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter( object sender, System.EventArgs e )
    {
    }

    // nie przechwytujemy ponownego korzystania z Alt-F4
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
      // Keys marked to be ignored go straight to the default handling. Other keys are queued and
      // processed, and returning true stops WinForms from handling them further.
      if (Keyboard.IgnoreNextKey( keyData ))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }

      Keyboard.KeyPress( keyData );

      if (ProcessKeys( false ))
      {
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose( bool disposing )
    {
      // The designer container is disposed only on an explicit Dispose, not during finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    //
    // InitializeComponent: projekt SDok
    //
    private void InitializeComponent()
    {
      this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
      this.EditEmpty_Name_1 = new KMPRuntime.UI.NumberEditor();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      //
      // EditEmpty_Name
      //
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
      this.EditEmpty_Name.Maximum = new decimal(new int[] {
            99999999,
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
      this.EditEmpty_Name.Size = new System.Drawing.Size(40, 13);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      //
      // LabelEmpty_Name
      //
      this.LabelEmpty_Name.AllowBreak = true;
      this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.LabelEmpty_Name.Location = new System.Drawing.Point(45, 0);
      this.LabelEmpty_Name.Name = "LabelEmpty_Name";
      this.LabelEmpty_Name.Size = new System.Drawing.Size(5, 13);
      this.LabelEmpty_Name.TabIndex = 0;
      this.LabelEmpty_Name.TabStop = false;
      this.LabelEmpty_Name.Text = "/";
      //
      // EditEmpty_Name_1
      //
      this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name_1.Enabled = false;
      this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.EditEmpty_Name_1.Location = new System.Drawing.Point(50, 0);
      this.EditEmpty_Name_1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.EditEmpty_Name_1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
      this.EditEmpty_Name_1.ReadOnly = true;
      this.EditEmpty_Name_1.Size = new System.Drawing.Size(40, 13);
      this.EditEmpty_Name_1.TabStop = false;
      this.EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
      this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
      //
      // recordFinalizeControl
      //
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 4;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      //
      // recordInitControl
      //
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      //
      // SDok
      //
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(95, 13);
      this.Controls.Add(this.EditEmpty_Name_1);
      this.Controls.Add(this.LabelEmpty_Name);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(275, 299);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(95, 13);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "SDok";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "SDok";
      this.Click += new System.EventHandler(this.SDok_Click);
      this.Shown += new System.EventHandler(this.SDok_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
