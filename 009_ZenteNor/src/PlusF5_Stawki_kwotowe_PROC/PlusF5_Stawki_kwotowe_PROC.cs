 /*
  * Runs a keyboard-driven pass over one fixed asset's monthly write-off amounts for a single year,
  * then runs the Zapis task only after the user confirms and the sums pass their checks. Run
  * copies the caller's parameters into backing fields. TaskInitialize fetches the tax flag, the
  * working year and a working file name, and InitDatabase binds the AMParAmor table to that year.
  * Each loop pass reloads the year's row, runs Licz_sume and the list task, and validates on
  * finish. A failed check sets v0_modyfikacja, which lets RowLoadData start another pass.
  * TaskFinalize deletes the working file, and Terminate releases every task and external program.
  */
 using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
/// <summary>
/// All caller parameters, working values and the year's AMParAmor row live here as fields
/// registered in one FieldStack. Each task and external program is handed this instance through
/// Provide(this).
/// </summary>
public class PlusF5_Stawki_kwotowe_PROC: IPlusF5_Stawki_kwotowe_PROC
{
    // EXECUTION STATE

    public ExecutionControl executionControl;
    /// <summary>
    /// Filled in RegisterFields with every field's display name, its accessors and its dirty flag.
    /// </summary>
    public FieldStack reflect;

    // TABLES
    
    public TableAMParAmor tableAMParAmorLink32 = new TableAMParAmor();
    /// <summary>
    /// Null until InitDatabase runs and set back to null in Terminate. Both loaders check it, so a
    /// load requested outside that window does nothing.
    /// </summary>
    private DataEngine DataSource32tableAMParAmor;

    // FIELDS

    private const string format_PAR_GrNum = "UUU";
    private DataRok data_PAR_Rok = new DataRok();
    /// <summary>
    /// Starts already normalized through ZeroStr with its format, so the setter's compare against a
    /// normalized value holds from the first assignment.
    /// </summary>
    public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
    private DataNR_dokumentu data_PAR_NrDok = new DataNR_dokumentu();
    private const string format_PAR_KRST = "###Z0";
    public int field_PAR_KRST;
    private DataDSP data_PAR_DSP = new DataDSP();
    private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
    private const string format_PAR_Calkowity = "X";
    public bool field_PAR_Calkowity;
    private const string format_PAR_Seznon = "XXXXXXXXXXXX";
    public string field_PAR_Seznon = Language.ZeroStr("", format_PAR_Seznon);
    private DataS_Amort_podat_bilan_ data_PAR_Rachunek_PBO = new DataS_Amort_podat_bilan_();
    private DataCena data_PAR_WPBrutto = new DataCena();
    private DataCena data_PAR_UmorzDot = new DataCena();
    private DataRok data_PAR_Rok_wpr = new DataRok();
    private DataMiesiac data_PAR_M_c_wpr = new DataMiesiac();
    private DataCena data_RET_Odpis_Bil = new DataCena();
    private DataCena data_RET_Odpis_Pod = new DataCena();
    private const string format_P_Czy_slownik = "X";
    public bool field_P_Czy_slownik;
    private const string format_PAR_Wolno_modyfik_ = "X";
    public bool field_PAR_Wolno_modyfik_;
    private DataCena data_PAR_AmPodnarast = new DataCena();
    private DataCena data_PAR_AmBilNarast = new DataCena();
    private const string format_v0_modyfikacja = "X";
    /// <summary>
    /// Controls the row loop. A true value lets RowLoadData start another pass. TaskInitialize sets
    /// it before the first pass, RowInitialize clears it, and RowFinalize sets it again when a
    /// check fails.
    /// </summary>
    public bool field_v0_modyfikacja;
    private DataRok data_v0_Rok = new DataRok();
    private DataMiesiac data_v0_Mc = new DataMiesiac();
    private DataPelny_plik data_v_plik_ROB = new DataPelny_plik();
    private DataCena data_v_suma_BIL = new DataCena();
    private DataCena data_v_suma_POD = new DataCena();
    private DataCena data_v_suma_NKUP = new DataCena();
    private DataCena data_v_RET_POM_Odpis_Bil = new DataCena();
    private DataCena data_v_RET_POM_Odpis_Pod = new DataCena();
    private const string format_v_byly_zmiany = "X";
    /// <summary>
    /// RowFinalize reads this flag. The save question is asked only while it is true.
    /// </summary>
    public bool field_v_byly_zmiany;
    private const string format_v_zgoda_na_zapis = "X";
    /// <summary>
    /// Becomes true when the user answers yes, and any failed check clears it again. Zapis runs
    /// only if it is still true after all four checks.
    /// </summary>
    public bool field_v_zgoda_na_zapis;
    private const string format_v_odp = "X";
    public bool field_v_odp;
    private const string format_v_PnB = "X";
    /// <summary>
    /// Filled from IPlusDaj_parametr_PnB_proc in TaskInitialize. While it is false, RowFinalize
    /// skips both tax-sum checks.
    /// </summary>
    public bool field_v_PnB;

    // PARENT CONTROLS

    [ParentProgram(true, true)]
    public object parent;

    // TASKS
    
    public Przepisanie TaskPrzepisanie;
    /// <summary>
    /// Replaced on every pass. The previous instance is terminated first.
    /// </summary>
    public Obsluga_wykazu TaskObsluga_wykazu;
    /// <summary>
    /// Replaced on each confirmed save. The previous instance is terminated first.
    /// </summary>
    public Zapis TaskZapis;
    public Licz_sume TaskLicz_sume;

    // EXTERNAL PROCS
    
    public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
    public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
    public IiTN_decyzja ProgiTN_decyzja;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public IPlusSKRST ProgPlusSKRST;

    // EVENT EMITTERS
    private EventHandler handlerUpdate_PAR_GrNum;
    private EventHandler handlerUpdate_PAR_KRST;
    private EventHandler handlerUpdate_PAR_Calkowity;
    private EventHandler handlerUpdate_PAR_Seznon;
    private EventHandler handlerUpdate_P_Czy_slownik;
    private EventHandler handlerUpdate_PAR_Wolno_modyfik_;
    private EventHandler handlerUpdate_v0_modyfikacja;
    private EventHandler handlerUpdate_v_byly_zmiany;
    private EventHandler handlerUpdate_v_zgoda_na_zapis;
    private EventHandler handlerUpdate_v_odp;
    private EventHandler handlerUpdate_v_PnB;

    // CONSTRUCTORS

    public PlusF5_Stawki_kwotowe_PROC()
    {
        // Registration happens in both constructors, so reflect is ready before any Run or task
        // touches the fields.
        RegisterFields();
    }
    /// <summary>
    /// Provide uses this constructor to keep the caller's control in parent.
    /// </summary>
    public PlusF5_Stawki_kwotowe_PROC(object parentControl)
    {
        //
        // generate parentControl passer
        //
        parent = parentControl;
        
        RegisterFields();
    }

    // PROPERTIES

    public virtual DataRok PAR_Rok
    {
        get
        {
        return data_PAR_Rok;
        }
    }
    
    
    public virtual string FormatPAR_GrNum
    {
        get
    {
        return format_PAR_GrNum;
    }
    }
    
    /// <summary>
    /// The setter compares against the normalized value. Assigning something that ZeroStr turns
    /// into the current text neither marks the field dirty nor raises eventUpdate_PAR_GrNum.
    /// </summary>
    public virtual string PAR_GrNum
    {
        get
    {
        return field_PAR_GrNum;
    }
    set
    {
        // The value is normalized twice, once for the compare and once for the store, so both use
        // the same form.
        if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum))
        {
        field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum);
        isDirty_PAR_GrNum = true;

        // emit event
        handlerUpdate_PAR_GrNum?.Invoke(this, null);
        }
    }
    }
    
    
    /// <summary>
    /// Public dirty flag. FieldStack reads it through the registered lambda, and ResetDirty clears
    /// it after each row load.
    /// </summary>
    public bool isDirty_PAR_GrNum;

    public virtual DataNR_dokumentu PAR_NrDok
    {
        get
        {
        return data_PAR_NrDok;
        }
    }
    
    
    public virtual string FormatPAR_KRST
    {
        get
    {
        return format_PAR_KRST;
    }
    }
    
    /// <summary>
    /// Plain integer compare. Only a real change marks the field dirty and raises the event.
    /// </summary>
    public virtual int PAR_KRST
    {
        get
    {
        return field_PAR_KRST;
    }
    set
    {
        if (field_PAR_KRST != value)
        {
        field_PAR_KRST = value;
        isDirty_PAR_KRST = true;

        // emit event
        handlerUpdate_PAR_KRST?.Invoke(this, null);
        }
    }
    }
    
    /// <summary>
    /// Text view of PAR_KRST through format_PAR_KRST. The setter parses with ValInt and goes
    /// through PAR_KRST, so a parsed value equal to the current one changes nothing.
    /// </summary>
    public virtual string PAR_KRST_String
    {
        get
    {
        return Language.Str(PAR_KRST, format_PAR_KRST);
    }
    set
    {
        PAR_KRST = Language.ValInt(value, format_PAR_KRST);
    }
    }
    
    
    public bool isDirty_PAR_KRST;

    public virtual DataDSP PAR_DSP
    {
        get
        {
        return data_PAR_DSP;
        }
    }
    
    
    public virtual DataS_Indeks PAR_NrInw
    {
        get
        {
        return data_PAR_NrInw;
        }
    }
    
    
    public virtual string FormatPAR_Calkowity
    {
        get
    {
        return format_PAR_Calkowity;
    }
    }
    
    public virtual bool PAR_Calkowity
    {
        get
    {
        return field_PAR_Calkowity;
    }
    set
    {
        if (field_PAR_Calkowity != value)
        {
        field_PAR_Calkowity = value;
        isDirty_PAR_Calkowity = true;

        // emit event
        handlerUpdate_PAR_Calkowity?.Invoke(this, null);
        }
    }
    }
    
    /// <summary>
    /// Same text round trip for the bool flag, using ValBool and Str with its one-character format.
    /// </summary>
    public virtual string PAR_Calkowity_String
    {
        get
    {
        return Language.Str(PAR_Calkowity, format_PAR_Calkowity);
    }
    set
    {
        PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity);
    }
    }
    
    
    public bool isDirty_PAR_Calkowity;
    
    public virtual string FormatPAR_Seznon
    {
        get
    {
        return format_PAR_Seznon;
    }
    }
    
    public virtual string PAR_Seznon
    {
        get
    {
        return field_PAR_Seznon;
    }
    set
    {
        if (field_PAR_Seznon != Language.ZeroStr(value, format_PAR_Seznon))
        {
        field_PAR_Seznon = Language.ZeroStr(value, format_PAR_Seznon);
        isDirty_PAR_Seznon = true;

        // emit event
        handlerUpdate_PAR_Seznon?.Invoke(this, null);
        }
    }
    }
    
    
    public bool isDirty_PAR_Seznon;

    public virtual DataS_Amort_podat_bilan_ PAR_Rachunek_PBO
    {
        get
        {
        return data_PAR_Rachunek_PBO;
        }
    }
    
    
    public virtual DataCena PAR_WPBrutto
    {
        get
        {
        return data_PAR_WPBrutto;
        }
    }
    
    
    public virtual DataCena PAR_UmorzDot
    {
        get
        {
        return data_PAR_UmorzDot;
        }
    }
    
    
    public virtual DataRok PAR_Rok_wpr
    {
        get
        {
        return data_PAR_Rok_wpr;
        }
    }
    
    
    public virtual DataMiesiac PAR_M_c_wpr
    {
        get
        {
        return data_PAR_M_c_wpr;
        }
    }
    
    
    public virtual DataCena RET_Odpis_Bil
    {
        get
        {
        return data_RET_Odpis_Bil;
        }
    }
    
    
    public virtual DataCena RET_Odpis_Pod
    {
        get
        {
        return data_RET_Odpis_Pod;
        }
    }
    
    
    public virtual string FormatP_Czy_slownik
    {
        get
    {
        return format_P_Czy_slownik;
    }
    }
    
    public virtual bool P_Czy_slownik
    {
        get
    {
        return field_P_Czy_slownik;
    }
    set
    {
        if (field_P_Czy_slownik != value)
        {
        field_P_Czy_slownik = value;
        isDirty_P_Czy_slownik = true;

        // emit event
        handlerUpdate_P_Czy_slownik?.Invoke(this, null);
        }
    }
    }
    
    public virtual string P_Czy_slownik_String
    {
        get
    {
        return Language.Str(P_Czy_slownik, format_P_Czy_slownik);
    }
    set
    {
        P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik);
    }
    }
    
    
    public bool isDirty_P_Czy_slownik;
    
    public virtual string FormatPAR_Wolno_modyfik_
    {
        get
    {
        return format_PAR_Wolno_modyfik_;
    }
    }
    
    public virtual bool PAR_Wolno_modyfik_
    {
        get
    {
        return field_PAR_Wolno_modyfik_;
    }
    set
    {
        if (field_PAR_Wolno_modyfik_ != value)
        {
        field_PAR_Wolno_modyfik_ = value;
        isDirty_PAR_Wolno_modyfik_ = true;

        // emit event
        handlerUpdate_PAR_Wolno_modyfik_?.Invoke(this, null);
        }
    }
    }
    
    public virtual string PAR_Wolno_modyfik__String
    {
        get
    {
        return Language.Str(PAR_Wolno_modyfik_, format_PAR_Wolno_modyfik_);
    }
    set
    {
        PAR_Wolno_modyfik_ = Language.ValBool(value, format_PAR_Wolno_modyfik_);
    }
    }
    
    
    public bool isDirty_PAR_Wolno_modyfik_;

    public virtual DataCena PAR_AmPodnarast
    {
        get
        {
        return data_PAR_AmPodnarast;
        }
    }
    
    
    public virtual DataCena PAR_AmBilNarast
    {
        get
        {
        return data_PAR_AmBilNarast;
        }
    }
    
    
    public virtual string Formatv0_modyfikacja
    {
        get
    {
        return format_v0_modyfikacja;
    }
    }
    
    public virtual bool v0_modyfikacja
    {
        get
    {
        return field_v0_modyfikacja;
    }
    set
    {
        if (field_v0_modyfikacja != value)
        {
        field_v0_modyfikacja = value;
        isDirty_v0_modyfikacja = true;

        // emit event
        handlerUpdate_v0_modyfikacja?.Invoke(this, null);
        }
    }
    }
    
    public virtual string v0_modyfikacja_String
    {
        get
    {
        return Language.Str(v0_modyfikacja, format_v0_modyfikacja);
    }
    set
    {
        v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja);
    }
    }
    
    
    public bool isDirty_v0_modyfikacja;

    public virtual DataRok v0_Rok
    {
        get
        {
        return data_v0_Rok;
        }
    }
    
    
    public virtual DataMiesiac v0_Mc
    {
        get
        {
        return data_v0_Mc;
        }
    }
    
    
    public virtual DataPelny_plik v_plik_ROB
    {
        get
        {
        return data_v_plik_ROB;
        }
    }
    
    
    public virtual DataCena v_suma_BIL
    {
        get
        {
        return data_v_suma_BIL;
        }
    }
    
    
    public virtual DataCena v_suma_POD
    {
        get
        {
        return data_v_suma_POD;
        }
    }
    
    
    public virtual DataCena v_suma_NKUP
    {
        get
        {
        return data_v_suma_NKUP;
        }
    }
    
    
    public virtual DataCena v_RET_POM_Odpis_Bil
    {
        get
        {
        return data_v_RET_POM_Odpis_Bil;
        }
    }
    
    
    public virtual DataCena v_RET_POM_Odpis_Pod
    {
        get
        {
        return data_v_RET_POM_Odpis_Pod;
        }
    }
    
    
    public virtual string Formatv_byly_zmiany
    {
        get
    {
        return format_v_byly_zmiany;
    }
    }
    
    public virtual bool v_byly_zmiany
    {
        get
    {
        return field_v_byly_zmiany;
    }
    set
    {
        if (field_v_byly_zmiany != value)
        {
        field_v_byly_zmiany = value;
        isDirty_v_byly_zmiany = true;

        // emit event
        handlerUpdate_v_byly_zmiany?.Invoke(this, null);
        }
    }
    }
    
    public virtual string v_byly_zmiany_String
    {
        get
    {
        return Language.Str(v_byly_zmiany, format_v_byly_zmiany);
    }
    set
    {
        v_byly_zmiany = Language.ValBool(value, format_v_byly_zmiany);
    }
    }
    
    
    public bool isDirty_v_byly_zmiany;
    
    public virtual string Formatv_zgoda_na_zapis
    {
        get
    {
        return format_v_zgoda_na_zapis;
    }
    }
    
    public virtual bool v_zgoda_na_zapis
    {
        get
    {
        return field_v_zgoda_na_zapis;
    }
    set
    {
        if (field_v_zgoda_na_zapis != value)
        {
        field_v_zgoda_na_zapis = value;
        isDirty_v_zgoda_na_zapis = true;

        // emit event
        handlerUpdate_v_zgoda_na_zapis?.Invoke(this, null);
        }
    }
    }
    
    public virtual string v_zgoda_na_zapis_String
    {
        get
    {
        return Language.Str(v_zgoda_na_zapis, format_v_zgoda_na_zapis);
    }
    set
    {
        v_zgoda_na_zapis = Language.ValBool(value, format_v_zgoda_na_zapis);
    }
    }
    
    
    public bool isDirty_v_zgoda_na_zapis;
    
    public virtual string Formatv_odp
    {
        get
    {
        return format_v_odp;
    }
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

        // emit event
        handlerUpdate_v_odp?.Invoke(this, null);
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
        v_odp = Language.ValBool(value, format_v_odp);
    }
    }
    
    
    public bool isDirty_v_odp;
    
    public virtual string Formatv_PnB
    {
        get
    {
        return format_v_PnB;
    }
    }
    
    public virtual bool v_PnB
    {
        get
    {
        return field_v_PnB;
    }
    set
    {
        if (field_v_PnB != value)
        {
        field_v_PnB = value;
        isDirty_v_PnB = true;

        // emit event
        handlerUpdate_v_PnB?.Invoke(this, null);
        }
    }
    }
    
    public virtual string v_PnB_String
    {
        get
    {
        return Language.Str(v_PnB, format_v_PnB);
    }
    set
    {
        v_PnB = Language.ValBool(value, format_v_PnB);
    }
    }
    
    
    public bool isDirty_v_PnB;

    // EVENT HANDLER DEFNINITIONS
    public event EventHandler eventUpdate_PAR_GrNum
    {
        // The custom accessors wrap the private delegate so the setters can invoke it with
        // ?.Invoke. Subscribers are called with this as sender and null EventArgs.
        add { handlerUpdate_PAR_GrNum += value; }
        remove { handlerUpdate_PAR_GrNum -= value; }
    }
    public event EventHandler eventUpdate_PAR_KRST
    {
        add { handlerUpdate_PAR_KRST += value; }
        remove { handlerUpdate_PAR_KRST -= value; }
    }
    public event EventHandler eventUpdate_PAR_Calkowity
    {
        add { handlerUpdate_PAR_Calkowity += value; }
        remove { handlerUpdate_PAR_Calkowity -= value; }
    }
    public event EventHandler eventUpdate_PAR_Seznon
    {
        add { handlerUpdate_PAR_Seznon += value; }
        remove { handlerUpdate_PAR_Seznon -= value; }
    }
    public event EventHandler eventUpdate_P_Czy_slownik
    {
        add { handlerUpdate_P_Czy_slownik += value; }
        remove { handlerUpdate_P_Czy_slownik -= value; }
    }
    public event EventHandler eventUpdate_PAR_Wolno_modyfik_
    {
        add { handlerUpdate_PAR_Wolno_modyfik_ += value; }
        remove { handlerUpdate_PAR_Wolno_modyfik_ -= value; }
    }
    public event EventHandler eventUpdate_v0_modyfikacja
    {
        add { handlerUpdate_v0_modyfikacja += value; }
        remove { handlerUpdate_v0_modyfikacja -= value; }
    }
    public event EventHandler eventUpdate_v_byly_zmiany
    {
        add { handlerUpdate_v_byly_zmiany += value; }
        remove { handlerUpdate_v_byly_zmiany -= value; }
    }
    public event EventHandler eventUpdate_v_zgoda_na_zapis
    {
        add { handlerUpdate_v_zgoda_na_zapis += value; }
        remove { handlerUpdate_v_zgoda_na_zapis -= value; }
    }
    public event EventHandler eventUpdate_v_odp
    {
        add { handlerUpdate_v_odp += value; }
        remove { handlerUpdate_v_odp -= value; }
    }
    public event EventHandler eventUpdate_v_PnB
    {
        add { handlerUpdate_v_PnB += value; }
        remove { handlerUpdate_v_PnB -= value; }
    }

    // EVENT HANDLERS

    void Update_v0_Rok(object sender, EventArgs e)
    {
        // Runs whenever v0_Rok reports a new year, and reloads that year's AMParAmor row. While
        // the data source is still null, nothing happens.
        LoadTableRow32tableAMParAmor();

    }

    
    
    // TABLE LOADERS
    
    private void LoadTableRow32tableAMParAmor()
    {
        // This body matches DataInitialize's load but leaves the update handler attached.
        if (DataSource32tableAMParAmor != null)
        {
        // Both query parameters get the same prepared year, so the query covers that one year.
        DataSource32tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink32.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource32tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink32.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource32tableAMParAmor.ReinitSource();
        }
        if (DataSource32tableAMParAmor != null)
        {
        // Only row 0 is read. InitDatabase's order decides which row comes first when more than
        // one matches.
        if (DataSource32tableAMParAmor.HasRow(0))
        {
        DataRowView row = DataSource32tableAMParAmor.ReadRow(0);
        tableAMParAmorLink32.ReadIdentity(row);
        tableAMParAmorLink32.ReadOkres_obrot(row);
        tableAMParAmorLink32.ReadData_BO(row);
        tableAMParAmorLink32.ReadData_BZ(row);
        }
        else
        {
        // With no row for the year, the identity and fields are cleared to 0 and
        // Dates.InitialDate, so values from a previously loaded year do not linger.
        tableAMParAmorLink32.ResetIdentity();
        tableAMParAmorLink32.Okres_obrot = 0;
        tableAMParAmorLink32.Data_BO = Dates.InitialDate;
        tableAMParAmorLink32.Data_BZ = Dates.InitialDate;
        }
        }
    }

    private void RegisterUpdateHandlers()
    {

        // Run and DataInitialize both call this. DataInitialize detaches first, so the handler
        // stays attached once rather than once per pass.
        v0_Rok.eventUpdate_Rok += new EventHandler(Update_v0_Rok);

    }
    private void UnregisterUpdateHandlers()
    {

        // A new delegate over the same method and target matches the one added, so C# delegate
        // removal detaches it.
        v0_Rok.eventUpdate_Rok -= new EventHandler(Update_v0_Rok);

    }

    // FIELD REGISTRATION

    private void RegisterFields()
    {
        // The FieldStack must exist before any Register call below. Each entry gets a getter, a
        // setter through the property (dirty flag plus event), a raw setter on the backing field
        // that bypasses both, and a dirty-flag reader. Data objects register themselves under the
        // given display name.
        reflect = new FieldStack(this, true);

        // PAR Rok
        data_PAR_Rok.Register(reflect, "PAR Rok");
        // PAR GrNum
        
        reflect.Register("PAR GrNum", null, typeof(string), 
            () => { return PAR_GrNum; },
            val => { PAR_GrNum = (string)val; },
            val => { field_PAR_GrNum = (string)val; },
            () => { return isDirty_PAR_GrNum; }
        );
    
        // PAR NrDok
        data_PAR_NrDok.Register(reflect, "PAR NrDok");
        // PAR KRST
        
        reflect.Register("PAR KRST", null, typeof(int), 
            () => { return PAR_KRST; },
            val => { PAR_KRST = (int)val; },
            val => { field_PAR_KRST = (int)val; },
            () => { return isDirty_PAR_KRST; }
        );
    
        // PAR DSP
        data_PAR_DSP.Register(reflect, "PAR DSP");
        // PAR NrInw
        data_PAR_NrInw.Register(reflect, "PAR NrInw");
        // PAR Calkowity
        
        reflect.Register("PAR Calkowity", null, typeof(bool), 
            () => { return PAR_Calkowity; },
            val => { PAR_Calkowity = (bool)val; },
            val => { field_PAR_Calkowity = (bool)val; },
            () => { return isDirty_PAR_Calkowity; }
        );
    
        // PAR Seznon
        
        reflect.Register("PAR Seznon", null, typeof(string), 
            () => { return PAR_Seznon; },
            val => { PAR_Seznon = (string)val; },
            val => { field_PAR_Seznon = (string)val; },
            () => { return isDirty_PAR_Seznon; }
        );
    
        // PAR Rachunek PBO
        data_PAR_Rachunek_PBO.Register(reflect, "PAR Rachunek PBO");
        // PAR WPBrutto
        data_PAR_WPBrutto.Register(reflect, "PAR WPBrutto");
        // PAR UmorzDot
        data_PAR_UmorzDot.Register(reflect, "PAR UmorzDot");
        // PAR Rok wpr
        data_PAR_Rok_wpr.Register(reflect, "PAR Rok wpr");
        // PAR M-c wpr
        data_PAR_M_c_wpr.Register(reflect, "PAR M-c wpr");
        // RET Odpis Bil
        data_RET_Odpis_Bil.Register(reflect, "RET Odpis Bil");
        // RET Odpis Pod
        data_RET_Odpis_Pod.Register(reflect, "RET Odpis Pod");
        // P Czy slownik
        
        reflect.Register("P Czy slownik", null, typeof(bool), 
            () => { return P_Czy_slownik; },
            val => { P_Czy_slownik = (bool)val; },
            val => { field_P_Czy_slownik = (bool)val; },
            () => { return isDirty_P_Czy_slownik; }
        );
    
        // PAR Wolno modyfik.
        
        reflect.Register("PAR Wolno modyfik.", null, typeof(bool), 
            () => { return PAR_Wolno_modyfik_; },
            val => { PAR_Wolno_modyfik_ = (bool)val; },
            val => { field_PAR_Wolno_modyfik_ = (bool)val; },
            () => { return isDirty_PAR_Wolno_modyfik_; }
        );
    
        // PAR AmPodnarast
        data_PAR_AmPodnarast.Register(reflect, "PAR AmPodnarast");
        // PAR AmBilNarast
        data_PAR_AmBilNarast.Register(reflect, "PAR AmBilNarast");
        // v0-modyfikacja
        
        reflect.Register("v0-modyfikacja", null, typeof(bool), 
            () => { return v0_modyfikacja; },
            val => { v0_modyfikacja = (bool)val; },
            val => { field_v0_modyfikacja = (bool)val; },
            () => { return isDirty_v0_modyfikacja; }
        );
    
        // v0-Rok
        data_v0_Rok.Register(reflect, "v0-Rok");
        // v0-Mc
        data_v0_Mc.Register(reflect, "v0-Mc");
        // v-plik ROB
        data_v_plik_ROB.Register(reflect, "v-plik ROB");
        // v-suma BIL
        data_v_suma_BIL.Register(reflect, "v-suma BIL");
        // v-suma POD
        data_v_suma_POD.Register(reflect, "v-suma POD");
        // v-suma NKUP
        data_v_suma_NKUP.Register(reflect, "v-suma NKUP");
        // v-RET POM Odpis Bil
        data_v_RET_POM_Odpis_Bil.Register(reflect, "v-RET POM Odpis Bil");
        // v-RET POM Odpis Pod
        data_v_RET_POM_Odpis_Pod.Register(reflect, "v-RET POM Odpis Pod");

        // TABLE DEFS
        tableAMParAmorLink32.RegisterOkres_obrot(reflect);
        // The table row's Data_BO and Data_BZ are registered next to Okres_obrot, so they are
        // reachable by name alongside the working fields.
        tableAMParAmorLink32.RegisterData_BO(reflect);
        tableAMParAmorLink32.RegisterData_BZ(reflect);
        // v-byly zmiany
        
        reflect.Register("v-byly zmiany", null, typeof(bool), 
            () => { return v_byly_zmiany; },
            val => { v_byly_zmiany = (bool)val; },
            val => { field_v_byly_zmiany = (bool)val; },
            () => { return isDirty_v_byly_zmiany; }
        );
    
        // v-zgoda na zapis
        
        reflect.Register("v-zgoda na zapis", null, typeof(bool), 
            () => { return v_zgoda_na_zapis; },
            val => { v_zgoda_na_zapis = (bool)val; },
            val => { field_v_zgoda_na_zapis = (bool)val; },
            () => { return isDirty_v_zgoda_na_zapis; }
        );
    
        // v-odp
        
        reflect.Register("v-odp", null, typeof(bool), 
            () => { return v_odp; },
            val => { v_odp = (bool)val; },
            val => { field_v_odp = (bool)val; },
            () => { return isDirty_v_odp; }
        );
    
        // v-PnB
        
        reflect.Register("v-PnB", null, typeof(bool), 
            () => { return v_PnB; },
            val => { v_PnB = (bool)val; },
            val => { field_v_PnB = (bool)val; },
            () => { return isDirty_v_PnB; }
        );
        
    }

    // WORKING DATA RESET

    void ResetDirty()
    {
        // Clears every dirty flag, including those inside the data objects and the table link.
        // After each row load, the flags then reflect only changes made during that pass.
        PAR_Rok.isDirty_Rok = false;
        isDirty_PAR_GrNum = false;
        PAR_NrDok.isDirty_NR_dokumentu = false;
        isDirty_PAR_KRST = false;
        PAR_DSP.isDirty_DSP = false;
        PAR_NrInw.isDirty_S_Indeks = false;
        isDirty_PAR_Calkowity = false;
        isDirty_PAR_Seznon = false;
        PAR_Rachunek_PBO.isDirty_S_Amort_podat_bilan_ = false;
        PAR_WPBrutto.isDirty_Cena = false;
        PAR_UmorzDot.isDirty_Cena = false;
        PAR_Rok_wpr.isDirty_Rok = false;
        PAR_M_c_wpr.isDirty_Miesiac = false;
        RET_Odpis_Bil.isDirty_Cena = false;
        RET_Odpis_Pod.isDirty_Cena = false;
        isDirty_P_Czy_slownik = false;
        isDirty_PAR_Wolno_modyfik_ = false;
        PAR_AmPodnarast.isDirty_Cena = false;
        PAR_AmBilNarast.isDirty_Cena = false;
        isDirty_v0_modyfikacja = false;
        v0_Rok.isDirty_Rok = false;
        v0_Mc.isDirty_Miesiac = false;
        v_plik_ROB.isDirty_Pelny_plik = false;
        v_suma_BIL.isDirty_Cena = false;
        v_suma_POD.isDirty_Cena = false;
        v_suma_NKUP.isDirty_Cena = false;
        v_RET_POM_Odpis_Bil.isDirty_Cena = false;
        v_RET_POM_Odpis_Pod.isDirty_Cena = false;
        isDirty_v_byly_zmiany = false;
        isDirty_v_zgoda_na_zapis = false;
        isDirty_v_odp = false;
        isDirty_v_PnB = false;

        // The table link keeps its own dirty state, so it is reset through its own method.
        tableAMParAmorLink32.ResetDirty();
    }


    // PROGRAM PROVIDER

    public static PlusF5_Stawki_kwotowe_PROC Provide(object parentControl)
    {
        // Factory used by callers. It passes the parent control on so it ends up in parent.
        return new PlusF5_Stawki_kwotowe_PROC(parentControl);
    }

    // TASKS

    private void TaskInitialize()
    {
        
    // Each external program is obtained from ClassRepository and run. Its RET value is then copied
    // back, here overwriting v_PnB with the returned flag.
    ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository
        .Provide<IPlusDaj_parametr_PnB_proc>(this);
    ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
    v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
    // The working year starts from the caller's year. When the caller passed zero, the year from
    // IPlusDaj_Rok_ZENREREX is used instead.
    v0_Rok.Rok = PAR_Rok.Rok;
    
    if (PAR_Rok.Rok == 0)
    {
        ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository
            .Provide<IPlusDaj_Rok_ZENREREX>(this);
        ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
        v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
    }
    // Set so that the first RowLoadData call sees modeQuery false and loads a row even if
    // CurrentDataRow is already set.
    v0_modyfikacja = true;
    
    ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository
        .Provide<IPlusiNazwa_ROB_losowy>(this);
    // The current path goes in and the generated name comes back into v_plik_ROB. TaskFinalize
    // hands the same path to IPlusiKasuj_ROB.
    ProgPlusiNazwa_ROB_losowy.Run(v_plik_ROB.Pelny_plik);
    v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
    // All three sums start at zero for this run, before Przepisanie and the row loop.
    v_suma_BIL.Cena = 0;
    v_suma_POD.Cena = 0;
    v_suma_NKUP.Cena = 0;
    
    // setup other tasks and invoke
    TaskPrzepisanie = Przepisanie.Provide(this);
    // Przepisanie runs before InitDatabase, so the AMParAmor source is still unbound while it
    // runs.
    TaskPrzepisanie.Run();
    
        return;

    }

    private void TaskFinalize()
    {
        
    // Deletes the working file named in v_plik_ROB, then stores whatever path IPlusiKasuj_ROB
    // returns.
    ProgPlusiKasuj_ROB = ClassRepository.Repository
        .Provide<IPlusiKasuj_ROB>(this);
    ProgPlusiKasuj_ROB.Run(v_plik_ROB.Pelny_plik);
    v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
    
        return;

    }


    // ROW INITIALIZE

    private void RowInitialize()
    {
        // Clearing the flag here means the loop ends after this pass unless RowFinalize sets it
        // again on a failed check.
        v0_modyfikacja = false;
        
        // setup other tasks and invoke
        TaskLicz_sume = Licz_sume.Provide(this);
        // A new Licz_sume is provided and run on every pass, ahead of the list task.
        TaskLicz_sume.Run();
        
    // Queues v0_Mc.Miesiac minus one down-arrow keys ahead of the list task. For month 4, three
    // KeyDown presses are queued before Obsluga_wykazu runs.
    Keyboard.KeyPut(Strings.Repeat(EventDefs.KeyDown, (v0_Mc.Miesiac-1)));

    // setup other tasks and invoke
    if (TaskObsluga_wykazu != null)
    {
        // A list task left over from an earlier pass is terminated before its replacement is
        // provided.
        TaskObsluga_wykazu.Terminate();
    }
    TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
    TaskObsluga_wykazu.Run();
    
        return;

    }


    // ROW FINALIZE

    private void RowFinalize()
    {
        
    // The save question is asked only when the caller allowed modification, no earlier check has
    // reopened editing in this pass, and changes were recorded.
    if (PAR_Wolno_modyfik_ && !v0_modyfikacja && v_byly_zmiany) 
    {
        ProgiTN_decyzja = ClassRepository.Repository
            .Provide<IiTN_decyzja>(this);
        // v_odp goes in as the current answer, and the dialog's Odpowiedz replaces it.
        ProgiTN_decyzja.Run("Zapisać zmiany w stawkach wartościowych", v_odp);
        v_odp = ProgiTN_decyzja.Odpowiedz;
        if (v_odp)
        {
            v_zgoda_na_zapis = true;
            // The balance sum may not exceed the initial value minus prior depreciation. With
            // PAR_WPBrutto 10000, PAR_UmorzDot 4000 and v_suma_BIL 7000, the limit is 6000, so the
            // message is shown, editing reopens and the save is refused.
            if (v_suma_BIL.Cena > (PAR_WPBrutto.Cena-PAR_UmorzDot.Cena))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository
                    .Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Odpisy miesięczne za cały rok łącznie z umorzeniem&dotychczasowym są większe od wartości początkowej&środka trwałego.");
                
                v0_modyfikacja = true;
                v_zgoda_na_zapis = false;
            }
            // A zero balance sum is refused the same way. The checks do not stop at the first
            // failure, so several messages can appear in one finish.
            if (v_suma_BIL.Cena == 0)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository
                    .Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Odpisy za wszystkie miesiące wynoszą zero.&Zmień metodę amortyzowania.");
                
                v0_modyfikacja = true;
                v_zgoda_na_zapis = false;
            }    
            // Tax-side limit, checked only when v_PnB is set. v_suma_POD may not exceed
            // PAR_WPBrutto minus PAR_AmPodnarast.
            if (v_PnB && v_suma_POD.Cena > (PAR_WPBrutto.Cena-PAR_AmPodnarast.Cena))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository
                    .Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Odpisy miesięczne podatkowe za cały rok łącznie z amort. podatk.&dotychczasową są większe od wartości pocz. śr. trwałego");
                
                v0_modyfikacja = true;
                v_zgoda_na_zapis = false;
            }
            // A zero tax sum is refused too, again only when v_PnB is set.
            if (v_PnB && v_suma_POD.Cena == 0)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository
                    .Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Odpisy podatkowe za wszystkie miesiące=0&Zmień metodę amortyzowania.");
                
                v0_modyfikacja = true;
                v_zgoda_na_zapis = false;       
            }
            // Reached only if none of the four checks cleared the consent. Zapis then runs in a
            // fresh instance.
            if (v_zgoda_na_zapis)
            {
                // setup other tasks and invoke
                if (TaskZapis != null)
                {
                    TaskZapis.Terminate();
                }
                TaskZapis = Zapis.Provide(this);
                TaskZapis.Run();
            }
        }
    }

    
        return;

    }

    private void InitDatabase()
    {
        // The column is written in brackets because its name ends in a period. The same bracketed
        // name is used in the filter.
        tableAMParAmorLink32.SetFields(@"[Okres_obrot.],Data_BO,Data_BZ");
        tableAMParAmorLink32.CreateTable();
        // @Okres_obrotMin is the parameter the loaders supply through AddQuery before
        // ReinitSource.
        tableAMParAmorLink32.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
        // ReadRow(0) in the loaders takes the first row in this order.
        tableAMParAmorLink32.SetOrder(tableAMParAmorLink32.GetKey(1, true));
        DataSource32tableAMParAmor 
            = tableAMParAmorLink32.GetSource();

    }

    // ARGUMENT-LESS SELECTION PROC

    public virtual void Run()
    {
        // A fresh ExecutionControl per Run. Its mode flags and CurrentDataRow drive the loop
        // below.
        executionControl = new ExecutionControl('Q', true, true, true, true);

        // register handlers for parent fields update
        RegisterUpdateHandlers();

        // Pushed on FormStack for the whole run and removed only after Terminate.
        FormStack.Stack.Add(executionControl);

        //
        // background initialization and record selection (DBMS INTERACTION)
        //
        TaskInitialize();
    // InitDatabase runs after TaskInitialize. Any v0_Rok change made there finds a null source and
    // queries nothing, and the first row load happens in DataInitialize.
    InitDatabase();

        int loopCounter = 0;
        // The pass counter is handed to RowLoadData as the row number. DataInitialize always
        // returns true, so the loop ends only through RowLoadData's early exit.
        while (RowLoadData(loopCounter))
        {
            // foreground computation
            RowInitialize();
            RowFinalize();

            // DATA UPDATE EDITIONS
            if (executionControl.IsCreateMode) 
            {
                // background record update (DBMS INTERACTION)
                tableAMParAmorLink32.Update();
            }
            // Create, update and delete modes all push the row's pending changes through the same
            // Update call.
            if (executionControl.IsUpdateMode)
            {
                // background record update (DBMS INTERACTION)
                tableAMParAmorLink32.Update();
            }
            if (executionControl.IsDeleteMode)
            {
                // background record delete (DBMS INTERACTION)
                tableAMParAmorLink32.Update();
            }
            // Lets the runtime process pending application events between passes.
            executionControl.ApplicationEvents();
            loopCounter++;
        }
        
        //
        // background finalization (DBMS INTERACTION)
        //
        TaskFinalize();
        // Terminate runs after TaskFinalize, so the working file is deleted while its proc
        // reference can still be released.
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    
    /// <summary>
    /// Parameter-taking entry point. Values go straight into backing fields, so no dirty flags are
    /// set and no update events fire. Run() then starts the program.
    /// </summary>
    public virtual void Run(
    int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, bool? ParamPAR_Calkowity, string ParamPAR_Seznon, string ParamPAR_Rachunek_PBO, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmorzDot, int? ParamPAR_Rok_wpr, int? ParamPAR_M_c_wpr, decimal? ParamRET_Odpis_Bil, decimal? ParamRET_Odpis_Pod, bool? ParamP_Czy_slownik, bool? ParamPAR_Wolno_modyfik_, decimal? ParamPAR_AmPodnarast
    )
    {        
        // A null nullable argument leaves the current value in place.
        if (ParamPAR_Rok != null)
            PAR_Rok.field_Rok = (int)ParamPAR_Rok;
        // String arguments are always assigned after ZeroStr normalization, whether or not they
        // are null.
        field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
        if (ParamPAR_NrDok != null)
            PAR_NrDok.field_NR_dokumentu = (int)ParamPAR_NrDok;
        if (ParamPAR_KRST != null)
            field_PAR_KRST = (int)ParamPAR_KRST;
        PAR_DSP.field_DSP = Language.ZeroStr(ParamPAR_DSP, PAR_DSP.FormatDSP);
        PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
        if (ParamPAR_Calkowity != null)
            field_PAR_Calkowity = (bool)ParamPAR_Calkowity;
        field_PAR_Seznon = Language.ZeroStr(ParamPAR_Seznon, FormatPAR_Seznon);
        PAR_Rachunek_PBO.field_S_Amort_podat_bilan_ = Language.ZeroStr(ParamPAR_Rachunek_PBO, PAR_Rachunek_PBO.FormatS_Amort_podat_bilan_);
        if (ParamPAR_WPBrutto != null)
            PAR_WPBrutto.field_Cena = (decimal)ParamPAR_WPBrutto;
        if (ParamPAR_UmorzDot != null)
            PAR_UmorzDot.field_Cena = (decimal)ParamPAR_UmorzDot;
        if (ParamPAR_Rok_wpr != null)
            PAR_Rok_wpr.field_Rok = (int)ParamPAR_Rok_wpr;
        if (ParamPAR_M_c_wpr != null)
            PAR_M_c_wpr.field_Miesiac = (int)ParamPAR_M_c_wpr;
        if (ParamRET_Odpis_Bil != null)
            RET_Odpis_Bil.field_Cena = (decimal)ParamRET_Odpis_Bil;
        if (ParamRET_Odpis_Pod != null)
            RET_Odpis_Pod.field_Cena = (decimal)ParamRET_Odpis_Pod;
        if (ParamP_Czy_slownik != null)
            field_P_Czy_slownik = (bool)ParamP_Czy_slownik;
        if (ParamPAR_Wolno_modyfik_ != null)
            field_PAR_Wolno_modyfik_ = (bool)ParamPAR_Wolno_modyfik_;
        if (ParamPAR_AmPodnarast != null)
            PAR_AmPodnarast.field_Cena = (decimal)ParamPAR_AmPodnarast;
        Run();
        return;
    }
    
    /// <summary>
    /// Same as the previous overload, with PAR_AmBilNarast added.
    /// </summary>
    public virtual void Run(
    int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, bool? ParamPAR_Calkowity, string ParamPAR_Seznon, string ParamPAR_Rachunek_PBO, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmorzDot, int? ParamPAR_Rok_wpr, int? ParamPAR_M_c_wpr, decimal? ParamRET_Odpis_Bil, decimal? ParamRET_Odpis_Pod, bool? ParamP_Czy_slownik, bool? ParamPAR_Wolno_modyfik_, decimal? ParamPAR_AmPodnarast, decimal? ParamPAR_AmBilNarast
    )
    {        
        if (ParamPAR_Rok != null)
            PAR_Rok.field_Rok = (int)ParamPAR_Rok;
        field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
        if (ParamPAR_NrDok != null)
            PAR_NrDok.field_NR_dokumentu = (int)ParamPAR_NrDok;
        if (ParamPAR_KRST != null)
            field_PAR_KRST = (int)ParamPAR_KRST;
        PAR_DSP.field_DSP = Language.ZeroStr(ParamPAR_DSP, PAR_DSP.FormatDSP);
        PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
        if (ParamPAR_Calkowity != null)
            field_PAR_Calkowity = (bool)ParamPAR_Calkowity;
        field_PAR_Seznon = Language.ZeroStr(ParamPAR_Seznon, FormatPAR_Seznon);
        PAR_Rachunek_PBO.field_S_Amort_podat_bilan_ = Language.ZeroStr(ParamPAR_Rachunek_PBO, PAR_Rachunek_PBO.FormatS_Amort_podat_bilan_);
        if (ParamPAR_WPBrutto != null)
            PAR_WPBrutto.field_Cena = (decimal)ParamPAR_WPBrutto;
        if (ParamPAR_UmorzDot != null)
            PAR_UmorzDot.field_Cena = (decimal)ParamPAR_UmorzDot;
        if (ParamPAR_Rok_wpr != null)
            PAR_Rok_wpr.field_Rok = (int)ParamPAR_Rok_wpr;
        if (ParamPAR_M_c_wpr != null)
            PAR_M_c_wpr.field_Miesiac = (int)ParamPAR_M_c_wpr;
        if (ParamRET_Odpis_Bil != null)
            RET_Odpis_Bil.field_Cena = (decimal)ParamRET_Odpis_Bil;
        if (ParamRET_Odpis_Pod != null)
            RET_Odpis_Pod.field_Cena = (decimal)ParamRET_Odpis_Pod;
        if (ParamP_Czy_slownik != null)
            field_P_Czy_slownik = (bool)ParamP_Czy_slownik;
        if (ParamPAR_Wolno_modyfik_ != null)
            field_PAR_Wolno_modyfik_ = (bool)ParamPAR_Wolno_modyfik_;
        if (ParamPAR_AmPodnarast != null)
            PAR_AmPodnarast.field_Cena = (decimal)ParamPAR_AmPodnarast;
        // Only this overload can set PAR_AmBilNarast. The shorter overload keeps its current
        // value.
        if (ParamPAR_AmBilNarast != null)
            PAR_AmBilNarast.field_Cena = (decimal)ParamPAR_AmBilNarast;
        
        Run();
        return;
    }
    

    // TERMINATE PROGRAM

    public virtual void Terminate()
    {
        // Every task and external program that was ever provided is terminated. Then the update
        // handler is detached, the forms are closed, and the data source is dropped.
        if (TaskPrzepisanie != null)
        {
            TaskPrzepisanie.Terminate();
        }
        if (TaskObsluga_wykazu != null)
        {
            TaskObsluga_wykazu.Terminate();
        }
        if (TaskZapis != null)
        {
            TaskZapis.Terminate();
        }
        if (TaskLicz_sume != null)
        {
            TaskLicz_sume.Terminate();
        }
        if (ProgPlusDaj_parametr_PnB_proc != null)
        {
            ProgPlusDaj_parametr_PnB_proc.Terminate();
        }
        if (ProgPlusDaj_Rok_ZENREREX != null)
        {
            ProgPlusDaj_Rok_ZENREREX.Terminate();
        }
        if (ProgPlusiNazwa_ROB_losowy != null)
        {
            ProgPlusiNazwa_ROB_losowy.Terminate();
        }
        if (ProgPlusiKasuj_ROB != null)
        {
            ProgPlusiKasuj_ROB.Terminate();
        }
        if (ProgiTN_decyzja != null)
        {
            ProgiTN_decyzja.Terminate();
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }
        if (ProgPlusSKRST != null)
        {
            ProgPlusSKRST.Terminate();
        }

        // Detaches the v0_Rok handler so later year changes no longer reload the table.
        UnregisterUpdateHandlers();
        CloseForm();

    // With the source null, any later load call does nothing until InitDatabase runs again.
    DataSource32tableAMParAmor = null;
        tableAMParAmorLink32.ResetIdentity();
    }

    // CLOSE PROGRAM

    public virtual void CloseForm()
    {
        // Asks each provided task and external program to close its form. Null entries are
        // skipped.
        if (TaskPrzepisanie != null)
                    {
                        TaskPrzepisanie.CloseForm();
                    }
        if (TaskObsluga_wykazu != null)
                    {
                        TaskObsluga_wykazu.CloseForm();
                    }
        if (TaskZapis != null)
                    {
                        TaskZapis.CloseForm();
                    }
        if (TaskLicz_sume != null)
                    {
                        TaskLicz_sume.CloseForm();
                    }
        if (ProgPlusDaj_parametr_PnB_proc != null)
                {
                    ProgPlusDaj_parametr_PnB_proc.CloseForm();
                }
        if (ProgPlusDaj_Rok_ZENREREX != null)
                {
                    ProgPlusDaj_Rok_ZENREREX.CloseForm();
                }
        if (ProgPlusiNazwa_ROB_losowy != null)
                {
                    ProgPlusiNazwa_ROB_losowy.CloseForm();
                }
        if (ProgPlusiKasuj_ROB != null)
                {
                    ProgPlusiKasuj_ROB.CloseForm();
                }
        if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.CloseForm();
                }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
                }
        if (ProgPlusSKRST != null)
                {
                    ProgPlusSKRST.CloseForm();
                }
    }


    //
    // BROWSE ROW LOADER
    //
    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled while the row is chosen and loaded, and every return path enables
        // them again.
        executionControl.DisableKeys = true;
        bool status;
        // The loop continues only while v0_modyfikacja is true and Esc is not pooled.
        bool modeQuery = !v0_modyfikacja;
        modeQuery = modeQuery || Keyboard.PoolEscKey();
        // Once a row has been loaded, CurrentDataRow holds the row number rather than -1. After
        // that, a pass whose checks all passed (flag false), or a pooled Esc, ends the loop.
        if (executionControl.CurrentDataRow != -1 && modeQuery)
        {
            executionControl.DisableKeys = false;
            return false;
        }
        
        // select next or first row in exec mode browse and assign workfields
        status = DataInitialize(RowNumber);
        // Set even when DataInitialize reports failure, so the next call treats a row as already
        // loaded.
        executionControl.CurrentDataRow = RowNumber;

        // control passed, task selected
        if (status)
        {
            // Dirty flags are cleared after the load, so the values just loaded do not count as
            // changes.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty(); 

        executionControl.DisableKeys = false;
        return false;
    }    
    
    /// <summary>
    /// Same load as LoadTableRow32tableAMParAmor. The v0_Rok handler is detached during the load
    /// and reattached afterwards, which keeps a single subscription across passes.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
        UnregisterUpdateHandlers();
        // The identity is reset before the query, so a failed load cannot leave the previous row's
        // identity behind.
        tableAMParAmorLink32.ResetIdentity();
        if (DataSource32tableAMParAmor != null)
        {
        DataSource32tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink32.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource32tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink32.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource32tableAMParAmor.ReinitSource();
        }
        if (DataSource32tableAMParAmor != null)
        {
        if (DataSource32tableAMParAmor.HasRow(0))
        {
        DataRowView row = DataSource32tableAMParAmor.ReadRow(0);
        tableAMParAmorLink32.ReadIdentity(row);
        tableAMParAmorLink32.ReadOkres_obrot(row);
        tableAMParAmorLink32.ReadData_BO(row);
        tableAMParAmorLink32.ReadData_BZ(row);
            }
        else
        {
        tableAMParAmorLink32.ResetIdentity();
            tableAMParAmorLink32.Okres_obrot = 0;
        tableAMParAmorLink32.Data_BO = Dates.InitialDate;
        tableAMParAmorLink32.Data_BZ = Dates.InitialDate;
        }
        }

        RegisterUpdateHandlers();
        // There is no failure path, so callers always get true.
        return true;
    }
    
    /// <summary>
    /// Passes sendKeyBack to each provided task and proc except TaskObsluga_wykazu and TaskZapis,
    /// which are not called here.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        
        
        if (TaskPrzepisanie != null)
        {
            TaskPrzepisanie.ProcessKeys(sendKeyBack);
        }
        if (TaskLicz_sume != null)
        {
            TaskLicz_sume.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusDaj_parametr_PnB_proc != null)
        {
            ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusDaj_Rok_ZENREREX != null)
        {
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiNazwa_ROB_losowy != null)
        {
            ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiKasuj_ROB != null)
        {
            ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
        }
        if (ProgiTN_decyzja != null)
        {
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusSKRST != null)
        {
            ProgPlusSKRST.ProcessKeys(sendKeyBack);
        }

        // The callees' results are ignored, and this method always returns false.
        return false;
    }

}}
