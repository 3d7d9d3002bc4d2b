/*
 * Produces one summary line for a fixed-asset report by looking up five dictionary tables and
 * appending a formatted row of totals to the parent chain's output. Run registers an execution
 * control, prepares each lookup source in InitDatabase and then drives a row loop. In that loop
 * RowLoadData calls DataInitialize, which queries every table by year and by codes taken from the
 * parent's current register row. RowInitialize then picks a layout from the PAR_Ogolem_co letter
 * and the wide/narrow switch. The totals themselves are read from the parent's v_S_* values, so
 * the parent must have them filled before Run is called.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
    /// <summary>
    /// Child step of Wydruk. It reads the parent's current register row and running totals and
    /// writes nothing back to them; its only output is the line appended to
    /// parent.parent.IODrukarkaEkranPlik.
    /// </summary>
    public class Ogolem
    {
        /// <summary>
        /// Same format literal that FormatPAR_Ogolem_co returns and that the setter passes to
        /// ZeroStr.
        /// </summary>
        private const string format_PAR_Ogolem_co = "X";
        /// <summary>
        /// Created fresh on every Run. It carries the CurrentDataRow marker that RowLoadData tests
        /// and the mode flags that decide whether the table Update calls run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields. It exposes the parameter and every lookup column by name
        /// through getter, setter and dirty-check delegates.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set by the PAR_Ogolem_co setter only when the normalized value actually changes. It is
        /// cleared by ResetDirty after each data load.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        /// <summary>
        /// Owning Wydruk step. It and its parent and grandparent supply the register row, the
        /// totals, the output sink, the year and the print-width settings. RowInitialize and
        /// DataInitialize dereference it, so Run needs it set.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parent;
        /// <summary>
        /// Row sources returned by GetSource in InitDatabase. DataInitialize skips a table's lookup
        /// entirely when its source is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource2tableSGrup;
        private KMPRuntime.Database.DataEngine DataSource8tableSPodGr;
        private KMPRuntime.Database.DataEngine DataSource14tableAMSKRST;
        private KMPRuntime.Database.DataEngine DataSource21tableAMRodzWNP;
        private KMPRuntime.Database.DataEngine DataSource27tableAMSGrpWNP;
        /// <summary>
        /// Report instances created at the start of Run and set to null at its end. Append in
        /// RowInitialize is given the report types, not these objects.
        /// </summary>
        private Report_Ogolem_zaklad_szeroki_11 textDataOgolem_zaklad_szeroki_11;
        private Report_Ogolem_wydruk_szeroki_13 textDataOgolem_wydruk_szeroki_13;
        private Report_Ogolem_StanKt_szeroki_9 textDataOgolem_StanKt_szeroki_9;
        private Report_Ogolem_Grupa_szeroki_12 textDataOgolem_Grupa_szeroki_12;
        private Report_Ogolem_PodGrp_szeroki_11 textDataOgolem_PodGrp_szeroki_11;
        private Report_Ogolem_KRST_szeroki_11 textDataOgolem_KRST_szeroki_11;
        private Report_Ogolem_zaklad_waski_8 textDataOgolem_zaklad_waski_8;
        private Report_Ogolem_wydruk_waski_10 textDataOgolem_wydruk_waski_10;
        private Report_Ogolem_StanKt_waski_8 textDataOgolem_StanKt_waski_8;
        private Report_Ogolem_Grupa_waski_10 textDataOgolem_Grupa_waski_10;
        private Report_Ogolem_PodGrp_waski_10 textDataOgolem_PodGrp_waski_10;
        private Report_Ogolem_KRST_waski_10 textDataOgolem_KRST_waski_10;
        /// <summary>
        /// One record buffer per dictionary table. Each holds the single row DataInitialize found
        /// for the current key, or zero and empty values when nothing matched.
        /// </summary>
        public RalsaDex.TableSGrup tableSGrupLink2 = new RalsaDex.TableSGrup();
        public RalsaDex.TableSPodGr tableSPodGrLink8 = new RalsaDex.TableSPodGr();
        public RalsaDex.TableAMSKRST tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink21 = new RalsaDex.TableAMRodzWNP();
        public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink27 = new RalsaDex.TableAMSGrpWNP();
        /// <summary>
        /// Initialised through the same ZeroStr normalization the setter uses, so the setter's
        /// change test compares like with like from the start.
        /// </summary>
        public string field_PAR_Ogolem_co = KMPRuntime.Lang.Language.ZeroStr("", "X");
        /// <summary>
        /// Leaves parent null. An instance built this way can register its fields, but Run would
        /// fail as soon as it reaches the parent chain.
        /// </summary>
        public Ogolem()
        {
            RegisterFields();
        }
        /// <summary>
        /// Links the step to its owner before the fields are registered.
        /// </summary>
        public Ogolem(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Virtual so a subclass can change the normalization format that Run(string) applies to
        /// the incoming parameter.
        /// </summary>
        public virtual string FormatPAR_Ogolem_co
        {
            get
            {
                return "X";
            }
        }
        /// <summary>
        /// Selects which summary layout RowInitialize emits: Z, W, S, G, P or K. Any other value
        /// makes RowInitialize append nothing.
        /// </summary>
        public virtual string PAR_Ogolem_co
        {
            get
            {
                return field_PAR_Ogolem_co;
            }
            set
            {
                // The incoming value is normalized before it is compared. Assigning a value that
                // normalizes to the current one therefore neither marks the field dirty nor raises
                // the event.
                if (field_PAR_Ogolem_co != KMPRuntime.Lang.Language.ZeroStr(value, "X"))
                {
                    field_PAR_Ogolem_co = KMPRuntime.Lang.Language.ZeroStr(value, "X");
                    isDirty_PAR_Ogolem_co = true;
                    // Listeners are notified only after both the field and the dirty flag are
                    // updated, so a handler reading the property sees the new value.
                    if (eventUpdate_PAR_Ogolem_co != null)
                    {
                        eventUpdate_PAR_Ogolem_co(this, null);
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Raised with null event args on every real change made through the setter. Direct writes
        /// to field_PAR_Ogolem_co, as in Run(string) and the raw setter registered below, do not
        /// raise it.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_Ogolem_co;
        /// <summary>
        /// Called from both constructors. It must run before anything looks fields up through
        /// reflect, because it creates that stack.
        /// </summary>
        private void RegisterFields()
        {
            // Replaces any earlier stack, so the registrations below are the complete set of
            // fields this step exposes.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The four delegates are, in order: a read through the property, a write through the
            // property that sets the dirty flag and raises the event, a raw write that bypasses
            // both, and a dirty check.
            reflect.Register("PAR Ogółem co", null, typeof(string), () =>
            {
                return PAR_Ogolem_co;
            }
            , val =>
            {
                PAR_Ogolem_co = (string)val;
            }
            , val =>
            {
                field_PAR_Ogolem_co = (string)val;
            }
            , () =>
            {
                return isDirty_PAR_Ogolem_co;
            }
            );
            // Adds each lookup column to the same stack, so table values are reachable by name
            // next to the parameter.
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
            tableAMRodzWNPLink21.RegisterRok(reflect);
            tableAMRodzWNPLink21.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink21.RegisterNaRodzWNP(reflect);
            tableAMSGrpWNPLink27.RegisterRok(reflect);
            tableAMSGrpWNPLink27.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink27.RegisterNaGrWNP(reflect);
        }
        /// <summary>
        /// Clears the parameter's dirty flag and each table's flags. RowLoadData calls it after
        /// every load, so values just read from the database do not count as user changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Ogolem_co = false;
            tableSGrupLink2.ResetDirty();
            tableSPodGrLink8.ResetDirty();
            tableAMSKRSTLink14.ResetDirty();
            tableAMRodzWNPLink21.ResetDirty();
            tableAMSGrpWNPLink27.ResetDirty();
        }
        /// <summary>
        /// Factory that always builds the step attached to the given owner.
        /// </summary>
        public static ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Ogolem Provide(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parentControl)
        {
            return new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Ogolem(parentControl);
        }
        /// <summary>
        /// Appends at most one line per matching letter, and only for the layout chosen by the wide
        /// flag. Numeric totals always use the same money format, and codes and names are padded to
        /// fixed widths by Language.Str. The argument array is positional, and the wide and narrow
        /// variants order the same values differently, so each array must be kept in step with the
        /// report type it is passed with.
        /// </summary>
        private void RowInitialize()
        {
            // Wide layout: code and name first, then each WP total followed by its Um counterpart,
            // then the UB and closing pairs.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "Z"))
                {
                    // Plant line: plant code and name, followed by nine plant-level totals.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_11), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "W"))
                {
                    // Enterprise-wide line: no code or name columns, only the nine enterprise
                    // totals.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_13), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "S"))
                {
                    // Cost-centre line: the analytic account code and the cost-centre name come
                    // from the parent's lookups, not from this step's tables.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_9), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMStanKoszLink71.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "G"))
                {
                    // Group line framed by two rulers of P_szerokosc_wydruku dashes. If WskWNP is
                    // set, the code and name come from the WNP group table. Otherwise the code is
                    // KRST reduced to its hundreds, for example 491 becomes (491 - 91) / 100 = 4,
                    // with the name from the group table.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_12), new System.Object[] { KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "P"))
                {
                    // Subgroup line: the code is KRST without its last digit, for example 491
                    // becomes (491 - 1) / 10 = 49, the same key DataInitialize used to fetch
                    // tableSPodGrLink8. The trailing ruler repeats "- " width/2 times, so a width
                    // of 132 gives 66 copies, or 132 characters.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_11), new System.Object[] { KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), KMPRuntime.Lang.Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("- ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "K"))
                {
                    // KRST line whose header, code and name switch together on WskWNP: either the
                    // WNP kind code and name, or the full KRST number and Nazwa1. The ruler
                    // repeats "-  " width/3 times, so 132 gives 44 copies (132 characters), but
                    // 100 gives 33 copies, only 99 characters.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_11), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T", "XXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"), "XXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-  ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
            }
            // The negated test of the same flag, so for a given flag value only this block or the
            // one above applies.
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "Z"))
                {
                    // Narrow plant layout: code and name, then the five WP-side values including
                    // UB, then the four Um values.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_8), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "W"))
                {
                    // Narrow enterprise layout: the WP values and UB first, then the four Um
                    // values, instead of the alternating pairs of the wide layout.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_10), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "S"))
                {
                    // Unlike the wide cost-centre line, the code and name here sit between the WP
                    // block and the Um block.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_8), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMStanKoszLink71.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "G"))
                {
                    // Same code choice and dashed framing as the wide group line. Here the name is
                    // placed after the WP block, just before the Um values.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_10), new System.Object[] { KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "P"))
                {
                    // Subgroup code first, then the WP values, the name, the Um values and the "-
                    // " ruler. This mirrors the wide subgroup arithmetic.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_10), new System.Object[] { KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("- ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Ogolem_co, "K"))
                {
                    // Header and code lead, then the WP values. The WNP-or-KRST name is placed
                    // after them, followed by the Um values and the "-  " ruler.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_10), new System.Object[] { KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T", "XXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"), "XXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-  ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new System.Object[0], new System.Object[0]);
                }
            }
        }
        /// <summary>
        /// Prepares each lookup once per Run: it restricts the columns, creates the table, sets a
        /// parameterised filter on year and code, orders by the table's first key, and keeps the
        /// resulting source. DataInitialize later supplies the @...Min parameters.
        /// </summary>
        private void InitDatabase()
        {
            // The column list matches the Read calls in DataInitialize and the Register calls in
            // RegisterFields. A column added in one place needs the other two as well.
            tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink2.CreateTable();
            // Only the Min parameters appear in the filter, so the lookup is an equality match on
            // year and code.
            tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
            // Kept for DataInitialize. A null result there turns off this table's lookup without
            // raising an error.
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
            tableAMRodzWNPLink21.SetFields("Rok,SyRodzWNP,NaRodzWNP");
            tableAMRodzWNPLink21.CreateTable();
            tableAMRodzWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink21.SetOrder(tableAMRodzWNPLink21.GetKey(1, true));
            DataSource21tableAMRodzWNP = tableAMRodzWNPLink21.GetSource();
            tableAMSGrpWNPLink27.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink27.CreateTable();
            tableAMSGrpWNPLink27.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink27.SetOrder(tableAMSGrpWNPLink27.GetKey(1, true));
            DataSource27tableAMSGrpWNP = tableAMSGrpWNPLink27.GetSource();
        }
        /// <summary>
        /// Register, prepare, loop, clean up. Terminate runs before the control leaves the form
        /// stack, so an override still sees it registered.
        /// </summary>
        public virtual void Run()
        {
            // A new control per Run resets CurrentDataRow and the modes for this pass. The flag
            // arguments are passed as given.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // The twelve report objects are all built with this step as their owner before any
            // line is appended.
            textDataOgolem_zaklad_szeroki_11 = new Report_Ogolem_zaklad_szeroki_11(this);
            textDataOgolem_wydruk_szeroki_13 = new Report_Ogolem_wydruk_szeroki_13(this);
            textDataOgolem_StanKt_szeroki_9 = new Report_Ogolem_StanKt_szeroki_9(this);
            textDataOgolem_Grupa_szeroki_12 = new Report_Ogolem_Grupa_szeroki_12(this);
            textDataOgolem_PodGrp_szeroki_11 = new Report_Ogolem_PodGrp_szeroki_11(this);
            textDataOgolem_KRST_szeroki_11 = new Report_Ogolem_KRST_szeroki_11(this);
            textDataOgolem_zaklad_waski_8 = new Report_Ogolem_zaklad_waski_8(this);
            textDataOgolem_wydruk_waski_10 = new Report_Ogolem_wydruk_waski_10(this);
            textDataOgolem_StanKt_waski_8 = new Report_Ogolem_StanKt_waski_8(this);
            textDataOgolem_Grupa_waski_10 = new Report_Ogolem_Grupa_waski_10(this);
            textDataOgolem_PodGrp_waski_10 = new Report_Ogolem_PodGrp_waski_10(this);
            textDataOgolem_KRST_waski_10 = new Report_Ogolem_KRST_waski_10(this);
            // Pushed before InitDatabase and the row loop, and removed after Terminate, so it is
            // on the stack for the whole pass.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Must come before the first RowLoadData, because DataInitialize uses the sources
            // assigned here.
            InitDatabase();
            // Runs until RowLoadData returns false. If the new control starts with CurrentDataRow
            // at -1, row 0 loads, CurrentDataRow becomes 0, and the call for row 1 returns false,
            // so the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Emits the report line from the values DataInitialize has just loaded into the
                // tables.
                RowInitialize();
                // Create, update and delete modes each trigger the same Update on all five tables.
                // If more than one mode is set, the tables are updated once per mode.
                if (executionControl.IsCreateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }
                // Gives the runtime a chance to process pending events once per processed row.
                executionControl.ApplicationEvents();
            }
            // Hook called after the loop and before cleanup. It is empty here and left for
            // overrides.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            // Dropping the report instances after the pass means a later Run builds new ones
            // rather than reusing these.
            textDataOgolem_zaklad_szeroki_11 = null;
            textDataOgolem_wydruk_szeroki_13 = null;
            textDataOgolem_StanKt_szeroki_9 = null;
            textDataOgolem_Grupa_szeroki_12 = null;
            textDataOgolem_PodGrp_szeroki_11 = null;
            textDataOgolem_KRST_szeroki_11 = null;
            textDataOgolem_zaklad_waski_8 = null;
            textDataOgolem_wydruk_waski_10 = null;
            textDataOgolem_StanKt_waski_8 = null;
            textDataOgolem_Grupa_waski_10 = null;
            textDataOgolem_PodGrp_waski_10 = null;
            textDataOgolem_KRST_waski_10 = null;
        }
        /// <summary>
        /// Writes the parameter straight into the field, normalized with the overridable format.
        /// The setter is skipped, so no dirty flag is set and no update event fires. Run then uses
        /// the value.
        /// </summary>
        public virtual void Run(string ParamPAR_Ogolem_co)
        {
            field_PAR_Ogolem_co = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }
        /// <summary>
        /// Empty extension point, called at the end of Run.
        /// </summary>
        public virtual void Terminate()
        {
        }
        /// <summary>
        /// Empty extension point. Nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Loads the lookup data for one row and reports whether the loop should run its body. Keys
        /// are disabled while loading and re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // A row has already been loaded in this pass, so the loop is told to stop. Keys are
            // re-enabled first so they do not stay disabled.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true here. The else branch below is reached only if
            // that changes.
            bool isDataLoaded = DataInitialize(RowNumber);
            // Recorded before the result is checked, so the next call sees a non -1 row and ends
            // the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (isDataLoaded)
            {
                // Clears the dirty flags after the reads, so the freshly loaded values are not
                // treated as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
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
        /// For each of the five tables it clears the identity, binds the year and code parameters,
        /// reloads the source and copies row 0 into the buffer. When nothing matches, the key and
        /// name fields are zeroed or emptied instead. The RowNumber argument is not used in the
        /// lookups.
        /// </summary>
        private bool DataInitialize(
        int RowNumber)
        {
            // Identities are cleared up front, so a table whose source is null ends without the
            // identity of an earlier lookup.
            tableSGrupLink2.ResetIdentity();
            tableSPodGrLink8.ResetIdentity();
            tableAMSKRSTLink14.ResetIdentity();
            tableAMRodzWNPLink21.ResetIdentity();
            tableAMSGrpWNPLink27.ResetIdentity();
            // The year comes from the grandparent's grandparent; the code comes from the parent's
            // current register row.
            if (DataSource2tableSGrup != null)
            {
                DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The group key is KRST with its last two digits dropped, for example 491 becomes
                // (491 - 91) / 100 = 4. Subtracting the remainder first makes the division exact.
                DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                // Re-runs the query with the parameters just bound, so HasRow and ReadRow below
                // see rows for the current key.
                DataSource2tableSGrup.ReinitSource();
            }
            if (DataSource2tableSGrup != null)
            {
                // Only the first row is read. The filter matches on the full key, so one record is
                // expected.
                if (DataSource2tableSGrup.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource2tableSGrup.ReadRow(0);
                    tableSGrupLink2.ReadIdentity(dataRowView);
                    tableSGrupLink2.ReadRok(dataRowView);
                    tableSGrupLink2.ReadSyGrupy(dataRowView);
                    tableSGrupLink2.ReadNazwa(dataRowView);
                }
                else
                {
                    // No matching group. The buffer is blanked so RowInitialize prints an empty
                    // name rather than one left over from an earlier key.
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
                // The subgroup key is KRST with its last digit dropped, for example 491 becomes
                // (491 - 1) / 10 = 49, which matches the code the P layouts print.
                DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.ReinitSource();
            }
            // Same read-or-blank pattern as the group table, applied to the subgroup buffer.
            if (DataSource8tableSPodGr != null)
            {
                if (DataSource8tableSPodGr.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource8tableSPodGr.ReadRow(0);
                    tableSPodGrLink8.ReadIdentity(dataRowView);
                    tableSPodGrLink8.ReadRok(dataRowView);
                    tableSPodGrLink8.ReadSyPodgr(dataRowView);
                    tableSPodGrLink8.ReadNazwa(dataRowView);
                }
                else
                {
                    // Blanks the year, code and name when the subgroup is not found.
                    tableSPodGrLink8.ResetIdentity();
                    tableSPodGrLink8.Rok.Rok = 0;
                    tableSPodGrLink8.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            // The KRST table is keyed by the full KRST value, not by a reduced prefix.
            if (DataSource14tableAMSKRST != null)
            {
                DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Nazwa1, read below, is the name the K layouts print when WskWNP is off.
                DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.ReinitSource();
            }
            if (DataSource14tableAMSKRST != null)
            {
                if (DataSource14tableAMSKRST.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource14tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink14.ReadIdentity(dataRowView);
                    tableAMSKRSTLink14.ReadRok(dataRowView);
                    tableAMSKRSTLink14.ReadKRST(dataRowView);
                    tableAMSKRSTLink14.ReadNazwa1(dataRowView);
                    tableAMSKRSTLink14.ReadNazwa2(dataRowView);
                }
                else
                {
                    // Here the table's own members are assigned directly, unlike the group tables,
                    // whose values sit one level deeper.
                    tableAMSKRSTLink14.ResetIdentity();
                    tableAMSKRSTLink14.Rok = 0;
                    tableAMSKRSTLink14.KRST = 0;
                    tableAMSKRSTLink14.Nazwa1 = "";
                    tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            // The WNP kind lookup uses the dictionary code in the parent's register row. Its name
            // is printed by the K layouts when WskWNP is set.
            if (DataSource21tableAMRodzWNP != null)
            {
                DataSource21tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource21tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The code is passed as stored in the register row, with no arithmetic applied.
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.ReinitSource();
            }
            if (DataSource21tableAMRodzWNP != null)
            {
                if (DataSource21tableAMRodzWNP.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource21tableAMRodzWNP.ReadRow(0);
                    tableAMRodzWNPLink21.ReadIdentity(dataRowView);
                    tableAMRodzWNPLink21.ReadRok(dataRowView);
                    tableAMRodzWNPLink21.ReadSyRodzWNP(dataRowView);
                    tableAMRodzWNPLink21.ReadNaRodzWNP(dataRowView);
                }
                else
                {
                    // Code and name reset to empty strings, so a missing WNP kind prints blanks.
                    tableAMRodzWNPLink21.ResetIdentity();
                    tableAMRodzWNPLink21.Rok = 0;
                    tableAMRodzWNPLink21.SyRodzWNP = "";
                    tableAMRodzWNPLink21.NaRodzWNP = "";
                }
            }
            // The WNP group lookup feeds the G layouts when WskWNP is set.
            if (DataSource27tableAMSGrpWNP != null)
            {
                DataSource27tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource27tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The same SyGrWNP code that the G layouts print as the group label is used as the
                // lookup key.
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource27tableAMSGrpWNP != null)
            {
                if (DataSource27tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource27tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink27.ReadIdentity(dataRowView);
                    tableAMSGrpWNPLink27.ReadRok(dataRowView);
                    tableAMSGrpWNPLink27.ReadSyGrWNP(dataRowView);
                    tableAMSGrpWNPLink27.ReadNaGrWNP(dataRowView);
                }
                else
                {
                    // A missing WNP group leaves empty text in both the code and name fields.
                    tableAMSGrpWNPLink27.ResetIdentity();
                    tableAMSGrpWNPLink27.Rok = 0;
                    tableAMSGrpWNPLink27.SyGrWNP = "";
                    tableAMSGrpWNPLink27.NaGrWNP = "";
                }
            }
            // Returned whether or not any lookup found a row, so a missing dictionary entry never
            // stops the step.
            return true;
        }
        /// <summary>
        /// Key hook that always reports the key as unhandled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
