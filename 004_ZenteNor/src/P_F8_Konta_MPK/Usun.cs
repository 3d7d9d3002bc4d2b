/*
 * Deletes one KontMPK account definition after a rights check and a confirmation, then reports the
 * deleted row's keys up the chain. TaskInitialize sets the date range v_data_START to v_data_STOP.
 * It ends at once when the user lacks ST_MODSLOW, and otherwise runs Spr_Czy_1_rek_, which sets
 * v_Tylko_1_dok_. The row loop runs RowInitialize at most once: it refuses the only definition or
 * asks for confirmation, and on yes it runs Usuwanie, Przenumer_, Suma_udzialow_1 and
 * Wpis_dla_mcy_1 in that order. Terminate and CloseForm then reach every child that was created.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System;
using RalsaDex;
using ZenteNor.Const;
using KMPRuntime.Auth;

namespace ZenteNor.P_F8_Konta_MPK
{
/// <summary>
/// Part of AMor.P_F8_Konta_MPK
/// Parameters:
///  none
/// </summary>
public class Usun 
{
    /// <summary>
    /// Leaves parent null, but TaskInitialize and TaskFinalize go through parent, so Run needs the
    /// parent constructor or Provide.
    /// </summary>
    public Usun()   // Constructor for legacy callers.
    {
        RegisterFields();
    }
    public Usun(Obsluga_wykazu parentControl)   // Constructor with parent.
    {
        parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// All three flags use the "X" format for their string forms.
    /// </summary>
    const String format_v_koniec = "X";
    public virtual String Formatv_koniec { get{ return format_v_koniec;}}
    public bool field_v_koniec = false;
    public bool isDirty_v_koniec = false;
    /// <summary>
    /// Set to true to end the row loop: by TaskInitialize when the right is missing, and at the end
    /// of RowInitialize.
    /// </summary>
    public virtual bool v_koniec
    {
        get { return field_v_koniec;}
        set { if (field_v_koniec != value) { field_v_koniec = value;
            isDirty_v_koniec = true;
            if (handlerUpdate_v_koniec != null) handlerUpdate_v_koniec(this, null); } }
    }
    public virtual String v_koniec_String
    {
        get { return Language.Str(v_koniec, format_v_koniec); }
        set { v_koniec = Language.ValBool(value, format_v_koniec, null, false); }
    }

    const String format_v_odp = "X";
    public virtual String Formatv_odp { get{ return format_v_odp;}}
    public bool field_v_odp = false;
    public bool isDirty_v_odp = false;
    /// <summary>
    /// Confirmation answer; false until the question replaces it. It stays false when deletion is
    /// refused.
    /// </summary>
    public virtual bool v_odp
    {
        get { return field_v_odp;}
        set { if (field_v_odp != value) { field_v_odp = value;
            isDirty_v_odp = true;
            if (handlerUpdate_v_odp != null) handlerUpdate_v_odp(this, null); } }
    }
    public virtual String v_odp_String
    {
        get { return Language.Str(v_odp, format_v_odp); }
        set { v_odp = Language.ValBool(value, format_v_odp, null, false); }
    }

    const String format_v_Tylko_1_dok_ = "X";
    public virtual String Formatv_Tylko_1_dok_ { get{ return format_v_Tylko_1_dok_;}}
    public bool field_v_Tylko_1_dok_ = false;
    public bool isDirty_v_Tylko_1_dok_ = false;
    /// <summary>
    /// Written by Spr_Czy_1_rek_.TaskFinalize: true only when exactly one matching definition was
    /// counted.
    /// </summary>
    public virtual bool v_Tylko_1_dok_
    {
        get { return field_v_Tylko_1_dok_;}
        set { if (field_v_Tylko_1_dok_ != value) { field_v_Tylko_1_dok_ = value;
            isDirty_v_Tylko_1_dok_ = true;
            if (handlerUpdate_v_Tylko_1_dok_ != null) handlerUpdate_v_Tylko_1_dok_(this, null); } }
    }
    public virtual String v_Tylko_1_dok__String
    {
        get { return Language.Str(v_Tylko_1_dok_, format_v_Tylko_1_dok_); }
        set { v_Tylko_1_dok_ = Language.ValBool(value, format_v_Tylko_1_dok_, null, false); }
    }
    /// <summary>
    /// Start and end of the month range that Usuwanie steps through; both are set in TaskInitialize
    /// and read by Usuwanie through its parent.
    /// </summary>
    RalsaDex.DataData data_v_data_START = new RalsaDex.DataData();
    public virtual RalsaDex.DataData v_data_START { get{ return data_v_data_START;}}
    RalsaDex.DataData data_v_data_STOP = new RalsaDex.DataData();
    public virtual RalsaDex.DataData v_data_STOP { get{ return data_v_data_STOP;}}
    RalsaDex.DataS_Procent data_v_suma_udzialow = new RalsaDex.DataS_Procent();
    public virtual RalsaDex.DataS_Procent v_suma_udzialow { get{ return data_v_suma_udzialow;}}
    RalsaDex.DataS_Procent data_v_udzialy_bez_000 = new RalsaDex.DataS_Procent();
    public virtual RalsaDex.DataS_Procent v_udzialy_bez_000 { get{ return data_v_udzialy_bez_000;}}
    RalsaDex.DataNumer data_v_nr_kol_dod = new RalsaDex.DataNumer();
    public virtual RalsaDex.DataNumer v_nr_kol_dod { get{ return data_v_nr_kol_dod;}}
    public ExecutionControl executionControl;

    public FieldStack reflect;
    private EventHandler handlerUpdate_v_koniec;
    private EventHandler handlerUpdate_v_odp;
    private EventHandler handlerUpdate_v_Tylko_1_dok_;
    public event EventHandler eventUpdate_v_koniec { add { handlerUpdate_v_koniec += value; } remove { handlerUpdate_v_koniec -= value; } }
    public event EventHandler eventUpdate_v_odp { add { handlerUpdate_v_odp += value; } remove { handlerUpdate_v_odp -= value; } }
    public event EventHandler eventUpdate_v_Tylko_1_dok_ { add { handlerUpdate_v_Tylko_1_dok_ += value; } remove { handlerUpdate_v_Tylko_1_dok_ -= value; } }


    /// <summary>
    /// Each flag gets a getter, an event-raising setter, a raw setter and a dirty query; the data
    /// objects register themselves under their display names.
    /// </summary>
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        reflect.Register("v-koniec", null, typeof(bool),
                () => { return v_koniec; },
                (val) => { v_koniec = (bool)val; },
                (val) => { field_v_koniec = (bool)val; },
                () => { return isDirty_v_koniec; });
        reflect.Register("v-odp", null, typeof(bool),
                () => { return v_odp; },
                (val) => { v_odp = (bool)val; },
                (val) => { field_v_odp = (bool)val; },
                () => { return isDirty_v_odp; });
        reflect.Register("v-Tylko 1 dok.", null, typeof(bool),
                () => { return v_Tylko_1_dok_; },
                (val) => { v_Tylko_1_dok_ = (bool)val; },
                (val) => { field_v_Tylko_1_dok_ = (bool)val; },
                () => { return isDirty_v_Tylko_1_dok_; });
        data_v_data_START.Register(reflect,"v-data START");
        data_v_data_STOP.Register(reflect,"v-data STOP");
        data_v_suma_udzialow.Register(reflect,"v-suma udzialow");
        data_v_udzialy_bez_000.Register(reflect,"v-udzialy bez 0/0/0");
        data_v_nr_kol_dod.Register(reflect,"v-nr kol.(dod)");
    }
    /// <summary>
    /// Clears every dirty flag after each row load, including the flags inside the data objects.
    /// </summary>
    void ResetDirty()
    {
        isDirty_v_koniec = false;
        isDirty_v_odp = false;
        isDirty_v_Tylko_1_dok_ = false;
        v_data_START.isDirty_Data = false;
        v_data_STOP.isDirty_Data = false;
        v_suma_udzialow.isDirty_S_Procent = false;
        v_udzialy_bez_000.isDirty_S_Procent = false;
        v_nr_kol_dod.isDirty_Numer = false;
    }

    public static Usun Provide(Obsluga_wykazu parentControl)
    {
        return new Usun(parentControl);

    }

    void TaskInitialize()
    {
        // Under PAR_MilaroCalk the start is Data_BO. Otherwise it is day 01 of the parent's
        // current Mies and Rok, built as DD.MM.YYYY text and parsed back into a date.
        v_data_START.Data = parent.parent.PAR_MilaroCalk ? parent.parent.tableAMParAmorLink20.Data_BO : Language.DVal("01." + Language.Str(this				.parent				.tableDefKontMPK				.Mies				.Miesiac, "##") + "." + Language.Str(this				.parent				.tableDefKontMPK				.Rok				.Rok, "####"), "DD.MM.YYYY");
        // The end is Data_BZ shifted by Dates.Add(..., 0, 1, 0), the same step Usuwanie applies to
        // its date on each pass.
        v_data_STOP.Data = Dates.Add(parent.parent.tableAMParAmorLink20.Data_BZ, 0, 1, 0);
        // Without ST_MODSLOW a message is shown and v_koniec is set. The check task is then
        // skipped, and RowLoadData ends the loop before RowInitialize runs.
        if (!Users.HasRight(AccessRights.ST_MODSLOW))
        {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
            v_koniec = true;
        }
        // Spr_Czy_1_rek_ has to run here, before the row loop, because RowInitialize reads the
        // v_Tylko_1_dok_ it writes.
        if (!v_koniec)
        {
            TaskSpr_Czy_1_rek_ = Spr_Czy_1_rek_.Provide(this);
            TaskSpr_Czy_1_rek_.Run();
        }
    }
    public Spr_Czy_1_rek_ TaskSpr_Czy_1_rek_;

    /// <summary>
    /// Runs after the loop in every case, including missing rights or a declined question, so
    /// v0_modyfikacja is set true and Esc is queued then too.
    /// </summary>
    void TaskFinalize()
    {
        parent.parent.vp_Rok.Rok = parent.tableDefKontMPK.Rok.Rok;
        parent.parent.vp_Mies.Miesiac = parent.tableDefKontMPK.Mies.Miesiac;
        parent.parent.vp_NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
        parent.parent.v0_modyfikacja = true;
        Keyboard.KeyPut(EventDefs.KeyEsc);
    }

    void RowInitialize()
    {
        // The two ifs cover opposite values of v_Tylko_1_dok_, so exactly one message or question
        // is shown.
        if (v_Tylko_1_dok_)
        {
            this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("To jedyna definicja konta.&Nie można jej usunąć.");
            // Forces the answer to no, so the deletion block below is skipped.
            v_odp = false;
        }
        if (!v_Tylko_1_dok_)
        {
            this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            // v_odp is passed as the preset answer; on the single pass it is still false.
            ProgiTN_decyzja.Run("Skasować definicję konta?", v_odp);
            v_odp = ProgiTN_decyzja.Odpowiedz;
        }
        // Each child is created with this instance as parent and runs to completion before the
        // next one starts.
        if (v_odp)
        {
            this.TaskUsuwanie = Usuwanie.Provide(this);
            TaskUsuwanie.Run();
            TaskPrzenumer_ = Przenumer_.Provide(this);
            TaskPrzenumer_.Run();
            TaskSuma_udzialow_1 = Suma_udzialow_1.Provide(this);
            TaskSuma_udzialow_1.Run();
            TaskWpis_dla_mcy_1 = Wpis_dla_mcy_1.Provide(this);
            TaskWpis_dla_mcy_1.Run();
        }
        // Ends the loop after this single pass, whatever the answer.
        v_koniec = true;
    }
    public Usuwanie TaskUsuwanie;
    public Przenumer_ TaskPrzenumer_;
    public Wpis_dla_mcy_1 TaskWpis_dla_mcy_1;
    public Suma_udzialow_1 TaskSuma_udzialow_1;
    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', false, false, true, false);
        FormStack.Stack.Add(executionControl);

        TaskInitialize();
        // DataInitialize here always succeeds, so only v_koniec stops the loop. Trace: row 0 runs
        // if v_koniec is false, RowInitialize sets it true, and the call for row 1 returns false.
        for (int RowNumber = 0 ; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        TaskFinalize();
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Terminates each child that exists, then CloseForm closes them; children that were never
    /// created stay null and are skipped.
    /// </summary>
    public virtual void Terminate()
    {
        if (TaskSpr_Czy_1_rek_ != null)
                TaskSpr_Czy_1_rek_.Terminate();
        if (TaskUsuwanie != null)
                TaskUsuwanie.Terminate();
        if (TaskPrzenumer_ != null)
                TaskPrzenumer_.Terminate();
        if (TaskWpis_dla_mcy_1 != null)
                TaskWpis_dla_mcy_1.Terminate();
        if (TaskSuma_udzialow_1 != null)
                TaskSuma_udzialow_1.Terminate();
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.Terminate();
        CloseForm();  // Clean-up after the child components.
    }

    /// <summary>
    /// Closes the form for this module.
    /// Clean-up the child components.
    /// </summary>
    public virtual void CloseForm()
    {
        if (TaskSpr_Czy_1_rek_ != null)
                TaskSpr_Czy_1_rek_.CloseForm();
        if (TaskUsuwanie != null)
                TaskUsuwanie.CloseForm();
        if (TaskPrzenumer_ != null)
                TaskPrzenumer_.CloseForm();
        if (TaskWpis_dla_mcy_1 != null)
                TaskWpis_dla_mcy_1.CloseForm();
        if (TaskSuma_udzialow_1 != null)
                TaskSuma_udzialow_1.CloseForm();
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.CloseForm();
    }

    /// <summary>
    /// The stop flag is read after the load and on the first row as well, so a v_koniec set in
    /// TaskInitialize ends the loop before any pass.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool tmpSuccess = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        bool tmpTerminate = v_koniec;
        if (tmpSuccess && !tmpTerminate)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    bool DataInitialize(int RowNumber)
    {
        return true;
    }

    /// <summary>
    /// Passes keys to every created child, ignores their results and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if (TaskSpr_Czy_1_rek_ != null)
                TaskSpr_Czy_1_rek_.ProcessKeys(sendKeyBack);
        if (TaskUsuwanie != null)
                TaskUsuwanie.ProcessKeys(sendKeyBack);
        if (TaskPrzenumer_ != null)
                TaskPrzenumer_.ProcessKeys(sendKeyBack);
        if (TaskWpis_dla_mcy_1 != null)
                TaskWpis_dla_mcy_1.ProcessKeys(sendKeyBack);
        if (TaskSuma_udzialow_1 != null)
                TaskSuma_udzialow_1.ProcessKeys(sendKeyBack);
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        return false;

    }

    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;
    /// <summary>
    /// Message and question programs are provided from ClassRepository by interface and stay null
    /// until first needed.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
}
}
