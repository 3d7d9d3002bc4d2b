/*
 * Builds one totals line for the level named by PAR_Ogolem_co and appends it to the parent's
 * output, in a wide or narrow layout picked by a flag three parents up. Run creates the execution
 * control and the report objects, sets up four lookup tables in InitDatabase, then loops through
 * RowLoadData. RowLoadData calls DataInitialize, which queries each lookup by year and by a key
 * taken from the parent's current KRST or SyGrWNP values. RowInitialize then formats the parent's
 * running totals and the names just looked up into that line. The parent chain must already hold
 * the current source row and totals when Run is called.
 */
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Database;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    /// <summary>
    /// Every printed value comes from the Wydruk parent chain, except the group, subgroup, KRST and
    /// WNP group names, which this class looks up itself.
    /// </summary>
    public class Ogolem
    {
        /// <summary>
        /// Created anew in each Run. Its CurrentDataRow decides when RowLoadData ends the row loop,
        /// and its mode flags decide which Update rounds run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields with the parameter and the lookup tables'
        /// columns; each constructor call replaces it.
        /// </summary>
        public FieldStack reflect;

        private const string format_PAR_Ogolem_co = "X";
        /// <summary>
        /// Walked up to three levels. parent holds the current source row and totals, parent.parent
        /// the output sink, and parent.parent.parent the layout flag, width, year and v_klucz
        /// switch.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Group name lookup, keyed by year and KRST cut to hundreds. Each table has a DataEngine
        /// next to it that InitDatabase sets and DataInitialize queries.
        /// </summary>
        public TableSGrup tableSGrupLink2 = new TableSGrup();
        private DataEngine DataSource2tableSGrup;
        /// <summary>
        /// Subgroup name lookup, keyed by year and KRST cut to tens.
        /// </summary>
        public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
        private DataEngine DataSource8tableSPodGr;
        /// <summary>
        /// Lookup keyed by year and the full KRST; its Nazwa1 is printed on K lines.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
        private DataEngine DataSource14tableAMSKRST;
        /// <summary>
        /// Lookup keyed by year and SyGrWNP.SySlownik; when WskWNP is set, its name replaces the
        /// group name on G lines.
        /// </summary>
        public TableAMSGrpWNP tableAMSGrpWNPLink21 = new TableAMSGrpWNP();
        private DataEngine DataSource21tableAMSGrpWNP;
        /// <summary>
        /// One object per layout and level, seven wide and then seven narrow. Run creates them with
        /// this instance and sets them back to null when it ends.
        /// </summary>
        private Report_Ogolem_zaklad_szeroki_ok_1 textDataOgolem_zaklad_szeroki_ok_1;
        private Report_Ogolem_wydruk_szeroki_10 textDataOgolem_wydruk_szeroki_10;
        private Report_Ogolem_StanKt_szeroki_ok_1 textDataOgolem_StanKt_szeroki_ok_1;
        private Report_Ogolem_MatOdp_szeroki_ok_1 textDataOgolem_MatOdp_szeroki_ok_1;
        private Report_Ogolem_Grupa_szeroki_9 textDataOgolem_Grupa_szeroki_9;
        private Report_Ogolem_PodGrp_szeroki_8 textDataOgolem_PodGrp_szeroki_8;
        private Report_Ogolem_KRST_szeroki_8 textDataOgolem_KRST_szeroki_8;
        private Report_Ogolem_zaklad_waski_ok_1 textDataOgolem_zaklad_waski_ok_1;
        private Report_Ogolem_wydruk_waski_8 textDataOgolem_wydruk_waski_8;
        private Report_Ogolem_StanKt_waski_ok_1 textDataOgolem_StanKt_waski_ok_1;
        private Report_Ogolem_MatOdp_waski_3 textDataOgolem_MatOdp_waski_3;
        private Report_Ogolem_Grupa_waski_8 textDataOgolem_Grupa_waski_8;
        private Report_Ogolem_PodGrp_waski_8 textDataOgolem_PodGrp_waski_8;
        private Report_Ogolem_KRST_waski_8 textDataOgolem_KRST_waski_8;
        /// <summary>
        /// Backing value of the parameter. Run(string) and the FieldStack raw setter write it
        /// directly, which skips the dirty flag and the change event.
        /// </summary>
        public string field_PAR_Ogolem_co = Language.ZeroStr("", "X");
        /// <summary>
        /// Set only by the property setter on a real change; ResetDirty clears it after every data
        /// load.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;

        /// <summary>
        /// Leaves parent null, while RowInitialize and DataInitialize go through parent, so a
        /// parent must be assigned before Run.
        /// </summary>
        public Ogolem()
        {
            RegisterFields();
        }

        /// <summary>
        /// Usual construction path, because every data read goes through parentControl.
        /// </summary>
        public Ogolem(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Run(string) passes this as the second argument to ZeroStr, the same literal that the
        /// setter and the field initializer use.
        /// </summary>
        public virtual string FormatPAR_Ogolem_co
        {
            get { return "X"; }
        }

        /// <summary>
        /// Text parameter that picks the line type; RowInitialize compares it with Z, W, S, M, G, P
        /// and K.
        /// </summary>
        public virtual string PAR_Ogolem_co
        {
            get { return field_PAR_Ogolem_co; }
            // The incoming value goes through ZeroStr before the comparison, so a value that
            // normalizes to the current one sets no flag and raises no event.
            set
            {
                if (field_PAR_Ogolem_co != Language.ZeroStr(value, "X"))
                {
                    field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
                    isDirty_PAR_Ogolem_co = true;
                    // Handlers receive this instance and null event args.
                    if (eventUpdate_PAR_Ogolem_co != null)
                        eventUpdate_PAR_Ogolem_co(this, null);
                }
            }
        }

        /// <summary>
        /// Raised by the setter only when the normalized value differs from the stored one.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_Ogolem_co;

        /// <summary>
        /// Called by both constructors. It registers the parameter with a getter, a setter that
        /// goes through the property and its event, a raw setter that writes only the field, and a
        /// dirty check. Each lookup table then adds its own columns to the same registry.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            reflect.Register("PAR Ogółem co", null, typeof(string), new FieldStack.GetValue(delegate () { return PAR_Ogolem_co; }), new FieldStack.SetValue(delegate (object val) { PAR_Ogolem_co = (string)val; }), new FieldStack.SetValue(delegate (object val) { this.field_PAR_Ogolem_co = (string)val; }), new FieldStack.IsDirty(delegate () { return isDirty_PAR_Ogolem_co; }));
            tableSGrupLink2.RegisterRok(reflect);
            tableSGrupLink2.RegisterSyGrupy(reflect);
            tableSGrupLink2.RegisterNazwa(reflect);
            tableSPodGrLink8.RegisterRok(reflect);
            tableSPodGrLink8.RegisterSyPodgr(reflect);
            tableSPodGrLink8.RegisterNazwa(reflect);
            tableAMSKRSTLink14.RegisterRok(reflect);
            tableAMSKRSTLink14.RegisterKRST(reflect);
            tableAMSKRSTLink14.RegisterNazwa1(reflect);
            tableAMSKRSTLink14.RegisterNazwa2(reflect);
            tableAMSGrpWNPLink21.RegisterRok(reflect);
            tableAMSGrpWNPLink21.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink21.RegisterNaGrWNP(reflect);
        }

        /// <summary>
        /// RowLoadData calls this after every load, so only changes made after loading show as
        /// dirty.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Ogolem_co = false;
            tableSGrupLink2.ResetDirty();
            tableSPodGrLink8.ResetDirty();
            tableAMSKRSTLink14.ResetDirty();
            tableAMSGrpWNPLink21.ResetDirty();
        }

        /// <summary>
        /// Factory that gives the same result as the Wydruk constructor.
        /// </summary>
        public static Ogolem Provide(Wydruk parentControl)
        {
            return new Ogolem(parentControl);
        }

        /// <summary>
        /// Appends at most one line to parent.parent.IODrukarkaEkranPlik. The wide flag picks the
        /// block, and PAR_Ogolem_co picks the line within it; a code that matches none of the seven
        /// letters appends nothing. Each Append receives the report type, the formatted column
        /// strings in order, and two empty arrays.
        /// </summary>
        private void RowInitialize()
        {
            // Wide layout. The narrow block below tests the negated flag, so only one of the two
            // blocks runs.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // When v_klucz is 2, the Z line prints the Zak totals; otherwise it prints the
                // StanK totals. S and M switch the same way: S takes StanK or MatOd, and M takes
                // MatOd or Zak.
                if (Strings.StrEquals(PAR_Ogolem_co, "Z"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_ok_1), new object[] { Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_WPBrutto.S_Kwota : parent.v_StanK_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmNarast.S_Kwota : parent.v_StanK_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmPoczRok.S_Kwota : parent.v_StanK_UmPoczRok.S_Kwota), "N#########.##C") }, new object[0], new object[0]);
                // The W line prints only the three Przed totals, with no code or name column.
                if (Strings.StrEquals(PAR_Ogolem_co, "W"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_10), new object[] { Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmPoczRok.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
                // Account code and name come from the parent's StanK lookup, not from the tables
                // in this class.
                if (Strings.StrEquals(PAR_Ogolem_co, "S"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_ok_1), new object[] { Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_WPBrutto.S_Kwota : parent.v_MatOd_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmNarast.S_Kwota : parent.v_MatOd_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmPoczRok.S_Kwota : parent.v_MatOd_UmPoczRok.S_Kwota), "N#########.##C") }, new object[0], new object[0]);
                // The M line also carries a rule of "=" repeated P_szerokosc_wydruku times, so a
                // width of 132 gives 132 characters.
                if (Strings.StrEquals(PAR_Ogolem_co, "M"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_szeroki_ok_1), new object[] { Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_WPBrutto.S_Kwota : parent.v_Zak_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmNarast.S_Kwota : parent.v_Zak_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmPoczRok.S_Kwota : parent.v_Zak_UmPoczRok.S_Kwota), "N#########.##C"), Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                // With WskWNP set, the code column is SyGrWNP.SySlownik. Otherwise it is KRST
                // without its last two digits: for 491, 491 - 91 = 400 and 400 / 100 = 4, printed
                // as 4. The name follows the same switch between the WNP lookup and the group
                // lookup, and the rule is "-" repeated across the full width.
                if (Strings.StrEquals(PAR_Ogolem_co, "G"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_9), new object[] { Language.Str((parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#")), "XXXXXX"), Language.Str((parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                // The code is KRST without its last digit: 491 - 1 = 490 and 490 / 10 = 49. The
                // rule repeats "- " width / 2 times, so a width of 80 gives 40 pairs, or 80
                // characters.
                if (Strings.StrEquals(PAR_Ogolem_co, "P"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_8), new object[] { Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                // Prints KRST whole, with Nazwa1 from the KRST lookup. The rule repeats a
                // three-character piece width / 3 times, truncated by the int cast, so a width of
                // 80 gives 26 pieces, or 78 characters.
                if (Strings.StrEquals(PAR_Ogolem_co, "K"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_8), new object[] { Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // For each letter, the narrow layout passes the same arguments as the wide one, except
            // on the S line.
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                if (Strings.StrEquals(PAR_Ogolem_co, "Z"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_ok_1), new object[] { Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_WPBrutto.S_Kwota : parent.v_StanK_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmNarast.S_Kwota : parent.v_StanK_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmPoczRok.S_Kwota : parent.v_StanK_UmPoczRok.S_Kwota), "N#########.##C") }, new object[0], new object[0]);
                if (Strings.StrEquals(PAR_Ogolem_co, "W"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_8), new object[] { Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmPoczRok.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
                // The narrow S line drops the account and name columns and passes only the three
                // totals, chosen by v_klucz as on the wide S line.
                if (Strings.StrEquals(PAR_Ogolem_co, "S"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_ok_1), new object[] { Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_WPBrutto.S_Kwota : parent.v_MatOd_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmNarast.S_Kwota : parent.v_MatOd_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmPoczRok.S_Kwota : parent.v_MatOd_UmPoczRok.S_Kwota), "N#########.##C") }, new object[0], new object[0]);
                if (Strings.StrEquals(PAR_Ogolem_co, "M"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_waski_3), new object[] { Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_WPBrutto.S_Kwota : parent.v_Zak_WPBrutto.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmNarast.S_Kwota : parent.v_Zak_UmNarast.S_Kwota), "N#########.##C"), Language.Str((parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmPoczRok.S_Kwota : parent.v_Zak_UmPoczRok.S_Kwota), "N#########.##C"), Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                if (Strings.StrEquals(PAR_Ogolem_co, "G"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_8), new object[] { Language.Str((parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#")), "XXXXXX"), Language.Str((parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                if (Strings.StrEquals(PAR_Ogolem_co, "P"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_8), new object[] { Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                if (Strings.StrEquals(PAR_Ogolem_co, "K"))
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_8), new object[] { Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmPoczRok.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
        }

        /// <summary>
        /// Must run before DataInitialize, which queries only the sources set here. For each table
        /// it picks the columns, creates the table, filters on year and key through @...Min
        /// parameters, orders by key 1 and keeps the resulting DataEngine.
        /// </summary>
        private void InitDatabase()
        {
            tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink2.CreateTable();
            tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            // If several rows match, this order decides which one becomes row 0, the only row
            // DataInitialize reads.
            tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
            DataSource2tableSGrup = tableSGrupLink2.GetSource();
            tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
            tableSPodGrLink8.CreateTable();
            tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
            tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
            DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
            tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
            tableAMSKRSTLink14.CreateTable();
            tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
            DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
            tableAMSGrpWNPLink21.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink21.CreateTable();
            tableAMSGrpWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink21.SetOrder(tableAMSGrpWNPLink21.GetKey(1, true));
            DataSource21tableAMSGrpWNP = tableAMSGrpWNPLink21.GetSource();
        }

        /// <summary>
        /// The steps run in a required order: the execution control is created and pushed on
        /// FormStack before any load, InitDatabase runs before the first RowLoadData, and Terminate
        /// runs before the control is removed.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataOgolem_zaklad_szeroki_ok_1 = new Report_Ogolem_zaklad_szeroki_ok_1(this);
            textDataOgolem_wydruk_szeroki_10 = new Report_Ogolem_wydruk_szeroki_10(this);
            textDataOgolem_StanKt_szeroki_ok_1 = new Report_Ogolem_StanKt_szeroki_ok_1(this);
            textDataOgolem_MatOdp_szeroki_ok_1 = new Report_Ogolem_MatOdp_szeroki_ok_1(this);
            textDataOgolem_Grupa_szeroki_9 = new Report_Ogolem_Grupa_szeroki_9(this);
            textDataOgolem_PodGrp_szeroki_8 = new Report_Ogolem_PodGrp_szeroki_8(this);
            textDataOgolem_KRST_szeroki_8 = new Report_Ogolem_KRST_szeroki_8(this);
            textDataOgolem_zaklad_waski_ok_1 = new Report_Ogolem_zaklad_waski_ok_1(this);
            textDataOgolem_wydruk_waski_8 = new Report_Ogolem_wydruk_waski_8(this);
            textDataOgolem_StanKt_waski_ok_1 = new Report_Ogolem_StanKt_waski_ok_1(this);
            textDataOgolem_MatOdp_waski_3 = new Report_Ogolem_MatOdp_waski_3(this);
            textDataOgolem_Grupa_waski_8 = new Report_Ogolem_Grupa_waski_8(this);
            textDataOgolem_PodGrp_waski_8 = new Report_Ogolem_PodGrp_waski_8(this);
            textDataOgolem_KRST_waski_8 = new Report_Ogolem_KRST_waski_8(this);
            // Stays on the shared FormStack for the whole run and is removed after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData ends the loop. If CurrentDataRow starts at -1, the call with RowNumber 0
            // loads and sets it to 0. The call with RowNumber 1 then finds it is no longer -1 and
            // returns false, so the body runs once. If it does not start at -1, the body never
            // runs.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Printing comes after the load, so the line uses the names DataInitialize has
                // just looked up.
                RowInitialize();
                // The three mode checks are independent. Each flag that is set starts its own
                // round of Update on all four lookup tables.
                if (executionControl.IsCreateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                // Called once per loaded row, after any writes.
                executionControl.ApplicationEvents();
            }
            // Hook for derived classes; it is empty here.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // The report objects are released at the end of every run, and the next Run builds new
            // ones.
            textDataOgolem_zaklad_szeroki_ok_1 = null;
            textDataOgolem_wydruk_szeroki_10 = null;
            textDataOgolem_StanKt_szeroki_ok_1 = null;
            textDataOgolem_MatOdp_szeroki_ok_1 = null;
            textDataOgolem_Grupa_szeroki_9 = null;
            textDataOgolem_PodGrp_szeroki_8 = null;
            textDataOgolem_KRST_szeroki_8 = null;
            textDataOgolem_zaklad_waski_ok_1 = null;
            textDataOgolem_wydruk_waski_8 = null;
            textDataOgolem_StanKt_waski_ok_1 = null;
            textDataOgolem_MatOdp_waski_3 = null;
            textDataOgolem_Grupa_waski_8 = null;
            textDataOgolem_PodGrp_waski_8 = null;
            textDataOgolem_KRST_waski_8 = null;
        }

        /// <summary>
        /// Writes the backing field directly, so this path raises no change event and sets no dirty
        /// flag; ResetDirty in RowLoadData would clear the flag anyway.
        /// </summary>
        public virtual void Run(string ParamPAR_Ogolem_co)
        {
            field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }

        /// <summary>
        /// Run calls this after the row loop, while the execution control is still on FormStack.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled while loading and enabled again before every return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Once any row has been recorded, loading stops, which ends the loop in Run.
            if (executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize does the lookups. In both branches the row number is recorded and the
            // dirty flags are reset, so the next call stops at the check above.
            if (DataInitialize(RowNumber))
            {
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                // Records the row even without data, so the loop still ends at the next call.
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Refreshes all four lookups for the parent's current row. All identities are reset first.
        /// Each table in turn then binds the year from parent.parent.parent.v0_rok and its key,
        /// reinitializes its source, and reads only row 0 into its fields. A source that is still
        /// null because InitDatabase has not run leaves its table's values as they were. Returns
        /// true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableSGrupLink2.ResetIdentity();
            tableSPodGrLink8.ResetIdentity();
            tableAMSKRSTLink14.ResetIdentity();
            tableAMSGrpWNPLink21.ResetIdentity();
            if (DataSource2tableSGrup != null)
            {
                DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The group key is KRST without its last two digits, so 491 gives 4, the same code
                // the G line prints.
                DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                // Comes after the AddQuery calls, so the source uses the new year and key.
                DataSource2tableSGrup.ReinitSource();
            }
            if (DataSource2tableSGrup != null)
            {
                if (DataSource2tableSGrup.HasRow(0))
                {
                    // Only row 0 is read; any further matching rows are ignored.
                    System.Data.DataRowView sourceRow = DataSource2tableSGrup.ReadRow(0);
                    tableSGrupLink2.ReadIdentity(sourceRow);
                    tableSGrupLink2.ReadRok(sourceRow);
                    tableSGrupLink2.ReadSyGrupy(sourceRow);
                    tableSGrupLink2.ReadNazwa(sourceRow);
                }
                else
                {
                    // With no matching row, the numbers are set to 0 and the name to empty, so the
                    // printed name column is blank instead of showing an earlier row's name.
                    tableSGrupLink2.ResetIdentity();
                    tableSGrupLink2.Rok.Rok = 0;
                    tableSGrupLink2.SyGrupy.SyGrupy = 0;
                    tableSGrupLink2.Nazwa.S_Opis = "";
                }
            }
            if (DataSource8tableSPodGr != null)
            {
                DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The subgroup key drops only the last digit, so 491 gives 49, as printed on P
                // lines.
                DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.ReinitSource();
            }
            if (DataSource8tableSPodGr != null)
            {
                if (DataSource8tableSPodGr.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource8tableSPodGr.ReadRow(0);
                    tableSPodGrLink8.ReadIdentity(sourceRow);
                    tableSPodGrLink8.ReadRok(sourceRow);
                    tableSPodGrLink8.ReadSyPodgr(sourceRow);
                    tableSPodGrLink8.ReadNazwa(sourceRow);
                }
                else
                {
                    tableSPodGrLink8.ResetIdentity();
                    tableSPodGrLink8.Rok.Rok = 0;
                    tableSPodGrLink8.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            if (DataSource14tableAMSKRST != null)
            {
                DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The KRST lookup uses the full value, with no division.
                DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.ReinitSource();
            }
            if (DataSource14tableAMSKRST != null)
            {
                if (DataSource14tableAMSKRST.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource14tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink14.ReadIdentity(sourceRow);
                    tableAMSKRSTLink14.ReadRok(sourceRow);
                    tableAMSKRSTLink14.ReadKRST(sourceRow);
                    tableAMSKRSTLink14.ReadNazwa1(sourceRow);
                    tableAMSKRSTLink14.ReadNazwa2(sourceRow);
                }
                else
                {
                    // A miss clears both name fields, so the K line prints an empty Nazwa1.
                    tableAMSKRSTLink14.ResetIdentity();
                    tableAMSKRSTLink14.Rok = 0L;
                    tableAMSKRSTLink14.KRST = 0L;
                    tableAMSKRSTLink14.Nazwa1 = "";
                    tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            if (DataSource21tableAMSGrpWNP != null)
            {
                DataSource21tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource21tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The WNP group key is the parent's dictionary code as it stands, not a value
                // derived from KRST.
                DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource21tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource21tableAMSGrpWNP != null)
            {
                if (DataSource21tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource21tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink21.ReadIdentity(sourceRow);
                    tableAMSGrpWNPLink21.ReadRok(sourceRow);
                    tableAMSGrpWNPLink21.ReadSyGrWNP(sourceRow);
                    tableAMSGrpWNPLink21.ReadNaGrWNP(sourceRow);
                }
                else
                {
                    // A miss leaves NaGrWNP empty, and G lines with WskWNP set print it as the
                    // name.
                    tableAMSGrpWNPLink21.ResetIdentity();
                    tableAMSGrpWNPLink21.Rok = 0L;
                    tableAMSGrpWNPLink21.SyGrWNP = "";
                    tableAMSGrpWNPLink21.NaGrWNP = "";
                }
            }
            return true;
        }

        /// <summary>
        /// Always returns false, so no key is reported as handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
