/*
 * Runs a modal dialog that edits one record identified by year, two numeric keys and a symbol,
 * plus a name and a description. When a key changes, the code looks it up in three linked tables
 * and shows the matching names and addresses. The call order is Provide or a constructor, then
 * Run, which registers change handlers and shows the dialog. The execution control then calls
 * InitializeForm, which prepares the fields, builds the queries and loads the single row. Keys
 * queued by the runtime go through ProcessKeys, and PerformGUI checks each field as focus passes
 * it. Reaching the hidden finalize control saves through RowFinalize and then closes the dialog
 * through Terminate.
 */
using System;

using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Windows.Forms;

using KMPRuntime.Attribute;

using KMPRuntime.Database;

using KMPRuntime.Flow;

using KMPRuntime.Lang;

using KMPRuntime.UI;

using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Mater_odpowiedzialni
{
/// <summary>
/// Dialog form whose state is split into plain bool and string fields with matching dirty flags,
/// value holders from the RalsaDex namespace, and three table links. Every change goes through a
/// property setter or a holder event, so dirty tracking and control rebinding stay in step with the
/// data.
/// </summary>
public class Edycja: Form
{
    /// <summary>
    /// Format strings passed to the runtime's Str and ValBool conversions for each bool field. The
    /// matching public Format properties return them unchanged.
    /// </summary>
    private const string format_P_Modyfikacja = "X";
    
    private const string format_v_jest_SyMod = "X";
    
    private const string format_v_jest_zaklad = "X";
    
    private const string format_v_jest_stanowisko = "X";
    
    private const string format_vs_jedno_stan = "X";
    
    /// <summary>
    /// Format applied to vOK each time its value is normalised through ZeroStr, both in the
    /// initialiser and in the setter.
    /// </summary>
    private const string format_vOK = "XXXXXXX";
    
    /// <summary>
    /// Created in Run, so it is null before Run is called. BindControls checks for this and skips
    /// its work while it is null. It carries the mode flags, the current row index and the focus
    /// bookkeeping that the event handlers read.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    
    /// <summary>
    /// Field registry built in RegisterFields. Each entry pairs a display name with a getter, a
    /// raising setter, a raw setter and a dirty probe.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    
    /// <summary>
    /// Backing field for P_Modyfikacja. Run(bool?) writes it directly, so that initial value sets
    /// no dirty flag and raises no event. When true, the key editors are disabled and
    /// TaskInitialize copies the keys from the parent's table row.
    /// </summary>
    public bool field_P_Modyfikacja;
    
    /// <summary>
    /// Each isDirty flag is set only by its property setter when the value actually changes.
    /// ResetDirty clears it after a row load, and IsDirty combines all of them into one result.
    /// </summary>
    public bool isDirty_P_Modyfikacja;
    
    public bool field_v_jest_SyMod;
    
    public bool isDirty_v_jest_SyMod;
    
    public bool field_v_jest_zaklad;
    
    public bool isDirty_v_jest_zaklad;
    
    public bool field_v_jest_stanowisko;
    
    public bool isDirty_v_jest_stanowisko;
    
    public bool field_vs_jedno_stan;
    
    public bool isDirty_vs_jedno_stan;
    
    public bool isDirty_vOK;
    
    /// <summary>
    /// Owning list form. Its own parent (parent.parent) supplies the year, the single-plant switch
    /// and the v0_ fields that RowFinalize writes back.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Obsluga_wykazu parent;
    
    /// <summary>
    /// Lookup link filtered by all four keys (year, SyZak, SyStan, SyMOd). When a row is found, a
    /// record with those keys already exists, and v_jest_SyMod becomes true.
    /// </summary>
    public RalsaDex.TableAMSMOd tableAMSMOdLink21 = new RalsaDex.TableAMSMOd();
    
    /// <summary>
    /// Lookup link filtered by year and SyZak only. It fills the NaZak and AdZakUlica display
    /// fields and sets v_jest_zaklad.
    /// </summary>
    public RalsaDex.TableAMSZakl tableAMSZaklLink29 = new RalsaDex.TableAMSZakl();
    
    /// <summary>
    /// Lookup link filtered by year, SyZak and SyStan. It fills NaStan and AdStan and sets
    /// v_jest_stanowisko.
    /// </summary>
    public RalsaDex.TableAMStanKosz tableAMStanKoszLink37 =
            new RalsaDex.TableAMStanKosz();
    
    /// <summary>
    /// Holder for the first key. A change to it fires Update_v_SyZak, which re-runs all three
    /// lookups because every query filters on this key.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_v_SyZak =
            new RalsaDex.DataSY_zakladu_Z();
    
    /// <summary>
    /// Holder for the second key. A change re-runs the AMSMOd and AMStanKosz lookups, the two
    /// queries that include SyStan.
    /// </summary>
    private RalsaDex.DataKonto_anal_ data_v_SyStan =
            new RalsaDex.DataKonto_anal_();
    
    /// <summary>
    /// Holder for the symbol key. Only the AMSMOd query uses it, so a change re-runs just that
    /// lookup.
    /// </summary>
    private RalsaDex.DataKonto_anal_ data_v_SyMod =
            new RalsaDex.DataKonto_anal_();
    
    /// <summary>
    /// Name holder. PerformGUI rejects it when it is blank after trimming, and RowFinalize copies
    /// it to the parent's parent.
    /// </summary>
    private RalsaDex.Datanazwa_1 data_v_NaMod = new RalsaDex.Datanazwa_1();
    
    /// <summary>
    /// Description holder, shown in the multiline editor.
    /// </summary>
    private RalsaDex.DataS_Opis data_v_Opis = new RalsaDex.DataS_Opis();
    
    /// <summary>
    /// Query engines stay null until InitDatabase and are set back to null in Terminate. Each
    /// lookup checks for null first, so key changes made before InitDatabase (for example in
    /// TaskInitialize) run no query.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource21tableAMSMOd = null;
    
    private KMPRuntime.Database.DataEngine DataSource29tableAMSZakl = null;
    
    private KMPRuntime.Database.DataEngine DataSource37tableAMStanKosz = null;

    /// <summary>
    /// Child tasks and programs are kept in fields so that ProcessKeys, CloseForm and Terminate can
    /// pass keys, close and teardown calls to any that have been created. Each call uses ?. because
    /// a child exists only after its code path has run.
    /// </summary>
    public Zapisz TaskZapisz;
    
    public Pobierz_z_FK TaskPobierz_z_FK;
    /// <summary>
    /// Programs obtained from ClassRepository on demand. Their Run results are read back through
    /// the RET_ members right after each call.
    /// </summary>
    public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public IP_Zaklady ProgP_Zaklady;
    public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    /// <summary>
    /// Starts as the empty string normalised through ZeroStr with format_vOK, so it matches what
    /// the vOK setter would store.
    /// </summary>
    public string field_vOK =
            KMPRuntime.Lang.Language.ZeroStr("", format_vOK);
    
/// <summary>
/// Constructor without an owner. It leaves parent null, so any path that reads parent.parent needs
/// the other constructor.
/// </summary>
public Edycja()
    {InitializeComponent();RegisterFields();}
    
    /// <summary>
    /// Builds the controls, sets the owner and only then registers the fields. The registration
    /// lambdas read this instance's fields and holders.
    /// </summary>
    public Edycja(Obsluga_wykazu parentControl)
    {InitializeComponent();parent = parentControl;RegisterFields();}
    
    /// <summary>
    /// Exposes the format constant so callers can convert the value the same way the _String
    /// property does.
    /// </summary>
    public virtual string FormatP_Modyfikacja
    {
        get {return format_P_Modyfikacja;}
    }
    
    /// <summary>
    /// Setter sets the dirty flag and raises eventUpdate_P_Modyfikacja only on a real change.
    /// Assigning the current value again does nothing, so it cannot set off a rebind loop.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool P_Modyfikacja
    {
        get {return this.field_P_Modyfikacja;}
        set
        {
            if (field_P_Modyfikacja != value)
            {
                this.field_P_Modyfikacja = value;
                isDirty_P_Modyfikacja = true;
                if (this.eventUpdate_P_Modyfikacja != null) {this.eventUpdate_P_Modyfikacja(this, null);}
            }
        }
    }
    
    /// <summary>
    /// Text view of P_Modyfikacja. It converts in both directions with format_P_Modyfikacja, and
    /// writes go through the raising setter.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string P_Modyfikacja_String
    {
        get {return KMPRuntime.Lang.Language.Str(P_Modyfikacja, format_P_Modyfikacja);}
        set {P_Modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_P_Modyfikacja);}
    }
    
    /// <summary>
    /// Returns the same holder object that RegisterUpdateHandlers subscribes to. Callers change the
    /// key through its SY_zakladu_Z member and do not replace the holder.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSY_zakladu_Z v_SyZak
    {
        get {return data_v_SyZak;}
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_SyStan
    {
        get {return data_v_SyStan;}
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_SyMod
    {
        get {return data_v_SyMod;}
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.Datanazwa_1 v_NaMod
    {
        get {return data_v_NaMod;}
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataS_Opis v_Opis
    {
        get {return data_v_Opis;}
    }
    
    public virtual string Formatv_jest_SyMod
    {
        get {return format_v_jest_SyMod;}
    }
    
    /// <summary>
    /// Set by the AMSMOd lookup: true when a record with the current four keys was found.
    /// PerformGUI uses it to reject a duplicate symbol in create mode.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_SyMod
    {
        get {return this.field_v_jest_SyMod;}
        set
        {
            if (field_v_jest_SyMod != value)
            {
                this.field_v_jest_SyMod = value;
                isDirty_v_jest_SyMod = true;
                if (this.eventUpdate_v_jest_SyMod != null) {this.eventUpdate_v_jest_SyMod(this, null);}
            }
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_SyMod_String
    {
        get {return KMPRuntime.Lang.Language.Str(v_jest_SyMod, format_v_jest_SyMod);}
        set {v_jest_SyMod = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SyMod);}
    }
    
    public virtual string Formatv_jest_zaklad
    {
        get {return format_v_jest_zaklad;}
    }
    
    /// <summary>
    /// Set by the AMSZakl lookup. When it is false, PerformGUI refuses to move past the first key
    /// unless the dialog is in modification or single-plant mode, or Esc was pressed.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_zaklad
    {
        get {return this.field_v_jest_zaklad;}
        set
        {
            if (field_v_jest_zaklad != value)
            {
                this.field_v_jest_zaklad = value;
                isDirty_v_jest_zaklad = true;
                if (this.eventUpdate_v_jest_zaklad != null) {this.eventUpdate_v_jest_zaklad(this, null);}
            }
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_zaklad_String
    {
        get {return KMPRuntime.Lang.Language.Str(v_jest_zaklad, format_v_jest_zaklad);}
        set {v_jest_zaklad = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_zaklad);}
    }
    
    public virtual string Formatv_jest_stanowisko
    {
        get {return format_v_jest_stanowisko;}
    }
    
    /// <summary>
    /// Set by the AMStanKosz lookup. PerformGUI checks it when focus leaves the second key editor.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_stanowisko
    {
        get {return this.field_v_jest_stanowisko;}
        set
        {
            if (field_v_jest_stanowisko != value)
            {
                this.field_v_jest_stanowisko = value;
                isDirty_v_jest_stanowisko = true;
                if (this.eventUpdate_v_jest_stanowisko != null) {this.eventUpdate_v_jest_stanowisko(this, null);}
            }
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_stanowisko_String
    {
        get {return KMPRuntime.Lang.Language.Str(v_jest_stanowisko, format_v_jest_stanowisko);}
        set {v_jest_stanowisko = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_stanowisko);}
    }
    
    public virtual string Formatvs_jedno_stan
    {
        get {return format_vs_jedno_stan;}
    }
    
    /// <summary>
    /// Result of the single-station check program. When true, the second key editor and Button__1
    /// are disabled and the missing-station check is skipped.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_jedno_stan
    {
        get {return this.field_vs_jedno_stan;}
        set
        {
            if (field_vs_jedno_stan != value)
            {
                this.field_vs_jedno_stan = value;
                isDirty_vs_jedno_stan = true;
                if (this.eventUpdate_vs_jedno_stan != null) {this.eventUpdate_vs_jedno_stan(this, null);}
            }
        }
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vs_jedno_stan_String
    {
        get {return KMPRuntime.Lang.Language.Str(vs_jedno_stan, format_vs_jedno_stan);}
        set {vs_jedno_stan = KMPRuntime.Lang.Language.ValBool(value, format_vs_jedno_stan);}
    }
    
    public virtual string FormatvOK
    {
        get {return format_vOK;}
    }
    
    /// <summary>
    /// String field with normalisation. The setter compares and stores the ZeroStr form, so two
    /// inputs that normalise alike count as no change. BindControls shows the value as the OK
    /// button caption.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vOK
    {
        get {return field_vOK;}
        set
        {
            if (field_vOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vOK))
            {
                field_vOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vOK);
                isDirty_vOK = true;
                if (this.eventUpdate_vOK != null) {this.eventUpdate_vOK(this, null);}
            }
        }
    }
    
    /// <summary>
    /// Raised by the matching property setters. RegisterUpdateHandlers subscribes BindControls to
    /// each of them, so any field change redraws the form.
    /// </summary>
    public event System.EventHandler eventUpdate_P_Modyfikacja;
    public event System.EventHandler eventUpdate_v_jest_SyMod;
    public event System.EventHandler eventUpdate_v_jest_zaklad;
    public event System.EventHandler eventUpdate_v_jest_stanowisko;
    public event System.EventHandler eventUpdate_vs_jedno_stan;
    public event System.EventHandler eventUpdate_vOK;
    
    /// <summary>
    /// Reruns the lookups that depend on SyZak and then rebinds. For example, changing SyZak from 1
    /// to 2 requeries the plant, the station and the existing-record tables with the new key.
    /// </summary>
    void Update_v_SyZak(object sender, System.EventArgs e) { LoadTableRow21tableAMSMOd();LoadTableRow29tableAMSZakl();LoadTableRow37tableAMStanKosz();BindControls();}
    
    /// <summary>
    /// SyStan is used only by the AMSMOd and AMStanKosz filters, so the plant lookup is left alone.
    /// </summary>
    void Update_v_SyStan(object sender, System.EventArgs e) { LoadTableRow21tableAMSMOd();LoadTableRow37tableAMStanKosz();BindControls();}
    
    /// <summary>
    /// Only the AMSMOd filter includes SyMOd, so only the duplicate check is refreshed.
    /// </summary>
    void Update_v_SyMod(object sender, System.EventArgs e) { LoadTableRow21tableAMSMOd();BindControls();}
    
/// <summary>
/// Looks up a record with the dialog's current four keys and copies row 0 into the link, or clears
/// the link when nothing matches. Either branch assigns v_jest_SyMod, which is what the later
/// validation reads.
/// </summary>
private void LoadTableRow21tableAMSMOd()
    {
        if (DataSource21tableAMSMOd != null)
        {
            // Min and Max get the same prepared value, so each key is matched exactly. The year
            // comes from the parent's parent, not from this form.
            DataSource21tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource21tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource21tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource21tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource21tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink21.PrepareSyMOd(v_SyMod.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink21.PrepareSyMOd(v_SyMod.Konto_anal_));
            // The query runs again with the new parameters only after all of them are set, so no
            // half-updated filter is executed.
            DataSource21tableAMSMOd.ReinitSource();
        }
        if (DataSource21tableAMSMOd != null)
        {
            // Only the first row is read. The filter uses the full key, so more than one match is
            // not expected.
            if (DataSource21tableAMSMOd.HasRow(0))
            {
                System.Data.DataRowView drv = DataSource21tableAMSMOd.ReadRow(0);
                tableAMSMOdLink21.ReadIdentity(drv);
                tableAMSMOdLink21.ReadRok(drv);
                tableAMSMOdLink21.ReadSyZak(drv);
                tableAMSMOdLink21.ReadSyStan(drv);
                tableAMSMOdLink21.ReadSyMOd(drv);
                v_jest_SyMod = true;
            }
            else
            {
                // On no match, the identity is reset and the link's keys are set to zero, so an
                // earlier hit does not show through.
                tableAMSMOdLink21.ResetIdentity();
                tableAMSMOdLink21.Rok = 0;
                tableAMSMOdLink21.SyZak = 0;
                tableAMSMOdLink21.SyStan = 0;
                tableAMSMOdLink21.SyMOd = 0;
                v_jest_SyMod = false;
            }
        }
    }
/// <summary>
/// Same pattern for the plant table, filtered by year and SyZak. It sets v_jest_zaklad and the two
/// display strings.
/// </summary>
private void LoadTableRow29tableAMSZakl()
    {
        if (DataSource29tableAMSZakl != null)
        {
            DataSource29tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink29.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource29tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink29.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource29tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink29.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource29tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink29.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource29tableAMSZakl.ReinitSource();
        }
        if (DataSource29tableAMSZakl != null)
        {
            if (DataSource29tableAMSZakl.HasRow(0))
            {
                System.Data.DataRowView drv = DataSource29tableAMSZakl.ReadRow(0);
                tableAMSZaklLink29.ReadIdentity(drv);
                tableAMSZaklLink29.ReadRok(drv);
                tableAMSZaklLink29.ReadSyZak(drv);
                tableAMSZaklLink29.ReadNaZak(drv);
                tableAMSZaklLink29.ReadAdZakUlica(drv);
                v_jest_zaklad = true;
            }
            else
            {
                // The display strings are cleared to empty, so the read-only name and address
                // editors go blank for an unknown plant.
                tableAMSZaklLink29.ResetIdentity();
                tableAMSZaklLink29.Rok = 0;
                tableAMSZaklLink29.SyZak = 0;
                tableAMSZaklLink29.NaZak = "";
                tableAMSZaklLink29.AdZakUlica = "";
                v_jest_zaklad = false;
            }
        }
    }
/// <summary>
/// Same pattern for the station table, filtered by year, SyZak and SyStan. It sets
/// v_jest_stanowisko and the station name and address.
/// </summary>
private void LoadTableRow37tableAMStanKosz()
    {
        if (DataSource37tableAMStanKosz != null)
        {
            DataSource37tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink37.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource37tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink37.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource37tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink37.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource37tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink37.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource37tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink37.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource37tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink37.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource37tableAMStanKosz.ReinitSource();
        }
        if (DataSource37tableAMStanKosz != null)
        {
            if (DataSource37tableAMStanKosz.HasRow(0))
            {
                System.Data.DataRowView drv = DataSource37tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink37.ReadIdentity(drv);
                tableAMStanKoszLink37.ReadRok(drv);
                tableAMStanKoszLink37.ReadSyZak(drv);
                tableAMStanKoszLink37.ReadSyStan(drv);
                tableAMStanKoszLink37.ReadNaStan(drv);
                tableAMStanKoszLink37.ReadAdStan(drv);
                v_jest_stanowisko = true;
            }
            else
            {
                // Clearing both the keys and the text keeps the displayed station consistent when
                // the lookup misses.
                tableAMStanKoszLink37.ResetIdentity();
                tableAMStanKoszLink37.Rok = 0;
                tableAMStanKoszLink37.SyZak = 0;
                tableAMStanKoszLink37.SyStan = 0;
                tableAMStanKoszLink37.NaStan = "";
                tableAMStanKoszLink37.AdStan = "";
                v_jest_stanowisko = false;
            }
        }
    }
/// <summary>
/// Connects data changes to their reactions. Key holders trigger requeries, and every other field,
/// link column and flag triggers a full BindControls. Run calls it before the dialog is shown, and
/// DataInitialize calls it again after loading.
/// </summary>
private void RegisterUpdateHandlers()
    {
        this.eventUpdate_P_Modyfikacja += this.BindControls;
        // These three handlers requery, and the requery sets the v_jest_ flags. Those setters
        // raise events that are also wired to BindControls below.
        this.v_SyZak.eventUpdate_SY_zakladu_Z += this.Update_v_SyZak;
        this.v_SyStan.eventUpdate_Konto_anal_ += this.Update_v_SyStan;
        this.v_SyMod.eventUpdate_Konto_anal_ += this.Update_v_SyMod;
        this.v_NaMod.eventUpdate_nazwa_1 += this.BindControls;
        this.v_Opis.eventUpdate_S_Opis += this.BindControls;
        this.eventUpdate_v_jest_SyMod += this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_Rok += this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyZak += this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyStan += this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyMOd += this.BindControls;
        this.eventUpdate_v_jest_zaklad += this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_Rok += this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_SyZak += this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_NaZak += this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_AdZakUlica += this.BindControls;
        this.eventUpdate_v_jest_stanowisko += this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_Rok += this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_SyZak += this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_SyStan += this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_NaStan += this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_AdStan += this.BindControls;
        this.eventUpdate_vs_jedno_stan += this.BindControls;
        this.eventUpdate_vOK += this.BindControls;
        // The form's enabled state depends on the owner's single-plant switch, so a change there
        // also rebinds. The owner holds this delegate until UnregisterUpdateHandlers removes it.
        this.parent.parent.eventUpdate_v0_jeden_zaklad += this.BindControls;
    }
    
    /// <summary>
    /// Mirror of RegisterUpdateHandlers. It must remove exactly the same handlers, or the owner and
    /// the holders keep calling BindControls on a closed form. DataInitialize and Terminate both
    /// call it.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
        this.eventUpdate_P_Modyfikacja -= this.BindControls;
        this.v_SyZak.eventUpdate_SY_zakladu_Z -= this.Update_v_SyZak;
        this.v_SyStan.eventUpdate_Konto_anal_ -= this.Update_v_SyStan;
        this.v_SyMod.eventUpdate_Konto_anal_ -= this.Update_v_SyMod;
        this.v_NaMod.eventUpdate_nazwa_1 -= this.BindControls;
        this.v_Opis.eventUpdate_S_Opis -= this.BindControls;
        this.eventUpdate_v_jest_SyMod -= this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_Rok -= this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyZak -= this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyStan -= this.BindControls;
        this.tableAMSMOdLink21.eventUpdate_SyMOd -= this.BindControls;
        this.eventUpdate_v_jest_zaklad -= this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_Rok -= this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_SyZak -= this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_NaZak -= this.BindControls;
        this.tableAMSZaklLink29.eventUpdate_AdZakUlica -= this.BindControls;
        this.eventUpdate_v_jest_stanowisko -= this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_Rok -= this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_SyZak -= this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_SyStan -= this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_NaStan -= this.BindControls;
        this.tableAMStanKoszLink37.eventUpdate_AdStan -= this.BindControls;
        this.eventUpdate_vs_jedno_stan -= this.BindControls;
        this.eventUpdate_vOK -= this.BindControls;
        this.parent.parent.eventUpdate_v0_jeden_zaklad -= this.BindControls;
    }
    
    /// <summary>
    /// Registers each field under a display name. Each entry has a raising setter used for normal
    /// writes and a raw setter that writes the backing field without setting a dirty flag or
    /// raising an event. Holders and table links register their own members in the same registry.
    /// </summary>
    private void RegisterFields()
    {
        this.reflect = new KMPRuntime.Lang.FieldStack(this);
        // Raw setter lambda: it writes field_P_Modyfikacja directly and bypasses the change event,
        // unlike the second lambda.
        this.reflect.Register("P Modyfikacja", null, typeof(bool), () => {return this.P_Modyfikacja;}, val => {this.P_Modyfikacja = (bool) val;}, val => {this.field_P_Modyfikacja = (bool) val;}, () => {return isDirty_P_Modyfikacja;});
        // The holders register their members under the given prefix, for example "v-SyZak". The
        // names contain spaces and hyphens, so they are not C# identifiers.
        this.data_v_SyZak.Register(this.reflect, "v-SyZak");
        this.data_v_SyStan.Register(this.reflect, "v-SyStan");
        this.data_v_SyMod.Register(this.reflect, "v-SyMod");
        this.data_v_NaMod.Register(this.reflect, "v-NaMod");
        this.data_v_Opis.Register(this.reflect, "v-Opis");
        this.reflect.Register("v-jest SyMod", null, typeof(bool), () => {return this.v_jest_SyMod;}, val => {this.v_jest_SyMod = (bool) val;}, val => {this.field_v_jest_SyMod = (bool) val;}, () => {return isDirty_v_jest_SyMod;});
        this.tableAMSMOdLink21.RegisterRok(this.reflect);
        this.tableAMSMOdLink21.RegisterSyZak(this.reflect);
        this.tableAMSMOdLink21.RegisterSyStan(this.reflect);
        this.tableAMSMOdLink21.RegisterSyMOd(this.reflect);
        this.reflect.Register("v-jest zakład", null, typeof(bool), () => {return this.v_jest_zaklad;}, val => {this.v_jest_zaklad = (bool) val;}, val => {this.field_v_jest_zaklad = (bool) val;}, () => {return isDirty_v_jest_zaklad;});
        this.tableAMSZaklLink29.RegisterRok(this.reflect);
        this.tableAMSZaklLink29.RegisterSyZak(this.reflect);
        this.tableAMSZaklLink29.RegisterNaZak(this.reflect);
        this.tableAMSZaklLink29.RegisterAdZakUlica(this.reflect);
        this.reflect.Register("v-jest stanowisko", null, typeof(bool), () => {return this.v_jest_stanowisko;}, val => {this.v_jest_stanowisko = (bool) val;}, val => {this.field_v_jest_stanowisko = (bool) val;}, () => {return isDirty_v_jest_stanowisko;});
        this.tableAMStanKoszLink37.RegisterRok(this.reflect);
        this.tableAMStanKoszLink37.RegisterSyZak(this.reflect);
        this.tableAMStanKoszLink37.RegisterSyStan(this.reflect);
        this.tableAMStanKoszLink37.RegisterNaStan(this.reflect);
        this.tableAMStanKoszLink37.RegisterAdStan(this.reflect);
        this.reflect.Register("vs-jedno stan", null, typeof(bool), () => {return this.vs_jedno_stan;}, val => {this.vs_jedno_stan = (bool) val;}, val => {this.field_vs_jedno_stan = (bool) val;}, () => {return isDirty_vs_jedno_stan;});
        this.reflect.Register("vOK", null, typeof(string), () => {return this.vOK;}, val => {this.vOK = (string) val;}, val => {this.field_vOK = (string) val;}, () => {return isDirty_vOK;});
    }
    
    /// <summary>
    /// Clears every dirty flag, including those inside the holders and the three links. RowLoadData
    /// calls it after a load so that values filled in by lookups do not count as user edits.
    /// </summary>
    private void ResetDirty()
    {
        isDirty_P_Modyfikacja = false;
        v_SyZak.isDirty_SY_zakladu_Z = false;
        v_SyStan.isDirty_Konto_anal_ = false;
        v_SyMod.isDirty_Konto_anal_ = false;
        v_NaMod.isDirty_nazwa_1 = false;
        v_Opis.isDirty_S_Opis = false;
        isDirty_v_jest_SyMod = false;
        isDirty_v_jest_zaklad = false;
        isDirty_v_jest_stanowisko = false;
        isDirty_vs_jedno_stan = false;
        isDirty_vOK = false;
        tableAMSMOdLink21.ResetDirty();
        tableAMSZaklLink29.ResetDirty();
        tableAMStanKoszLink37.ResetDirty();
    }
    
    /// <summary>
    /// Returns true when any own flag, holder flag or link is dirty. Terminate and RowLoadData use
    /// the result to decide whether RowFinalize must run before the record is left.
    /// </summary>
    private bool IsDirty()
    {
        bool retVal = false;
        retVal = retVal || isDirty_P_Modyfikacja;
        retVal = retVal || v_SyZak.isDirty_SY_zakladu_Z;
        retVal = retVal || v_SyStan.isDirty_Konto_anal_;
        retVal = retVal || v_SyMod.isDirty_Konto_anal_;
        retVal = retVal || v_NaMod.isDirty_nazwa_1;
        retVal = retVal || v_Opis.isDirty_S_Opis;
        retVal = retVal || isDirty_v_jest_SyMod;
        retVal = retVal || isDirty_v_jest_zaklad;
        retVal = retVal || isDirty_v_jest_stanowisko;
        retVal = retVal || isDirty_vs_jedno_stan;
        retVal = retVal || isDirty_vOK;
        retVal = retVal || tableAMSMOdLink21.IsDirty();
        retVal = retVal || tableAMSZaklLink29.IsDirty();
        retVal = retVal || tableAMStanKoszLink37.IsDirty();
        return retVal;
    }
    
    /// <summary>
    /// Factory used by callers. It always passes the owner, because later code reads parent.parent.
    /// </summary>
    public static Edycja Provide(Obsluga_wykazu parentControl)
    {
        return new Edycja(parentControl);
    }
    
    /// <summary>
    /// Prepares the key fields before the first load, with binding switched off so the intermediate
    /// assignments do not redraw the form. The data sources are still null here, so the requery
    /// handlers fired by these assignments run no query.
    /// </summary>
    private void TaskInitialize()
    {executionControl.BindControls = false;
        // Modification mode: the keys, name and description are copied from the owner's current
        // table row, and the key editors later stay disabled.
        if (this.P_Modyfikacja)
        {v_SyZak.SY_zakladu_Z = (int)parent.tableAMSMOd.SyZak;v_SyStan.Konto_anal_ = (int)parent.tableAMSMOd.SyStan;
            v_SyMod.Konto_anal_ = (int)parent.tableAMSMOd.SyMOd;
            v_NaMod.nazwa_1 = parent.tableAMSMOd.NaMOd;
            v_Opis.S_Opis = parent.tableAMSMOd.Opis;
        }
        if (!this.P_Modyfikacja)
        {
            // New record with the single-plant switch on: the first key is taken from the owner's
            // stored single-plant value instead of being typed.
            if (parent.parent.v0_jeden_zaklad)
            {v_SyZak.SY_zakladu_Z = parent.parent.v0_SyZak_gdy_1.SY_zakladu_Z;}
            if (parent.parent.v0_jeden_zaklad)
            {
                // The check program receives the year, the current flag and both keys, and returns
                // the flag plus possibly adjusted keys. All three are copied back, so the second
                // key can be filled in for the user.
                ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.parent.v0_Rok.Rok, vs_jedno_stan, v_SyZak.SY_zakladu_Z, v_SyStan.Konto_anal_);
                vs_jedno_stan = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
                v_SyZak.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
                v_SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
                ProcessKeys(true);
            }
        }
        // When the current user lacks the ST_MODYIND right, a message program runs and an Esc key
        // is queued, so the dialog ends without saving. RowFinalize skips saving when Esc is the
        // last key.
        if (!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYIND))
        {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
            ProcessKeys(true);
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
        }
        // Binding is switched back on at the end. The caller, InitializeForm, then loads the row
        // and binds explicitly.
        executionControl.BindControls = true;}
    
    /// <summary>
    /// Runs its body only once: the IsActive check returns early on a second call from Terminate.
    /// </summary>
    public virtual void TaskFinalize()
    {
        if (!executionControl.IsActive)
        {return;}
        executionControl.IsActive = false;
    }
    
    /// <summary>
    /// Called after a successful load. It hides the start-of-record parking control and re-arms
    /// RowFinalize by clearing FinalizeRecord.
    /// </summary>
    public virtual void RowInitialize()
    {
        recordInitControl.Visible = false;
        executionControl.FinalizeRecord = false;
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Saves the record at most once per row: FinalizeRecord makes repeat calls from Terminate,
    /// RowLoadData and PerformGUI do nothing. When the last key was Esc, the Zapisz task and the
    /// write-back are skipped, but the link updates below still run in update and create modes.
    /// </summary>
    public virtual void RowFinalize()
    {
        if (executionControl.FinalizeRecord)
        {return;}
        executionControl.FinalizeRecord = true;
        // Esc ends without saving, and any other key counts as confirmation.
        if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
        {
            // Runs the Zapisz task and then tells the owner's parent that a change happened,
            // copying the keys and name so that form can locate the edited record.
            TaskZapisz = Zapisz.Provide(this);
            TaskZapisz.Run();
            ProcessKeys(true);
            parent.parent.v_modyfikacja = true;
            parent.parent.v0_SyZak.SY_zakladu_Z = v_SyZak.SY_zakladu_Z;
            parent.parent.v0_SyStan.Konto_anal_ = v_SyStan.Konto_anal_;
            parent.parent.v0_SyMod.Konto_anal_ = v_SyMod.Konto_anal_;
            parent.parent.v0_NaMod.nazwa_1 = v_NaMod.nazwa_1;
            // If the owner's v_sa_rekordy flag says yes, Esc is queued so the next key pass closes
            // this dialog.
            if (parent.v_sa_rekordy.Tak_Nie_P)
            {KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);}
        }
        ProcessKeys(true);
        // Writes the three lookup links back when the execution control is in update or create
        // mode.
        if (executionControl.IsUpdateMode)
        {
            tableAMSMOdLink21.Update();
            tableAMSZaklLink29.Update();
            tableAMStanKoszLink37.Update();
        }
        if (executionControl.IsCreateMode)
        {
            tableAMSMOdLink21.Update();
            tableAMSZaklLink29.Update();
            tableAMStanKoszLink37.Update();
        }
    }
    
    public virtual void EventCustomActivationUser_Action_19()
    {
        ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
        ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
        ProcessKeys(true);
        ProcessKeys(true);
    }
    
/// <summary>
/// Builds the three lookup queries. Each one selects the listed columns, filters on named @...Min
/// parameters, sorts by the first key and exposes a DataEngine. It must run before RowLoadData,
/// because DataInitialize queries only through engines that are not null.
/// </summary>
private void InitDatabase()
    {
        tableAMSMOdLink21.SetFields("Rok,SyZak,SyStan,SyMOd");
        tableAMSMOdLink21.CreateTable();
        // Only the Min parameters appear in the filter text. The lookup methods give Min and Max
        // the same value, so the filter is an exact match on all four columns.
        tableAMSMOdLink21.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
        tableAMSMOdLink21.SetOrder(tableAMSMOdLink21.GetKey(1, true));
        DataSource21tableAMSMOd = tableAMSMOdLink21.GetSource();
        tableAMSZaklLink29.SetFields("Rok,SyZak,NaZak,AdZakUlica");
        tableAMSZaklLink29.CreateTable();
        tableAMSZaklLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        tableAMSZaklLink29.SetOrder(tableAMSZaklLink29.GetKey(1, true));
        DataSource29tableAMSZakl = tableAMSZaklLink29.GetSource();
        tableAMStanKoszLink37.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
        tableAMStanKoszLink37.CreateTable();
        tableAMStanKoszLink37.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
        tableAMStanKoszLink37.SetOrder(tableAMStanKoszLink37.GetKey(1, true));
        DataSource37tableAMStanKosz = tableAMStanKoszLink37.GetSource();
    }
    
/// <summary>
/// Entry point. It wires the execution control to this form's PerformGUI, InitializeForm and
/// Terminate, subscribes the change handlers and shows the form modally. The call returns only when
/// the dialog closes.
/// </summary>
public virtual void Run()
    {
        // The arguments are a mode character and four switches whose meaning is defined by
        // ExecutionControl.
        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
        // Handlers are attached before ShowDialog, so the key assignments in TaskInitialize
        // already raise events. BindControls ignores them while binding is off.
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
    }
    
    /// <summary>
    /// A null argument keeps the current mode. A value is written to the backing field directly, so
    /// no dirty flag or event comes from it.
    /// </summary>
    public virtual void Run(bool? ParamP_Modyfikacja)
    {if (ParamP_Modyfikacja.HasValue) {this.field_P_Modyfikacja = ParamP_Modyfikacja.Value;}Run();}
    
    /// <summary>
    /// Teardown that runs once, guarded by IsTerminating. It saves pending edits if needed, closes
    /// children, detaches handlers and closes the form, then drops the query engines and resets the
    /// link identities.
    /// </summary>
    public virtual void Terminate()
    {
        if (executionControl.IsTerminating)
        {return;}
        executionControl.IsTerminating = true;
        // Unsaved changes in edit mode are finalised before closing. RowFinalize may still skip
        // saving when the last key was Esc.
        if (executionControl.IsEditing && IsDirty())
        {RowFinalize();}
        TaskFinalize();
        // Each child created during the session is terminated. Children never created are null and
        // are skipped.
        TaskZapisz?.Terminate();
        TaskPobierz_z_FK?.Terminate();
        ProgPlusCzy_1_stan_w_zakl_PROC?.Terminate();
        ProgPlusiKomunikat_Plus_zabezp_?.Terminate();
        ProgP_Zaklady?.Terminate();
        ProgP_Stanowiska_kosztow?.Terminate();
        ProgPlusiNacisnij_klawisz?.Terminate();
        executionControl.IsActive = false;
        // Handlers are detached before CloseForm, so closing the window cannot set off rebinding
        // through the owner's events.
        UnregisterUpdateHandlers();
        CloseForm();
        // The engines are cleared after closing, so any late lookup call finds null and does
        // nothing.
        DataSource21tableAMSMOd = null;
        tableAMSMOdLink21.ResetIdentity();
        DataSource29tableAMSZakl = null;
        tableAMSZaklLink29.ResetIdentity();
        DataSource37tableAMStanKosz = null;
        tableAMStanKoszLink37.ResetIdentity();
    }
    
    /// <summary>
    /// Sets IsOnClosed first, so that CloseForm, called from inside Terminate, does not call Close
    /// again on a form that is already closing. Focus then returns to the parent window.
    /// </summary>
    protected override void OnClosed(System.EventArgs e)
    {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }
    
    /// <summary>
    /// Closes the child forms and then this form. It skips Close when the form is hidden or already
    /// inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
        TaskZapisz?.CloseForm();
        TaskPobierz_z_FK?.CloseForm();
        ProgPlusCzy_1_stan_w_zakl_PROC?.CloseForm();
        ProgPlusiKomunikat_Plus_zabezp_?.CloseForm();
        ProgP_Zaklady?.CloseForm();
        ProgP_Stanowiska_kosztow?.CloseForm();
        ProgPlusiNacisnij_klawisz?.CloseForm();
        if (Visible && !executionControl.IsOnClosed)
        {Close();}
    }
    
    /// <summary>
    /// A click on the form background returns focus to the control the execution control marks as
    /// current, but only while the dialog is active.
    /// </summary>
    private void Edycja_Click(object sender, System.EventArgs e)
    {if (executionControl.IsActive) {executionControl.FocusCurrent();}}
    
    /// <summary>
    /// Loads one row and resets the record state. Any call made while CurrentDataRow is not -1
    /// returns false right after the optional RowFinalize. So after the first successful load
    /// (CurrentDataRow becomes 0), the call from PerformGUI or from a refresh returns false, and
    /// its caller terminates the dialog.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        // Pending edits on the current row are finalised before leaving it. The -1 check skips
        // this when no row has been loaded yet.
        if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        {RowFinalize();}
        bool retVal;
        bool ret_val;
        ret_val = true;
        if (executionControl.CurrentDataRow != -1)
        {
            if (ret_val)
            {executionControl.DisableKeys = false;
            return false;}
        }
        // Binding is off during the load, so the many setter events raised by the lookups do not
        // redraw the form half-filled.
        executionControl.BindControls = false;
        retVal = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls = true;
        // DataInitialize always returns true in this form, so the else branch only resets dirty
        // flags and keys.
        if (retVal)
        {
            // Binds once to show the loaded values, clears dirty flags so the lookups do not count
            // as edits, then runs RowInitialize (which processes queued keys) and binds again to
            // reflect any changes it made.
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();
            return true;
        }
        else
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;}
    }
    
/// <summary>
/// Runs all three lookups with handlers detached, so the v_jest_ setters raise no BindControls
/// calls while the data is partly loaded. It re-attaches the handlers at the end. It does the same
/// queries as the three LoadTableRow methods, reset first so that no stale identity survives.
/// </summary>
private bool DataInitialize(int RowNumber)
    {
        // Must stay paired with RegisterUpdateHandlers at the end. An early return between them
        // would leave the form without change handlers.
        UnregisterUpdateHandlers();
        tableAMSMOdLink21.ResetIdentity();
        tableAMSZaklLink29.ResetIdentity();
        tableAMStanKoszLink37.ResetIdentity();
        if (DataSource21tableAMSMOd != null)
        {
            DataSource21tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource21tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink21.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource21tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource21tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink21.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource21tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink21.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink21.PrepareSyMOd(v_SyMod.Konto_anal_));
            DataSource21tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink21.PrepareSyMOd(v_SyMod.Konto_anal_));
            DataSource21tableAMSMOd.ReinitSource();
        }
        if (DataSource21tableAMSMOd != null)
        {
            if (DataSource21tableAMSMOd.HasRow(0))
            {System.Data.DataRowView drv = DataSource21tableAMSMOd.ReadRow(0);
                tableAMSMOdLink21.ReadIdentity(drv);
                tableAMSMOdLink21.ReadRok(drv);
                tableAMSMOdLink21.ReadSyZak(drv);
                tableAMSMOdLink21.ReadSyStan(drv);
                tableAMSMOdLink21.ReadSyMOd(drv);
                v_jest_SyMod = true;}
            else
            {
                tableAMSMOdLink21.ResetIdentity();
                tableAMSMOdLink21.Rok = 0;
                tableAMSMOdLink21.SyZak = 0;
                tableAMSMOdLink21.SyStan = 0;
                tableAMSMOdLink21.SyMOd = 0;
                v_jest_SyMod = false;
            }
        }
        if (DataSource29tableAMSZakl != null)
        {
            DataSource29tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink29.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource29tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink29.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource29tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink29.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource29tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink29.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource29tableAMSZakl.ReinitSource();
        }
        if (DataSource29tableAMSZakl != null)
        {
            if (DataSource29tableAMSZakl.HasRow(0))
            {
                System.Data.DataRowView drv = DataSource29tableAMSZakl.ReadRow(0);
                tableAMSZaklLink29.ReadIdentity(drv);
                tableAMSZaklLink29.ReadRok(drv);
                tableAMSZaklLink29.ReadSyZak(drv);
                tableAMSZaklLink29.ReadNaZak(drv);
                tableAMSZaklLink29.ReadAdZakUlica(drv);
                v_jest_zaklad = true;
            }
            else
            {
                tableAMSZaklLink29.ResetIdentity();
                tableAMSZaklLink29.Rok = 0;
                tableAMSZaklLink29.SyZak = 0;
                tableAMSZaklLink29.NaZak = "";
                tableAMSZaklLink29.AdZakUlica = "";
                v_jest_zaklad = false;
            }
        }
        if (DataSource37tableAMStanKosz != null)
        {
            DataSource37tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink37.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource37tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink37.PrepareRok(parent.parent.v0_Rok.Rok));
            DataSource37tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink37.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource37tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink37.PrepareSyZak(v_SyZak.SY_zakladu_Z));
            DataSource37tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink37.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource37tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink37.PrepareSyStan(v_SyStan.Konto_anal_));
            DataSource37tableAMStanKosz.ReinitSource();
        }
        if (DataSource37tableAMStanKosz != null)
        {
            if (DataSource37tableAMStanKosz.HasRow(0))
            {
                System.Data.DataRowView drv = DataSource37tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink37.ReadIdentity(drv);
                tableAMStanKoszLink37.ReadRok(drv);
                tableAMStanKoszLink37.ReadSyZak(drv);
                tableAMStanKoszLink37.ReadSyStan(drv);
                tableAMStanKoszLink37.ReadNaStan(drv);
                tableAMStanKoszLink37.ReadAdStan(drv);
                v_jest_stanowisko = true;
            }
            else
            {
                tableAMStanKoszLink37.ResetIdentity();
                tableAMStanKoszLink37.Rok = 0;
                tableAMStanKoszLink37.SyZak = 0;
                tableAMStanKoszLink37.SyStan = 0;
                tableAMStanKoszLink37.NaStan = "";
                tableAMStanKoszLink37.AdStan = "";
                v_jest_stanowisko = false;
            }
        }
        RegisterUpdateHandlers();
        // There is no failure path, so RowLoadData always takes its success branch after this
        // call.
        return true;
    }
    
    /// <summary>
    /// Takes one key from the runtime buffer, dispatches it, and then calls itself to handle the
    /// next one. It stops when the buffer is empty, when keys cannot be accepted, or on the early
    /// NextField return. Returns true only from that NextField branch, which is what lets
    /// ProcessCmdKey mark a key as handled. sendKeyBack chooses whether an unhandled key is pushed
    /// back to Windows.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        try
        {
            // Child programs get the first chance at the buffer, so an open child consumes its own
            // keys before this form looks.
            TaskZapisz?.ProcessKeys(sendKeyBack);
            TaskPobierz_z_FK?.ProcessKeys(sendKeyBack);
            ProgPlusCzy_1_stan_w_zakl_PROC?.ProcessKeys(sendKeyBack);
            ProgPlusiKomunikat_Plus_zabezp_?.ProcessKeys(sendKeyBack);
            ProgP_Zaklady?.ProcessKeys(sendKeyBack);
            ProgP_Stanowiska_kosztow?.ProcessKeys(sendKeyBack);
            ProgPlusiNacisnij_klawisz?.ProcessKeys(sendKeyBack);
            // if control cannot accept keys, throw them away and return
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {KMPRuntime.Lang.Keyboard.KeyClear();
            // Keys arriving while the form cannot accept them are dropped, not queued.
            return false;}
            // Blocks re-entrant key handling while this key is processed. The finally block below
            // clears it on every exit path, including the early returns.
            executionControl.DisableKeys = true;
            string key;
            // Peek first, so an empty buffer returns without removing anything. PoolKeyBuffer then
            // removes the key that will be handled.
            key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(key))
            {return false;}
            key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
            // The Anuluj button queues this event. Each handled branch sets key to null to mark it
            // consumed, so it is not sent back at the end.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19))
            {EventCustomActivationUser_Action_19();key = null;}
            // The main program gets a chance at every key not already consumed. When it handles
            // one, local handling stops.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
            {key = null;}
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
            {Terminate();key = null;}
            // Cancel rebuilds the queries and reloads row 0. After a row is loaded, RowLoadData
            // returns false, so in practice this path terminates the dialog.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
            {InitDatabase();
                if (RowLoadData(0)) {BindControls();}
                else {Terminate();}
                key = null;}
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
            {Terminate();key = null;}
            // Zoom opens a lookup for whichever key editor has focus. A pending typed value is
            // committed first, because the Validated handler has not run yet and the lookup should
            // start from what the user typed.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom))
            {if (Editv_SyZak_SY_zakladu_Z.ContainsFocus || this.ActiveControl == Editv_SyZak_SY_zakladu_Z)
                {if (key != null)
                {if (executionControl.BindControls && Editv_SyZak_SY_zakladu_Z.Enabled && !Editv_SyZak_SY_zakladu_Z.ReadOnly && Editv_SyZak_SY_zakladu_Z.IsUserModified)
                    {v_SyZak.SY_zakladu_Z = (int)Editv_SyZak_SY_zakladu_Z.Value;}
                    // Plant picker. It is given the year from PAR_Rok (not v0_Rok) and the current
                    // key, and its RET_Symbol replaces the key, which in turn triggers
                    // Update_v_SyZak and the requeries.
                    ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                    ProgP_Zaklady.Run(parent.parent.PAR_Rok.Rok, v_SyZak.SY_zakladu_Z, true);
                    // The two ProcessKeys calls that follow drain any keys left behind by the
                    // picker before this branch finishes.
                    v_SyZak.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;}}
                if (Editv_SyStan_Konto_anal_.ContainsFocus || this.ActiveControl == Editv_SyStan_Konto_anal_)
                {if (key != null)
                {if (executionControl.BindControls && Editv_SyStan_Konto_anal_.Enabled && !Editv_SyStan_Konto_anal_.ReadOnly && Editv_SyStan_Konto_anal_.IsUserModified)
                    {v_SyStan.Konto_anal_ = (int)Editv_SyStan_Konto_anal_.Value;}
                    // Station picker, limited to the current plant. Its result replaces the second
                    // key, which reruns the station and existing-record lookups.
                    ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                    ProgP_Stanowiska_kosztow.Run(parent.parent.PAR_Rok.Rok, v_SyZak.SY_zakladu_Z, v_SyStan.Konto_anal_, true);
                    v_SyStan.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;}}
                if (Editv_SyMod_Konto_anal_.ContainsFocus || this.ActiveControl == Editv_SyMod_Konto_anal_)
                {if (key != null)
                {if (executionControl.BindControls && Editv_SyMod_Konto_anal_.Enabled && !Editv_SyMod_Konto_anal_.ReadOnly && Editv_SyMod_Konto_anal_.IsUserModified)
                    {v_SyMod.Konto_anal_ = (int)Editv_SyMod_Konto_anal_.Value;}
                    // For the symbol editor, Zoom runs the Pobierz_z_FK task instead of a picker
                    // program. That task receives this form, not explicit arguments.
                    TaskPobierz_z_FK = Pobierz_z_FK.Provide(this);
                    TaskPobierz_z_FK.Run();
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;}}
                key = null;}
            // Refresh takes the same path as Cancel: rebuild the queries and reload row 0, and
            // terminate if the load is refused.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
            {InitDatabase();
                if (RowLoadData(0)) {BindControls();}
                else {Terminate();}
                key = null;}
            // Previous-field moves focus with a Shift+Tab only when the active control does not
            // use the key itself.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
            {if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
            {KMPRuntime.Lang.Keyboard.SendShiftTabKey();}
                key = null;}
            // Next-field advances focus. When sendKeyBack is false (the ProcessCmdKey path), it
            // returns true right away so Windows treats the key as handled and the tail call is
            // skipped.
            if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
            {if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
            {if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                {if (!sendKeyBack)
                {return true;}}}
                key = null;}
            // Keys still unhandled go to the runtime's global handler, and whatever it returns is
            // pushed back to Windows when sendKeyBack allows.
            key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
            if (sendKeyBack && key != null)
            {KMPRuntime.Lang.Keyboard.SendKeys(key);}
        }
        finally
        {
            executionControl.DisableKeys = false;
        }
        // Tail call that drains the buffer. Each call removes one key, so the recursion ends once
        // PeekKeyBuffer finds nothing.
        ProcessKeys(sendKeyBack);
        return false;
    }
    
    /// <summary>
    /// Called by the execution control when the form starts. Fields are prepared before the queries
    /// exist, then the queries are built and row 0 is loaded. If the load fails, the dialog ends at
    /// once.
    /// </summary>
    private void InitializeForm()
    {TaskInitialize();
        bool row_loaded;
        row_loaded = true;
        InitDatabase();
        row_loaded = RowLoadData(0);
        // Runs the flow once for the starting control, so PerformGUI can act before the user
        // moves.
        executionControl.ExecuteFlow(this, null, this.ActiveControl);
        BindControls();
        if (!row_loaded)
        {Terminate();}
    }
    
    private void Edycja_Shown(object sender, System.EventArgs e)
    {}
    
    /// <summary>
    /// Field-exit checks called through the execution control's flow with the tab index being
    /// reached. Each check fires when tabIndex equals an editor's TabIndex plus one. For example,
    /// leaving the first key (TabIndex 4) reaches 5. Returning false puts focus back on the editor
    /// and shows a status message, and pressing Esc as the last key bypasses every check.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
        // The first key must exist in the plant table. The check is skipped in modification mode
        // and when the single-plant switch on the owner's parent is on, since then the key is not
        // user input.
        if (tabIndex == Editv_SyZak_SY_zakladu_Z.TabIndex + 1)
        {if (!v_jest_zaklad && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) && !parent.parent.v0_jeden_zaklad && !this.P_Modyfikacja)
        {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Zakład " + KMPRuntime.Lang.Language.Str(v_SyZak.SY_zakladu_Z, "#3P0Z0") + " nie występuje w słowniku zakładów");
        KMPRuntime.Lang.Runtime.Focus(Editv_SyZak_SY_zakladu_Z);
        return false;}
            // Moving forward past the first key in create mode reruns the single-station check. It
            // may set vs_jedno_stan and fill in the second key, which disables that editor on the
            // next bind.
            if (!this.P_Modyfikacja)
            {
                if (direction)
                {ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                    ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.parent.v0_Rok.Rok, vs_jedno_stan, v_SyZak.SY_zakladu_Z, v_SyStan.Konto_anal_);
                    vs_jedno_stan = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
                    v_SyZak.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
                    v_SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
                    ProcessKeys(true);}
            }
            ProcessKeys(true);}
        // The second key must exist for the chosen plant. It is not checked in modification mode
        // or when the station was fixed by the single-station check.
        if (tabIndex == Editv_SyStan_Konto_anal_.TabIndex + 1)
        {if (!v_jest_stanowisko && !this.P_Modyfikacja && !vs_jedno_stan && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
        {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stanowisko " + KMPRuntime.Lang.Language.Str(v_SyStan.Konto_anal_, "#7P0Z0") + " nie występuje w słowniku w zakładzie " + KMPRuntime.Lang.Language.Str(v_SyZak.SY_zakladu_Z, "###P0Z0"));
        KMPRuntime.Lang.Runtime.Focus(Editv_SyStan_Konto_anal_);
        return false;}
        ProcessKeys(true);}
        // In create mode, a found record (v_jest_SyMod) means the symbol is already taken, so
        // focus returns to the symbol editor.
        if (tabIndex == Editv_SyMod_Konto_anal_.TabIndex + 1)
        {if (!this.P_Modyfikacja && v_jest_SyMod && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
        {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Materialnie odpowiedzialny o tym symbolu już istnieje");
        KMPRuntime.Lang.Runtime.Focus(Editv_SyMod_Konto_anal_);
        return false;}
        ProcessKeys(true);}
        // A name made only of spaces counts as empty: it is trimmed before being compared with "".
        if (tabIndex == Editv_NaMod_nazwa_1.TabIndex + 1)
        {if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(v_NaMod.nazwa_1), "") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
        {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę materialnie odpowiedzialnego");
        KMPRuntime.Lang.Runtime.Focus(Editv_NaMod_nazwa_1);
        return false;}
        ProcessKeys(true);}
        // Reaching the hidden finalize control (TabIndex 49) ends the record. The start control is
        // shown and made current again, and RowLoadData is asked for the next row. That call
        // finalises the dirty record and then returns false because a row is already loaded, so
        // Terminate runs.
        if (tabIndex == recordFinalizeControl.TabIndex)
        {recordInitControl.Visible = true;
            executionControl.CurrentControl = recordInitControl;
            this.SelectNextControl(this, true, true, true, true);
            if (!RowLoadData(executionControl.CurrentDataRow + 1))
            {Terminate();}
        }
        return true;
    }
    
    private void Edycja_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);ProcessKeys(false);}
    
    /// <summary>
    /// Event-handler signature adapter, so BindControls can be subscribed to the EventHandler
    /// events.
    /// </summary>
    public virtual void BindControls(object sender, System.EventArgs e)
    {BindControls();}
    
    /// <summary>
    /// Pushes the data into the controls and recomputes enabled, tab-stop and read-only states. It
    /// does nothing before Run or while a load has binding switched off.
    /// </summary>
    private void BindControls()
    {
        // The null check covers events raised from the constructor path, before Run creates the
        // execution control.
        if (executionControl == null || !executionControl.BindControls)
        {return;}
        // The window's system control box is turned off at every bind, so closing goes through the
        // form's own keys and buttons.
        ControlBox = false;
        // The first key is editable only when creating a record with more than one plant. Its
        // lookup button, Button_, follows the same rule further down.
        Editv_SyZak_SY_zakladu_Z.Enabled = (!this.P_Modyfikacja && !parent.parent.v0_jeden_zaklad) && (!P_Modyfikacja && !parent.parent.v0_jeden_zaklad);
        Editv_SyZak_SY_zakladu_Z.TabStop = (!this.P_Modyfikacja && !parent.parent.v0_jeden_zaklad) && (!P_Modyfikacja && !parent.parent.v0_jeden_zaklad);
        Editv_SyZak_SY_zakladu_Z.EnabledLook = !this.P_Modyfikacja && !parent.parent.v0_jeden_zaklad;
        // Select mode makes every editor read-only no matter what the enabled rules say.
        Editv_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
        decimal assignValue_3 = (decimal)v_SyZak.SY_zakladu_Z;
        // SetValueIfDifferent writes only changed values. This matters because BindControls runs
        // on almost every field event.
        Editv_SyZak_SY_zakladu_Z.SetValueIfDifferent(assignValue_3);
        EdittableAMSZaklLink29_NaZak.ReadOnly = executionControl.IsSelectMode;
        string assignValue_28 = tableAMSZaklLink29.NaZak;
        EdittableAMSZaklLink29_NaZak.SetTextIfDifferent(assignValue_28);
        EdittableAMSZaklLink29_AdZakUlica.ReadOnly = executionControl.IsSelectMode;
        string assignValue_29 = tableAMSZaklLink29.AdZakUlica;
        EdittableAMSZaklLink29_AdZakUlica.SetTextIfDifferent(assignValue_29);
        // The second key is editable only in create mode when the station was not fixed by the
        // single-station check. Button__1 follows the same rule.
        Editv_SyStan_Konto_anal_.Enabled = !this.P_Modyfikacja && !vs_jedno_stan && (!P_Modyfikacja && !vs_jedno_stan);
        Editv_SyStan_Konto_anal_.TabStop = !this.P_Modyfikacja && !vs_jedno_stan && (!P_Modyfikacja && !vs_jedno_stan);
        Editv_SyStan_Konto_anal_.EnabledLook = !this.P_Modyfikacja && !vs_jedno_stan;
        Editv_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
        decimal assignValue_4 = (decimal)v_SyStan.Konto_anal_;
        Editv_SyStan_Konto_anal_.SetValueIfDifferent(assignValue_4);
        EdittableAMStanKoszLink37_NaStan.ReadOnly = executionControl.IsSelectMode;
        string assignValue_34 = tableAMStanKoszLink37.NaStan;
        EdittableAMStanKoszLink37_NaStan.SetTextIfDifferent(assignValue_34);
        EdittableAMStanKoszLink37_AdStan.ReadOnly = executionControl.IsSelectMode;
        string assignValue_35 = tableAMStanKoszLink37.AdStan;
        EdittableAMStanKoszLink37_AdStan.SetTextIfDifferent(assignValue_35);
        // The symbol is editable only in create mode, so an existing record keeps its key.
        Editv_SyMod_Konto_anal_.Enabled = (!this.P_Modyfikacja) && (!this.P_Modyfikacja);
        Editv_SyMod_Konto_anal_.TabStop = (!this.P_Modyfikacja) && (!this.P_Modyfikacja);
        Editv_SyMod_Konto_anal_.EnabledLook = !this.P_Modyfikacja;
        Editv_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
        decimal assignValue_5 = (decimal)v_SyMod.Konto_anal_;
        Editv_SyMod_Konto_anal_.SetValueIfDifferent(assignValue_5);
        Editv_NaMod_nazwa_1.ReadOnly = executionControl.IsSelectMode;
        string assignValue_7 = v_NaMod.nazwa_1;
        Editv_NaMod_nazwa_1.SetTextIfDifferent(assignValue_7);
        Editv_Opis_S_Opis.ReadOnly = executionControl.IsSelectMode;
        // The description goes through PrepareMultilineText before being shown in the multiline
        // editor.
        string assignValue_8 = KMPRuntime.Lang.Common.PrepareMultilineText(v_Opis.S_Opis);
        Editv_Opis_S_Opis.SetValueIfDifferent(assignValue_8);
        Button_.Enabled = !this.P_Modyfikacja && !parent.parent.v0_jeden_zaklad;
        Button__1.Enabled = !this.P_Modyfikacja && !vs_jedno_stan;
        // The OK caption is vOK formatted with the same pattern the designer used for the button
        // text.
        ButtonO_K_.Text = (KMPRuntime.Lang.Language.Str(vOK, "&O.K,."));
        // Lets the runtime refresh whichever control is active after the batch of state changes.
        Runtime.UpdateActiveControl(this);
    }
    
    /// <summary>
    /// Each editor's Enter handler records it as current and clears the status line when focus
    /// really moved. An error message from PerformGUI therefore stays until the user leaves the
    /// field it focused.
    /// </summary>
    private void Editv_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    /// <summary>
    /// Each Validated handler commits the editor value to its holder only when binding is on, the
    /// editor is enabled and writable, and the user changed it. A rebind or a disabled editor
    /// therefore never writes back. It then updates the focus bookkeeping and runs the flow, which
    /// ends in PerformGUI.
    /// </summary>
    private void Editv_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && Editv_SyZak_SY_zakladu_Z.Enabled && !Editv_SyZak_SY_zakladu_Z.ReadOnly && Editv_SyZak_SY_zakladu_Z.IsUserModified)
        {v_SyZak.SY_zakladu_Z = (int)Editv_SyZak_SY_zakladu_Z.Value;}
        executionControl.PreviousControl = Editv_SyZak_SY_zakladu_Z;
        executionControl.CurrentControl = this.ActiveControl;
        // ExecuteFlow receives both the control being left and the one gaining focus, and the flow
        // control turns these into the tabIndex that PerformGUI checks.
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void EdittableAMSZaklLink29_NaZak_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    /// <summary>
    /// The plant name editor is disabled in the designer, so in practice its commit condition fails
    /// and the value comes only from the lookup.
    /// </summary>
    private void EdittableAMSZaklLink29_NaZak_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && EdittableAMSZaklLink29_NaZak.Enabled && !EdittableAMSZaklLink29_NaZak.ReadOnly && EdittableAMSZaklLink29_NaZak.IsUserModified)
        {tableAMSZaklLink29.NaZak = EdittableAMSZaklLink29_NaZak.Text;}
        executionControl.PreviousControl = EdittableAMSZaklLink29_NaZak;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void EdittableAMSZaklLink29_AdZakUlica_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void EdittableAMSZaklLink29_AdZakUlica_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && EdittableAMSZaklLink29_AdZakUlica.Enabled && !EdittableAMSZaklLink29_AdZakUlica.ReadOnly && EdittableAMSZaklLink29_AdZakUlica.IsUserModified)
        {tableAMSZaklLink29.AdZakUlica = EdittableAMSZaklLink29_AdZakUlica.Text;}
        executionControl.PreviousControl = EdittableAMSZaklLink29_AdZakUlica;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Editv_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Editv_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && Editv_SyStan_Konto_anal_.Enabled && !Editv_SyStan_Konto_anal_.ReadOnly && Editv_SyStan_Konto_anal_.IsUserModified)
        {v_SyStan.Konto_anal_ = (int)Editv_SyStan_Konto_anal_.Value;}
        executionControl.PreviousControl = Editv_SyStan_Konto_anal_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void EdittableAMStanKoszLink37_NaStan_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void EdittableAMStanKoszLink37_NaStan_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && EdittableAMStanKoszLink37_NaStan.Enabled && !EdittableAMStanKoszLink37_NaStan.ReadOnly && EdittableAMStanKoszLink37_NaStan.IsUserModified)
        {tableAMStanKoszLink37.NaStan = EdittableAMStanKoszLink37_NaStan.Text;}
        executionControl.PreviousControl = EdittableAMStanKoszLink37_NaStan;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void EdittableAMStanKoszLink37_AdStan_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void EdittableAMStanKoszLink37_AdStan_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && EdittableAMStanKoszLink37_AdStan.Enabled && !EdittableAMStanKoszLink37_AdStan.ReadOnly && EdittableAMStanKoszLink37_AdStan.IsUserModified)
        {tableAMStanKoszLink37.AdStan = EdittableAMStanKoszLink37_AdStan.Text;}
        executionControl.PreviousControl = EdittableAMStanKoszLink37_AdStan;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Editv_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Editv_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && Editv_SyMod_Konto_anal_.Enabled && !Editv_SyMod_Konto_anal_.ReadOnly && Editv_SyMod_Konto_anal_.IsUserModified)
        {v_SyMod.Konto_anal_ = (int)Editv_SyMod_Konto_anal_.Value;}
        executionControl.PreviousControl = Editv_SyMod_Konto_anal_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Editv_NaMod_nazwa_1_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Editv_NaMod_nazwa_1_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && Editv_NaMod_nazwa_1.Enabled && !Editv_NaMod_nazwa_1.ReadOnly && Editv_NaMod_nazwa_1.IsUserModified)
        {v_NaMod.nazwa_1 = Editv_NaMod_nazwa_1.Text;}
        executionControl.PreviousControl = Editv_NaMod_nazwa_1;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Editv_Opis_S_Opis_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Editv_Opis_S_Opis_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.BindControls && Editv_Opis_S_Opis.Enabled && !Editv_Opis_S_Opis.ReadOnly && Editv_Opis_S_Opis.IsUserModified)
        {v_Opis.S_Opis = Editv_Opis_S_Opis.Text;}
        executionControl.PreviousControl = Editv_Opis_S_Opis;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Button__Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    /// <summary>
    /// The button Validated handlers update only the focus bookkeeping and run the flow, since
    /// buttons hold no data.
    /// </summary>
    private void Button__Validated(object sender, System.EventArgs e)
    {executionControl.PreviousControl = Button_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    /// <summary>
    /// Puts focus back on the editor that was left last, marks it for re-entry and queues Zoom. The
    /// Zoom branch in ProcessKeys then opens the lookup for that editor.
    /// </summary>
    private void Button__Click(object sender, System.EventArgs e)
    {
        if (executionControl.PreviousControl != null)
        {KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);}
        executionControl.SetReentryToPreviousControl();
        // The event is queued rather than handled directly, so it goes through the same dispatch
        // as a keyboard Zoom.
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
    }
    
    private void Button__1_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Button__1_Validated(object sender, System.EventArgs e)
    {executionControl.PreviousControl = Button__1;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Button__1_Click(object sender, System.EventArgs e)
    {
        if (executionControl.PreviousControl != null)
        {KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);}
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
    }
    
    private void Button__2_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void Button__2_Validated(object sender, System.EventArgs e)
    {executionControl.PreviousControl = Button__2;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    private void Button__2_Click(object sender, System.EventArgs e)
    {
        if (executionControl.PreviousControl != null)
        {KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);}
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
    }
    
    private void ButtonO_K__Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void ButtonO_K__Validated(object sender, System.EventArgs e)
    {executionControl.PreviousControl = ButtonO_K_;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    /// <summary>
    /// Acts only when the OK button is the current control, which ignores clicks that arrive
    /// without the button taking focus through the flow.
    /// </summary>
    private void ButtonO_K__Click(object sender, System.EventArgs e)
    {if ((executionControl.CurrentControl != (System.Windows.Forms.Control)sender)) {return;}
        // Next-field from the OK button (TabIndex 47) leads on to recordFinalizeControl (TabIndex
        // 49), where PerformGUI finishes the record.
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventNextField);
        ProcessKeys(true);
    }
    
    private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
    {executionControl.CurrentControl = (System.Windows.Forms.Control)sender;if (executionControl.HasControlChanged()) {KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(String.Empty);}}
    
    private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
    {executionControl.PreviousControl = ButtonAnuluj;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    /// <summary>
    /// Refocuses the previous editor and queues user action 19. ProcessKeys runs
    /// EventCustomActivationUser_Action_19, which sends Esc through a helper program, and
    /// RowFinalize skips saving when Esc is the last key.
    /// </summary>
    private void ButtonAnuluj_Click(object sender, System.EventArgs e)
    {
        if (executionControl.PreviousControl != null)
        {KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);}
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Runs the flow once when focus leaves the start control. Comparing with PreviousControl
    /// prevents a repeat run for the same departure.
    /// </summary>
    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
        if (executionControl.PreviousControl != sender)
        {executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);}
    }
    
    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {
    }
    
    /// <summary>
    /// Every key the form sees is first recorded in the runtime buffer and dispatched through
    /// ProcessKeys with sendKeyBack false. Only keys the runtime marks to ignore, and keys
    /// ProcessKeys does not claim, go to the default handling.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        KMPRuntime.Lang.Keyboard.KeyPress(keyData);
        // A true result (the NextField branch) stops Windows from acting on the key as well.
        if (ProcessKeys(false))
        {
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Designer layout. The TabIndex values set here are the ones PerformGUI compares against: the
    /// first key is 4, the second key 10, the symbol 14, the name 16, OK 47 and the finalize
    /// control 49. Both parking controls sit off-screen at -500,-500, so they take focus without
    /// being seen.
    /// </summary>
    private void InitializeComponent()
    {
        this.LabelZaklad = new KMPRuntime.UI.WideLabel();
        this.Editv_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
        this.EdittableAMSZaklLink29_NaZak = new KMPRuntime.UI.TextEditor();
        this.EdittableAMSZaklLink29_AdZakUlica = new KMPRuntime.UI.TextEditor();
        this.LabelStanowisko_koszt_ = new KMPRuntime.UI.WideLabel();
        this.Editv_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableAMStanKoszLink37_NaStan = new KMPRuntime.UI.TextEditor();
        this.EdittableAMStanKoszLink37_AdStan = new KMPRuntime.UI.TextEditor();
        this.LabelSymbol = new KMPRuntime.UI.WideLabel();
        this.Editv_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.LabelNazwa = new KMPRuntime.UI.WideLabel();
        this.Editv_NaMod_nazwa_1 = new KMPRuntime.UI.TextEditor();
        this.LabelOpis = new KMPRuntime.UI.WideLabel();
        this.Editv_Opis_S_Opis = new KMPRuntime.UI.MultilineEditor();
        this.Button_ = new KMPRuntime.UI.WideButton();
        this.Button__1 = new KMPRuntime.UI.WideButton();
        this.Button__2 = new KMPRuntime.UI.WideButton();
        this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
        this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        this.LabelZaklad.AllowBreak=true;
        this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelZaklad.Location = new System.Drawing.Point(10, 13);
        this.LabelZaklad.Name = "LabelZaklad";
        this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
        this.LabelZaklad.TabIndex = 0;
        this.LabelZaklad.TabStop = false;
        this.LabelZaklad.Text = "Zakład";
        this.Editv_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Editv_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.Editv_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Editv_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Editv_SyZak_SY_zakladu_Z.HasPadding = true;
        this.Editv_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(80, 13);
        this.Editv_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
        this.Editv_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.Editv_SyZak_SY_zakladu_Z.Name = "Editv_SyZak_SY_zakladu_Z";
        this.Editv_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
        this.Editv_SyZak_SY_zakladu_Z.TabIndex = 4;
        this.Editv_SyZak_SY_zakladu_Z.TabStop = true;
        this.Editv_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Editv_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Enter);
        this.Editv_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_SY_zakladu_Z_Validated);
        this.EdittableAMSZaklLink29_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMSZaklLink29_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableAMSZaklLink29_NaZak.Enabled = false;
        this.EdittableAMSZaklLink29_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMSZaklLink29_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMSZaklLink29_NaZak.Location = new System.Drawing.Point(125, 13);
        this.EdittableAMSZaklLink29_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.EdittableAMSZaklLink29_NaZak.Name = "EdittableAMSZaklLink29_NaZak";
        this.EdittableAMSZaklLink29_NaZak.Size = new System.Drawing.Size(215, 13);
        this.EdittableAMSZaklLink29_NaZak.TabIndex = 33;
        this.EdittableAMSZaklLink29_NaZak.TabStop = false;
        this.EdittableAMSZaklLink29_NaZak.Enter += new System.EventHandler(this.EdittableAMSZaklLink29_NaZak_Enter);
        this.EdittableAMSZaklLink29_NaZak.Validated += new System.EventHandler(this.EdittableAMSZaklLink29_NaZak_Validated);
        this.EdittableAMSZaklLink29_AdZakUlica.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMSZaklLink29_AdZakUlica.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableAMSZaklLink29_AdZakUlica.Enabled = false;
        this.EdittableAMSZaklLink29_AdZakUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMSZaklLink29_AdZakUlica.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMSZaklLink29_AdZakUlica.Location = new System.Drawing.Point(125, 31);
        this.EdittableAMSZaklLink29_AdZakUlica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        this.EdittableAMSZaklLink29_AdZakUlica.Name = "EdittableAMSZaklLink29_AdZakUlica";
        this.EdittableAMSZaklLink29_AdZakUlica.Size = new System.Drawing.Size(215, 13);
        this.EdittableAMSZaklLink29_AdZakUlica.TabIndex = 34;
        this.EdittableAMSZaklLink29_AdZakUlica.TabStop = false;
        this.EdittableAMSZaklLink29_AdZakUlica.Enter += new System.EventHandler(this.EdittableAMSZaklLink29_AdZakUlica_Enter);
        this.EdittableAMSZaklLink29_AdZakUlica.Validated += new System.EventHandler(this.EdittableAMSZaklLink29_AdZakUlica_Validated);
        this.LabelStanowisko_koszt_.AllowBreak=true;
        this.LabelStanowisko_koszt_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelStanowisko_koszt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.LabelStanowisko_koszt_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelStanowisko_koszt_.Location = new System.Drawing.Point(10, 65);
        this.LabelStanowisko_koszt_.Name = "LabelStanowisko_koszt_";
        this.LabelStanowisko_koszt_.Size = new System.Drawing.Size(91, 13);
        this.LabelStanowisko_koszt_.TabIndex = 0;
        this.LabelStanowisko_koszt_.TabStop = false;
        this.LabelStanowisko_koszt_.Text = "Stanowisko koszt.";
        this.Editv_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Editv_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.Editv_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Editv_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Editv_SyStan_Konto_anal_.HasPadding = true;
        this.Editv_SyStan_Konto_anal_.Location = new System.Drawing.Point(130, 65);
        this.Editv_SyStan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
        this.Editv_SyStan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.Editv_SyStan_Konto_anal_.Name = "Editv_SyStan_Konto_anal_";
        this.Editv_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
        this.Editv_SyStan_Konto_anal_.TabIndex = 10;
        this.Editv_SyStan_Konto_anal_.TabStop = true;
        this.Editv_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Editv_SyStan_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_Konto_anal__Enter);
        this.Editv_SyStan_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_Konto_anal__Validated);
        this.EdittableAMStanKoszLink37_NaStan.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMStanKoszLink37_NaStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableAMStanKoszLink37_NaStan.Enabled = false;
        this.EdittableAMStanKoszLink37_NaStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMStanKoszLink37_NaStan.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMStanKoszLink37_NaStan.Location = new System.Drawing.Point(130, 83);
        this.EdittableAMStanKoszLink37_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.EdittableAMStanKoszLink37_NaStan.Name = "EdittableAMStanKoszLink37_NaStan";
        this.EdittableAMStanKoszLink37_NaStan.Size = new System.Drawing.Size(215, 13);
        this.EdittableAMStanKoszLink37_NaStan.TabIndex = 42;
        this.EdittableAMStanKoszLink37_NaStan.TabStop = false;
        this.EdittableAMStanKoszLink37_NaStan.Enter += new System.EventHandler(this.EdittableAMStanKoszLink37_NaStan_Enter);
        this.EdittableAMStanKoszLink37_NaStan.Validated += new System.EventHandler(this.EdittableAMStanKoszLink37_NaStan_Validated);
        this.EdittableAMStanKoszLink37_AdStan.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMStanKoszLink37_AdStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableAMStanKoszLink37_AdStan.Enabled = false;
        this.EdittableAMStanKoszLink37_AdStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMStanKoszLink37_AdStan.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMStanKoszLink37_AdStan.Location = new System.Drawing.Point(130, 101);
        this.EdittableAMStanKoszLink37_AdStan.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        this.EdittableAMStanKoszLink37_AdStan.Name = "EdittableAMStanKoszLink37_AdStan";
        this.EdittableAMStanKoszLink37_AdStan.Size = new System.Drawing.Size(215, 13);
        this.EdittableAMStanKoszLink37_AdStan.TabIndex = 43;
        this.EdittableAMStanKoszLink37_AdStan.TabStop = false;
        this.EdittableAMStanKoszLink37_AdStan.Enter += new System.EventHandler(this.EdittableAMStanKoszLink37_AdStan_Enter);
        this.EdittableAMStanKoszLink37_AdStan.Validated += new System.EventHandler(this.EdittableAMStanKoszLink37_AdStan_Validated);
        this.LabelSymbol.AllowBreak=true;
        this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelSymbol.Location = new System.Drawing.Point(15, 130);
        this.LabelSymbol.Name = "LabelSymbol";
        this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
        this.LabelSymbol.TabIndex = 0;
        this.LabelSymbol.TabStop = false;
        this.LabelSymbol.Text = "Symbol";
        this.Editv_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Editv_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.Editv_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Editv_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Editv_SyMod_Konto_anal_.HasPadding = true;
        this.Editv_SyMod_Konto_anal_.Location = new System.Drawing.Point(65, 130);
        this.Editv_SyMod_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
        this.Editv_SyMod_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
        this.Editv_SyMod_Konto_anal_.Name = "Editv_SyMod_Konto_anal_";
        this.Editv_SyMod_Konto_anal_.Size = new System.Drawing.Size(58, 16);
        this.Editv_SyMod_Konto_anal_.TabIndex = 14;
        this.Editv_SyMod_Konto_anal_.TabStop = true;
        this.Editv_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Editv_SyMod_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyMod_Konto_anal__Enter);
        this.Editv_SyMod_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyMod_Konto_anal__Validated);
        this.LabelNazwa.AllowBreak=true;
        this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelNazwa.Location = new System.Drawing.Point(15, 156);
        this.LabelNazwa.Name = "LabelNazwa";
        this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
        this.LabelNazwa.TabIndex = 0;
        this.LabelNazwa.TabStop = false;
        this.LabelNazwa.Text = "Nazwa";
        this.Editv_NaMod_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Editv_NaMod_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.Editv_NaMod_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Editv_NaMod_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Editv_NaMod_nazwa_1.Location = new System.Drawing.Point(65, 156);
        this.Editv_NaMod_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        this.Editv_NaMod_nazwa_1.Name = "Editv_NaMod_nazwa_1";
        this.Editv_NaMod_nazwa_1.Size = new System.Drawing.Size(219, 16);
        this.Editv_NaMod_nazwa_1.TabIndex = 16;
        this.Editv_NaMod_nazwa_1.TabStop = true;
        this.Editv_NaMod_nazwa_1.Enter += new System.EventHandler(this.Editv_NaMod_nazwa_1_Enter);
        this.Editv_NaMod_nazwa_1.Validated += new System.EventHandler(this.Editv_NaMod_nazwa_1_Validated);
        this.LabelOpis.AllowBreak=true;
        this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
        this.LabelOpis.Location = new System.Drawing.Point(15, 182);
        this.LabelOpis.Name = "LabelOpis";
        this.LabelOpis.Size = new System.Drawing.Size(26, 13);
        this.LabelOpis.TabIndex = 0;
        this.LabelOpis.TabStop = false;
        this.LabelOpis.Text = "Opis";
        this.Editv_Opis_S_Opis.AcceptsReturn = false;
        this.Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Editv_Opis_S_Opis.Location = new System.Drawing.Point(65, 182);
        this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
        this.Editv_Opis_S_Opis.Size = new System.Drawing.Size(220, 26);
        this.Editv_Opis_S_Opis.TabIndex = 19;
        this.Editv_Opis_S_Opis.TabStop = true;
        this.Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        this.Editv_Opis_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_S_Opis_Enter);
        this.Editv_Opis_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_S_Opis_Validated);
        this.Button_.BackColor = System.Drawing.SystemColors.Control;
        this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
        this.Button_.Location = new System.Drawing.Point(108, 13);
        this.Button_.Name = "Button_";
        this.Button_.Size = new System.Drawing.Size(20, 16);
        this.Button_.TabIndex = 0;
        this.Button_.TabStop = false;
        this.Button_.Text = "...";
        this.Button_.Click += new System.EventHandler(this.Button__Click);
        this.Button__1.BackColor = System.Drawing.SystemColors.Control;
        this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.Button__1.Location = new System.Drawing.Point(186, 63);
        this.Button__1.Name = "Button__1";
        this.Button__1.Size = new System.Drawing.Size(20, 16);
        this.Button__1.TabIndex = 0;
        this.Button__1.TabStop = false;
        this.Button__1.Text = "...";
        this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
        this.Button__2.BackColor = System.Drawing.SystemColors.Control;
        this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.Button__2.Location = new System.Drawing.Point(126, 130);
        this.Button__2.Name = "Button__2";
        this.Button__2.Size = new System.Drawing.Size(20, 16);
        this.Button__2.TabIndex = 0;
        this.Button__2.TabStop = false;
        this.Button__2.Text = "...";
        this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
        this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
        this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ButtonO_K_.Location = new System.Drawing.Point(140, 221);
        this.ButtonO_K_.Name = "ButtonO_K_";
        this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
        this.ButtonO_K_.TabIndex = 47;
        this.ButtonO_K_.Text = "&O.K,.";
        this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
        this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
        this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
        this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
        this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ButtonAnuluj.Location = new System.Drawing.Point(245, 221);
        this.ButtonAnuluj.Name = "ButtonAnuluj";
        this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
        this.ButtonAnuluj.TabIndex = 0;
        this.ButtonAnuluj.TabStop = false;
        this.ButtonAnuluj.Text = "&Anuluj";
        this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 49;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(355, 254);
        this.Controls.Add(this.ButtonAnuluj);
        this.Controls.Add(this.ButtonO_K_);
        this.Controls.Add(this.Button__2);
        this.Controls.Add(this.Button__1);
        this.Controls.Add(this.Button_);
        this.Controls.Add(this.Editv_Opis_S_Opis);
        this.Controls.Add(this.LabelOpis);
        this.Controls.Add(this.Editv_NaMod_nazwa_1);
        this.Controls.Add(this.LabelNazwa);
        this.Controls.Add(this.Editv_SyMod_Konto_anal_);
        this.Controls.Add(this.LabelSymbol);
        this.Controls.Add(this.EdittableAMStanKoszLink37_AdStan);
        this.Controls.Add(this.EdittableAMStanKoszLink37_NaStan);
        this.Controls.Add(this.Editv_SyStan_Konto_anal_);
        this.Controls.Add(this.LabelStanowisko_koszt_);
        this.Controls.Add(this.EdittableAMSZaklLink29_AdZakUlica);
        this.Controls.Add(this.EdittableAMSZaklLink29_NaZak);
        this.Controls.Add(this.Editv_SyZak_SY_zakladu_Z);
        this.Controls.Add(this.LabelZaklad);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(144, 72);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Edycja";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Edycja";
        this.Click += new System.EventHandler(this.Edycja_Click);
        this.Shown += new System.EventHandler(this.Edycja_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }        
    private System.ComponentModel.IContainer components;
    public KMPRuntime.UI.WideLabel LabelZaklad;
    /// <summary>
    /// Numeric editor for the first key, limited to 0–999 in the designer. The int cast in the
    /// Validated handler is applied to a value within that range.
    /// </summary>
    public KMPRuntime.UI.NumberEditor Editv_SyZak_SY_zakladu_Z;
    public KMPRuntime.UI.TextEditor EdittableAMSZaklLink29_NaZak;
    public KMPRuntime.UI.TextEditor EdittableAMSZaklLink29_AdZakUlica;
    public KMPRuntime.UI.WideLabel LabelStanowisko_koszt_;
    public KMPRuntime.UI.NumberEditor Editv_SyStan_Konto_anal_;
    public KMPRuntime.UI.TextEditor EdittableAMStanKoszLink37_NaStan;
    public KMPRuntime.UI.TextEditor EdittableAMStanKoszLink37_AdStan;
    public KMPRuntime.UI.WideLabel LabelSymbol;
    public KMPRuntime.UI.NumberEditor Editv_SyMod_Konto_anal_;
    public KMPRuntime.UI.WideLabel LabelNazwa;
    public KMPRuntime.UI.TextEditor Editv_NaMod_nazwa_1;
    public KMPRuntime.UI.WideLabel LabelOpis;
    public KMPRuntime.UI.MultilineEditor Editv_Opis_S_Opis;
    public KMPRuntime.UI.WideButton Button_;
    public KMPRuntime.UI.WideButton Button__1;
    public KMPRuntime.UI.WideButton Button__2;
    public KMPRuntime.UI.WideButton ButtonO_K_;
    public KMPRuntime.UI.WideButton ButtonAnuluj;
    /// <summary>
    /// Off-screen focus targets that mark the start and end of a record in the tab order.
    /// RowInitialize hides the start control, and PerformGUI shows it again when the end control is
    /// reached.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
}
}
