/*
 * Looks up the AMSezon row that matches the year, KRST and NrInw held by the calling tasks, builds
 * a month flag string from it, may run an Odpisy child task, and appends one of three report
 * layouts to the output two parents up. Run drives the sequence. It puts an ExecutionControl on
 * FormStack, opens the AMSezon source in InitDatabase, then alternates RowLoadData (which fetches
 * the row through DataInitialize and clears change flags through ResetDirty) with RowInitialize
 * (which builds and appends the output) until RowLoadData returns false. The P_Szeroki flag three
 * parents up selects the single wide layout; otherwise PAR_Co selects the narrow parameters layout
 * or the narrow amounts layout. PAR_Co, v_Czynny and the 24 amount holders are exposed through a
 * FieldStack with dirty tracking, and the two string fields also raise change events.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// Child task bound to a Wydruk parent; Provide builds a new instance for each call, and all
    /// row state lives in instance fields.
    /// </summary>
    public class Parametry_odp
    {
        /// <summary>
        /// Created anew by each Run and pushed on FormStack.Stack; it is null before Run, so
        /// RowLoadData and the mode checks depend on Run having set it.
        /// </summary>
        public ExecutionControl        executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors; holds the accessors for PAR Co, the
        /// AMSezon columns, v-Czynny and the B and P amounts.
        /// </summary>
        public FieldStack              reflect;
        private const string           format_PAR_Co = "XXXXXXXXXX";
        /// <summary>
        /// Set by the PAR_Co setter only when the normalized value changes, and cleared by
        /// ResetDirty after every row load.
        /// </summary>
        public bool                    isDirty_PAR_Co;
        private const string           format_v_Czynny = "XXXXXXXXXXXX";
        /// <summary>
        /// Same rule as isDirty_PAR_Co, driven by the v_Czynny setter, which RowInitialize uses.
        /// </summary>
        public bool                    isDirty_v_Czynny;
        /// <summary>
        /// Buffer for the single AMSezon row matched in DataInitialize; its M1 to M12 flags feed
        /// v_Czynny, and Run writes it back through Update according to the execution mode.
        /// </summary>
        public TableAMSezon            tableAMSezonLink2 = new TableAMSezon();
        [ParentProgram(false,true)] public
        Wydruk parent;
        /// <summary>
        /// Set by InitDatabase; while it is null, DataInitialize skips both the query and the row
        /// read, so the buffer keeps what ResetIdentity left.
        /// </summary>
        private DataEngine DataSource2tableAMSezon;
        /// <summary>
        /// The three report objects exist only while Run executes: Run creates them before the row
        /// loop and sets them to null after Terminate.
        /// </summary>
        private Report_Parametry_odp_Parametry_szeroki textDataParametry_odp_Parametry_szeroki;
        private Report_Parametry_odp_Parametry_waski textDataParametry_odp_Parametry_waski;
        private Report_Parametry_odp_Kwoty_waski textDataParametry_odp_Kwoty_waski;
        /// <summary>
        /// Null until a RowInitialize branch runs Odpisy, and each such branch replaces it with a
        /// new instance from Odpisy.Provide; Terminate, CloseForm and ProcessKeys forward to it
        /// only when it is set.
        /// </summary>
        public Odpisy                  TaskOdpisy;

        /// <summary>
        /// Leaves parent null, while RowInitialize and DataInitialize read through parent, so
        /// parent has to be assigned before Run.
        /// </summary>
        public Parametry_odp()
        {
            RegisterFields();
        }
        public Parametry_odp( Wydruk parentControl )
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string  FormatPAR_Co
        {
            get		{
                return  format_PAR_Co;
            }
        }
        /// <summary>
        /// Starts as the empty string normalized with the same mask the setter uses, so a later
        /// assignment of an empty value compares equal and does not mark the field dirty.
        /// </summary>
        public string  field_PAR_Co = Language.ZeroStr("","XXXXXXXXXX");
        public virtual string  PAR_Co
        {
            get		{
                return  field_PAR_Co;
            }
            set		{
                // The comparison uses the normalized value, so assigning something that normalizes
                // to the current content neither sets isDirty_PAR_Co nor raises
                // eventUpdate_PAR_Co.
                if ( field_PAR_Co != Language.ZeroStr(value,format_PAR_Co) ) {
                    field_PAR_Co = Language.ZeroStr(value,format_PAR_Co);
                    isDirty_PAR_Co = true;
                    // Raised after both the field and the dirty flag are updated, so handlers see
                    // the new value; the sender is this instance and the event args are null.
                    if ( eventUpdate_PAR_Co != null ) eventUpdate_PAR_Co(this,null);
                }
            }
        }
        public virtual string  Formatv_Czynny
        {
            get		{
                return  format_v_Czynny;
            }
        }
        /// <summary>
        /// Initialized with the same normalization and mask as the v_Czynny setter, for the same
        /// reason as field_PAR_Co.
        /// </summary>
        public string  field_v_Czynny = Language.ZeroStr("","XXXXXXXXXXXX");
        public virtual string  v_Czynny
        {
            get		{
                return  field_v_Czynny;
            }
            set		{
                // Same rule as PAR_Co. RowInitialize sets this on each row, so the flag and the
                // event fire only when the month string differs from the previous row's.
                if ( field_v_Czynny != Language.ZeroStr(value,format_v_Czynny) ) {
                    field_v_Czynny = Language.ZeroStr(value,format_v_Czynny);
                    isDirty_v_Czynny = true;
                    if ( eventUpdate_v_Czynny != null ) eventUpdate_v_Czynny(this,null);
                }
            }
        }
        /// <summary>
        /// Each amount holder is created once per instance and exposed only through a getter, so
        /// callers change amounts in place on the holder; ResetDirty clears each holder's own dirty
        /// flag.
        /// </summary>
        private DataS_Kwota data_B_I = new DataS_Kwota();
        public virtual DataS_Kwota  B_I
        {
            get		{
                return  data_B_I;
            }
        }
        private DataS_Kwota data_B_II = new DataS_Kwota();
        public virtual DataS_Kwota  B_II
        {
            get		{
                return  data_B_II;
            }
        }
        private DataS_Kwota data_B_III = new DataS_Kwota();
        public virtual DataS_Kwota  B_III
        {
            get		{
                return  data_B_III;
            }
        }
        private DataS_Kwota data_B_IV = new DataS_Kwota();
        public virtual DataS_Kwota  B_IV
        {
            get		{
                return  data_B_IV;
            }
        }
        private DataS_Kwota data_B_V = new DataS_Kwota();
        public virtual DataS_Kwota  B_V
        {
            get		{
                return  data_B_V;
            }
        }
        private DataS_Kwota data_B_VI = new DataS_Kwota();
        public virtual DataS_Kwota  B_VI
        {
            get		{
                return  data_B_VI;
            }
        }
        private DataS_Kwota data_B_VII = new DataS_Kwota();
        public virtual DataS_Kwota  B_VII
        {
            get		{
                return  data_B_VII;
            }
        }
        private DataS_Kwota data_B_VIII = new DataS_Kwota();
        public virtual DataS_Kwota  B_VIII
        {
            get		{
                return  data_B_VIII;
            }
        }
        private DataS_Kwota data_B_IX = new DataS_Kwota();
        public virtual DataS_Kwota  B_IX
        {
            get		{
                return  data_B_IX;
            }
        }
        private DataS_Kwota data_B_X = new DataS_Kwota();
        public virtual DataS_Kwota  B_X
        {
            get		{
                return  data_B_X;
            }
        }
        private DataS_Kwota data_B_XI = new DataS_Kwota();
        public virtual DataS_Kwota  B_XI
        {
            get		{
                return  data_B_XI;
            }
        }
        private DataS_Kwota data_B_XII = new DataS_Kwota();
        public virtual DataS_Kwota  B_XII
        {
            get		{
                return  data_B_XII;
            }
        }
        /// <summary>
        /// The P_ holders mirror the B_ ones; in every layout that prints amounts, each B_ amount
        /// is placed directly before the P_ amount with the same numeral.
        /// </summary>
        private DataS_Kwota data_P_I = new DataS_Kwota();
        public virtual DataS_Kwota  P_I
        {
            get		{
                return  data_P_I;
            }
        }
        private DataS_Kwota data_P_II = new DataS_Kwota();
        public virtual DataS_Kwota  P_II
        {
            get		{
                return  data_P_II;
            }
        }
        private DataS_Kwota data_P_III = new DataS_Kwota();
        public virtual DataS_Kwota  P_III
        {
            get		{
                return  data_P_III;
            }
        }
        private DataS_Kwota data_P_IV = new DataS_Kwota();
        public virtual DataS_Kwota  P_IV
        {
            get		{
                return  data_P_IV;
            }
        }
        private DataS_Kwota data_P_V = new DataS_Kwota();
        public virtual DataS_Kwota  P_V
        {
            get		{
                return  data_P_V;
            }
        }
        private DataS_Kwota data_P_VI = new DataS_Kwota();
        public virtual DataS_Kwota  P_VI
        {
            get		{
                return  data_P_VI;
            }
        }
        private DataS_Kwota data_P_VII = new DataS_Kwota();
        public virtual DataS_Kwota  P_VII
        {
            get		{
                return  data_P_VII;
            }
        }
        private DataS_Kwota data_P_VIII = new DataS_Kwota();
        public virtual DataS_Kwota  P_VIII
        {
            get		{
                return  data_P_VIII;
            }
        }
        private DataS_Kwota data_P_IX = new DataS_Kwota();
        public virtual DataS_Kwota  P_IX
        {
            get		{
                return  data_P_IX;
            }
        }
        private DataS_Kwota data_P_X = new DataS_Kwota();
        public virtual DataS_Kwota  P_X
        {
            get		{
                return  data_P_X;
            }
        }
        private DataS_Kwota data_P_XI = new DataS_Kwota();
        public virtual DataS_Kwota  P_XI
        {
            get		{
                return  data_P_XI;
            }
        }
        private DataS_Kwota data_P_XII = new DataS_Kwota();
        public virtual DataS_Kwota  P_XII
        {
            get		{
                return  data_P_XII;
            }
        }
        /// <summary>
        /// Raised only by the property setters. Run(string) and the raw-setter delegates registered
        /// in RegisterFields write the backing fields directly and do not raise it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Co;
        public event EventHandler eventUpdate_v_Czynny;

        /// <summary>
        /// For PAR Co and v-Czynny each Register call supplies four delegates: a getter, a setter
        /// that goes through the property (dirty flag and event), a raw setter that writes the
        /// backing field with neither, and a dirty-flag query. The AMSezon columns and the amount
        /// holders register themselves on the same FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            // Every registration below goes to the FieldStack created here, with this instance
            // passed as its owner.
            reflect = new FieldStack(this, false);
            reflect.Register( "PAR Co", null, typeof(string), delegate() {
                    return  PAR_Co;
                }, delegate(object val) {
                    PAR_Co = (string)val;
                }, delegate(object val) {
                    field_PAR_Co = (string)val;
                }, delegate() {
                    return isDirty_PAR_Co;
                } );
            // The AMSezon columns are registered in the same sequence as the column list that
            // InitDatabase passes to SetFields.
            tableAMSezonLink2.RegisterRok(reflect);
            tableAMSezonLink2.RegisterKRST(reflect);
            tableAMSezonLink2.RegisterNrInw(reflect);
            tableAMSezonLink2.RegisterM1(reflect);
            tableAMSezonLink2.RegisterM2(reflect);
            tableAMSezonLink2.RegisterM3(reflect);
            tableAMSezonLink2.RegisterM4(reflect);
            tableAMSezonLink2.RegisterM5(reflect);
            tableAMSezonLink2.RegisterM6(reflect);
            tableAMSezonLink2.RegisterM7(reflect);
            tableAMSezonLink2.RegisterM8(reflect);
            tableAMSezonLink2.RegisterM9(reflect);
            tableAMSezonLink2.RegisterM10(reflect);
            tableAMSezonLink2.RegisterM11(reflect);
            tableAMSezonLink2.RegisterM12(reflect);
            reflect.Register( "v-Czynny", null, typeof(string), delegate() {
                    return  v_Czynny;
                }, delegate(object val) {
                    v_Czynny = (string)val;
                }, delegate(object val) {
                    field_v_Czynny = (string)val;
                }, delegate() {
                    return isDirty_v_Czynny;
                } );
            // Each label is the property name with its underscore replaced by a space.
            data_B_I.Register(reflect,"B I");
            data_B_II.Register(reflect,"B II");
            data_B_III.Register(reflect,"B III");
            data_B_IV.Register(reflect,"B IV");
            data_B_V.Register(reflect,"B V");
            data_B_VI.Register(reflect,"B VI");
            data_B_VII.Register(reflect,"B VII");
            data_B_VIII.Register(reflect,"B VIII");
            data_B_IX.Register(reflect,"B IX");
            data_B_X.Register(reflect,"B X");
            data_B_XI.Register(reflect,"B XI");
            data_B_XII.Register(reflect,"B XII");
            data_P_I.Register(reflect,"P I");
            data_P_II.Register(reflect,"P II");
            data_P_III.Register(reflect,"P III");
            data_P_IV.Register(reflect,"P IV");
            data_P_V.Register(reflect,"P V");
            data_P_VI.Register(reflect,"P VI");
            data_P_VII.Register(reflect,"P VII");
            data_P_VIII.Register(reflect,"P VIII");
            data_P_IX.Register(reflect,"P IX");
            data_P_X.Register(reflect,"P X");
            data_P_XI.Register(reflect,"P XI");
            data_P_XII.Register(reflect,"P XII");
        }
        /// <summary>
        /// Clears the dirty flags of both string fields, all 24 amount holders and the AMSezon
        /// buffer. RowLoadData calls it after every DataInitialize, so values that were just loaded
        /// are not treated as edits.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Co = false;
            isDirty_v_Czynny = false;
            
            B_I.isDirty_S_Kwota = false;
            B_II.isDirty_S_Kwota = false;
            B_III.isDirty_S_Kwota = false;
            B_IV.isDirty_S_Kwota = false;
            B_V.isDirty_S_Kwota = false;
            B_VI.isDirty_S_Kwota = false;
            B_VII.isDirty_S_Kwota = false;
            B_VIII.isDirty_S_Kwota = false;
            B_IX.isDirty_S_Kwota = false;
            B_X.isDirty_S_Kwota = false;
            B_XI.isDirty_S_Kwota = false;
            B_XII.isDirty_S_Kwota = false;
            P_I.isDirty_S_Kwota = false;
            P_II.isDirty_S_Kwota = false;
            P_III.isDirty_S_Kwota = false;
            P_IV.isDirty_S_Kwota = false;
            P_V.isDirty_S_Kwota = false;
            P_VI.isDirty_S_Kwota = false;
            P_VII.isDirty_S_Kwota = false;
            P_VIII.isDirty_S_Kwota = false;
            P_IX.isDirty_S_Kwota = false;
            P_X.isDirty_S_Kwota = false;
            P_XI.isDirty_S_Kwota = false;
            P_XII.isDirty_S_Kwota = false;
            tableAMSezonLink2.ResetDirty();
        }
        /// <summary>
        /// Factory used in place of the constructor; it always returns a new instance bound to
        /// parentControl.
        /// </summary>
        public static Parametry_odp Provide(Wydruk parentControl)
        {
            return new Parametry_odp(parentControl);
        }

        /// <summary>
        /// Builds the output for the current row. If P_Szeroki.Tak_Nie_P three parents up is true,
        /// everything goes into the one wide layout. If it is false, the trimmed PAR_Co selects the
        /// narrow parameters layout for parametry or the narrow amounts layout for kwoty, and any
        /// other value appends nothing.
        /// </summary>
        private void RowInitialize()
        {
            // ===================================================
            //   ROW-WISE INITIALIZE FOR DATAOUTPUT CURSOR: PINFO
            // ===================================================
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P==true)
            {
                // One letter per month in month order, T where the matching M flag is true and N
                // otherwise; for example, M1 to M3 true and the rest false gives TTTNNNNNNNNN. If
                // the parent row's Sezon is false, the result is the empty string, whatever the M
                // flags hold.
                v_Czynny = ((parent.tableAMNKaSTra.Sezon==true)?(((tableAMSezonLink2.M1==true) ?"T":"N")+((tableAMSezonLink2.M2==true) ?"T":"N")+((tableAMSezonLink2.M3==true) ?"T":"N")+((tableAMSezonLink2.M4==true) ?"T":"N")+((tableAMSezonLink2.M5==true) ?"T":"N")+((tableAMSezonLink2.M6==true) ?"T":"N")+((tableAMSezonLink2.M7==true) ?"T":"N")+((tableAMSezonLink2.M8==true) ?"T":"N")+((tableAMSezonLink2.M9==true) ?"T":"N")+((tableAMSezonLink2.M10==true) ?"T":"N")+((tableAMSezonLink2.M11==true) ?"T":"N")+((tableAMSezonLink2.M12==true) ?"T":"N")):(""));
                // Odpisy receives this instance and is run before the wide Append that follows,
                // which reads the B_ and P_ amounts only after it. That Append interleaves the
                // parent row's parameters with the amount pairs and v_Czynny in a single call.
                TaskOdpisy = ZenteNor.PlusInformacje_o_obiekcie_W.Odpisy.Provide(this);
                TaskOdpisy.Run();
                // F9
                //  CASE: Tak_Nie_P=T
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Parametry_odp_Parametry_szeroki),new object[] {(object)Language.Str(parent.tableAMNKaSTra.LiczUmAm,"XX"),(object)Language.Str(parent.tableAMNKaSTra.RachBilPod,"X"),(object)Language.Str(parent.tableAMNKaSTra.WspSkupNskup,"#.####"),(object)Language.Str(parent.tableAMNKaSTra.MetodaBil,"XX"),(object)Language.Str(parent.tableAMNKaSTra.MetodaPod,"XX"),(object)Language.Str(B_I.S_Kwota,"N#########.##C"),(object)Language.Str(P_I.S_Kwota,"N#########.##C"),(object)Language.Str(B_VII.S_Kwota,"N#########.##C"),(object)Language.Str(P_VII.S_Kwota,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.StopaUstBil,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.StopaUstPod,"XXX"),(object)Language.Str(B_II.S_Kwota,"N#########.##C"),(object)Language.Str(P_II.S_Kwota,"N#########.##C"),(object)Language.Str(B_VIII.S_Kwota,"N#########.##C"),(object)Language.Str(P_VIII.S_Kwota,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.StopaBil,"###.##"),(object)Language.Str(parent.tableAMNKaSTra.StopaPod,"###.##"),(object)Language.Str(B_III.S_Kwota,"N#########.##C"),(object)Language.Str(P_III.S_Kwota,"N#########.##C"),(object)Language.Str(B_IX.S_Kwota,"N#########.##C"),(object)Language.Str(P_IX.S_Kwota,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.WspPodwBil,"##.##"),(object)Language.Str(parent.tableAMNKaSTra.WspPodwPod,"##.##"),(object)Language.Str(B_IV.S_Kwota,"N#########.##C"),(object)Language.Str(P_IV.S_Kwota,"N#########.##C"),(object)Language.Str(B_X.S_Kwota,"N#########.##C"),(object)Language.Str(P_X.S_Kwota,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.OdpisBil,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.OdpisPod,"N#########.##C"),(object)Language.Str(B_V.S_Kwota,"N#########.##C"),(object)Language.Str(P_V.S_Kwota,"N#########.##C"),(object)Language.Str(B_XI.S_Kwota,"N#########.##C"),(object)Language.Str(P_XI.S_Kwota,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.BlokadaBil,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.BlokadaPod,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.Sezon,"XXX"),(object)Language.Str(v_Czynny,format_v_Czynny),(object)Language.Str(B_VI.S_Kwota,"N#########.##C"),(object)Language.Str(P_VI.S_Kwota,"N#########.##C"),(object)Language.Str(B_XII.S_Kwota,"N#########.##C"),(object)Language.Str(P_XII.S_Kwota,"N#########.##C")},new object[0],new object[0]);
            }
            // A separate test rather than an else, so the narrow branches run only when the flag
            // is exactly false.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P==false)
            {
                // F9
                //  CASE: Wspolny_Format=T /\ PAR_Co='parametry'
                if (Strings.StrEquals(Strings.STrim(PAR_Co),"parametry"))
                {
                    // Same month string as in the wide branch, rebuilt only for parametry because
                    // only the narrow parameters layout prints it.
                    v_Czynny = ((parent.tableAMNKaSTra.Sezon==true)?(((tableAMSezonLink2.M1==true) ?"T":"N")+((tableAMSezonLink2.M2==true) ?"T":"N")+((tableAMSezonLink2.M3==true) ?"T":"N")+((tableAMSezonLink2.M4==true) ?"T":"N")+((tableAMSezonLink2.M5==true) ?"T":"N")+((tableAMSezonLink2.M6==true) ?"T":"N")+((tableAMSezonLink2.M7==true) ?"T":"N")+((tableAMSezonLink2.M8==true) ?"T":"N")+((tableAMSezonLink2.M9==true) ?"T":"N")+((tableAMSezonLink2.M10==true) ?"T":"N")+((tableAMSezonLink2.M11==true) ?"T":"N")+((tableAMSezonLink2.M12==true) ?"T":"N")):(""));
                }
                // F9
                //  CASE: Wspolny_Format=T /\ PAR_Co='kwoty'
                if (Strings.StrEquals(Strings.STrim(PAR_Co),"kwoty"))
                {
                    // Odpisy runs only for kwoty, and it runs before the Kwoty_waski Append
                    // further down reads the amounts.
                    TaskOdpisy = ZenteNor.PlusInformacje_o_obiekcie_W.Odpisy.Provide(this);
                    TaskOdpisy.Run();
                }
                // F9
                //  CASE: Wspolny_Format=T /\ PAR_Co='parametry'
                if (Strings.StrEquals(Strings.STrim(PAR_Co),"parametry"))
                {
                    // Narrow parameters layout: the parent row's fields plus v_Czynny, with no
                    // amounts. PAR_Co is trimmed before each comparison, so surrounding spaces do
                    // not prevent a match.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Parametry_odp_Parametry_waski),new object[] {(object)Language.Str(parent.tableAMNKaSTra.LiczUmAm,"XX"),(object)Language.Str(parent.tableAMNKaSTra.RachBilPod,"X"),(object)Language.Str(parent.tableAMNKaSTra.WspSkupNskup,"#.####"),(object)Language.Str(parent.tableAMNKaSTra.MetodaBil,"XX"),(object)Language.Str(parent.tableAMNKaSTra.MetodaPod,"XX"),(object)Language.Str(parent.tableAMNKaSTra.StopaUstBil,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.StopaUstPod,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.StopaBil,"###.##"),(object)Language.Str(parent.tableAMNKaSTra.StopaPod,"###.##"),(object)Language.Str(parent.tableAMNKaSTra.WspPodwBil,"##.##"),(object)Language.Str(parent.tableAMNKaSTra.WspPodwPod,"##.##"),(object)Language.Str(parent.tableAMNKaSTra.OdpisBil,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.OdpisPod,"N#########.##C"),(object)Language.Str(parent.tableAMNKaSTra.BlokadaBil,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.BlokadaPod,"XXX"),(object)Language.Str(parent.tableAMNKaSTra.Sezon,"XXX"),(object)Language.Str(v_Czynny,format_v_Czynny)},new object[0],new object[0]);
                }
                // F9
                //  CASE: Wspolny_Format=T /\ PAR_Co='kwoty'
                if (Strings.StrEquals(Strings.STrim(PAR_Co),"kwoty"))
                {
                    // Narrow amounts layout: the 24 amounts in the same B/P pair order as in the
                    // wide layout, without any of the parent row's fields.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Parametry_odp_Kwoty_waski),new object[] {(object)Language.Str(B_I.S_Kwota,"N#########.##C"),(object)Language.Str(P_I.S_Kwota,"N#########.##C"),(object)Language.Str(B_VII.S_Kwota,"N#########.##C"),(object)Language.Str(P_VII.S_Kwota,"N#########.##C"),(object)Language.Str(B_II.S_Kwota,"N#########.##C"),(object)Language.Str(P_II.S_Kwota,"N#########.##C"),(object)Language.Str(B_VIII.S_Kwota,"N#########.##C"),(object)Language.Str(P_VIII.S_Kwota,"N#########.##C"),(object)Language.Str(B_III.S_Kwota,"N#########.##C"),(object)Language.Str(P_III.S_Kwota,"N#########.##C"),(object)Language.Str(B_IX.S_Kwota,"N#########.##C"),(object)Language.Str(P_IX.S_Kwota,"N#########.##C"),(object)Language.Str(B_IV.S_Kwota,"N#########.##C"),(object)Language.Str(P_IV.S_Kwota,"N#########.##C"),(object)Language.Str(B_X.S_Kwota,"N#########.##C"),(object)Language.Str(P_X.S_Kwota,"N#########.##C"),(object)Language.Str(B_V.S_Kwota,"N#########.##C"),(object)Language.Str(P_V.S_Kwota,"N#########.##C"),(object)Language.Str(B_XI.S_Kwota,"N#########.##C"),(object)Language.Str(P_XI.S_Kwota,"N#########.##C"),(object)Language.Str(B_VI.S_Kwota,"N#########.##C"),(object)Language.Str(P_VI.S_Kwota,"N#########.##C"),(object)Language.Str(B_XII.S_Kwota,"N#########.##C"),(object)Language.Str(P_XII.S_Kwota,"N#########.##C")},new object[0],new object[0]);
                }
            }
        }

        /// <summary>
        /// Has to run before the first DataInitialize because it sets DataSource2tableAMSezon. The
        /// filter binds the three Min parameters, which DataInitialize fills from the calling tasks
        /// on each load.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSezonLink2.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            tableAMSezonLink2.CreateTable();
            tableAMSezonLink2.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Rows are ordered by key 1, and DataInitialize reads only row 0, so this order
            // decides which row is used when several match.
            tableAMSezonLink2.SetOrder(tableAMSezonLink2.GetKey(1,true));
            DataSource2tableAMSezon = tableAMSezonLink2.GetSource();
        }
        /// <summary>
        /// The three Update calls are independent ifs, so if the control reports more than one mode
        /// the buffer is written once for each mode that is true. Terminate runs before the control
        /// leaves FormStack and before the report objects are dropped.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            textDataParametry_odp_Parametry_szeroki = new Report_Parametry_odp_Parametry_szeroki(this);
            textDataParametry_odp_Parametry_waski = new Report_Parametry_odp_Parametry_waski(this);
            textDataParametry_odp_Kwoty_waski = new Report_Parametry_odp_Kwoty_waski(this);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // rowCounter is passed as the row number and stored as CurrentDataRow; the loop ends
            // the first time RowLoadData returns false.
            for ( int rowCounter=0; RowLoadData(rowCounter); rowCounter++ ) {
                RowInitialize();
                if (executionControl.IsCreateMode) tableAMSezonLink2.Update();
                if (executionControl.IsUpdateMode) tableAMSezonLink2.Update();
                if (executionControl.IsDeleteMode) tableAMSezonLink2.Update();
                executionControl.ApplicationEvents();
            }
            // Any Odpisy task is terminated while the control is still on FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataParametry_odp_Parametry_szeroki = null;
            textDataParametry_odp_Parametry_waski = null;
            textDataParametry_odp_Kwoty_waski = null;
        }

        /// <summary>
        /// Writes field_PAR_Co directly, so this preset neither marks PAR_Co dirty nor raises
        /// eventUpdate_PAR_Co; the first RowLoadData clears the flag in any case.
        /// </summary>
        public virtual void Run( string ParamPAR_Co )
        {
            field_PAR_Co = Language.ZeroStr(ParamPAR_Co,FormatPAR_Co);
            Run();

        }
        /// <summary>
        /// Only forwards, and does nothing when no RowInitialize branch has created TaskOdpisy.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskOdpisy!=null) TaskOdpisy.Terminate();
        }
        /// <summary>
        /// Forwards in the same way as Terminate, with no effect while TaskOdpisy is null.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskOdpisy!=null) TaskOdpisy.CloseForm();
        }

        /// <summary>
        /// Keys stay disabled while the row loads and are re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // F9 Typical Loop - Terminating Events
            bool TerminateEvents = true;
            // TerminateEvents already holds true, so the || short-circuits, PoolEscKey is not
            // reached and the value stays true. As a result the method returns false whenever
            // CurrentDataRow is not -1. If the control starts at -1, Run processes row 0 and stops
            // on the second call.
            TerminateEvents = TerminateEvents || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow!=-1)
            {
                if (TerminateEvents)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true on every path, so a call that gets this far returns
            // true.
            result = DataInitialize(RowNumber);
            // Recorded before the result is checked, so after row 0 the next call sees a value
            // other than -1.
            executionControl.CurrentDataRow = RowNumber;
            if (result == true)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Loads the AMSezon row for the calling tasks' year, KRST and NrInw into the buffer, or
        /// clears the buffer when nothing matches. Only row 0 of the query result is read.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // =========================
            //   INITIALIZATION OF TABLE: AMSezon
            // =========================
            tableAMSezonLink2.ResetIdentity();
            if ( DataSource2tableAMSezon!=null )  {
            // Each Min/Max pair receives the same prepared value, taken from the year three
            // parents up and from KRST and NrInw of the parent's current AMNKaSTra row.
            DataSource2tableAMSezon.AddQuery( "RokMin", tableAMSezonLink2.PrepareRok(parent.parent.parent.v0_rok.Rok) );
            DataSource2tableAMSezon.AddQuery( "RokMax", tableAMSezonLink2.PrepareRok(parent.parent.parent.v0_rok.Rok) );
            DataSource2tableAMSezon.AddQuery( "KRSTMin", tableAMSezonLink2.PrepareKRST(parent.tableAMNKaSTra.KRST) );
            DataSource2tableAMSezon.AddQuery( "KRSTMax", tableAMSezonLink2.PrepareKRST(parent.tableAMNKaSTra.KRST) );
            DataSource2tableAMSezon.AddQuery( "NrInwMin", tableAMSezonLink2.PrepareNrInw(parent.tableAMNKaSTra.NrInw) );
            DataSource2tableAMSezon.AddQuery( "NrInwMax", tableAMSezonLink2.PrepareNrInw(parent.tableAMNKaSTra.NrInw) );
            // Re-initialized after all parameters are added, so each load reflects the parent's
            // current values rather than those of an earlier row.
            DataSource2tableAMSezon.ReinitSource(); }
            if ( DataSource2tableAMSezon!=null ) {
            if (DataSource2tableAMSezon.HasRow(0)) {
               System.Data.DataRowView curRow = DataSource2tableAMSezon.ReadRow(0);
            // Reads the identity and then each column listed in SetFields, in the same sequence.
            tableAMSezonLink2.ReadIdentity(curRow);
            tableAMSezonLink2.ReadRok(curRow);
            tableAMSezonLink2.ReadKRST(curRow);
            tableAMSezonLink2.ReadNrInw(curRow);
            tableAMSezonLink2.ReadM1(curRow);
            tableAMSezonLink2.ReadM2(curRow);
            tableAMSezonLink2.ReadM3(curRow);
            tableAMSezonLink2.ReadM4(curRow);
            tableAMSezonLink2.ReadM5(curRow);
            tableAMSezonLink2.ReadM6(curRow);
            tableAMSezonLink2.ReadM7(curRow);
            tableAMSezonLink2.ReadM8(curRow);
            tableAMSezonLink2.ReadM9(curRow);
            tableAMSezonLink2.ReadM10(curRow);
            tableAMSezonLink2.ReadM11(curRow);
            tableAMSezonLink2.ReadM12(curRow);
            }else{
            // With no matching row every column is reset to its empty value. Because all M flags
            // are then false, v_Czynny becomes NNNNNNNNNNNN when Sezon is true.
            tableAMSezonLink2.ResetIdentity();
            tableAMSezonLink2.Rok = 0;
            tableAMSezonLink2.KRST = 0;
            tableAMSezonLink2.NrInw = "";
            tableAMSezonLink2.M1 = false;
            tableAMSezonLink2.M2 = false;
            tableAMSezonLink2.M3 = false;
            tableAMSezonLink2.M4 = false;
            tableAMSezonLink2.M5 = false;
            tableAMSezonLink2.M6 = false;
            tableAMSezonLink2.M7 = false;
            tableAMSezonLink2.M8 = false;
            tableAMSezonLink2.M9 = false;
            tableAMSezonLink2.M10 = false;
            tableAMSezonLink2.M11 = false;
            tableAMSezonLink2.M12 = false;
            }}

            return true;
        }

        /// <summary>
        /// Passes the key to TaskOdpisy when it exists and always returns false to the caller,
        /// whatever the child does with the key.
        /// </summary>
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            // F9 Keyboard Event
            if (TaskOdpisy!=null) TaskOdpisy.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
