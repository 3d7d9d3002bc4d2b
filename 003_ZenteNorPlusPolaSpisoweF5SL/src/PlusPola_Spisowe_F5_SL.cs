/*
 * Runs the inventory-list form as a program with a year, month and starting list entry as
 * parameters. TaskInitialize first runs a START menu program, then settles the working year and
 * month (v0_Rok, v0_Mc) and the vS_Rok year. It takes them from the parameters or, if needed, from
 * three helper programs fetched through ClassRepository. Pierwszy_link then fills v0_SyPoSpis with
 * the first matching entry. Run then repeats rows, each starting a fresh Obsluga_wykazu, while
 * v0_modyfikacja stays true and Esc is not pressed. TaskFinalize runs a STOP menu program, and
 * Terminate shuts down every child that was created. Each value field has a dirty flag, a change
 * event and a FieldStack registration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPola_Spisowe_F5_SL {
public class PlusPola_Spisowe_F5_SL : ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL
{
    /// <summary>
    /// Format strings passed to Language.Str and Language.Val* when the matching field is read or
    /// written as text.
    /// </summary>
    private const string format_P_Czy_slownik = "X";
    private const string format_v0_modyfikacja = "X";
    private const string format_v0_klucz = "#";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Public backing fields; writing them directly, as Run with parameters does, skips the dirty
    /// flag and the change event.
    /// </summary>
    public bool field_P_Czy_slownik;
    public bool isDirty_P_Czy_slownik;
    public bool field_v0_modyfikacja;
    public bool isDirty_v0_modyfikacja;
    public int field_v0_klucz;
    public bool isDirty_v0_klucz;
    [ParentProgram(true, true)]
    public object parent;
    // Links to repositories
    public ZenteNor.PlusPola_Spisowe_F5_SL.Pierwszy_link TaskPierwszy_link;
    /// <summary>
    /// Replaced on every row by RowInitialize, which terminates the previous instance first.
    /// </summary>
    public ZenteNor.PlusPola_Spisowe_F5_SL.Obsluga_wykazu TaskObsluga_wykazu;
    public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    public ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
    public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;
    public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    // Column data region
    private DataRok data_PAR_Rok = new DataRok();
    private DataMiesiac data_PAR_Mc = new DataMiesiac();
    private DataSySlownik data_RET_SyPoSpis = new DataSySlownik();
    // RowToColumn data region
    private DataRok data_vS_Rok = new DataRok();
    private DataRok data_v0_Rok = new DataRok();
    private DataMiesiac data_v0_Mc = new DataMiesiac();
    private DataSySlownik data_v0_SyPoSpis = new DataSySlownik();
    private Datanazwa_1 data_v0_NaTyp = new Datanazwa_1();

    // Constructor
    public PlusPola_Spisowe_F5_SL()
    {
        RegisterFields();
    }

    public PlusPola_Spisowe_F5_SL(object parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// Rok
    /// </summary>
    public virtual DataRok PAR_Rok {
        get { return data_PAR_Rok; }
    }

    /// <summary>
    /// Miesiac
    /// </summary>
    public virtual DataMiesiac PAR_Mc {
        get { return data_PAR_Mc; }
    }

    /// <summary>
    /// SySlownik
    /// </summary>
    public virtual DataSySlownik RET_SyPoSpis {
        get { return data_RET_SyPoSpis; }
    }

    /// <summary>
    /// Format P_Czy_slownik
    /// </summary>
    public virtual string FormatP_Czy_slownik { get { return format_P_Czy_slownik; } }

    public event EventHandler eventUpdate_P_Czy_slownik;

    /// <summary>
    /// Boolean
    /// </summary>
    public virtual bool P_Czy_slownik {
        get { return field_P_Czy_slownik; }
        // Only a real change sets the dirty flag and raises the event, with null event args;
        // assigning the same value does nothing.
        set {
            if (field_P_Czy_slownik != value) {
                field_P_Czy_slownik = value;
                isDirty_P_Czy_slownik = true;
                if (eventUpdate_P_Czy_slownik != null)
                    eventUpdate_P_Czy_slownik(this, null);
            }
        }
    }

    /// <summary>
    /// Converts through Language with the field's format in both directions, so text is turned into
    /// a bool by ValBool.
    /// </summary>
    public virtual string P_Czy_slownik_String {
        get { return Language.Str(P_Czy_slownik, format_P_Czy_slownik); }
        set { P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik); }
    }

    /// <summary>
    /// Format v0-modyfikacja
    /// </summary>
    public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } }

    public event EventHandler eventUpdate_v0_modyfikacja;

    /// <summary>
    /// Boolean
    /// </summary>
    public virtual bool v0_modyfikacja {
        get { return field_v0_modyfikacja; }
        set {
            if (field_v0_modyfikacja != value) {
                field_v0_modyfikacja = value;
                isDirty_v0_modyfikacja = true;
                if (eventUpdate_v0_modyfikacja != null)
                    eventUpdate_v0_modyfikacja(this, null);
            }
        }
    }

    public virtual string v0_modyfikacja_String {
        get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
        set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja); }
    }

    /// <summary>
    /// Rok
    /// </summary>
    public virtual DataRok vS_Rok {
        get { return data_vS_Rok; }
    }

    /// <summary>
    /// Rok
    /// </summary>
    public virtual DataRok v0_Rok {
        get { return data_v0_Rok; }
    }

    /// <summary>
    /// Miesiac
    /// </summary>
    public virtual DataMiesiac v0_Mc {
        get { return data_v0_Mc; }
    }

    /// <summary>
    /// SySlownik
    /// </summary>
    public virtual DataSySlownik v0_SyPoSpis {
        get { return data_v0_SyPoSpis; }
    }

    /// <summary>
    /// nazwa_1
    /// </summary>
    public virtual Datanazwa_1 v0_NaTyp {
        get { return data_v0_NaTyp; }
    }

    /// <summary>
    /// Format v0-klucz
    /// </summary>
    public virtual string Formatv0_klucz { get { return format_v0_klucz; } }

    public event EventHandler eventUpdate_v0_klucz;

    /// <summary>
    /// Integer
    /// </summary>
    public virtual int v0_klucz {
        get { return field_v0_klucz; }
        set {
            if (field_v0_klucz != value) {
                field_v0_klucz = value;
                isDirty_v0_klucz = true;
                if (eventUpdate_v0_klucz != null)
                    eventUpdate_v0_klucz(this, null);
            }
        }
    }

    public virtual string v0_klucz_String {
        get { return Language.Str(v0_klucz, format_v0_klucz); }
        set { v0_klucz = Language.ValInt(value, format_v0_klucz); }
    }

    private void RegisterFields()
    {
        // Registers every field under a display name. Each scalar gets a getter, a setter that
        // goes through the property (dirty flag and event), a raw setter that writes the backing
        // field only, and a dirty-flag reader.
        this.reflect = new FieldStack(this, true);
        data_PAR_Rok.Register(this.reflect, "PAR Rok");
        data_PAR_Mc.Register(this.reflect, "PAR Mc");
        data_RET_SyPoSpis.Register(this.reflect, "RET SyPoSpis");
        reflect.Register("P Czy slownik", null,
            typeof(bool),
            delegate { return P_Czy_slownik; },
            delegate(object val) { this.P_Czy_slownik = (bool)val; },
            delegate(object val) { this.field_P_Czy_slownik = (bool)val; },
            delegate { return this.isDirty_P_Czy_slownik; }
        );
        reflect.Register("v0-modyfikacja", null,
            typeof(bool),
            delegate { return v0_modyfikacja; },
            delegate(object val) { this.v0_modyfikacja = (bool)val; },
            delegate(object val) { this.field_v0_modyfikacja = (bool)val; },
            delegate { return this.isDirty_v0_modyfikacja; }
        );
        data_vS_Rok.Register(this.reflect, "vS-Rok");
        data_v0_Rok.Register(this.reflect, "v0-Rok");
        data_v0_Mc.Register(this.reflect, "v0-Mc");
        data_v0_SyPoSpis.Register(this.reflect, "v0-SyPoSpis");
        data_v0_NaTyp.Register(this.reflect, "v0-NaTyp");
        reflect.Register("v0-klucz", null,
            typeof(int),
            delegate { return v0_klucz; },
            delegate(object val) { this.v0_klucz = (int)val; },
            delegate(object val) { this.field_v0_klucz = (int)val; },
            delegate { return this.isDirty_v0_klucz; }
        );
    }

    private void ResetDirty()
    {
        // Clears the dirty flags of all eleven fields registered in RegisterFields; RowLoadData
        // calls it after each row load.
        this.PAR_Rok.isDirty_Rok = false;
        this.PAR_Mc.isDirty_Miesiac = false;
        this.RET_SyPoSpis.isDirty_SySlownik = false;
        this.isDirty_P_Czy_slownik = false;
        this.isDirty_v0_modyfikacja = false;
        this.vS_Rok.isDirty_Rok = false;
        this.v0_Rok.isDirty_Rok = false;
        this.v0_Mc.isDirty_Miesiac = false;
        this.v0_SyPoSpis.isDirty_SySlownik = false;
        this.v0_NaTyp.isDirty_nazwa_1 = false;
        this.isDirty_v0_klucz = false;
    }

    public static PlusPola_Spisowe_F5_SL Provide(object parentControl)
    {
        return new PlusPola_Spisowe_F5_SL(parentControl);
    }

    private void TaskInitialize()
    {
        // Runs before any other step, and the STOP counterpart runs in TaskFinalize after the row
        // loop.
        ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
        ProgPlusiZapisz_START_pozycja_menu_PR.Run();
        // Przypisz wejscich pól Task'a z zawartoœciami dogodnych pól z Programu macierzystego
        this.v0_Rok.Rok = this.PAR_Rok.Rok;
        this.v0_Mc.Miesiac = this.PAR_Mc.Miesiac;
        // Row 2: Wykonaj program DajRokAMORdlaRPlusM jesli
        if ( // podano rok i miesiac
            this.PAR_Rok.Rok != 0
        &&  this.PAR_Mc.Miesiac != 0) {
            // Runs only when both year and month are non-zero. The result RET_Rok_S then replaces
            // vS_Rok.
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(
                this.PAR_Rok.Rok // Rok
                , this.PAR_Mc.Miesiac // Miesiac
                , this.vS_Rok.Rok // Rok
                );
            this.vS_Rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok; // Rok
       }
        // Row 3: Wykonaj program DajRokAMOR jesli
        if ( // pole vS_Rok jest rowne: 0
            this.vS_Rok.Rok == 0) {
            // Reached whenever vS_Rok is still 0, whether because year or month was 0 or because
            // the previous program returned 0. In that case a year is fetched first and then used
            // to derive the working year and month.
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(
                this.vS_Rok.Rok // Rok
                );
            this.vS_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok; // Rok
            // Row 4: Wykonaj program DajRPlusMAMORdlaRokS
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(
                this.vS_Rok.Rok // Rok
                , this.v0_Rok.Rok // Rok
                , this.v0_Mc.Miesiac // Miesiac
                );
            // All three values come from the last program, so v0_Rok and v0_Mc set from the
            // parameters above are overwritten on this path.
            this.vS_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.PAR_Rok_S.Rok; // Rok
            this.v0_Rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok; // Rok
            this.v0_Mc.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac; // Miesiac
       }
        this.v0_modyfikacja = true;
        this.v0_klucz = 1;
        // Wywolaj podprogram Pierwszy_link
        TaskPierwszy_link = Pierwszy_link.Provide(this);
        // Must follow the year and month steps, because Pierwszy_link reads v0_Rok, v0_Mc and
        // RET_SyPoSpis and writes v0_SyPoSpis back.
        TaskPierwszy_link.Run();
    }

    private void TaskFinalize()
    {
        // Fetched and run here only, after the row loop ends; Terminate then also terminates it.
        ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    }

    private void RowInitialize()
    {
        // Nastepne polecenie dotyczy resetu pol we wskazaniach i sprzezeniach.
        // Przydaje sie przy zmianie sterowania wstecz
        this.v0_modyfikacja = false;
        // Podprogram Obsluga_wykazu:
        // - nie zawiera struktury 'Wskazan i Sprzezen'
        // - lub
        // - jest mu to zbednie: gdy istniejaca Struktura nie zawiera LinkToCalibratedZero lub LinkToCalibratedQuery
        if (this.TaskObsluga_wykazu != null)
            this.TaskObsluga_wykazu.Terminate();
        // v0_modyfikacja was set to false just above, so the loop stops after this row unless it
        // is true again when RowLoadData next checks.
        this.TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
        this.TaskObsluga_wykazu.Run();
    }

    /// <summary>
    /// This repository entry represents program itself and can be used to start an execution (with Run method or menu 'Start') 
    /// as well as a source of external interface (defined with Run method parameters and Format attribute for return value).
    /// </summary>
    public virtual void Run()
    {
        // Mode 'Q'; the control stays on the global FormStack for the whole run and is removed
        // only after Terminate.
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        TaskInitialize();
        // The first row always loads. Later rows load only while v0_modyfikacja is true and no Esc
        // key is polled.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            this.executionControl.ApplicationEvents();
        }
        TaskFinalize();
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    /// <summary>
    /// This repository entry represents program itself and can be used to start an execution (with Run method or menu 'Start') 
    /// as well as a source of external interface (defined with Run method parameters and Format attribute for return value).
    /// </summary>
    /// <param name="ParamP_Czy_slownik">
    /// Format: 'X'
    /// </param>
    public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamRET_SyPoSpis, bool? ParamP_Czy_slownik)
    {
        // If there's no value use current value of input variable
        if (ParamPAR_Rok != null)
            this.PAR_Rok.field_Rok = ParamPAR_Rok.Value;
        // Parameters are written to backing fields directly, so no dirty flags or change events
        // fire. A null year, month or P_Czy_slownik keeps the current value.
        if (ParamPAR_Mc != null)
            this.PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
        // Unlike the other parameters, this one is always replaced, with null handled by
        // Language.ZeroStr using the field's format.
        this.RET_SyPoSpis.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamRET_SyPoSpis, this.RET_SyPoSpis.FormatSySlownik);
        if (ParamP_Czy_slownik != null)
            this.field_P_Czy_slownik = ParamP_Czy_slownik.Value;
        Run();
    }

    public virtual void Terminate()
    {
        // Terminates every child created so far, checking each for null because some are created
        // only on certain paths, then closes forms.
        if (TaskPierwszy_link != null)
            TaskPierwszy_link.Terminate();
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.Terminate();
        if (this.ProgPlusiZapisz_START_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
        if (this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
            this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
        if (this.ProgPlusDaj_Rok_ZENREREX != null)
            this.ProgPlusDaj_Rok_ZENREREX.Terminate();
        if (this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
            this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Terminate();
        if (this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
        CloseForm();
    }

    public virtual void CloseForm()
    {
        // Closes each existing child's form; children never created stay null and are skipped.
        if (TaskPierwszy_link != null)
            TaskPierwszy_link.CloseForm();
        if (TaskObsluga_wykazu != null)
            TaskObsluga_wykazu.CloseForm();
        if (this.ProgPlusiZapisz_START_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
        if (this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
            this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
        if (this.ProgPlusDaj_Rok_ZENREREX != null)
            this.ProgPlusDaj_Rok_ZENREREX.CloseForm();
        if (this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
            this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.CloseForm();
        if (this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();

    }

    /// <summary>
    /// Get record into current row variables belonged to 'RowNumber'.
    /// Erase current row variables with values from 'software' variable set.
    /// Set 'GblContinue' appropriately to progress of data flow control.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        this.executionControl.DisableKeys = true;
        // Thanks to short-circuit evaluation, the Esc key is polled only while v0_modyfikacja is
        // true. On the first row the result is computed but ignored.
        bool StopCondition = !this.v0_modyfikacja || Keyboard.PoolEscKey();
        // If controlled Row is not the first row and no meet Continue condition then ...
        if (this.executionControl.CurrentDataRow != -1) {
            // Reached only after a row has been loaded, so the first row cannot be stopped here.
            if (StopCondition) {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        bool Result = DataInitialize(RowNumber);
        // Records the row so the next call is treated as a later row.
        this.executionControl.CurrentDataRow = RowNumber;
        if (Result == true) {
            // Clears all dirty flags, so values set during initialization or the previous row do
            // not count as changes for the new row.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
    }

    public virtual bool DataInitialize(int RowNumber)
    {
        // Loads no data and always returns true, so only the stop check ends the loop.
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        // Forwards the key to each child listed here that exists, ignores their results and always
        // returns false.
        if (TaskPierwszy_link != null)
            TaskPierwszy_link.ProcessKeys(sendKeyBack);
        if (this.ProgPlusiZapisz_START_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
        if (this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
            this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
        if (this.ProgPlusDaj_Rok_ZENREREX != null)
            this.ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        if (this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
            this.ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.ProcessKeys(sendKeyBack);
        if (this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
        return false;
    }
}
}
