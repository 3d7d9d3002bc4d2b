/*
 * Holds the parameter state of a range-selection form and keeps it registered, tracked and
 * resettable. RegisterFields builds a FieldStack that maps display names to each parameter, each
 * working flag and selected columns of eleven table objects. ResetDirty and IsDirty clear and test
 * the same 57 dirty sources, in the same order. Provide keeps one shared instance: it rebuilds the
 * form when there is none, when CheckParent returns true, or when the form is hidden; otherwise it
 * reuses the form and calls ResetData. ResetData replaces the tables, writes defaults, clears
 * dirty flags and then re-registers handlers and fields, in that order.
 */
namespace ZenteNor.PlusZakres_na_wydruk_8_PROC {
    
    /// Class PlusZakres_na_wydruk_8
    public partial class PlusZakres_na_wydruk_8_PROC : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC {
        
        /// <summary>
        /// Rebuilds the name-to-field map. Compound parameters (the data_PAR_ wrappers) and the
        /// table objects register themselves against the stack. Scalar parameters and v- flags are
        /// registered here with four delegates: a getter through the property, a setter through the
        /// property, a setter that writes the field_ backing field directly, and a dirty check.
        /// Adding a field means updating this method, ResetDirty, IsDirty and ResetData together.
        /// </summary>
        private void RegisterFields() {
            // A new stack is created on every call, so the registrations made after ResetData bind
            // to the table objects it has just created.
            reflect = new KMPRuntime.Lang.FieldStack((object)this, true);
            // The quoted strings are the lookup keys and differ from the C# identifiers, for
            // example "PAR M-c" for PAR_M_c. Code that looks fields up by name must use these
            // exact spellings.
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_M_c.Register(reflect, "PAR M-c");
            // The declared type typeof(string) matches the cast in both setters. A value of any
            // other type makes the cast throw InvalidCastException, while a null value is accepted
            // and stored as a null string.
            reflect.Register("PAR OCoPytac", (string)null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_OCoPytac; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_OCoPytac = ((string)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_OCoPytac = ((string)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_OCoPytac; }));
            // For bool fields the setters unbox. A null value throws NullReferenceException, and a
            // boxed non-bool such as an int 1 throws InvalidCastException.
            reflect.Register("PAR Tylko pokaz", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_Tylko_pokaz; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_Tylko_pokaz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_Tylko_pokaz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_Tylko_pokaz; }));
            reflect.Register("PAR Idz od tylu", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_Idz_od_tylu; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_Idz_od_tylu = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_Idz_od_tylu = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_Idz_od_tylu; }));
            reflect.Register("PAR Nie inicjuj", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_Nie_inicjuj; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_Nie_inicjuj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_Nie_inicjuj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_Nie_inicjuj; }));
            data_PAR_Zakl_od.Register(reflect, "PAR Zakl od");
            data_PAR_Zakl_do.Register(reflect, "PAR Zakl do");
            data_PAR_StanKosz_od.Register(reflect, "PAR StanKosz od");
            data_PAR_StanKosz_do.Register(reflect, "PAR StanKosz do");
            data_PAR_Mat_odp_od.Register(reflect, "PAR Mat.odp od");
            data_PAR_Mat_odp_do.Register(reflect, "PAR Mat.odp do");
            // Unboxing to int needs an exactly boxed int. A boxed long 5 or short 5 throws
            // InvalidCastException even though the number would fit.
            reflect.Register("PAR KRST od", (string)null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_KRST_od; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_KRST_od = ((int)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_KRST_od = ((int)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_KRST_od; }));
            reflect.Register("PAR KRST do", (string)null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(() => { return PAR_KRST_do; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { PAR_KRST_do = ((int)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_PAR_KRST_do = ((int)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_PAR_KRST_do; }));
            data_PAR_NrInw_od.Register(reflect, "PAR NrInw od");
            data_PAR_NrInw_do.Register(reflect, "PAR NrInw do");
            data_PAR_GrpMaj_od.Register(reflect, "PAR GrpMaj od");
            data_PAR_GrpMaj_do.Register(reflect, "PAR GrpMaj do");
            data_PAR_RoMaj_od.Register(reflect, "PAR RoMaj od");
            data_PAR_RoMaj_do.Register(reflect, "PAR RoMaj do");
            data_PAR_SSGW_od.Register(reflect, "PAR SSGW od");
            data_PAR_SSGW_do.Register(reflect, "PAR SSGW do");
            data_PAR_RodzDz_od.Register(reflect, "PAR RodzDz od");
            data_PAR_RodzDz_do.Register(reflect, "PAR RodzDz do");
            data_PAR_Typ_od.Register(reflect, "PAR Typ od");
            data_PAR_Typ_do.Register(reflect, "PAR Typ do");
            data_PAR_DzEkspl_od.Register(reflect, "PAR DzEkspl od");
            data_PAR_DzEkspl_do.Register(reflect, "PAR DzEkspl do");
            data_PAR_Wartosc_Od.Register(reflect, "PAR Wartosc Od");
            data_PAR_Wartosc_Do.Register(reflect, "PAR Wartosc Do");
            // Only these four columns of the parameter table are exposed by name. Other columns of
            // that table stay unreachable through the stack.
            tableAMParAmorLink110.RegisterOkres_obrot(reflect);
            tableAMParAmorLink110.RegisterWzorNrInw(reflect);
            tableAMParAmorLink110.RegisterMaxNrInw(reflect);
            tableAMParAmorLink110.RegisterKRSTwNrInw(reflect);
            // From here each v-jest flag is followed by the columns of one lookup table, so each
            // flag sits next to the table it is listed with.
            reflect.Register("v-1 zaklad", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_1_zaklad; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_1_zaklad = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_1_zaklad = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_1_zaklad; }));
            reflect.Register("v-jest zaklad", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_zaklad; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_zaklad = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_zaklad = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_zaklad; }));
            tableAMSZaklLink119.RegisterRok(reflect);
            tableAMSZaklLink119.RegisterSyZak(reflect);
            reflect.Register("v-1 stanowisko", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_1_stanowisko; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_1_stanowisko = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_1_stanowisko = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_1_stanowisko; }));
            reflect.Register("v-jest stankosz", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_stankosz; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_stankosz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_stankosz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_stankosz; }));
            tableAMStanKoszLink125.RegisterRok(reflect);
            tableAMStanKoszLink125.RegisterSyZak(reflect);
            tableAMStanKoszLink125.RegisterSyStan(reflect);
            reflect.Register("v-jest materodp", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_materodp; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_materodp = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_materodp = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_materodp; }));
            tableAMSMOdLink131.RegisterRok(reflect);
            tableAMSMOdLink131.RegisterSyZak(reflect);
            tableAMSMOdLink131.RegisterSyStan(reflect);
            tableAMSMOdLink131.RegisterSyMOd(reflect);
            reflect.Register("v-jest KRST", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_KRST; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_KRST = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_KRST = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_KRST; }));
            tableAMSKRSTLink138.RegisterRok(reflect);
            tableAMSKRSTLink138.RegisterKRST(reflect);
            reflect.Register("v-jest NrInw", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_NrInw; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_NrInw = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_NrInw = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_NrInw; }));
            // This table exposes four columns, Rok, Miesiac, KRST and NrInw, the most of any
            // lookup table registered here.
            tableAMNKaSTraLink143.RegisterRok(reflect);
            tableAMNKaSTraLink143.RegisterMiesiac(reflect);
            tableAMNKaSTraLink143.RegisterKRST(reflect);
            tableAMNKaSTraLink143.RegisterNrInw(reflect);
            reflect.Register("v-jest GrpMaj", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_GrpMaj; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_GrpMaj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_GrpMaj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_GrpMaj; }));
            tableAMGrupRoMaLink150.RegisterRok(reflect);
            tableAMGrupRoMaLink150.RegisterSyGrRoMaj(reflect);
            reflect.Register("v-jest romaj", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_romaj; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_romaj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_romaj = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_romaj; }));
            tableAMRoMajLink155.RegisterRok(reflect);
            tableAMRoMajLink155.RegisterSyRoMaj(reflect);
            reflect.Register("v-jest SSGW", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_SSGW; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_SSGW = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_SSGW = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_SSGW; }));
            tableAMSSGWLink160.RegisterRok(reflect);
            tableAMSSGWLink160.RegisterSyGoWy(reflect);
            reflect.Register("v-jest rodzdz", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_rodzdz; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_rodzdz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_rodzdz = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_rodzdz; }));
            tableAMRodzDzLink165.RegisterRok(reflect);
            tableAMRodzDzLink165.RegisterSyRoDz(reflect);
            reflect.Register("v-jest SyTyp", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest_SyTyp; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_jest_SyTyp = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_jest_SyTyp = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest_SyTyp; }));
            tableAMSTypLink170.RegisterRok(reflect);
            tableAMSTypLink170.RegisterSyTyp(reflect);
            // The last three flags are registered without any table columns after them.
            reflect.Register("v-moj esc", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_moj_esc; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_moj_esc = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_moj_esc = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_moj_esc; }));
            reflect.Register("v-test", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_test; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_test = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_test = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_test; }));
            reflect.Register("v-czy zakres", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_czy_zakres; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v_czy_zakres = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v_czy_zakres = ((bool)(val)); }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_czy_zakres; }));
        }
        
        /// <summary>
        /// Clears every dirty source that IsDirty reads. Compound parameters keep their flag inside
        /// the parameter object, under that object's own field name. Scalars and v- flags keep
        /// theirs in this class, and each table object clears its own through ResetDirty. ResetData
        /// calls this after writing defaults, so IsDirty reads false right after a reset, whatever
        /// those writes did to the flags.
        /// </summary>
        private void ResetDirty() {
            // PAR_Rok_S and PAR_Rok are separate objects, so each has its own isDirty_Rok and both
            // must be cleared.
            PAR_Rok_S.isDirty_Rok = false;
            PAR_Rok.isDirty_Rok = false;
            PAR_M_c.isDirty_Miesiac = false;
            isDirty_PAR_OCoPytac = false;
            isDirty_PAR_Tylko_pokaz = false;
            isDirty_PAR_Idz_od_tylu = false;
            isDirty_PAR_Nie_inicjuj = false;
            // Each from/to pair is two objects, and both halves are cleared. Clearing only one
            // would leave IsDirty true.
            PAR_Zakl_od.isDirty_SY_zakladu_Z = false;
            PAR_Zakl_do.isDirty_SY_zakladu_Z = false;
            PAR_StanKosz_od.isDirty_Konto_anal_ = false;
            PAR_StanKosz_do.isDirty_Konto_anal_ = false;
            PAR_Mat_odp_od.isDirty_Konto_anal_ = false;
            PAR_Mat_odp_do.isDirty_Konto_anal_ = false;
            isDirty_PAR_KRST_od = false;
            isDirty_PAR_KRST_do = false;
            PAR_NrInw_od.isDirty_S_Indeks = false;
            PAR_NrInw_do.isDirty_S_Indeks = false;
            PAR_GrpMaj_od.isDirty_SySlownik = false;
            PAR_GrpMaj_do.isDirty_SySlownik = false;
            PAR_RoMaj_od.isDirty_SySlownik = false;
            PAR_RoMaj_do.isDirty_SySlownik = false;
            PAR_SSGW_od.isDirty_SySlownik = false;
            PAR_SSGW_do.isDirty_SySlownik = false;
            PAR_RodzDz_od.isDirty_SySlownik = false;
            PAR_RodzDz_do.isDirty_SySlownik = false;
            PAR_Typ_od.isDirty_SySlownik = false;
            PAR_Typ_do.isDirty_SySlownik = false;
            PAR_DzEkspl_od.isDirty_Data = false;
            PAR_DzEkspl_do.isDirty_Data = false;
            PAR_Wartosc_Od.isDirty_S_Kwota = false;
            PAR_Wartosc_Do.isDirty_S_Kwota = false;
            isDirty_v_1_zaklad = false;
            isDirty_v_jest_zaklad = false;
            isDirty_v_1_stanowisko = false;
            isDirty_v_jest_stankosz = false;
            isDirty_v_jest_materodp = false;
            isDirty_v_jest_KRST = false;
            isDirty_v_jest_NrInw = false;
            isDirty_v_jest_GrpMaj = false;
            isDirty_v_jest_romaj = false;
            isDirty_v_jest_SSGW = false;
            isDirty_v_jest_rodzdz = false;
            isDirty_v_jest_SyTyp = false;
            isDirty_v_moj_esc = false;
            isDirty_v_test = false;
            isDirty_v_czy_zakres = false;
            // ResetData replaces the table objects before calling this method, so these calls
            // clear the new instances.
            tableAMParAmorLink110.ResetDirty();
            tableAMSZaklLink119.ResetDirty();
            tableAMStanKoszLink125.ResetDirty();
            tableAMSMOdLink131.ResetDirty();
            tableAMSKRSTLink138.ResetDirty();
            tableAMNKaSTraLink143.ResetDirty();
            tableAMGrupRoMaLink150.ResetDirty();
            tableAMRoMajLink155.ResetDirty();
            tableAMSSGWLink160.ResetDirty();
            tableAMRodzDzLink165.ResetDirty();
            tableAMSTypLink170.ResetDirty();
        }
        
        /// <summary>
        /// Combines all 57 dirty sources with a running OR. Once e becomes true, the ||
        /// short-circuits the rest. If PAR_Rok_S alone is dirty, none of the table IsDirty() calls
        /// below run at all. Those methods should therefore not be relied on for side effects.
        /// </summary>
        private bool IsDirty() {
            bool e = false;
            e = (e || PAR_Rok_S.isDirty_Rok);
            e = (e || PAR_Rok.isDirty_Rok);
            e = (e || PAR_M_c.isDirty_Miesiac);
            e = (e || isDirty_PAR_OCoPytac);
            e = (e || isDirty_PAR_Tylko_pokaz);
            e = (e || isDirty_PAR_Idz_od_tylu);
            e = (e || isDirty_PAR_Nie_inicjuj);
            e = (e || PAR_Zakl_od.isDirty_SY_zakladu_Z);
            e = (e || PAR_Zakl_do.isDirty_SY_zakladu_Z);
            e = (e || PAR_StanKosz_od.isDirty_Konto_anal_);
            e = (e || PAR_StanKosz_do.isDirty_Konto_anal_);
            e = (e || PAR_Mat_odp_od.isDirty_Konto_anal_);
            e = (e || PAR_Mat_odp_do.isDirty_Konto_anal_);
            e = (e || isDirty_PAR_KRST_od);
            e = (e || isDirty_PAR_KRST_do);
            e = (e || PAR_NrInw_od.isDirty_S_Indeks);
            e = (e || PAR_NrInw_do.isDirty_S_Indeks);
            e = (e || PAR_GrpMaj_od.isDirty_SySlownik);
            e = (e || PAR_GrpMaj_do.isDirty_SySlownik);
            e = (e || PAR_RoMaj_od.isDirty_SySlownik);
            e = (e || PAR_RoMaj_do.isDirty_SySlownik);
            e = (e || PAR_SSGW_od.isDirty_SySlownik);
            e = (e || PAR_SSGW_do.isDirty_SySlownik);
            e = (e || PAR_RodzDz_od.isDirty_SySlownik);
            e = (e || PAR_RodzDz_do.isDirty_SySlownik);
            e = (e || PAR_Typ_od.isDirty_SySlownik);
            e = (e || PAR_Typ_do.isDirty_SySlownik);
            e = (e || PAR_DzEkspl_od.isDirty_Data);
            e = (e || PAR_DzEkspl_do.isDirty_Data);
            e = (e || PAR_Wartosc_Od.isDirty_S_Kwota);
            e = (e || PAR_Wartosc_Do.isDirty_S_Kwota);
            e = (e || isDirty_v_1_zaklad);
            e = (e || isDirty_v_jest_zaklad);
            e = (e || isDirty_v_1_stanowisko);
            e = (e || isDirty_v_jest_stankosz);
            e = (e || isDirty_v_jest_materodp);
            e = (e || isDirty_v_jest_KRST);
            e = (e || isDirty_v_jest_NrInw);
            e = (e || isDirty_v_jest_GrpMaj);
            e = (e || isDirty_v_jest_romaj);
            e = (e || isDirty_v_jest_SSGW);
            e = (e || isDirty_v_jest_rodzdz);
            e = (e || isDirty_v_jest_SyTyp);
            e = (e || isDirty_v_moj_esc);
            e = (e || isDirty_v_test);
            e = (e || isDirty_v_czy_zakres);
            // The table checks are method calls. They run only when every flag above is false, and
            // the first table that reports dirty stops the remaining table calls.
            e = (e || tableAMParAmorLink110.IsDirty());
            e = (e || tableAMSZaklLink119.IsDirty());
            e = (e || tableAMStanKoszLink125.IsDirty());
            e = (e || tableAMSMOdLink131.IsDirty());
            e = (e || tableAMSKRSTLink138.IsDirty());
            e = (e || tableAMNKaSTraLink143.IsDirty());
            e = (e || tableAMGrupRoMaLink150.IsDirty());
            e = (e || tableAMRoMajLink155.IsDirty());
            e = (e || tableAMSSGWLink160.IsDirty());
            e = (e || tableAMRodzDzLink165.IsDirty());
            e = (e || tableAMSTypLink170.IsDirty());
            // Returns false only when all 57 checks are false.
            return e;
        }
        
        /// <summary>
        /// Returns the shared form for parentControl. Example: a visible form where CheckParent
        /// returns false is reused, re-enabled, given the new parent and reset. A hidden form, or
        /// one where CheckParent returns true, is replaced by a new instance.
        /// </summary>
        public static PlusZakres_na_wydruk_8_PROC Provide(object parentControl) {
            if (((singleton == null) 
                        || KMPRuntime.Lang.Runtime.CheckParent(singleton, singleton.parent, parentControl) 
                        || (singleton.Visible == false))) {
                // Only a visible form is closed before it is replaced. A hidden one reaches this
                // branch too, and its reference is simply overwritten without Close.
                if (((singleton != null) 
                            && (singleton.Visible == true))) {
                    singleton.Close();
                }
                // The new instance is stored in the static field, so the next call sees it and may
                // reuse it.
                singleton = new ZenteNor.PlusZakres_na_wydruk_8_PROC.PlusZakres_na_wydruk_8_PROC(parentControl);
            }
            else {
                // The reused form is enabled again in case it was left disabled, and it takes the
                // new parent so later CheckParent calls compare against it.
                singleton.Enabled = true;
                singleton.parent = parentControl;
                // Resetting makes a reused form drop every parameter, flag, table and data source
                // left over from its previous use.
                singleton.ResetData();
            }
            return singleton;
        }
        
        /// <summary>
        /// Returns the form to defaults in a fixed order. Update handlers are removed first and
        /// re-registered near the end, so the whole reset runs while they are unregistered. Dirty
        /// flags are cleared only after the defaults are written. RegisterFields runs last, so the
        /// rebuilt FieldStack binds to the tables created here.
        /// </summary>
        private void ResetData() {
            // The record-init control is shown again on every reset.
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
            // Each table link gets a new, empty object. The old objects are no longer referenced
            // by these fields, and any later registration or dirty check uses the new ones.
            tableAMParAmorLink110 = new RalsaDex.TableAMParAmor();
            tableAMSZaklLink119 = new RalsaDex.TableAMSZakl();
            tableAMStanKoszLink125 = new RalsaDex.TableAMStanKosz();
            tableAMSMOdLink131 = new RalsaDex.TableAMSMOd();
            tableAMSKRSTLink138 = new RalsaDex.TableAMSKRST();
            tableAMNKaSTraLink143 = new RalsaDex.TableAMNKaSTra();
            tableAMGrupRoMaLink150 = new RalsaDex.TableAMGrupRoMa();
            tableAMRoMajLink155 = new RalsaDex.TableAMRoMaj();
            tableAMSSGWLink160 = new RalsaDex.TableAMSSGW();
            tableAMRodzDzLink165 = new RalsaDex.TableAMRodzDz();
            tableAMSTypLink170 = new RalsaDex.TableAMSTyp();
            // Compound parameters reset through their own Reset method, while scalars are assigned
            // below.
            PAR_Rok_S.Reset();
            PAR_Rok.Reset();
            PAR_M_c.Reset();
            // The empty default goes through ZeroStr with this field's format instead of being
            // assigned directly. It is written to the backing field, so the PAR_OCoPytac property
            // setter is not invoked.
            field_PAR_OCoPytac = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_OCoPytac);
            // Writing field_ backing fields skips the property setters used by the FieldStack. Any
            // logic in those setters does not run during a reset.
            field_PAR_Tylko_pokaz = false;
            field_PAR_Idz_od_tylu = false;
            field_PAR_Nie_inicjuj = false;
            PAR_Zakl_od.Reset();
            PAR_Zakl_do.Reset();
            PAR_StanKosz_od.Reset();
            PAR_StanKosz_do.Reset();
            PAR_Mat_odp_od.Reset();
            PAR_Mat_odp_do.Reset();
            // The KRST range defaults to 0 for both bounds, giving an initial from/to of 0..0.
            field_PAR_KRST_od = 0;
            field_PAR_KRST_do = 0;
            PAR_NrInw_od.Reset();
            PAR_NrInw_do.Reset();
            PAR_GrpMaj_od.Reset();
            PAR_GrpMaj_do.Reset();
            PAR_RoMaj_od.Reset();
            PAR_RoMaj_do.Reset();
            PAR_SSGW_od.Reset();
            PAR_SSGW_do.Reset();
            PAR_RodzDz_od.Reset();
            PAR_RodzDz_do.Reset();
            PAR_Typ_od.Reset();
            PAR_Typ_do.Reset();
            PAR_DzEkspl_od.Reset();
            PAR_DzEkspl_do.Reset();
            PAR_Wartosc_Od.Reset();
            PAR_Wartosc_Do.Reset();
            // Every working v- flag starts false on each reset.
            field_v_1_zaklad = false;
            field_v_jest_zaklad = false;
            field_v_1_stanowisko = false;
            field_v_jest_stankosz = false;
            field_v_jest_materodp = false;
            field_v_jest_KRST = false;
            field_v_jest_NrInw = false;
            field_v_jest_GrpMaj = false;
            field_v_jest_romaj = false;
            field_v_jest_SSGW = false;
            field_v_jest_rodzdz = false;
            field_v_jest_SyTyp = false;
            field_v_moj_esc = false;
            field_v_test = false;
            field_v_czy_zakres = false;
            // The data sources for all eleven tables are cleared, so nothing bound to them keeps
            // pointing at data from the previous use.
            this.DataSource110tableAMParAmor = null;
            this.DataSource119tableAMSZakl = null;
            this.DataSource125tableAMStanKosz = null;
            this.DataSource131tableAMSMOd = null;
            this.DataSource138tableAMSKRST = null;
            this.DataSource143tableAMNKaSTra = null;
            this.DataSource150tableAMGrupRoMa = null;
            this.DataSource155tableAMRoMaj = null;
            this.DataSource160tableAMSSGW = null;
            this.DataSource165tableAMRodzDz = null;
            this.DataSource170tableAMSTyp = null;
            // Clearing must follow the default writes above. Run earlier, any flag those writes
            // set would leave IsDirty true straight after a reset.
            this.ResetDirty();
            this.RegisterUpdateHandlers();
            // Registration comes after the tables were recreated, so the rebuilt stack binds to
            // the new objects.
            this.RegisterFields();
        }
    }
}
