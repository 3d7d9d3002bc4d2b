/*
 * Looks up five name tables by year and by codes from the parent's tableROB_KASTRA row, then
 * appends one summary line to the grandparent's IODrukarkaEkranPlik output. The line uses one of
 * six report forms, chosen by the one-letter parameter PAR_Ogolem_co, and its amounts come from
 * the parent's v_S_* totals. Run drives everything: it sets up ExecutionControl, the report
 * objects and the data sources, then loops RowLoadData and RowInitialize. The loop body runs at
 * most once. The parent chain must be set, because the lookups and the output both read through
 * parent, parent.parent and parent.parent.parent.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

// "Ogolem_zaklad_szeroki_4" - Report Form
// "Ogolem_wydruk_szeroki_4" - Report Form
// "Ogolem_StanKt_szeroki_3" - Report Form
// "Ogolem_Grupa_szeroki_4" - Report Form
// "Ogolem_PodGrp_szeroki_3" - Report Form
// "Ogolem_KRST_szeroki_3" - Report Form
// "Ogolem_zaklad_waski_4" - Report Form
// "Ogolem_wydruk_waski_4" - Report Form
// "Ogolem_StanKt_waski_4" - Report Form
// "Ogolem_Grupa_waski_4" - Report Form
// "Ogolem_PodGrp_waski_4" - Report Form
// "Ogolem_KRST_waski_4" - Report Form

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    /// <summary>
    /// Holds one parameter, five lookup tables with their data engines, and twelve report objects
    /// that live only for the length of a Run call.
    /// </summary>
    public class Ogolem
    {
        /// <summary>
        /// Format mask for the parameter; every write to it goes through Language.ZeroStr with this
        /// mask, so stored values always use this one format.
        /// </summary>
        private const string format_PAR_Ogolem_co = "X";

        // PARAMETERS
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields; exposes the parameter and the table columns by name, with
        /// getters, setters and dirty checks.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set only by the property setter when the normalized value actually changes, and cleared
        /// by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        /// <summary>
        /// Starts as the normalized empty string, which matches none of the letters tested in
        /// RowInitialize, so an unset parameter appends no report line.
        /// </summary>
        public string field_PAR_Ogolem_co = Language.ZeroStr("", format_PAR_Ogolem_co);
        // parent
        [KMPRuntime.Attribute.ParentProgram(false, true) ]
        public Wydruk  parent;

        // DATABASES
        public RalsaDex.TableSGrup 
            tableSGrupLink2 = new RalsaDex.TableSGrup();
        /// <summary>
        /// Each DataEngine is assigned in InitDatabase from its table's GetSource. DataInitialize
        /// skips any engine that is still null, so a table without a source keeps its reset values.
        /// </summary>
        private DataEngine 
            DataSource2tableSGrup;
        public RalsaDex.TableSPodGr 
            tableSPodGrLink8 = new RalsaDex.TableSPodGr();
        private DataEngine 
            DataSource8tableSPodGr;
        public RalsaDex.TableAMSKRST 
            tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
        private DataEngine 
            DataSource14tableAMSKRST;
        public RalsaDex.TableAMRodzWNP 
            tableAMRodzWNPLink21 = new RalsaDex.TableAMRodzWNP();
        private DataEngine 
            DataSource21tableAMRodzWNP;
        public RalsaDex.TableAMSGrpWNP 
            tableAMSGrpWNPLink27 = new RalsaDex.TableAMSGrpWNP();
        private DataEngine 
            DataSource27tableAMSGrpWNP;

        // REPORTS
        private Report_Ogolem_zaklad_szeroki_4
            textDataOgolem_zaklad_szeroki_4;
        private Report_Ogolem_wydruk_szeroki_4
            textDataOgolem_wydruk_szeroki_4;
        private Report_Ogolem_StanKt_szeroki_3
            textDataOgolem_StanKt_szeroki_3;
        private Report_Ogolem_Grupa_szeroki_4
            textDataOgolem_Grupa_szeroki_4;
        private Report_Ogolem_PodGrp_szeroki_3
            textDataOgolem_PodGrp_szeroki_3;
        private Report_Ogolem_KRST_szeroki_3
            textDataOgolem_KRST_szeroki_3;
        private Report_Ogolem_zaklad_waski_4
            textDataOgolem_zaklad_waski_4;
        private Report_Ogolem_wydruk_waski_4
            textDataOgolem_wydruk_waski_4;
        private Report_Ogolem_StanKt_waski_4
            textDataOgolem_StanKt_waski_4;
        private Report_Ogolem_Grupa_waski_4
            textDataOgolem_Grupa_waski_4;
        private Report_Ogolem_PodGrp_waski_4
            textDataOgolem_PodGrp_waski_4;
        private Report_Ogolem_KRST_waski_4
            textDataOgolem_KRST_waski_4;

        // CONSTRUCTOR
        public Ogolem()
        {
            // Leaves parent null. Run would then fail in RowInitialize or DataInitialize, which
            // both read through parent, so this instance needs its parent assigned before Run.
            RegisterFields();
        }
        public Ogolem( Wydruk parentControl )
        {
            // Assigned before RegisterFields, though registration itself does not read parent.
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Virtual so a derived class can supply another mask; Run(string) normalizes with this
        /// property, while the property setter uses the constant directly.
        /// </summary>
        public virtual string FormatPAR_Ogolem_co
        {
            get { return format_PAR_Ogolem_co; }
        }

        /// <summary>
        /// Public access to the report selector, which RowInitialize compares against Z, W, S, G, P
        /// and K.
        /// </summary>
        public virtual string PAR_Ogolem_co
        {
            get
            {
                return field_PAR_Ogolem_co;
            }
            set
            {
                // Compares the normalized form, so two inputs that normalize to the same text
                // count as no change: no dirty flag, no event.
                if (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)) {
                    field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
                    isDirty_PAR_Ogolem_co = true;
                    // Raised after the field and dirty flag are updated, so handlers see the new
                    // value; the sender is this instance and the args are null.
                    if (handlerUpdate_PAR_Ogolem_co != null) handlerUpdate_PAR_Ogolem_co(this, null);
                }
            }

        }
        /// <summary>
        /// Backing delegate for eventUpdate_PAR_Ogolem_co; the explicit add and remove accessors
        /// let the setter invoke it directly.
        /// </summary>
        private System.EventHandler handlerUpdate_PAR_Ogolem_co;
        public event System.EventHandler eventUpdate_PAR_Ogolem_co {
            add {handlerUpdate_PAR_Ogolem_co += value;}
            remove {handlerUpdate_PAR_Ogolem_co -= value;}
        }
        /// <summary>
        /// Runs from both constructors, so reflect exists before any Run.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Four delegates are registered. The second goes through the property, so it
            // normalizes, marks dirty and raises the event. The third writes the field raw, with
            // none of those effects. The last reports the dirty flag.
            reflect.Register("PAR Ogółem co", null, typeof( string ),
                delegate() { return this.PAR_Ogolem_co; },
                delegate( object val ) { PAR_Ogolem_co = (string) val; },
                delegate( object val ) { this.field_PAR_Ogolem_co = (string) val; },
                delegate() { return this.isDirty_PAR_Ogolem_co; } );
            // Registers each table's columns on the same FieldStack; these are the same columns
            // listed in SetFields in InitDatabase.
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
        /// Clears the parameter's flag and every table's dirty state after a load, so only changes
        /// made after loading show up as dirty.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Ogolem_co = false;
            tableSGrupLink2.ResetDirty();
            tableSPodGrLink8.ResetDirty();
            tableAMSKRSTLink14.ResetDirty();
            tableAMRodzWNPLink21.ResetDirty();
            tableAMSGrpWNPLink27.ResetDirty();
        }
        /// <summary>
        /// Static factory; same as the parent-taking constructor.
        /// </summary>
        public static Ogolem Provide( Wydruk parentControl )
        {
            return new Ogolem( parentControl );
        }
        /// <summary>
        /// Each block compares against a different letter, so at most one report line is appended
        /// per call; any other parameter value appends nothing. Each Append passes the form type,
        /// the formatted values, and two empty arrays.
        /// </summary>
        private void RowInitialize()
        {
            // Z: one line per plant, with the plant code from SyZak, its name from
            // tableAMSZaklLink79, and the *_Zakl totals.
            if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_4), new object[] {
                   Language.Str( 
parent.tableROB_KASTRA.SyZak.SY_zakladu_Z,"###P0Z0"),
Language.Str( 
parent.tableAMSZaklLink79.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.v_S_WP_BO_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_Zakl.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_Zakl.S_Kwota,"N#########.##C")
      }, new object[0], new object[0]);
            }
            // W: whole-report totals only (*_Przeds fields), with no code or name column.
            if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_4), new object[] {
                   Language.Str( 
parent.v_S_WP_BO_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_Przeds.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_Przeds.S_Kwota,"N#########.##C")
      }, new object[0], new object[0]);
            }
            // S: line keyed by the Konto_anal_ account of SyStan, named from
            // tableAMStanKoszLink85, with the *_Stan totals.
            if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_3), new object[] {
                   Language.Str( 
parent.tableROB_KASTRA.SyStan.Konto_anal_,"#######P0Z0"),
Language.Str( 
parent.tableAMStanKoszLink85.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.v_S_WP_BO_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_Stan.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_Stan.S_Kwota,"N#########.##C")
      }, new object[0], new object[0]);
            }
            // G: group line framed above and below by a full-width dash rule. When
            // WskWNP.Tak_Nie_P is true, the WNP group code and name are used. Otherwise the KRST
            // group number and the name from the SGrup lookup are used.
            if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
                // Rule length comes from P_szerokosc_wydruku three parents up: a width of 132
                // gives 132 dashes.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_4), new object[] {
                   Language.Str( Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str( Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST%100, 100),"#"),"XXXXXX"),
Language.Str( 
parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.v_S_WP_BO_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_Grp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_Grp.S_Kwota,"N#########.##C"),
Language.Str( Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      }, new object[0], new object[0]);
            }
            // P: subgroup line with the first two digits of KRST, the SPodGr name, the *_PodGrp
            // totals and a dashed rule below.
            if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
                // The subgroup number drops the last KRST digit: 491 gives (491 - 1) / 10 = 49.
                // This is the same key DataInitialize uses for the SPodGr lookup, so the printed
                // name matches the printed number.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_3), new object[] {
                   Language.Str( 
Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST%10, 10),"##"),
Language.Str( 
tableSPodGrLink8.Nazwa.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.v_S_WP_BO_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_PodGrp.S_Kwota,"N#########.##C"),
Language.Str( Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      }, new object[0], new object[0]);
            }
            // K: line per KRST code or, when WskWNP.Tak_Nie_P is true, per WNP kind. The label,
            // code and name columns all switch on that one flag.
            if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
                // The closing rule repeats a dash and two spaces width/3 times: a width of 132
                // gives 44 repeats, 132 characters.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_3), new object[] {
                   Language.Str( 
parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T","XXXXXXXX"),
Language.Str( 
parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str( 
parent.tableROB_KASTRA.KRST.KRST,"#3P0Z0"),"XXXXXX"),
Language.Str( 
parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str( 
parent.v_S_WP_BO_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BO_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Milaro_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Milaro_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_Roz_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_Roz_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_UB_Okr_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_WP_BZ_KRST.S_Kwota,"N#########.##C"),
Language.Str( 
parent.v_S_Um_BZ_KRST.S_Kwota,"N#########.##C"),
Language.Str( Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      }, new object[0], new object[0]);
            }
        }
        /// <summary>
        /// Must run before the first DataInitialize, which reads the DataSource fields assigned
        /// here. Each table gets the same four steps: column list, CreateTable, filter, order by
        /// key 1, then its source.
        /// </summary>
        private void InitDatabase()
        {
            
            tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink2.CreateTable();
            // The filter tests equality against the ...Min parameters only, and DataInitialize
            // fills those before each ReinitSource, so each lookup is an exact match on year and
            // code.
            tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            // Ordering by key 1 fixes which row is row 0, the only row DataInitialize reads.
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
        /// Fixed order: the reports exist before the loop appends to output, registration on
        /// FormStack comes before any row, the data sources are ready before the first load, and
        /// cleanup follows the loop.
        /// </summary>
        public virtual void Run()
        {
            // A new ExecutionControl each Run, so CurrentDataRow and the mode flags from an
            // earlier Run do not carry over. RowLoadData needs this object, so it can only be
            // called from inside Run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // CREATE REPORTS
            this.textDataOgolem_zaklad_szeroki_4 = 
                new Report_Ogolem_zaklad_szeroki_4(this);
            this.textDataOgolem_wydruk_szeroki_4 = 
                new Report_Ogolem_wydruk_szeroki_4(this);
            this.textDataOgolem_StanKt_szeroki_3 = 
                new Report_Ogolem_StanKt_szeroki_3(this);
            this.textDataOgolem_Grupa_szeroki_4 = 
                new Report_Ogolem_Grupa_szeroki_4(this);
            this.textDataOgolem_PodGrp_szeroki_3 = 
                new Report_Ogolem_PodGrp_szeroki_3(this);
            this.textDataOgolem_KRST_szeroki_3 = 
                new Report_Ogolem_KRST_szeroki_3(this);
            this.textDataOgolem_zaklad_waski_4 = 
                new Report_Ogolem_zaklad_waski_4(this);
            this.textDataOgolem_wydruk_waski_4 = 
                new Report_Ogolem_wydruk_waski_4(this);
            this.textDataOgolem_StanKt_waski_4 = 
                new Report_Ogolem_StanKt_waski_4(this);
            this.textDataOgolem_Grupa_waski_4 = 
                new Report_Ogolem_Grupa_waski_4(this);
            this.textDataOgolem_PodGrp_waski_4 = 
                new Report_Ogolem_PodGrp_waski_4(this);
            this.textDataOgolem_KRST_waski_4 = 
                new Report_Ogolem_KRST_waski_4(this);
            // Pushed here and removed after Terminate, keeping this control on the shared stack
            // for the whole loop.
            FormStack.Stack.Add(executionControl);
InitDatabase();
// RowLoadData returns false once CurrentDataRow is set, so the body runs at most once: the first
// call loads and returns true, the second returns false.
for (int ctr=0; RowLoadData(ctr); ctr++)
{
// Runs after DataInitialize, so the lookup names used in the G, P and K lines are already filled
// or blanked.
RowInitialize();
        // Each mode flag that is set triggers its own round of Update calls, so with more than one
        // flag set each table is updated more than once.
        if (executionControl.IsCreateMode) {
            this.tableSGrupLink2.Update();
            this.tableSPodGrLink8.Update();
            this.tableAMSKRSTLink14.Update();
            this.tableAMRodzWNPLink21.Update();
            this.tableAMSGrpWNPLink27.Update();
        }
        if (executionControl.IsUpdateMode) {
            this.tableSGrupLink2.Update();
            this.tableSPodGrLink8.Update();
            this.tableAMSKRSTLink14.Update();
            this.tableAMRodzWNPLink21.Update();
            this.tableAMSGrpWNPLink27.Update();
        }
        if (executionControl.IsDeleteMode) {
            this.tableSGrupLink2.Update();
            this.tableSPodGrLink8.Update();
            this.tableAMSKRSTLink14.Update();
            this.tableAMRodzWNPLink21.Update();
            this.tableAMSGrpWNPLink27.Update();
        }
        // Gives the runtime a chance to process pending application events once per row.
        executionControl.ApplicationEvents();
   // end loop for all records
}
// Empty virtual hook called after the loop and before deregistration; overrides see the report
// objects still assigned.
Terminate();
FormStack.Stack.Remove(executionControl);
            // Drops every report object so none outlives the Run that created it; the next Run
            // builds new ones.
            this.textDataOgolem_zaklad_szeroki_4 = null;
            this.textDataOgolem_wydruk_szeroki_4 = null;
            this.textDataOgolem_StanKt_szeroki_3 = null;
            this.textDataOgolem_Grupa_szeroki_4 = null;
            this.textDataOgolem_PodGrp_szeroki_3 = null;
            this.textDataOgolem_KRST_szeroki_3 = null;
            this.textDataOgolem_zaklad_waski_4 = null;
            this.textDataOgolem_wydruk_waski_4 = null;
            this.textDataOgolem_StanKt_waski_4 = null;
            this.textDataOgolem_Grupa_waski_4 = null;
            this.textDataOgolem_PodGrp_waski_4 = null;
            this.textDataOgolem_KRST_waski_4 = null;
        }

        /// <summary>
        /// Sets the parameter through the raw field, without the property setter. This skips the
        /// change check, the dirty flag and the update event, but still normalizes with the mask.
        /// </summary>
        public virtual void Run(string ParamPAR_Ogolem_co)
        {
            field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }

        /// <summary>
        /// No-op here; Run calls it once after the row loop.
        /// </summary>
        public virtual void Terminate()
        { }

        public virtual void CloseForm()
        { }

        /// <summary>
        /// DisableKeys stays true only while loading, and every return path sets it back to false.
        /// RowNumber is passed to DataInitialize and then stored as CurrentDataRow.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // only a single row is handled
            if ((executionControl.CurrentDataRow != -1) && 
                (true)) {
                // Reached on any call after a row has been stored, which is what stops the loop in
                // Run after one pass.
                executionControl.DisableKeys = false;
                return false;
            }
            // CurrentDataRow is stored whatever the result, so even a failed load ends the loop on
            // the next call.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Both branches clear dirty state and re-enable keys; only the return value differs.
            if (result) {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Runs the five lookups in sequence, each one in two steps: set the query parameters and
        /// ReinitSource, then read row 0 or blank the fields. Always returns true, so the result
        /// never stops the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears every table's identity first, so a table whose source is null cannot keep an
            // identity from an earlier load.
            tableSGrupLink2.ResetIdentity();
            tableSPodGrLink8.ResetIdentity();
            tableAMSKRSTLink14.ResetIdentity();
            tableAMRodzWNPLink21.ResetIdentity();
            tableAMSGrpWNPLink27.ResetIdentity();
            if (DataSource2tableSGrup != null) {
                // The year comes from v0_rok three parents up; Min and Max get the same value in
                // every lookup.
                DataSource2tableSGrup.AddQuery("RokMin", this.tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("RokMax", this.tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Group key drops the last two KRST digits: 491 gives (491 - 91) / 100 = 4.
                // Subtracting the remainder first makes the division exact.
                DataSource2tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                DataSource2tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
                // Re-runs the source with the parameters just added; HasRow and ReadRow below see
                // the new result.
                DataSource2tableSGrup.ReinitSource();
            }
            if (DataSource2tableSGrup != null) {
                // Only row 0 is read; with the equality filter and key ordering it is the one
                // match, or the first of several.
                if (DataSource2tableSGrup.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource2tableSGrup.ReadRow(0);
                    tableSGrupLink2.ReadIdentity(row);
                    tableSGrupLink2.ReadRok(row);
                    tableSGrupLink2.ReadSyGrupy(row);
                    tableSGrupLink2.ReadNazwa(row);
                }
                else
                {
                    // No match: identity and fields are blanked, so no name from an earlier lookup
                    // can show up in the report line.
                    tableSGrupLink2.ResetIdentity();
tableSGrupLink2.Rok.Rok = 0;
tableSGrupLink2.SyGrupy.SyGrupy = 0;
tableSGrupLink2.Nazwa.S_Opis = "";
                }
            }
            if (DataSource8tableSPodGr != null) {
                DataSource8tableSPodGr.AddQuery("RokMin", this.tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource8tableSPodGr.AddQuery("RokMax", this.tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Subgroup key drops the last KRST digit, the same value RowInitialize prints in
                // the P line.
                DataSource8tableSPodGr.AddQuery("SyPodgrMin", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.AddQuery("SyPodgrMax", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
                DataSource8tableSPodGr.ReinitSource();
            }
            if (DataSource8tableSPodGr != null) {
                if (DataSource8tableSPodGr.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource8tableSPodGr.ReadRow(0);
                    tableSPodGrLink8.ReadIdentity(row);
                    tableSPodGrLink8.ReadRok(row);
                    tableSPodGrLink8.ReadSyPodgr(row);
                    tableSPodGrLink8.ReadNazwa(row);
                }
                else
                {
                    tableSPodGrLink8.ResetIdentity();
tableSPodGrLink8.Rok.Rok = 0;
tableSPodGrLink8.SyPodgr.SyPodgr = 0;
tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            if (DataSource14tableAMSKRST != null) {
                DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // KRST lookup uses the full code, unlike the group and subgroup lookups, which
                // trim digits.
                DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.ReinitSource();
            }
            if (DataSource14tableAMSKRST != null) {
                if (DataSource14tableAMSKRST.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource14tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink14.ReadIdentity(row);
                    tableAMSKRSTLink14.ReadRok(row);
                    tableAMSKRSTLink14.ReadKRST(row);
                    tableAMSKRSTLink14.ReadNazwa1(row);
                    tableAMSKRSTLink14.ReadNazwa2(row);
                }
                else
                {
                    tableAMSKRSTLink14.ResetIdentity();
tableAMSKRSTLink14.Rok = 0;
tableAMSKRSTLink14.KRST = 0;
tableAMSKRSTLink14.Nazwa1 = "";
tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            if (DataSource21tableAMRodzWNP != null) {
                DataSource21tableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource21tableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The WNP kind and WNP group lookups are keyed by the dictionary codes on the
                // parent row rather than by KRST; on no match their fields are blanked to 0 and
                // empty strings.
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin", this.tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax", this.tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.ReinitSource();
            }
            if (DataSource21tableAMRodzWNP != null) {
                if (DataSource21tableAMRodzWNP.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource21tableAMRodzWNP.ReadRow(0);
                    tableAMRodzWNPLink21.ReadIdentity(row);
                    tableAMRodzWNPLink21.ReadRok(row);
                    tableAMRodzWNPLink21.ReadSyRodzWNP(row);
                    tableAMRodzWNPLink21.ReadNaRodzWNP(row);
                }
                else
                {
                    tableAMRodzWNPLink21.ResetIdentity();
tableAMRodzWNPLink21.Rok = 0;
tableAMRodzWNPLink21.SyRodzWNP = "";
tableAMRodzWNPLink21.NaRodzWNP = "";
                }
            }
            if (DataSource27tableAMSGrpWNP != null) {
                DataSource27tableAMSGrpWNP.AddQuery("RokMin", this.tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource27tableAMSGrpWNP.AddQuery("RokMax", this.tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The SyGrWNP code here is the same one the G line prints when WskWNP.Tak_Nie_P is
                // true, so the code and name shown together come from the same key.
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource27tableAMSGrpWNP != null) {
                if (DataSource27tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource27tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink27.ReadIdentity(row);
                    tableAMSGrpWNPLink27.ReadRok(row);
                    tableAMSGrpWNPLink27.ReadSyGrWNP(row);
                    tableAMSGrpWNPLink27.ReadNaGrWNP(row);
                }
                else
                {
                    tableAMSGrpWNPLink27.ResetIdentity();
tableAMSGrpWNPLink27.Rok = 0;
tableAMSGrpWNPLink27.SyGrWNP = "";
tableAMSGrpWNPLink27.NaGrWNP = "";
                }
            }
            // A lookup with no match is not a failure: the fields are blanked and loading still
            // succeeds.
            return true;
        }

        /// <summary>
        /// Always reports keys as not handled, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {return false;}
    } // end class
} // end namespace
