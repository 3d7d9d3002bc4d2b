/*
 * A settings dialog for the LandeRix parent program. On load, TaskInitialize copies the parent's
 * current values into this form's fields. The user can edit them, and TaskFinalize writes them
 * back to the parent only when vOK.Tak_Nie_P is true. Run creates the ExecutionControl and wires
 * PerformGUI, InitializeForm and Terminate into it before showing the form. RegisterFields exposes
 * every field by name through a FieldStack, while ResetDirty and IsDirty walk the same list of
 * dirty flags. Child programs are fetched lazily from ClassRepository by the action handlers, and
 * Terminate and CloseForm shut down each one that was created.
 */
namespace ZenteNor.LandeRix
{
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

public partial class Online: Form
{
    /// <summary>
    /// Assigned in Run. Almost every other method reads or sets its flags (IsActive, IsEditing,
    /// FinalizeRecord, CurrentDataRow, BindControls, DisableKeys), so they depend on Run having
    /// executed first.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Rebuilt by RegisterFields. It holds one entry per field, keyed by the display strings given
    /// there rather than by the C# member names.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Both ends of the data flow: TaskInitialize reads its members into this form, and
    /// TaskFinalize writes them back.
    /// </summary>
    [ParentProgram(false, true)]
    public LandeRix parent;
    /// <summary>
    /// Child program handles start as null and are filled from ClassRepository.Repository only when
    /// a handler needs them. This is why Terminate and CloseForm test each one for null.
    /// </summary>
    public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
    public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
    public IP_Zaklady ProgP_Zaklady;
    public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
    public IPlusSKRST ProgPlusSKRST;
    public IP_SRoMaj ProgP_SRoMaj;
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
    /// <summary>
    /// Hidden by RowInitialize each time a row is initialized.
    /// </summary>
    public CursorParkControl recordInitControl;
    
    /// <summary>
    /// Dirty flags for the plain string fields. The Data* wrapper fields carry their own flags
    /// instead, and IsDirty and ResetDirty cover both kinds.
    /// </summary>
    public bool isDirty_VE_Zbiorowka;
    public bool isDirty_VE_Wartosci;

    public bool isDirty_v_F7_Opcje;
    public bool isDirty_vButtonOK;

    /// <summary>
    /// Each Data* wrapper is created once and exposed through a get-only property. Callers change
    /// its inner value (for example .Miesiac) instead of replacing it, so the instance registered
    /// in RegisterFields is the same one TaskFinalize reads.
    /// </summary>
    private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
    public virtual DataMiesiac VE_M_c_obr
    {
        get { return data_VE_M_c_obr; }
    }
    
    private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
    public virtual DataNazwa_miesiaca VE_Naz_m_ca
    {
        get { return data_VE_Naz_m_ca; }
    }
    
    private DataRok data_VE_Rok = new DataRok();
    public virtual DataRok VE_Rok
    {
        get { return data_VE_Rok; }
    }
    
    /// <summary>
    /// Plain string fields keep a public backing field next to a virtual property. This lets
    /// RegisterFields supply one setter that goes through the property and one that writes the
    /// field directly.
    /// </summary>
    public string field_VE_Zbiorowka;
    public virtual string VE_Zbiorowka
    {
        get { return field_VE_Zbiorowka; }
        set { field_VE_Zbiorowka = value; }
    }
    
    private DataTak_Nie_P data_VE_Druk_ST = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_Druk_ST
    {
        get { return data_VE_Druk_ST; }
    }
    
    public string field_VE_Wartosci;
    public virtual string VE_Wartosci
    {
        get { return field_VE_Wartosci; }
        set { field_VE_Wartosci = value; }
    }
    
    private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_ST
    {
        get { return data_VE_ST; }
    }
    
    private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_WNP
    {
        get { return data_VE_WNP; }
    }
    
    private DataTak_Nie_P data_VE_S_Syntetyka = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_S_Syntetyka
    {
        get { return data_VE_S_Syntetyka; }
    }
    
    private DataTak_Nie_P data_VE_Nagl_Zaklad = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_Nagl_Zaklad
    {
        get { return data_VE_Nagl_Zaklad; }
    }
    
    private DataTak_Nie_P data_VE_Nagl_Stanowisko = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_Nagl_Stanowisko
    {
        get { return data_VE_Nagl_Stanowisko; }
    }
    
    private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_Naglowki
    {
        get { return data_VE_Naglowki; }
    }
    
    private DataTak_Nie_P data_VE_PB_u_m = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_PB_u_m
    {
        get { return data_VE_PB_u_m; }
    }
    
    private DataTak_Nie_P data_VE_PB_b_m = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_PB_b_m
    {
        get { return data_VE_PB_b_m; }
    }
    
    private DataTak_Nie_P data_VE_PB = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_PB
    {
        get { return data_VE_PB; }
    }
    
    private DataTak_Nie_P data_VE_PB_1 = new DataTak_Nie_P();
    public virtual DataTak_Nie_P VE_PB_1
    {
        get { return data_VE_PB_1; }
    }
    
    /// <summary>
    /// The qXOD/qXDO pairs are loaded from the parent's matching _od/_do (or Od/Do) members and
    /// written back as pairs. Nothing here compares the two ends of a pair.
    /// </summary>
    private DataMiesiac data_qMcOD = new DataMiesiac();
    public virtual DataMiesiac qMcOD
    {
        get { return data_qMcOD; }
    }
    
    private DataRok data_qRokOD = new DataRok();
    public virtual DataRok qRokOD
    {
        get { return data_qRokOD; }
    }
    
    private DataMiesiac data_qMcDO = new DataMiesiac();
    public virtual DataMiesiac qMcDO
    {
        get { return data_qMcDO; }
    }
    
    private DataRok data_qRokDO = new DataRok();
    public virtual DataRok qRokDO
    {
        get { return data_qRokDO; }
    }
    
    private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
    public virtual DataSY_zakladu_Z qZakOD
    {
        get { return data_qZakOD; }
    }
    
    private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
    public virtual DataSY_zakladu_Z qZakDO
    {
        get { return data_qZakDO; }
    }
    
    private DataKonto_anal_ data_qStanKoszOD = new DataKonto_anal_();
    public virtual DataKonto_anal_ qStanKoszOD
    {
        get { return data_qStanKoszOD; }
    }
    
    private DataKonto_anal_ data_qStanKoszDO = new DataKonto_anal_();
    public virtual DataKonto_anal_ qStanKoszDO
    {
        get { return data_qStanKoszDO; }
    }
    
    private DataKRST data_qKRSTOD = new DataKRST();
    public virtual DataKRST qKRSTOD
    {
        get { return data_qKRSTOD; }
    }
    
    private DataKRST data_qKRSTDO = new DataKRST();
    public virtual DataKRST qKRSTDO
    {
        get { return data_qKRSTDO; }
    }
    
    private DataSySlownik data_qRoMajOD = new DataSySlownik();
    public virtual DataSySlownik qRoMajOD
    {
        get { return data_qRoMajOD; }
    }
    
    private DataSySlownik data_qRoMajDO = new DataSySlownik();
    public virtual DataSySlownik qRoMajDO
    {
        get { return data_qRoMajDO; }
    }
    
    public string field_v_F7_Opcje;
    public virtual string v_F7_Opcje
    {
        get { return field_v_F7_Opcje; }
        set { field_v_F7_Opcje = value; }
    }
    
    public string field_vButtonOK;
    public virtual string vButtonOK
    {
        get { return field_vButtonOK; }
        set { field_vButtonOK = value; }
    }
    
    /// <summary>
    /// Gate for the write-back in TaskFinalize. It is replaced by the RET_BylOK result in
    /// EventCustomActivationUser_Action_20, and nowhere else in this class.
    /// </summary>
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
    public virtual DataTak_Nie_P vOK
    {
        get { return data_vOK; }
    }
    
    /// <summary>
    /// Each call creates a new FieldStack, so registrations made on a previous instance are not
    /// carried over. The registration names contain spaces, dots and symbols such as "P&lt;B", and
    /// any lookup must use these exact strings.
    /// </summary>
    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        
        data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
        data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
        data_VE_Rok.Register(reflect, "VE-Rok");
        // Plain strings need four delegates: a getter and a setter through the virtual property, a
        // raw setter that writes the backing field without going through the property, and a query
        // for the matching isDirty flag.
        reflect.Register
        (
                    "VE-Zbiorówka",
                    null,
                    typeof(string),
                    delegate() { return VE_Zbiorowka; },
                    delegate(object val) { VE_Zbiorowka = (string) val; },
                    delegate(object val) { field_VE_Zbiorowka = (string) val; },
                    delegate() { return isDirty_VE_Zbiorowka; }
        );
        
        data_VE_Druk_ST.Register(reflect, "VE-Druk ST");
        reflect.Register
        (
                    "VE-Wartosci",
                    null,
                    typeof(string),
                    delegate() { return VE_Wartosci; },
                    delegate(object val) { VE_Wartosci = (string) val; },
                    delegate(object val) { field_VE_Wartosci = (string) val; },
                    delegate() { return isDirty_VE_Wartosci; }
        );
        
        data_VE_ST.Register(reflect, "VE-ST");
        data_VE_WNP.Register(reflect, "VE-WNP");
        data_VE_S_Syntetyka.Register(reflect, "VE-S-Syntetyka");
        data_VE_Nagl_Zaklad.Register(reflect, "VE-Nagl.Zaklad");
        data_VE_Nagl_Stanowisko.Register(reflect, "VE-Nagl.Stanowisko");
        data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
        data_VE_PB_u_m.Register(reflect, "VE- P=B u.m");
        data_VE_PB_b_m.Register(reflect, "VE- P=B b.m");
        data_VE_PB.Register(reflect, "VE- P<B");
        data_VE_PB_1.Register(reflect, "VE- P>B");
        data_qMcOD.Register(reflect, "qMcOD");
        data_qRokOD.Register(reflect, "qRokOD");
        data_qMcDO.Register(reflect, "qMcDO");
        data_qRokDO.Register(reflect, "qRokDO");
        data_qZakOD.Register(reflect, "qZakOD");
        data_qZakDO.Register(reflect, "qZakDO");
        data_qStanKoszOD.Register(reflect, "qStanKoszOD");
        data_qStanKoszDO.Register(reflect, "qStanKoszDO");
        data_qKRSTOD.Register(reflect, "qKRSTOD");
        data_qKRSTDO.Register(reflect, "qKRSTDO");
        data_qRoMajOD.Register(reflect, "qRoMajOD");
        data_qRoMajDO.Register(reflect, "qRoMajDO");
        reflect.Register
        (
                    "v-F7 Opcje",
                    null,
                    typeof(string),
                    delegate() { return v_F7_Opcje; },
                    delegate(object val) { v_F7_Opcje = (string) val; },
                    delegate(object val) { field_v_F7_Opcje = (string) val; },
                    delegate() { return isDirty_v_F7_Opcje; }
        );
        
        reflect.Register
        (
                    "vButtonOK",
                    null,
                    typeof(string),
                    delegate() { return vButtonOK; },
                    delegate(object val) { vButtonOK = (string) val; },
                    delegate(object val) { field_vButtonOK = (string) val; },
                    delegate() { return isDirty_vButtonOK; }
        );
        
        data_vOK.Register(reflect, "vOK");
    }
    
    /// <summary>
    /// Must clear the same set of flags that IsDirty reads. Adding a field means updating
    /// RegisterFields, ResetDirty, IsDirty, TaskInitialize and TaskFinalize together.
    /// </summary>
    private void ResetDirty()
    {
        VE_M_c_obr.isDirty_Miesiac = false;
        VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
        VE_Rok.isDirty_Rok = false;
        isDirty_VE_Zbiorowka = false;
        VE_Druk_ST.isDirty_Tak_Nie_P = false;
        isDirty_VE_Wartosci = false;
        VE_ST.isDirty_Tak_Nie_P = false;
        VE_WNP.isDirty_Tak_Nie_P = false;
        VE_S_Syntetyka.isDirty_Tak_Nie_P = false;
        VE_Nagl_Zaklad.isDirty_Tak_Nie_P = false;
        VE_Nagl_Stanowisko.isDirty_Tak_Nie_P = false;
        VE_Naglowki.isDirty_Tak_Nie_P = false;
        VE_PB_u_m.isDirty_Tak_Nie_P = false;
        VE_PB_b_m.isDirty_Tak_Nie_P = false;
        VE_PB.isDirty_Tak_Nie_P = false;
        VE_PB_1.isDirty_Tak_Nie_P = false;
        qMcOD.isDirty_Miesiac = false;
        qRokOD.isDirty_Rok = false;
        qMcDO.isDirty_Miesiac = false;
        qRokDO.isDirty_Rok = false;
        qZakOD.isDirty_SY_zakladu_Z = false;
        qZakDO.isDirty_SY_zakladu_Z = false;
        qStanKoszOD.isDirty_Konto_anal_ = false;
        qStanKoszDO.isDirty_Konto_anal_ = false;
        qKRSTOD.isDirty_KRST = false;
        qKRSTDO.isDirty_KRST = false;
        qRoMajOD.isDirty_SySlownik = false;
        qRoMajDO.isDirty_SySlownik = false;
        isDirty_v_F7_Opcje = false;
        isDirty_vButtonOK = false;
        vOK.isDirty_Tak_Nie_P = false;
    }
    
    /// <summary>
    /// Uses the non-short-circuit |= so every flag is read. The result is true if any single flag
    /// is set; for example, if only qZakDO.isDirty_SY_zakladu_Z is set, the method returns true.
    /// </summary>
    private bool IsDirty()
    {
        bool isAnyDirty = false;

        isAnyDirty |= VE_M_c_obr.isDirty_Miesiac;
        isAnyDirty |= VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
        isAnyDirty |= VE_Rok.isDirty_Rok;
        isAnyDirty |= isDirty_VE_Zbiorowka;
        isAnyDirty |= VE_Druk_ST.isDirty_Tak_Nie_P;
        isAnyDirty |= isDirty_VE_Wartosci;
        isAnyDirty |= VE_ST.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_WNP.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_S_Syntetyka.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_Nagl_Zaklad.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_Nagl_Stanowisko.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_Naglowki.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_PB_u_m.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_PB_b_m.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_PB.isDirty_Tak_Nie_P;
        isAnyDirty |= VE_PB_1.isDirty_Tak_Nie_P;
        isAnyDirty |= qMcOD.isDirty_Miesiac;
        isAnyDirty |= qRokOD.isDirty_Rok;
        isAnyDirty |= qMcDO.isDirty_Miesiac;
        isAnyDirty |= qRokDO.isDirty_Rok;
        isAnyDirty |= qZakOD.isDirty_SY_zakladu_Z;
        isAnyDirty |= qZakDO.isDirty_SY_zakladu_Z;
        isAnyDirty |= qStanKoszOD.isDirty_Konto_anal_;
        isAnyDirty |= qStanKoszDO.isDirty_Konto_anal_;
        isAnyDirty |= qKRSTOD.isDirty_KRST;
        isAnyDirty |= qKRSTDO.isDirty_KRST;
        isAnyDirty |= qRoMajOD.isDirty_SySlownik;
        isAnyDirty |= qRoMajDO.isDirty_SySlownik;
        isAnyDirty |= isDirty_v_F7_Opcje;
        isAnyDirty |= isDirty_vButtonOK;
        isAnyDirty |= vOK.isDirty_Tak_Nie_P;

        return isAnyDirty;
    }

    /// <summary>
    /// Factory used by the caller; every call constructs a fresh Online bound to the given parent.
    /// </summary>
    public static Online Provide(LandeRix parentControl)
    {
        return new Online(parentControl);
    }
    
    /// <summary>
    /// BindControls is switched off for the whole bulk copy and switched back on only after the
    /// last assignment.
    /// </summary>
    private void TaskInitialize()
    {
        executionControl.BindControls = false;

        // The number from parent.P_mc is passed to IPlusiDaj_nazwe_miesiaca_nr. Both the number
        // and the name are then taken from the child's results, so VE_M_c_obr holds the child's
        // P_Numer_miesiaca rather than the raw parent value.
        VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
        
        ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
        ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
        VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
        VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
        ProcessKeys(true);
        
        // The remaining values are copied one to one. Where the parent member is itself a wrapper,
        // only its inner value is copied, so the parent's objects are never replaced. v_DrukST,
        // the v_PodBil values, P_Zbiorowka and P_Wart_WszMilaroNMilaro are plain values on the
        // parent.
        VE_Rok.Rok = parent.P_rok.Rok;
        VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
        VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
        VE_Zbiorowka = parent.P_Zbiorowka;
        VE_S_Syntetyka.Tak_Nie_P = parent.P_Sum_sytetet.Tak_Nie_P;
        VE_Druk_ST.Tak_Nie_P = parent.v_DrukST;
        VE_Nagl_Zaklad.Tak_Nie_P = parent.P_Nagl_zakladu.Tak_Nie_P;
        VE_Nagl_Stanowisko.Tak_Nie_P = parent.P_Nagl_stanowiska.Tak_Nie_P;
        VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
        VE_Wartosci = parent.P_Wart_WszMilaroNMilaro;
        VE_PB_u_m.Tak_Nie_P = parent.v_PodBil_u_m;
        VE_PB_b_m.Tak_Nie_P = parent.v_PodBil_b_m;
        VE_PB.Tak_Nie_P = parent.v_PodBil;
        VE_PB_1.Tak_Nie_P = parent.v_PodBil_1;

        qMcOD.Miesiac = parent.P_Mc_od.Miesiac;
        qRokOD.Rok = parent.P_Rok_od.Rok;

        qMcDO.Miesiac = parent.P_Mc_do.Miesiac;
        qRokDO.Rok = parent.P_Rok_do.Rok;

        qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
        qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;

        qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
        qStanKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;

        // These two parent members are assigned as whole values, not through an inner member like
        // the other range pairs.
        qKRSTOD.KRST = parent.P_KRST_od;
        qKRSTDO.KRST = parent.P_KRST_do;

        qRoMajOD.SySlownik = parent.P_RoMaj_Od.SySlownik;
        qRoMajDO.SySlownik = parent.P_RoMaj_Do.SySlownik;

        executionControl.BindControls = true;
    }
    
    /// <summary>
    /// Returns at once unless the form is active, and clears IsActive at the end, so the body runs
    /// once per activation. When vOK is false, the parent is left untouched and all edits are
    /// dropped.
    /// </summary>
    public virtual void TaskFinalize()
    {
        if (!executionControl.IsActive) return;

        if (vOK.Tak_Nie_P)
        {
            // VE_Naz_m_ca is not copied back; only the number in VE_M_c_obr is returned to the
            // parent.
            parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
            parent.P_rok.Rok = VE_Rok.Rok;
            parent.P_Zbiorowka = VE_Zbiorowka;
            parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
            parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
            parent.P_Sum_sytetet.Tak_Nie_P = VE_S_Syntetyka.Tak_Nie_P;
            parent.v_DrukST = VE_Druk_ST.Tak_Nie_P;
            parent.P_Nagl_zakladu.Tak_Nie_P = VE_Nagl_Zaklad.Tak_Nie_P;
            parent.P_Nagl_stanowiska.Tak_Nie_P = VE_Nagl_Stanowisko.Tak_Nie_P;
            parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
            parent.P_Wart_WszMilaroNMilaro = VE_Wartosci;
            parent.v_PodBil_u_m = VE_PB_u_m.Tak_Nie_P;
            parent.v_PodBil_b_m = VE_PB_b_m.Tak_Nie_P;
            parent.v_PodBil = VE_PB.Tak_Nie_P;
            parent.v_PodBil_1 = VE_PB_1.Tak_Nie_P;
            parent.P_Mc_od.Miesiac = qMcOD.Miesiac;
            parent.P_Rok_od.Rok = qRokOD.Rok;
            parent.P_Mc_do.Miesiac = qMcDO.Miesiac;
            parent.P_Rok_do.Rok = qRokDO.Rok;
            parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
            parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
            parent.P_StanKosz_od.Konto_anal_ = qStanKoszOD.Konto_anal_;
            parent.P_StanKosz_do.Konto_anal_ = qStanKoszDO.Konto_anal_;
            parent.P_KRST_od = qKRSTOD.KRST;
            parent.P_KRST_do = qKRSTDO.KRST;
            parent.P_RoMaj_Od.SySlownik = qRoMajOD.SySlownik;
            parent.P_RoMaj_Do.SySlownik = qRoMajDO.SySlownik;
        }

        // If Esc was the last key read, it is put back with Keyboard.KeyPut after the values are
        // handled.
        if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }

        executionControl.IsActive = false;
    }
    
    /// <summary>
    /// Clears FinalizeRecord, which re-arms RowFinalize for the new row.
    /// </summary>
    public virtual void RowInitialize()
    {
        recordInitControl.Visible = false;
        executionControl.FinalizeRecord = false;

        ProcessKeys(true);
    }
    
    /// <summary>
    /// The flag is set before any work is done, so repeated calls return early until RowInitialize
    /// clears it again. This keeps Terminate and RowLoadData from finalizing the same row twice.
    /// </summary>
    public virtual void RowFinalize()
    {
        if (executionControl.FinalizeRecord) return;
        executionControl.FinalizeRecord = true;
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Runs INacisnietoButtonOK with the current vOK value and stores its RET_BylOK result in vOK.
    /// That result decides whether TaskFinalize writes anything back to the parent.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
    {
        ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
        ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
        vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
        ProcessKeys(true);
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Runs IPlusiNacisnij_klawisz with the Esc key code; no result is read back.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
        ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
        ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
        ProcessKeys(true);
        ProcessKeys(true);
    }

    /// <summary>
    /// Does nothing and returns false unless parent.v_Opcja_Aktywna is set. Otherwise it sends
    /// parent.v_Czy_Opcja and parent.v_wybr_Opcja through IPlusWczytaj_Opcje_PROC, stores the
    /// returned values on the parent and returns true.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_7_69()
    {
        if (parent.v_Opcja_Aktywna)
        {
            ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
            ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
            parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
            parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
            ProcessKeys(true);
            ProcessKeys(true);
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Same body and return rule as EventCustomActivationUser_Action_7_69, reached through the F7
    /// key instead of a user action.
    /// </summary>
    public virtual bool EventCustomKeyF7_69()
    {
        if (parent.v_Opcja_Aktywna)
        {
            ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
            ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
            parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
            parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
            ProcessKeys(true);
            ProcessKeys(true);
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Flow, FormInitMethod, TerminateMethod and the update handlers are all set before ShowDialog,
    /// because that call starts the form and the runtime reaches this class through those hooks.
    /// </summary>
    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
    }
    
    /// <summary>
    /// The IsTerminating guard stops re-entry. CloseForm calls Close, Close raises OnClosed, and
    /// OnClosed calls Terminate again, which then returns at once. A dirty row being edited is
    /// finalized before TaskFinalize so that its values are part of the write-back.
    /// </summary>
    public virtual void Terminate()
    {
        if (executionControl.IsTerminating) return;
        executionControl.IsTerminating = true;
        if (executionControl.IsEditing && IsDirty())
        {
            RowFinalize();
        }
        TaskFinalize();

        if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
        if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
        if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
        if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.Terminate();
        if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
        if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
        if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
        if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
        if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate();
        executionControl.IsActive = false;
        UnregisterUpdateHandlers();
        CloseForm();
    }
    
    /// <summary>
    /// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
    /// that is already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }
    
    /// <summary>
    /// Closes only the child programs that were actually created. Close is skipped when the form is
    /// hidden or when the call arrived through OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
        if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
        if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
        if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.CloseForm();
        if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
        if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
        if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
        if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
        if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.CloseForm();

        if (Visible && !executionControl.IsOnClosed) Close();
    }

    /// <summary>
    /// Clicking the form while it is active returns focus to the current control.
    /// </summary>
    private void Online_Click(object sender, EventArgs e)
    {
        if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Keys stay disabled while loading. A dirty row that is already current is finalized first.
    /// Because DataExists is always true, any call made while CurrentDataRow is not -1 re-enables
    /// keys and returns false without loading. Only a load from -1 gets past this point.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
        {
            RowFinalize();
        }
        bool success;
        bool DataExists = true;
        if (executionControl.CurrentDataRow != -1)
        {
            if (DataExists)
            {
                executionControl.DisableKeys = false;
                return false;
            };
        };
        // BindControls is off while DataInitialize runs, and CurrentDataRow is set to RowNumber
        // whether or not the load succeeds.
        executionControl.BindControls = false;
        success = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls = true;
        if (success)
        {
            // ResetDirty runs after the load so that freshly loaded values are not counted as user
            // edits. BindControls is called again after RowInitialize.
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();
            return true;
        }
        else
        {
            // On failure, dirty flags are still cleared and keys re-enabled, but RowInitialize is
            // skipped.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        };
    }
    
    /// <summary>
    /// v_F7_Opcje receives fixed text between UnregisterUpdateHandlers and RegisterUpdateHandlers,
    /// so the update handlers are not registered while it is written. The method always returns
    /// true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        UnregisterUpdateHandlers();
        v_F7_Opcje = "F7 Opcje";
        RegisterUpdateHandlers();
        return true;
    }
}

}
