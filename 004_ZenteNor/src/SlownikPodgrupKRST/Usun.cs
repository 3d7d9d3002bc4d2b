/*
 * Deletes one SPodGr record, chosen by the year and the subgroup of the parent browse's current
 * row, after checking the user's right and whether KRST codes still belong to that subgroup. Run
 * checks the right in TaskInitialize and opens the query in InitDatabase. For the loaded row it
 * runs Czy_sa_rodzaje, which writes v_sa_rodzaje back into this object, and then either reports
 * that deletion is impossible or asks the user and keeps the answer in v_odp. RowFinalize sets
 * v_koniec so the loop stops after that row, and in update mode the row is deleted only when v_odp
 * is true. Child programs are created on demand, so Terminate, CloseForm and ProcessKeys forward
 * only to those that exist.
 */
namespace ZenteNor.SlownikPodgrupKRST
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

public class Usun
{
    private const string format_v_koniec = "X";
    private const string format_v_odp = "X";
    private const string format_v_sa_rodzaje = "X";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Each bool below has a backing field and a dirty flag. Only the property setters set a flag,
    /// and ResetDirty clears all of them on every row load.
    /// </summary>
    public bool field_v_koniec;
    public bool isDirty_v_koniec;
    public bool field_v_odp;
    public bool isDirty_v_odp;
    public bool field_v_sa_rodzaje;
    public bool isDirty_v_sa_rodzaje;
    [ParentProgram(false, true)]
    public BrowsePodgrupKRST parent;
    /// <summary>
    /// Holds the query for the one SPodGr record being deleted. When it is null, DataInitialize
    /// reports no row outside create mode.
    /// </summary>
    public DataEngine DataSourcetableSPodGr;
    /// <summary>
    /// Created anew in each RowInitialize; during Run it sets v_sa_rodzaje on this object through
    /// its parent field.
    /// </summary>
    public Czy_sa_rodzaje TaskCzy_sa_rodzaje;
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
    public event EventHandler eventUpdate_v_koniec;
    public event EventHandler eventUpdate_v_odp;
    public event EventHandler eventUpdate_v_sa_rodzaje;

    public virtual string Formatv_koniec
    {
        get { return format_v_koniec; }
    }

    public virtual bool v_koniec
    {
        get
        {
            return field_v_koniec;
        }
        // Assigning the value already held changes nothing: the dirty flag is left as is and no
        // event is raised. Handlers receive null event args.
        set
        {
            if (field_v_koniec != value)
            {
                field_v_koniec = value;
                isDirty_v_koniec = true;
                if (eventUpdate_v_koniec != null)
                {
                    eventUpdate_v_koniec(this, null);
                }
            }
        }
    }

    public virtual string v_koniec_String
    {
        get
        {
            return Language.Str(v_koniec, format_v_koniec);
        }
        // The text is parsed with format X and passed through the property setter, so the dirty
        // flag and the event follow the same rule.
        set
        {
            v_koniec = Language.ValBool(value, format_v_koniec, null, false);
        }
    }

    public virtual string Formatv_odp
    {
        get { return format_v_odp; }
    }

    public virtual bool v_odp
    {
        get
        {
            return field_v_odp;
        }
        set
        {
            if (field_v_odp != value)
            {
                field_v_odp = value;
                isDirty_v_odp = true;
                if (eventUpdate_v_odp != null)
                {
                    eventUpdate_v_odp(this, null);
                }
            }
        }
    }

    public virtual string v_odp_String
    {
        get
        {
            return Language.Str(v_odp, format_v_odp);
        }
        set
        {
            v_odp = Language.ValBool(value, format_v_odp, null, false);
        }
    }

    public virtual string Formatv_sa_rodzaje
    {
        get { return format_v_sa_rodzaje; }
    }

    public virtual bool v_sa_rodzaje
    {
        get
        {
            return field_v_sa_rodzaje;
        }
        set
        {
            if (field_v_sa_rodzaje != value)
            {
                field_v_sa_rodzaje = value;
                isDirty_v_sa_rodzaje = true;
                if (eventUpdate_v_sa_rodzaje != null)
                {
                    eventUpdate_v_sa_rodzaje(this, null);
                }
            }
        }
    }

    public virtual string v_sa_rodzaje_String
    {
        get
        {
            return Language.Str(v_sa_rodzaje, format_v_sa_rodzaje);
        }
        set
        {
            v_sa_rodzaje = Language.ValBool(value, format_v_sa_rodzaje, null, false);
        }
    }

    public RalsaDex.TableSPodGr tableSPodGr = new RalsaDex.TableSPodGr();

    public Usun()
    {
        RegisterFields();
    }

    public Usun(BrowsePodgrupKRST parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        // Each registration supplies the field name, a getter, a setter through the property (with
        // dirty flag and event), a raw setter that writes only the backing field, and a dirty-flag
        // getter.
        reflect.Register("v-koniec", null, typeof(bool), delegate
{
    return v_koniec;
}
, delegate (object val)
{
    v_koniec = (bool)val;
}
, delegate (object val)
{
    field_v_koniec = (bool)val;
}
, delegate
{
    return isDirty_v_koniec;
}
);
        reflect.Register("v-odp", null, typeof(bool), delegate
{
    return v_odp;
}
, delegate (object val)
{
    v_odp = (bool)val;
}
, delegate (object val)
{
    field_v_odp = (bool)val;
}
, delegate
{
    return isDirty_v_odp;
}
);
        tableSPodGr.RegisterRok(reflect);
        tableSPodGr.RegisterSyPodgr(reflect);
        reflect.Register("v-sa rodzaje", null, typeof(bool), delegate
{
    return v_sa_rodzaje;
}
, delegate (object val)
{
    v_sa_rodzaje = (bool)val;
}
, delegate (object val)
{
    field_v_sa_rodzaje = (bool)val;
}
, delegate
{
    return isDirty_v_sa_rodzaje;
}
);
    }

    private void ResetDirty()
    {
        isDirty_v_koniec = false;
        isDirty_v_odp = false;
        isDirty_v_sa_rodzaje = false;
        tableSPodGr.ResetDirty();
    }

    public static Usun Provide(BrowsePodgrupKRST parentControl)
    {
        Usun instance;
        instance = new Usun(parentControl);
        return instance;
    }

    private void TaskInitialize()
    {
        // Without the right, the message is shown and v_koniec is set, so the first RowLoadData
        // returns false and no row is changed. InitDatabase still runs afterwards.
        if (Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYGUS) == false)
        {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
            v_koniec = true;
        }
    }

    private void RowInitialize()
    {
        // The child task sets v_sa_rodzaje on this object during Run, so the branches below see
        // the result for the current subgroup.
        TaskCzy_sa_rodzaje = Czy_sa_rodzaje.Provide(this);
        TaskCzy_sa_rodzaje.Run();
        // Neither branch changes v_sa_rodzaje, so exactly one of them runs. When kinds exist,
        // v_odp is forced false, which keeps the update-mode Delete in Run from firing.
        if (v_sa_rodzaje == true)
        {
            v_odp = false;
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Grupa ma przypisane rodzaje KRŚT.&Usuwanie niemożliwe.");
        }
        if (v_sa_rodzaje == false)
        {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            // The current v_odp is passed as the preselected answer, and the decision program's
            // Odpowiedz becomes the new value.
            ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
            v_odp = ProgiTN_decyzja.Odpowiedz;
        }
    }

    private void RowFinalize()
    {
        // The F2 key is queued, and v_koniec makes the next RowLoadData return false, so only the
        // first matching row is processed.
        Keyboard.KeyPut(EventDefs.KeyF2);
        v_koniec = true;
    }

    private void InitDatabase()
    {
        executionControl.RestoreCurrentMode();
        tableSPodGr.SetFields("Rok,SyPodgr");
        tableSPodGr.CreateTable();
        tableSPodGr.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
        // The mode is restored on the line above; here CustomSort is used when IsCustomSort is
        // set, otherwise key 1.
        tableSPodGr.SetOrder(executionControl.IsCustomSort == true ? executionControl.CustomSort : tableSPodGr.GetKey(1, true));
        DataSourcetableSPodGr = tableSPodGr.GetSource();
        if (DataSourcetableSPodGr != null)
        {
            // Min and Max get the same year, taken from the browse's parent, and the same
            // subgroup, taken from the browse's current SPodGr row, so the filter matches that one
            // key pair.
            DataSourcetableSPodGr.AddQuery("RokMin", tableSPodGr.PrepareRok(parent.parent.v0_Rok));
            DataSourcetableSPodGr.AddQuery("RokMax", tableSPodGr.PrepareRok(parent.parent.v0_Rok));
            DataSourcetableSPodGr.AddQuery("SyPodgrMin", tableSPodGr.PrepareSyPodgr(parent.tableSPodGr.SyPodgr.SyPodgr));
            DataSourcetableSPodGr.AddQuery("SyPodgrMax", tableSPodGr.PrepareSyPodgr(parent.tableSPodGr.SyPodgr.SyPodgr));
            DataSourcetableSPodGr.InitSource();
        }
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        TaskInitialize();
        InitDatabase();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            RowFinalize();
            // In update mode the row is written back and then deleted only when v_odp is true.
            // Create mode inserts and delete mode deletes without looking at v_odp.
            if (executionControl.IsCreateMode)
            {
                tableSPodGr.Insert();
            }
            if (executionControl.IsUpdateMode)
            {
                tableSPodGr.Update();
                if (v_odp == true)
                {
                    tableSPodGr.Delete();
                }
            }
            if (executionControl.IsDeleteMode)
            {
                tableSPodGr.Delete();
            }
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
        if (TaskCzy_sa_rodzaje != null)
        {
            TaskCzy_sa_rodzaje.Terminate();
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }
        if (ProgiTN_decyzja != null)
        {
            ProgiTN_decyzja.Terminate();
        }
    }

    public virtual void CloseForm()
    {
        if (TaskCzy_sa_rodzaje != null)
        {
            TaskCzy_sa_rodzaje.CloseForm();
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }
        if (ProgiTN_decyzja != null)
        {
            ProgiTN_decyzja.CloseForm();
        }
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool _locvar0 = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // DataInitialize runs before the exit check, so the row is read even when the loop ends.
        // The loop ends on v_koniec, on Esc, or when no row was found.
        bool Exit = v_koniec;
        Exit = Exit || Keyboard.PoolEscKey();
        if (_locvar0 && Exit == false)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        // Outside create mode the record at RowNumber is read, and a missing source or row returns
        // false. In create mode nothing is read, the key fields are zeroed and true is returned;
        // RowFinalize's v_koniec still stops the loop after one pass.
        if (executionControl.IsCreateMode == false)
        {
            tableSPodGr.ResetIdentity();
            if (DataSourcetableSPodGr == null)
            {
                return false;
            }
            if (DataSourcetableSPodGr.HasRow(RowNumber) == false)
            {
                return false;
            }
            DataRowView dataRow006;
            dataRow006 = DataSourcetableSPodGr.ReadRow(RowNumber);
            tableSPodGr.ReadIdentity(dataRow006);
            tableSPodGr.ReadRok(dataRow006);
            tableSPodGr.ReadSyPodgr(dataRow006);
        }
        else
        {
            tableSPodGr.ResetIdentity();
            tableSPodGr.Rok.Rok = 0;
            tableSPodGr.SyPodgr.SyPodgr = 0;
        }
        return true;
    }

    /// <summary>
    /// Keys go to every child that exists, but their results are ignored and false is always
    /// returned.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if (TaskCzy_sa_rodzaje != null)
        {
            TaskCzy_sa_rodzaje.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if (ProgiTN_decyzja != null)
        {
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}

}
