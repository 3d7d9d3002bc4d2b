// Class members defined in this file:
//    property Online.VE_M_c_obr
//    property Online.VE_Naz_m_ca
//    property Online.VE_Rok
//    property Online.VE_Zbiorowka
//    property Online.VE_Wartosci
//    property Online.VE_ST
//    property Online.VE_WNP
//    property Online.VE_Druk_ST
//    property Online.VE_S_Syntetyka
//    property Online.VE_Nagl_Zaklad
//    property Online.VE_Nagl_Stanowisko
//    property Online.VE_Naglowki
//    property Online.VE_PB_u_m
//    property Online.VE_PB_b_m
//    property Online.VE_PB
//    property Online.VE_PB_1
//    property Online.qMcOD
//    property Online.qRokOD
//    property Online.qMcDO
//    property Online.qRokDO
//    property Online.qZakOD
//    property Online.qZakDO
//    property Online.qStanKoszOD
//    property Online.qStanKoszDO
//    property Online.qKRSTOD
//    property Online.qKRSTDO
//    property Online.qRoMajOD
//    property Online.qRoMajDO
//    property Online.v_F7_Opcje
//    property Online.vButtonOK
//    property Online.vOK
//    method   Online.RegisterFields
//    method   Online.ResetDirty
//    method   Online.IsDirty
//    method   Online.Provide
//    method   Online.TaskInitialize
//    method   Online.TaskFinalize
//    method   Online.RowInitialize
//    method   Online.RowFinalize
//    method   Online.EventCustomActivationUser_Action_20
//    method   Online.EventCustomActivationUser_Action_19
//    method   Online.EventCustomActivationUser_Action_7_70
//    method   Online.EventCustomKeyF7_70
//    method   Online.Run
//    method   Online.Terminate
//    method   Online.OnClosed
//    method   Online.CloseForm
//    method   Online.Online_Click
//    method   Online.RowLoadData
//    method   Online.DataInitialize
using System;





/*  Namespace with class DrateVio_Bravedor_ksg_kosztow_am_  */

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{

/*  Class Online  */

public partial class Online : System.Windows.Forms.Form
{
    // Execution control

    public KMPRuntime.Flow.ExecutionControl executionControl;

    /// <summary>Data dictionary of form Online</summary>
    public KMPRuntime.Lang.FieldStack reflect;

    // Dirty fields for buffering in form Online

    public bool isDirty_VE_Zbiorowka,
                isDirty_VE_Wartosci,
                isDirty_v_F7_Opcje,
                isDirty_vButtonOK;

    // Scalars for local subroutines in form Online

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public DrateVio_Bravedor_ksg_kosztow_am_ parent;  // Calling program

    // Declarations of subroutine references

    public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
    /// <summary>
    /// Each subprogram reference stays null until code assigns it, usually from the class
    /// repository inside an event handler. Terminate and CloseForm null-check all nine before
    /// calling them, so a reference that was never assigned is skipped at shutdown.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
    public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
    public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
    public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
    public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
    public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
    public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

    // UI controls

    public KMPRuntime.UI.CursorParkControl recordInitControl;

    // Data for controls in form Online

    private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
    /// <summary>
    /// Each data_ object is created once with the form and never reassigned. Its getter-only
    /// property hands out that same instance, so callers change the inner value (for example
    /// VE_M_c_obr.Miesiac) in place, and each object keeps its own dirty flag.
    /// </summary>
    private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
    private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
    /// <summary>
    /// These four plain strings have no data object, so the form keeps their dirty flags itself.
    /// They are public because the raw-write delegate in RegisterFields assigns them directly,
    /// skipping the property setter.
    /// </summary>
    public string field_VE_Zbiorowka,
                  field_VE_Wartosci;
    /// <summary>
    /// Every Tak_Nie_P object from here to data_VE_PB_1 is filled from a parent value in
    /// TaskInitialize and written back in TaskFinalize when vOK is set.
    /// </summary>
    private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_Druk_ST = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_S_Syntetyka = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_Nagl_Zaklad = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_Nagl_Stanowisko = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_PB_u_m = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_PB_b_m = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_PB = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_VE_PB_1 = new RalsaDex.DataTak_Nie_P();
    /// <summary>
    /// The q fields come in OD/DO pairs of the same type, each mirrored to a matching parent pair.
    /// Nothing in this form checks how an OD value relates to its DO partner.
    /// </summary>
    private RalsaDex.DataMiesiac data_qMcOD = new RalsaDex.DataMiesiac();
    private RalsaDex.DataRok data_qRokOD = new RalsaDex.DataRok();
    private RalsaDex.DataMiesiac data_qMcDO = new RalsaDex.DataMiesiac();
    private RalsaDex.DataRok data_qRokDO = new RalsaDex.DataRok();
    private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_qStanKoszOD = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKonto_anal_ data_qStanKoszDO = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
    private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
    private RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
    public string field_v_F7_Opcje,
                  field_vButtonOK;
    /// <summary>
    /// data_vOK is not loaded from the parent. The OK action handler sets it, and TaskFinalize then
    /// reads it to decide whether any value is written back to the parent.
    /// </summary>
    private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();

    // Properties for controls in form Online

    /// <summary>Miesiac obroczeniowy</summary>
    public virtual RalsaDex.DataMiesiac VE_M_c_obr
    {
        // There is no setter, so a value reaches the form only through the returned object.
        // ResetDirty and IsDirty read and clear isDirty_Miesiac on this same instance.
        get { return data_VE_M_c_obr; }
    } // VE_M_c_obr

    /// <summary>Nazwa m-ca</summary>
    public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca
    {
        get { return data_VE_Naz_m_ca; }
    } // VE_Naz_m_ca

    /// <summary>Rok</summary>
    public virtual RalsaDex.DataRok VE_Rok
    {
        get { return data_VE_Rok; }
    } // VE_Rok

    /// <summary>Nazwa archiwum</summary>
    public virtual string VE_Zbiorowka
    {
        // Returns the raw field, which stays null until something assigns it, normally
        // TaskInitialize copying parent.P_Zbiorowka.
        get { return field_VE_Zbiorowka; }
        set
        {
            field_VE_Zbiorowka = value;
            // The flag is raised on every assignment, even when the new string equals the old one.
            // Assigning the current value again therefore still makes IsDirty return true.
            isDirty_VE_Zbiorowka = true;
            if (executionControl.ControlsBound)
            {
            } // if
        } // set
    } // VE_Zbiorowka

    /// <summary>Wyjaśn.niepr.wartości</summary>
    public virtual string VE_Wartosci
    {
        get { return field_VE_Wartosci; }
        set
        {
            field_VE_Wartosci = value;
            // Same rule as VE_Zbiorowka: any write through the property, including the copy from
            // parent.P_Wart_WszMilaroNMilaro in TaskInitialize, marks the field dirty.
            isDirty_VE_Wartosci = true;
            if (executionControl.ControlsBound)
            {
            } // if
        } // set
    } // VE_Wartosci

    /// <summary>VE-ST</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_ST
    {
        // Writing VE_ST.Tak_Nie_P changes the form's stored value directly, because the getter
        // exposes the live object; the other Tak_Nie_P properties below behave the same way.
        get { return data_VE_ST; }
    } // VE_ST

    /// <summary>VE-WNP</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_WNP
    {
        get { return data_VE_WNP; }
    } // VE_WNP

    /// <summary>VE Druk ST</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_Druk_ST
    {
        get { return data_VE_Druk_ST; }
    } // VE_Druk_ST

    /// <summary>VE-S-Syntetyka</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_S_Syntetyka
    {
        get { return data_VE_S_Syntetyka; }
    } // VE_S_Syntetyka

    /// <summary>VE-Nagl.Zaklad</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Zaklad
    {
        get { return data_VE_Nagl_Zaklad; }
    } // VE_Nagl_Zaklad

    /// <summary>VE-Nagl.Stanowisko</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Stanowisko
    {
        get { return data_VE_Nagl_Stanowisko; }
    } // VE_Nagl_Stanowisko

    /// <summary>VE-Nagłówki</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_Naglowki
    {
        get { return data_VE_Naglowki; }
    } // VE_Naglowki

    /// <summary>VE- P=B u.m</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_PB_u_m
    {
        get { return data_VE_PB_u_m; }
    } // VE_PB_u_m

    /// <summary>VE- P=B b.m</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_PB_b_m
    {
        get { return data_VE_PB_b_m; }
    } // VE_PB_b_m

    /// <summary>VE- P&lt;B</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_PB
    {
        get { return data_VE_PB; }
    } // VE_PB

    /// <summary>VE- P&gt;B</summary>
    public virtual RalsaDex.DataTak_Nie_P VE_PB_1
    {
        get { return data_VE_PB_1; }
    } // VE_PB_1

    /// <summary>qMcOD</summary>
    public virtual RalsaDex.DataMiesiac qMcOD
    {
        // qMcOD, qRokOD, qMcDO and qRokDO are always loaded and saved as a group of four in
        // TaskInitialize and TaskFinalize.
        get { return data_qMcOD; }
    } // qMcOD

    /// <summary>qRokOD</summary>
    public virtual RalsaDex.DataRok qRokOD
    {
        get { return data_qRokOD; }
    } // qRokOD

    /// <summary>qMcDO</summary>
    public virtual RalsaDex.DataMiesiac qMcDO
    {
        get { return data_qMcDO; }
    } // qMcDO

    /// <summary>qRokDO</summary>
    public virtual RalsaDex.DataRok qRokDO
    {
        get { return data_qRokDO; }
    } // qRokDO

    /// <summary>qZakOD</summary>
    public virtual RalsaDex.DataSY_zakladu_Z qZakOD
    {
        get { return data_qZakOD; }
    } // qZakOD

    /// <summary>qZakDO</summary>
    public virtual RalsaDex.DataSY_zakladu_Z qZakDO
    {
        get { return data_qZakDO; }
    } // qZakDO

    /// <summary>qStanKoszOD</summary>
    public virtual RalsaDex.DataKonto_anal_ qStanKoszOD
    {
        get { return data_qStanKoszOD; }
    } // qStanKoszOD

    /// <summary>qStanKoszDO</summary>
    public virtual RalsaDex.DataKonto_anal_ qStanKoszDO
    {
        get { return data_qStanKoszDO; }
    } // qStanKoszDO

    /// <summary>qKRSTOD</summary>
    public virtual RalsaDex.DataKRST qKRSTOD
    {
        get { return data_qKRSTOD; }
    } // qKRSTOD

    /// <summary>qKRSTDO</summary>
    public virtual RalsaDex.DataKRST qKRSTDO
    {
        get { return data_qKRSTDO; }
    } // qKRSTDO

    /// <summary>qRoMajOD</summary>
    public virtual RalsaDex.DataSySlownik qRoMajOD
    {
        get { return data_qRoMajOD; }
    } // qRoMajOD

    /// <summary>qRoMajDO</summary>
    public virtual RalsaDex.DataSySlownik qRoMajDO
    {
        get { return data_qRoMajDO; }
    } // qRoMajDO

    /// <summary>v. F7  Opcje</summary>
    public virtual string v_F7_Opcje
    {
        get { return field_v_F7_Opcje; }
        set
        {
            field_v_F7_Opcje = value;
            // DataInitialize unregisters the update handlers around its write to this property,
            // but the flag is still raised here. RowLoadData clears it afterwards through
            // ResetDirty, so the default text does not count as an edit.
            isDirty_v_F7_Opcje = true;
            if (executionControl.ControlsBound)
            {
            } // if
        } // set
    } // v_F7_Opcje

    /// <summary>vButtonOK</summary>
    public virtual string vButtonOK
    {
        get { return field_vButtonOK; }
        set
        {
            field_vButtonOK = value;
            isDirty_vButtonOK = true;
            if (executionControl.ControlsBound)
            {
            } // if
        } // set
    } // vButtonOK

    /// <summary>vOK</summary>
    public virtual RalsaDex.DataTak_Nie_P vOK
    {
        get { return data_vOK; }
    } // vOK

    // Form initialization

    /// <summary>Register all fields in dictionary</summary>
    private void RegisterFields()
    {
        // Each call builds a new FieldStack bound to this form and replaces whatever reflect held
        // before. All registrations below must therefore run after this line, in the same pass.
        reflect = new KMPRuntime.Lang.FieldStack(this, false);

        // Registrations
        
        data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
        // Data objects register themselves under a display name that differs from the C# property
        // name, here "VE-Naz m-ca" for VE_Naz_m_ca. Keep each string exactly as written, including
        // spaces, dots and non-ASCII letters.
        data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
        data_VE_Rok.Register(reflect, "VE-Rok");
        // Plain strings are registered with four delegates: a getter through the property, a
        // setter through the property that raises the dirty flag, a raw setter that writes
        // field_VE_Zbiorowka directly, and a dirty query. For example, the raw setter with "x"
        // changes the value and leaves isDirty_VE_Zbiorowka as it was.
        reflect.Register("VE-Zbiorówka", null, typeof(string),
                                delegate  { return VE_Zbiorowka; },
                                delegate(object val)  { VE_Zbiorowka = (string)(val); },
                                delegate(object val)  { field_VE_Zbiorowka = (string)(val); },
                                delegate(){ return isDirty_VE_Zbiorowka; });
        // Same four-delegate pattern as VE-Zbiorówka, bound to VE_Wartosci and its flag.
        reflect.Register("VE-Wartosci", null, typeof(string),
                                delegate  { return VE_Wartosci; },
                                delegate(object val)  { VE_Wartosci = (string)(val); },
                                delegate(object val)  { field_VE_Wartosci = (string)(val); },
                                delegate(){ return isDirty_VE_Wartosci; });
        data_VE_ST.Register(reflect, "VE-ST");
        data_VE_WNP.Register(reflect, "VE-WNP");
        data_VE_Druk_ST.Register(reflect, "VE Druk ST");
        data_VE_S_Syntetyka.Register(reflect, "VE-S-Syntetyka");
        data_VE_Nagl_Zaklad.Register(reflect, "VE-Nagl.Zaklad");
        data_VE_Nagl_Stanowisko.Register(reflect,
                                "VE-Nagl.Stanowisko");
        // The registered name contains a non-ASCII letter. Changing its spelling or encoding
        // changes the key under which reflect holds this field.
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
        // The registered name "v-F7 Opcje" uses a dash where the property has an underscore. The
        // property setter still raises isDirty_v_F7_Opcje; the raw setter does not.
        reflect.Register("v-F7 Opcje", null, typeof(string),
                                delegate  { return v_F7_Opcje; },
                                delegate(object val)  { v_F7_Opcje = (string)(val); },
                                delegate(object val)  { field_v_F7_Opcje = (string)(val); },
                                delegate(){ return isDirty_v_F7_Opcje; });
        reflect.Register("vButtonOK", null, typeof(string),
                                delegate  { return vButtonOK; },
                                delegate(object val)  { vButtonOK = (string)(val); },
                                delegate(object val)  { field_vButtonOK = (string)(val); },
                                delegate(){ return isDirty_vButtonOK; });
        // vOK is registered last, like any other data object, even though its value comes from the
        // OK handler and not from the parent.
        data_vOK.Register(reflect, "vOK");
    } // RegisterFields

    // Buffer handling

    /// <summary>Reset dirty flag for all fields</summary>
    private void ResetDirty()
    {
        // Dirty fields in Online

        VE_M_c_obr.isDirty_Miesiac = false;
        // ResetDirty clears exactly the same 31 flags that IsDirty reads. Right after this method
        // runs, IsDirty returns false until some setter raises a flag again.
        VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
        VE_Rok.isDirty_Rok = false;
        // The four form-level flags sit among the data-object flags in the same order that IsDirty
        // reads them, which keeps the two lists easy to compare when a field is added.
        isDirty_VE_Zbiorowka = false;
        isDirty_VE_Wartosci = false;
        VE_ST.isDirty_Tak_Nie_P = false;
        VE_WNP.isDirty_Tak_Nie_P = false;
        VE_Druk_ST.isDirty_Tak_Nie_P = false;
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
    } // ResetDirty

    /// <summary>Check if any field is dirty</summary>
    /// <returns>Any field is dirty?</returns>
    private bool IsDirty()
    {
        // ORs all 31 flags into one result. Every flag is read, and any single true flag makes the
        // result true. For example, if only isDirty_VE_Wartosci is set, the chain gives
        // false|false|false|false|true|… = true.
        bool Dirty = false;

        Dirty |= VE_M_c_obr.isDirty_Miesiac;
        Dirty |= VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
        Dirty |= VE_Rok.isDirty_Rok;
        Dirty |= isDirty_VE_Zbiorowka;
        Dirty |= isDirty_VE_Wartosci;
        Dirty |= VE_ST.isDirty_Tak_Nie_P;
        Dirty |= VE_WNP.isDirty_Tak_Nie_P;
        Dirty |= VE_Druk_ST.isDirty_Tak_Nie_P;
        Dirty |= VE_S_Syntetyka.isDirty_Tak_Nie_P;
        Dirty |= VE_Nagl_Zaklad.isDirty_Tak_Nie_P;
        Dirty |= VE_Nagl_Stanowisko.isDirty_Tak_Nie_P;
        Dirty |= VE_Naglowki.isDirty_Tak_Nie_P;
        Dirty |= VE_PB_u_m.isDirty_Tak_Nie_P;
        Dirty |= VE_PB_b_m.isDirty_Tak_Nie_P;
        Dirty |= VE_PB.isDirty_Tak_Nie_P;
        Dirty |= VE_PB_1.isDirty_Tak_Nie_P;
        Dirty |= qMcOD.isDirty_Miesiac;
        Dirty |= qRokOD.isDirty_Rok;
        Dirty |= qMcDO.isDirty_Miesiac;
        Dirty |= qRokDO.isDirty_Rok;
        Dirty |= qZakOD.isDirty_SY_zakladu_Z;
        Dirty |= qZakDO.isDirty_SY_zakladu_Z;
        Dirty |= qStanKoszOD.isDirty_Konto_anal_;
        Dirty |= qStanKoszDO.isDirty_Konto_anal_;
        Dirty |= qKRSTOD.isDirty_KRST;
        Dirty |= qKRSTDO.isDirty_KRST;
        Dirty |= qRoMajOD.isDirty_SySlownik;
        Dirty |= qRoMajDO.isDirty_SySlownik;
        Dirty |= isDirty_v_F7_Opcje;
        Dirty |= isDirty_vButtonOK;
        Dirty |= vOK.isDirty_Tak_Nie_P;

        // Terminate and RowLoadData use this result only together with executionControl.IsEditing,
        // to decide whether RowFinalize must run before leaving the row.
        return Dirty;
    } // IsDirty

    /// <summary>Instantiate Online and connect it with called form and module</summary>
    /// <param name="parentControl">Calling program</param>
    /// <returns>Invoked form</returns>
    public static Online Provide(DrateVio_Bravedor_ksg_kosztow_am_ parentControl)
    { // Provide
        // Provider
        
        Online tmpInvokedForm = new Online(parentControl);

        // Provide only constructs the form; it does not show it. The caller must still call Run on
        // the returned instance.
        return tmpInvokedForm;
    } // Provide

    // Events in the form Online under task TaskInitialize

    /// <summary>Initializing event in the form Controlling</summary>
    private void TaskInitialize()
    { // shlEventInitializing_in_Controlling
        // The copies below run with BindControls switched off, and it is switched back on only at
        // the end of this method. An exception thrown part-way through would leave it off.
        executionControl.BindControls = false;

        // The month is copied first because the month-name subprogram needs it. The final month
        // value is then taken from that subprogram's P_Numer_miesiaca, not from this assignment.
        VE_M_c_obr.Miesiac =
           parent.P_mc.Miesiac;

        // The instance is kept in a field so that Terminate and CloseForm can reach it later.
        ProgPlusiDaj_nazwe_miesiaca_nr =
                    KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
        // The results are read back from the subprogram's properties after Run, not from the
        // arguments passed here.
        ProgPlusiDaj_nazwe_miesiaca_nr.Run(
            VE_M_c_obr.Miesiac,
            VE_Naz_m_ca.Nazwa_miesiaca,
            true);
        VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
        // VE_Naz_m_ca is filled only here. TaskFinalize never copies it back, so the month name is
        // for display only.
        VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
        ProcessKeys(true);

        // Some parent members are data objects whose inner value is copied (such as P_rok.Rok),
        // while others are plain values assigned as they are (v_DrukStodkowTrwalych, the v_PodBil
        // values, P_KRST_od and P_KRST_do).
        VE_Rok.Rok = parent.P_rok.Rok;
        VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
        VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
        // This copy goes through the property, so isDirty_VE_Zbiorowka becomes true during
        // initialization. The same happens for VE_Wartosci further down.
        VE_Zbiorowka = parent.P_Zbiorowka;
        VE_S_Syntetyka.Tak_Nie_P =
           parent.P_Sum_sytetet.Tak_Nie_P;
        // A plain parent value is assigned straight into Tak_Nie_P. TaskFinalize copies it back
        // the same way.
        VE_Druk_ST.Tak_Nie_P = parent.v_DrukStodkowTrwalych;
        VE_Nagl_Zaklad.Tak_Nie_P = parent.P_Nagl_zakladu.Tak_Nie_P;
        VE_Nagl_Stanowisko.Tak_Nie_P =
           parent.P_Nagl_stanowiska.Tak_Nie_P;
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
        qZakOD.SY_zakladu_Z =
           parent.P_zakl_od.SY_zakladu_Z;
        qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
        qStanKoszOD.Konto_anal_ =
           parent.P_StanKosz_od.Konto_anal_;
        qStanKoszDO.Konto_anal_ =
           parent.P_StanKosz_do.Konto_anal_;
        // KRST is assigned from plain parent members here, unlike the neighbouring pairs, which
        // copy an inner value from parent data objects.
        qKRSTOD.KRST = parent.P_KRST_od;
        qKRSTDO.KRST = parent.P_KRST_do;
        qRoMajOD.SySlownik = parent.P_RoMaj_Od.SySlownik;
        qRoMajDO.SySlownik = parent.P_RoMaj_Do.SySlownik;

        // Binding comes back on only after every field is loaded, and no subprogram call falls
        // between the remaining copies.
        executionControl.BindControls = true;
    } // shlEventInitializing_in_Controlling

    // Methods of form Online

    /// <summary>End form execution</summary>
    public virtual void TaskFinalize()
    {
        // Is form active?

        if (!executionControl.IsActive)
            return;

        // Translate local buffers to parent buffer

        if (vOK.Tak_Nie_P)
        {
            // Write-back happens only when vOK.Tak_Nie_P is true. When it is false, the parent
            // keeps the values it had when TaskInitialize ran, and every change made in this form
            // is discarded.
            parent.P_mc.Miesiac =
               VE_M_c_obr.Miesiac;
            parent.P_rok.Rok = VE_Rok.Rok;
            parent.P_Zbiorowka = VE_Zbiorowka;
            parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
            parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
            parent.P_Sum_sytetet.Tak_Nie_P =
               VE_S_Syntetyka.Tak_Nie_P;
            parent.v_DrukStodkowTrwalych = VE_Druk_ST.Tak_Nie_P;
            parent.P_Nagl_zakladu.Tak_Nie_P =
               VE_Nagl_Zaklad.Tak_Nie_P;
            parent.P_Nagl_stanowiska.Tak_Nie_P =
               VE_Nagl_Stanowisko.Tak_Nie_P;
            parent.P_Nagl_na_stron_.Tak_Nie_P =
               VE_Naglowki.Tak_Nie_P;
            // VE_Wartosci goes back to the parent as a plain string, just as it was loaded.
            parent.P_Wart_WszMilaroNMilaro = VE_Wartosci;
            parent.v_PodBil_u_m = VE_PB_u_m.Tak_Nie_P;
            parent.v_PodBil_b_m = VE_PB_b_m.Tak_Nie_P;
            parent.v_PodBil = VE_PB.Tak_Nie_P;
            parent.v_PodBil_1 = VE_PB_1.Tak_Nie_P;
            parent.P_Mc_od.Miesiac = qMcOD.Miesiac;
            parent.P_Rok_od.Rok = qRokOD.Rok;
            parent.P_Mc_do.Miesiac = qMcDO.Miesiac;
            parent.P_Rok_do.Rok = qRokDO.Rok;
            parent.P_zakl_od.SY_zakladu_Z =
               qZakOD.SY_zakladu_Z;
            parent.P_zakl_do.SY_zakladu_Z =
               qZakDO.SY_zakladu_Z;
            parent.P_StanKosz_od.Konto_anal_ =
               qStanKoszOD.Konto_anal_;
            parent.P_StanKosz_do.Konto_anal_ =
               qStanKoszDO.Konto_anal_;
            // The KRST pair is written back as plain values, mirroring how it was loaded.
            parent.P_KRST_od = qKRSTOD.KRST;
            parent.P_KRST_do = qKRSTDO.KRST;
            parent.P_RoMaj_Od.SySlownik = qRoMajOD.SySlownik;
            parent.P_RoMaj_Do.SySlownik = qRoMajDO.SySlownik;
        }

        // If the last key pressed was Esc, Esc is posted again through KeyPut. The key that ended
        // this form is thus left pending rather than consumed here.
        if (KMPRuntime.Lang.Strings.StrEquals(
           KMPRuntime.Lang.Keyboard.GetLastKey(),
           KMPRuntime.Lang.EventDefs.KeyEsc))
            KMPRuntime.Lang.Keyboard.KeyPut(
               KMPRuntime.Lang.EventDefs.KeyEsc);

        // Together with the IsActive guard at the top, this limits write-back to one run per
        // activation. A second TaskFinalize call, such as the one from Terminate after an earlier
        // finalize, returns immediately.
        executionControl.IsActive = false;
    } // TaskFinalize

    /// <summary>Initialize record buffers</summary>
    public virtual void RowInitialize()
    {
        // Prevent record finalization exit loop

        recordInitControl.Visible = false;
        // Clearing FinalizeRecord re-arms the guard in RowFinalize, so the next row finalization
        // runs once.
        executionControl.FinalizeRecord = false;
        ProcessKeys(true);
    } // RowInitialize

    /// <summary>Finalize record buffers</summary>
    public virtual void RowFinalize()
    {
        // Prevent multiple record finalization

        if (executionControl.FinalizeRecord)
            return;

        // Setting the flag before ProcessKeys makes any nested or later RowFinalize call return at
        // once, until RowInitialize clears it.
        executionControl.FinalizeRecord = true;
        ProcessKeys(true);
    } // RowFinalize

    /// <summary>User action on  OK  clicked</summary>
    public virtual void EventCustomActivationUser_Action_20()
    { // shlExpCustomActivationUser_Action_20
        // The current vOK is passed to the subprogram, and its RET_BylOK result replaces vOK. That
        // value then decides whether TaskFinalize copies the form's fields back to the parent.
        ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
        ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
        vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
        ProcessKeys(true);
        ProcessKeys(true);
    } // shlExpCustomActivationUser_Action_20

    /// <summary>User action on  &amp;Powrót  clicked</summary>
    public virtual void EventCustomActivationUser_Action_19()
    { // shlExpCustomActivationUser_Action_19
        // Posts Esc through the key-press subprogram without touching vOK. Write-back at
        // finalization is therefore skipped unless vOK was already true from an earlier OK.
        ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
        ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
        ProcessKeys(true);
        ProcessKeys(true);
    } // shlExpCustomActivationUser_Action_19

    /// <summary>On item activated v. F7  Opcje</summary>
    /// <returns>Event handled, skip default handling?</returns>
    public virtual bool EventCustomActivationUser_Action_7_70()
    { // shlEventCustomActivated_7_in_Controlling
        // The F7 menu item and the F7 key share this exact body, so a change to one should be made
        // to both. Returning true marks the event as handled; false lets the default handling run
        // when options are inactive.
        if (parent.v_Opcja_Aktywna)
        {
            // The field is overwritten on each activation, so Terminate and CloseForm reach only
            // the instance the repository returned last.
            ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
            ProgPlusWczytaj_Opcje_PROC.Run(
                parent.v_Czy_Opcja,
                parent.v_wybr_Opcja);
            // The results go straight into the parent rather than into form fields. They therefore
            // persist even when vOK is false and TaskFinalize skips write-back.
            parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
            parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;

            ProcessKeys(true);
            ProcessKeys(true);

            return true;
        }

        return false;
    } // shlEventCustomActivated_7_in_Controlling

    /// <summary>Event handler of key F7 in form Online</summary>
    /// <returns>Event handled, skip default handling?</returns>
    public virtual bool EventCustomKeyF7_70()
    { // shlEventCustomKey_F7_in_Controlling
        // Same behaviour as the F7 menu-item handler: it runs only when parent.v_Opcja_Aktywna is
        // true and writes its results directly into parent.v_Czy_Opcja and parent.v_wybr_Opcja.
        if (parent.v_Opcja_Aktywna)
        {
            ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
            ProgPlusWczytaj_Opcje_PROC.Run(
                parent.v_Czy_Opcja,
                parent.v_wybr_Opcja);
            parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
            parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;

            ProcessKeys(true);
            ProcessKeys(true);

            return true;
        }

        return false;
    } // shlEventCustomKey_F7_in_Controlling

    /// <summary>Show form Online</summary>
    public virtual void Run()
    {
        // Invoke Controlling

        executionControl =
           new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        // These hooks are attached to the ExecutionControl created on the line above, which
        // replaces any earlier one held in executionControl. The property setters and guards used
        // elsewhere all read this instance.
        executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(
            this.PerformGUI);
        executionControl.FormInitMethod =
           new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
        // Registering Terminate as the terminate method lets the runtime start shutdown. The
        // IsTerminating guard inside Terminate keeps repeated calls harmless.
        executionControl.TerminateMethod =
           new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);

        // Update handlers are registered before the form is shown. DataInitialize later removes
        // and re-adds them around its own assignment.
        RegisterUpdateHandlers();

        // Pop up Online and return

        executionControl.ShowDialog(this);
        return;
    } // Run

    /// <summary>Close windows opened by sub-programs</summary>
    public virtual void Terminate()
    {
        // Return if terminating
        if (executionControl.IsTerminating)
            return;
        // The flag is set before any cleanup work. The Close call made by CloseForm raises
        // OnClosed, which calls Terminate again, and that nested call returns at the guard above.
        executionControl.IsTerminating = true;

        // Last record
        if (executionControl.IsEditing && IsDirty())
            RowFinalize();

        // Task finalize
        TaskFinalize();

        // Terminate subrograms

        if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
        // Child subprograms are terminated in declaration order after this form's own
        // finalization. Any reference still null is skipped.
        if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
        if (ProgP_Zaklady != null)
            ProgP_Zaklady.Terminate();
        if (ProgP_Stanowiska_kosztow != null)
            ProgP_Stanowiska_kosztow.Terminate();
        if (ProgPlusSKRST != null)
            ProgPlusSKRST.Terminate();
        if (ProgP_SRoMaj != null)
            ProgP_SRoMaj.Terminate();
        if (ProgNacisnietoButtonOK != null)
            ProgNacisnietoButtonOK.Terminate();
        if (ProgPlusiNacisnij_klawisz != null)
            ProgPlusiNacisnij_klawisz.Terminate();
        if (ProgPlusWczytaj_Opcje_PROC != null)
            ProgPlusWczytaj_Opcje_PROC.Terminate();

        // IsActive is cleared again even though TaskFinalize already clears it when the form was
        // active, so the form ends inactive on every path through Terminate.
        executionControl.IsActive = false;
        // Handlers are removed before CloseForm, so closing the window does not trigger them.
        UnregisterUpdateHandlers();
        CloseForm();
    } // Terminate

    /// <summary>Event handler for form closing</summary>
    /// <param name="e">Event arguments</param>
    protected override void OnClosed(System.EventArgs e)
    {
        // IsOnClosed is set before Terminate so that CloseForm sees it and does not call Close on
        // a window that is already closing.
        executionControl.IsOnClosed = true;
        Terminate();
        // Focus returns to the parent only after this form and its children are torn down.
        // base.OnClosed runs last, so Closed event subscribers see the finished state.
        KMPRuntime.Lang.Runtime.FocusParent(this);
        base.OnClosed(e);
    } // OnClosed

    /// <summary>Close child forms</summary>
    public virtual void CloseForm()
    {
        // Call CloseForm of child programs

        if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
        // Child forms are closed in the same order used in Terminate, and null references are
        // skipped.
        if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
        if (ProgP_Zaklady != null)
            ProgP_Zaklady.CloseForm();
        if (ProgP_Stanowiska_kosztow != null)
            ProgP_Stanowiska_kosztow.CloseForm();
        if (ProgPlusSKRST != null)
            ProgPlusSKRST.CloseForm();
        if (ProgP_SRoMaj != null)
            ProgP_SRoMaj.CloseForm();
        if (ProgNacisnietoButtonOK != null)
            ProgNacisnietoButtonOK.CloseForm();
        if (ProgPlusiNacisnij_klawisz != null)
            ProgPlusiNacisnij_klawisz.CloseForm();
        if (ProgPlusWczytaj_Opcje_PROC != null)
            ProgPlusWczytaj_Opcje_PROC.CloseForm();

        // Close this form

        if (this.Visible && !executionControl.IsOnClosed)
            Close();
    } // CloseForm

    // Event handler methods of Online

    /// <summary>Set control on focus</summary>
    private void Online_Click(object sender,
                              System.EventArgs e)
    {
        // Focus form

        if (executionControl.IsActive)
            executionControl.FocusCurrent();

    } // Online_Click

    /// <summary>Columnar tasks associated with form</summary>
    /// <returns>Row located?</returns>
    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys are disabled for the whole load, and each of the three return paths below
        // re-enables them before returning.
        executionControl.DisableKeys = true;
        // The current row is finalized only when editing, when some field is dirty and when a row
        // is already loaded (CurrentDataRow not -1).
        if (executionControl.IsEditing &&
           IsDirty() &&
           executionControl.CurrentDataRow != -1)
            RowFinalize();

        bool AffirmativeFind;

        // Data is loaded only when CurrentDataRow is -1. For example, RowLoadData(0) loads and
        // sets CurrentDataRow to 0, after which any further call returns false without loading.
        bool ExitLoop = true;
        if (executionControl.CurrentDataRow != -1)
            if (ExitLoop)
            {
                executionControl.DisableKeys = false;
                return false;
            } // if

        executionControl.BindControls = false;
        // DataInitialize runs with binding off. CurrentDataRow is set to RowNumber whether or not
        // a row was found.
        AffirmativeFind = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls = true;

        if (AffirmativeFind)
        {
            // Controls are bound, then dirty flags are cleared so that values set during loading,
            // such as the v_F7_Opcje text, are not treated as edits. RowInitialize then re-arms
            // record finalization, and controls are bound again.
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();

            // Row located

            return true;
        } // AffirmativeFind

        // Dirty flags are cleared on the not-found path as well, so a failed load leaves IsDirty
        // false.
        ResetDirty();
        executionControl.DisableKeys = false;

        // Row not located 

        return false;
    } // RowLoadData

    // Local subroutines of form Online

    /// <summary>Initialize beginning data for form Online</summary>
    /// <param name="RowNumber">Row number</param>
    /// <returns>Affirmative data found</returns>
    private bool DataInitialize(int RowNumber)
    {
        // The update handlers are removed around the assignment so that setting the default text
        // does not fire them. The property setter still raises isDirty_v_F7_Opcje, which
        // RowLoadData then clears.
        UnregisterUpdateHandlers();
        v_F7_Opcje = "F7 Opcje";
        RegisterUpdateHandlers();
        // The true result sends RowLoadData down its row-located path, which binds controls and
        // calls RowInitialize.
        return true;

    } // DataInitialize
} // partial class Online

} // namespace AMor.DrateVio_Bravedor_ksg_kosztow_am_
