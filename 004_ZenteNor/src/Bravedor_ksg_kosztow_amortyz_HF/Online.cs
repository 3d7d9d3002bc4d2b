/*
 * Shows a modal form where the user edits values taken from its parent program: month and year,
 * from/to ranges, yes/no switches and two strings. These values can be written back to the parent.
 * Run builds an ExecutionControl and shows the form. TaskInitialize copies the parent's values
 * into local holders, and TaskFinalize copies them back only when vOK has been set by the OK
 * button action. Each editable value is registered with a FieldStack, and the dirty flags (cleared
 * by ResetDirty, read by IsDirty) decide whether the current row is finalized before reloading or
 * closing. Terminate runs once, finalizes, shuts down any sub-programs and closes the form.
 */
#pragma warning disable 109
namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.Windows.Forms;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    
    public partial class Online: System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in Run and shared by every other method; its IsActive, IsTerminating,
        /// IsOnClosed, FinalizeRecord, BindControls and DisableKeys flags order the form's life
        /// cycle.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Created by RegisterFields; holds a getter, setters and a dirty query for each named
        /// field.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Set by the VE_Zbiorowka setter on the first real change, cleared by ResetDirty and read
        /// by IsDirty; the next three flags work the same way for their properties.
        /// </summary>
        public bool isDirty_VE_Zbiorowka;
        
        public bool isDirty_VE_Wartosci;
        
        public bool isDirty_v_F7_Opcje;
        
        public bool isDirty_vButtonOK;
    
        /// <summary>
        /// The program that opened this form; TaskInitialize reads from it and TaskFinalize writes
        /// back to it.
        /// </summary>
        [ParentProgram(false, true)]
        public Bravedor_ksg_kosztow_amortyz_HF parent;
        
        /// <summary>
        /// Sub-program handles stay null until obtained from ClassRepository, which is why
        /// Terminate and CloseForm check each one for null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        
        public ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
        
        public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
        
        public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
        
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        
        public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
        
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        
        public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        
        /// <summary>
        /// Hidden by RowInitialize each time a row starts.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        
        private DataRok data_VE_Rok = new DataRok();
        
        /// <summary>
        /// Starts as an empty string rather than null, so the setter's
        /// field_VE_Zbiorowka.Equals(value) call always has a non-null receiver; the same holds for
        /// the other string fields.
        /// </summary>
        public string field_VE_Zbiorowka = "";
        
        public string field_VE_Wartosci = "";
        
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_S_Subsyntet_ = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_S_Syntetyka = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_Nagl_Zaklad = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_Nagl_Stanowisko = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_PB_u_m = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_PB_b_m = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_PB = new DataTak_Nie_P();
        
        private DataTak_Nie_P data_VE_PB_1 = new DataTak_Nie_P();
        
        /// <summary>
        /// The q*OD/q*DO pairs hold the lower and upper bounds of each range copied from and back
        /// to the parent.
        /// </summary>
        private DataMiesiac data_qMcOD = new DataMiesiac();
        
        private DataRok data_qRokOD = new DataRok();
        
        private DataMiesiac data_qMcDO = new DataMiesiac();
        
        private DataRok data_qRokDO = new DataRok();
        
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        
        private DataKonto_anal_ data_qStanKoszOD = new DataKonto_anal_();
        
        private DataKonto_anal_ data_qStanKoszDO = new DataKonto_anal_();
        
        private DataKRST data_qKRSTOD = new DataKRST();
        
        private DataKRST data_qKRSTDO = new DataKRST();
        
        private DataSySlownik data_qRoMajOD = new DataSySlownik();
        
        private DataSySlownik data_qRoMajDO = new DataSySlownik();
        
        public string field_v_F7_Opcje = "";

        public string field_vButtonOK = "";
        
        /// <summary>
        /// Set from the OK button program in EventCustomActivationUser_Action_20; TaskFinalize
        /// copies values to the parent only when it is true.
        /// </summary>
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        
        /// <summary>
        /// The exposed instance is the field itself, so changes made through it show up in IsDirty
        /// through the holder's own dirty flag.
        /// </summary>
        public virtual RalsaDex.DataMiesiac VE_M_c_obr {get{return data_VE_M_c_obr;}}
        
        public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca {get{return data_VE_Naz_m_ca;}}
        
        public virtual RalsaDex.DataRok VE_Rok {get{return data_VE_Rok;}}
        
        public virtual string VE_Zbiorowka
        {
            get
            {
                return field_VE_Zbiorowka;
            }

            // The flag only goes from false to true here; a null value counts as a change because
            // "".Equals(null) is false. Assigning the same text again leaves the flag alone.
            set
            {
                if(!isDirty_VE_Zbiorowka && !field_VE_Zbiorowka.Equals(value)) isDirty_VE_Zbiorowka = true;
                field_VE_Zbiorowka = value;
            }
        }
        
        public virtual string VE_Wartosci
        {
            get
            {
                return field_VE_Wartosci;
            }

            set
            {
                if(!isDirty_VE_Wartosci && !field_VE_Wartosci.Equals(value)) isDirty_VE_Wartosci = true;
                field_VE_Wartosci = value;
            }
        }
        
        public virtual RalsaDex.DataTak_Nie_P VE_ST {get{return data_VE_ST;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_WNP {get{return data_VE_WNP;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_S_Subsyntet_ {get{return data_VE_S_Subsyntet_;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_S_Syntetyka {get{return data_VE_S_Syntetyka;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Zaklad {get{return data_VE_Nagl_Zaklad;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Stanowisko {get{return data_VE_Nagl_Stanowisko;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {get{return data_VE_Naglowki;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_PB_u_m {get{return data_VE_PB_u_m;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_PB_b_m {get{return data_VE_PB_b_m;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_PB {get{return data_VE_PB;}}
        
        public virtual RalsaDex.DataTak_Nie_P VE_PB_1 {get{return data_VE_PB_1;}}
        
        public virtual RalsaDex.DataMiesiac qMcOD {get{return data_qMcOD;}}
        
        public virtual RalsaDex.DataRok qRokOD {get{return data_qRokOD;}}
        
        public virtual RalsaDex.DataMiesiac qMcDO {get{return data_qMcDO;}}
        
        public virtual RalsaDex.DataRok qRokDO {get{return data_qRokDO;}}
        
        public virtual RalsaDex.DataSY_zakladu_Z qZakOD {get{return data_qZakOD;}}
        
        public virtual RalsaDex.DataSY_zakladu_Z qZakDO {get{return data_qZakDO;}}
        
        public virtual RalsaDex.DataKonto_anal_ qStanKoszOD {get{return data_qStanKoszOD;}}
        
        public virtual RalsaDex.DataKonto_anal_ qStanKoszDO {get{return data_qStanKoszDO;}}
        
        public virtual RalsaDex.DataKRST qKRSTOD {get{return data_qKRSTOD;}}
        
        public virtual RalsaDex.DataKRST qKRSTDO {get{return data_qKRSTDO;}}
        
        public virtual RalsaDex.DataSySlownik qRoMajOD {get{return data_qRoMajOD;}}
        
        public virtual RalsaDex.DataSySlownik qRoMajDO {get{return data_qRoMajDO;}}
        
        public virtual string v_F7_Opcje
        {
            get
            {
                return field_v_F7_Opcje;
            }

            set
            {
                if(!isDirty_v_F7_Opcje && !field_v_F7_Opcje.Equals(value)) isDirty_v_F7_Opcje = true;
                field_v_F7_Opcje = value;
            }
        }
        
        public virtual string vButtonOK
        {
            get
            {
                return field_vButtonOK;
            }

            set
            {
                if(!isDirty_vButtonOK && !field_vButtonOK.Equals(value)) isDirty_vButtonOK = true;
                field_vButtonOK = value;
            }
        }
        
        public virtual RalsaDex.DataTak_Nie_P vOK {get{return data_vOK;}}

        #region Register Fields section

        /// <summary>
        /// Builds the FieldStack and registers every value under its display name. Holder objects
        /// register themselves. For each string, four delegates are passed: a getter, a setter
        /// through the property that marks the field dirty, a raw setter on the backing field that
        /// leaves the flag alone, and the dirty query. A new field must also be added to ResetDirty
        /// and IsDirty.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            reflect.Register("VE-Zbiorówka", null, typeof(string), 
                new FieldStack.GetValue(delegate { return VE_Zbiorowka; }), 
                new FieldStack.SetValue(delegate(object val) { VE_Zbiorowka = ((string)(val)); }), 
                new FieldStack.SetValue(delegate(object val) { field_VE_Zbiorowka = ((string)(val)); }), 
                new FieldStack.IsDirty(delegate { return isDirty_VE_Zbiorowka; }));
            reflect.Register("VE-Wartosci", null, typeof(string), 
                new FieldStack.GetValue(delegate { return VE_Wartosci; }), 
                new FieldStack.SetValue(delegate(object val) { VE_Wartosci = ((string)(val)); }), 
                new FieldStack.SetValue(delegate(object val) { field_VE_Wartosci = ((string)(val)); }), 
                new FieldStack.IsDirty(delegate { return isDirty_VE_Wartosci; }));
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_S_Subsyntet_.Register(reflect, "VE-S-Subsyntet.");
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
            reflect.Register("v-F7 Opcje", null, typeof(string), 
                new FieldStack.GetValue(delegate { return v_F7_Opcje; }), 
                new FieldStack.SetValue(delegate(object val) { v_F7_Opcje = ((string)(val)); }), 
                new FieldStack.SetValue(delegate(object val) { field_v_F7_Opcje = ((string)(val)); }), 
                new FieldStack.IsDirty(delegate { return isDirty_v_F7_Opcje; }));
            reflect.Register("vButtonOK", null, typeof(string), 
                new FieldStack.GetValue(delegate { return vButtonOK; }), 
                new FieldStack.SetValue(delegate(object val) { vButtonOK = ((string)(val)); }), 
                new FieldStack.SetValue(delegate(object val) { field_vButtonOK = ((string)(val)); }), 
                new FieldStack.IsDirty(delegate { return isDirty_vButtonOK; }));
            data_vOK.Register(reflect, "vOK");
        }

        #endregion

        #region Reset Dirty Section
        /// <summary>
        /// Clears the dirty flag of every field listed in RegisterFields. RowLoadData calls it
        /// after loading, so values written during load do not count as user edits.
        /// </summary>
        void ResetDirty()
        {
            data_VE_M_c_obr.isDirty_Miesiac = false;
            data_VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            data_VE_Rok.isDirty_Rok = false;
            this.isDirty_VE_Zbiorowka = false;
            this.isDirty_VE_Wartosci = false;
            data_VE_ST.isDirty_Tak_Nie_P = false;
            data_VE_WNP.isDirty_Tak_Nie_P = false;
            data_VE_S_Subsyntet_.isDirty_Tak_Nie_P = false;
            data_VE_S_Syntetyka.isDirty_Tak_Nie_P = false;
            data_VE_Nagl_Zaklad.isDirty_Tak_Nie_P = false;
            data_VE_Nagl_Stanowisko.isDirty_Tak_Nie_P = false;
            data_VE_Naglowki.isDirty_Tak_Nie_P = false;
            data_VE_PB_u_m.isDirty_Tak_Nie_P = false;
            data_VE_PB_b_m.isDirty_Tak_Nie_P = false;
            data_VE_PB.isDirty_Tak_Nie_P = false;
            data_VE_PB_1.isDirty_Tak_Nie_P = false;
            data_qMcOD.isDirty_Miesiac = false;
            data_qRokOD.isDirty_Rok = false;
            data_qMcDO.isDirty_Miesiac = false;
            data_qRokDO.isDirty_Rok = false;
            data_qZakOD.isDirty_SY_zakladu_Z = false;
            data_qZakDO.isDirty_SY_zakladu_Z = false;
            data_qStanKoszOD.isDirty_Konto_anal_ = false;
            data_qStanKoszDO.isDirty_Konto_anal_ = false;
            data_qKRSTOD.isDirty_KRST = false;
            data_qKRSTDO.isDirty_KRST = false;
            data_qRoMajOD.isDirty_SySlownik = false;
            data_qRoMajDO.isDirty_SySlownik = false;
            this.isDirty_v_F7_Opcje = false;
            this.isDirty_vButtonOK = false;
            data_vOK.isDirty_Tak_Nie_P = false;
        }
        #endregion

        #region isDirty Section
        /// <summary>
        /// ORs every dirty flag; true as soon as any field changed since the last ResetDirty.
        /// Terminate and RowLoadData use it to decide whether RowFinalize must run first.
        /// </summary>
        bool IsDirty()
        {
            bool rtrn = false;
            rtrn = rtrn || data_VE_M_c_obr.isDirty_Miesiac;
            rtrn = rtrn || data_VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            rtrn = rtrn || data_VE_Rok.isDirty_Rok;
            rtrn = rtrn || this.isDirty_VE_Zbiorowka;
            rtrn = rtrn || this.isDirty_VE_Wartosci;
            rtrn = rtrn || data_VE_ST.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_WNP.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_S_Subsyntet_.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_S_Syntetyka.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_Nagl_Zaklad.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_Nagl_Stanowisko.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_Naglowki.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_PB_u_m.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_PB_b_m.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_PB.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_VE_PB_1.isDirty_Tak_Nie_P;
            rtrn = rtrn || data_qMcOD.isDirty_Miesiac;
            rtrn = rtrn || data_qRokOD.isDirty_Rok;
            rtrn = rtrn || data_qMcDO.isDirty_Miesiac;
            rtrn = rtrn || data_qRokDO.isDirty_Rok;
            rtrn = rtrn || data_qZakOD.isDirty_SY_zakladu_Z;
            rtrn = rtrn || data_qZakDO.isDirty_SY_zakladu_Z;
            rtrn = rtrn || data_qStanKoszOD.isDirty_Konto_anal_;
            rtrn = rtrn || data_qStanKoszDO.isDirty_Konto_anal_;
            rtrn = rtrn || data_qKRSTOD.isDirty_KRST;
            rtrn = rtrn || data_qKRSTDO.isDirty_KRST;
            rtrn = rtrn || data_qRoMajOD.isDirty_SySlownik;
            rtrn = rtrn || data_qRoMajDO.isDirty_SySlownik;
            rtrn = rtrn || this.isDirty_v_F7_Opcje;
            rtrn = rtrn || this.isDirty_vButtonOK;
            rtrn = rtrn || data_vOK.isDirty_Tak_Nie_P;
            return rtrn;
        }

        #endregion
        /// <summary>
        /// Factory used to create the form for a given parent program.
        /// </summary>
        public static Online Provide(Bravedor_ksg_kosztow_amortyz_HF parentControl)
        {
            return new Online(parentControl);
        }

        /// <summary>
        /// Copies the parent's values into this form. BindControls is off while the fields are
        /// filled and turned back on at the end.
        /// </summary>
        void TaskInitialize()
        {
            executionControl.BindControls = false;
            // The month is passed through the month-name program. The program gets the month and
            // the name holder, then its P_Numer_miesiaca is taken back as the month and RET_nazwa
            // gives the displayed month name.
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            // VE_Zbiorowka and VE_Wartosci are plain strings, so these assignments go through
            // their setters and can set their dirty flags.
            VE_Zbiorowka = parent.P_Zbiorowka;
            VE_S_Syntetyka.Tak_Nie_P = parent.P_Sum_sytetet.Tak_Nie_P;
            VE_S_Subsyntet_.Tak_Nie_P = parent.P_Sum_subsynt.Tak_Nie_P;
            VE_Nagl_Zaklad.Tak_Nie_P = parent.P_Nagl_zakladu.Tak_Nie_P;
            VE_Nagl_Stanowisko.Tak_Nie_P = parent.P_Nagl_stanowiska.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Wartosci = parent.P_Wart_WszMilaroNMilaro;
            // These parent members are assigned straight to Tak_Nie_P rather than through a
            // holder's inner value, and TaskFinalize writes them back the same way.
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
            qKRSTOD.KRST = parent.P_KRST_od;
            qKRSTDO.KRST = parent.P_KRST_do;
            qRoMajOD.SySlownik = parent.P_RoMaj_Od.SySlownik;
            qRoMajDO.SySlownik = parent.P_RoMaj_Do.SySlownik;
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Runs once per activation: the IsActive check and the reset at the end stop a second call
        /// from Terminate or elsewhere from writing again.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;
            
            // Nothing is written back unless vOK is true, so leaving the form any other way keeps
            // the parent unchanged. VE_Naz_m_ca is shown here but not copied back.
            if (this.vOK.Tak_Nie_P)
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_Zbiorowka = VE_Zbiorowka;
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_Sum_sytetet.Tak_Nie_P = VE_S_Syntetyka.Tak_Nie_P;
                parent.P_Sum_subsynt.Tak_Nie_P = VE_S_Subsyntet_.Tak_Nie_P;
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
            
            // When the last key was Esc, the same key is put back with Keyboard.KeyPut, so it is
            // queued again after this form ends.
            if (Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Starts a row: hides the record-init control and clears FinalizeRecord so the next
        /// RowFinalize call will run.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run at most once per row; a second call returns at once until
        /// RowInitialize clears the flag.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// OK button action. The current vOK is passed to the OK program, and its RET_BylOK result
        /// replaces vOK, which TaskFinalize then checks.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the key-press program with Esc.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the options program only when the parent's v_Opcja_Aktywna is set. It passes the
        /// parent's option flag and option number, stores the returned values back in the parent,
        /// and returns true; otherwise it returns false without doing anything. EventCustomKeyF7_72
        /// below does the same for the F7 key.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_72()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        public virtual bool EventCustomKeyF7_72()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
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
        /// Sets up the execution control with the GUI flow, form init and terminate methods,
        /// registers the update handlers, then shows the form modally on itself.
        /// </summary>
        public virtual void Run()
        {
            // Initialize ExecutionControl
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
#region Playback
            RegisterUpdateHandlers();
#endregion
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Sets IsTerminating first, so re-entry stops here. Re-entry can happen when CloseForm
        /// calls Close and OnClosed calls Terminate again. An edited row with changes is finalized
        /// before TaskFinalize copies values back; then each sub-program that was created is
        /// terminated, the handlers are removed and the form is closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty()) RowFinalize();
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
        /// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
        /// already closing. Focus then goes back to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the forms of all created sub-programs, then this form unless it is hidden or
        /// already in OnClosed.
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
            if (this.Visible && !executionControl.IsOnClosed) // Caution before close
            {
                Close();
            }
        }

        /// <summary>
        /// Clicking the form while it is active moves focus back to the current control.
        /// </summary>
        void Online_Click(Object sender, EventArgs e)
        {
            if (executionControl.IsActive) executionControl.FocusCurrent();  // The form became active
        }

        #region Row Navigation Section

        /// <summary>
        /// Loads a row with keys disabled; every return path enables them again. A row in edit with
        /// changes is finalized first, but only once a row is current (CurrentDataRow is -1 before
        /// the first load).
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
            bool something_changed;
#region Suspendable
            // suspended is set to true here, so once CurrentDataRow is no longer -1 the method
            // enables keys and returns false without loading anything.
            bool suspended = true;
            if (executionControl.CurrentDataRow != -1) // First time do not check
            {
                if(suspended)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            executionControl.BindControls = false;
#endregion
            // DataInitialize returns true, so the first load takes the first branch: bind, clear
            // dirty flags, start the row, bind again.
            something_changed = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (something_changed)
            {
                BindControls();
                // Must follow DataInitialize: setting v_F7_Opcje from "" to "F7 Opcje" marks it
                // dirty, and without this reset IsDirty would report that load as an edit.
                ResetDirty();
                executionControl.DisableKeys = false;
                this.RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Sets the F7 label text with the update handlers removed around the assignment and added
        /// again after it; always reports a change.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers();
            return true;
        }
        #endregion

    }
}
