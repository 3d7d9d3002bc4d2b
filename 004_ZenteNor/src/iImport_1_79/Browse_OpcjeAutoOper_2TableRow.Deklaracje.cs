/*
 * Binds one grid row of editors to the current record of tableOpcjeAutoOper_2 and routes every
 * focus change in the row through the task's executionControl. InitializeData asks the Table to
 * position on a data row, copies each record member into its editor, and sets every editor's
 * ReadOnly from IsSelectMode; if DataInitialize reports no row, the row is only hidden. Each
 * editor's Enter handler records the editor as the current control, and its Validated handler
 * writes a user-modified value back to the task's record, updates the previous and current
 * controls, and calls ExecuteFlow. SelectRow restyles 102 border labels to mark selection and may
 * take focus. Everything reaches the task through Table.parentTask, so Table must be assigned
 * before any of these members run.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row Browse_OpcjeAutoOper_2TableRow, which none of its pieces holds: what its pieces use but do not declare or write (its editors and border labels as its InitializeComponent pieces create them, its place in the grid, the data loading and selection of the row, the handlers its pieces hook up),
    /// written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_OpcjeAutoOper_2TableRow : UserControl
    {
        /// <summary>
        /// Table is not assigned here, so right after construction parentTask would dereference a
        /// null Table. The owner must assign Table before it calls InitializeData or SelectRow, and
        /// before any of the event handlers below can run. Otherwise each of them fails with a
        /// NullReferenceException on its first parentTask or Table access.
        /// </summary>
        public Browse_OpcjeAutoOper_2TableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Backing store for Table. Nothing in this class ever assigns it, so it stays null until a
        /// caller uses the Table setter. Every path to the task record and to executionControl
        /// starts from this one reference.
        /// </summary>
        private Browse_OpcjeAutoOper_2Table parentTable;

        /// <summary>
        /// Virtual, so a subclass can substitute its own table. InitializeData and the row-level
        /// handler read data through this getter, and parentTask is derived from it as well.
        /// Replacing the table therefore redirects all reads and all executionControl calls at
        /// once.
        /// </summary>
        public virtual Browse_OpcjeAutoOper_2Table Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Re-reads Table.parentTask on every access instead of caching it. If Table is reassigned,
        /// the handlers use the new task on their next call. While Table is null, every access
        /// throws NullReferenceException, and parentTask is the first thing nearly every handler
        /// touches.
        /// </summary>
        private Browse_OpcjeAutoOper_2 parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// There are 102 border labels: Top, Bottom, and 201 through 300. Only SelectRow restyles
        /// them, and each of its two branches lists every label by name. A label added here must be
        /// added to both branches, or it keeps whatever style it had last whenever the selection
        /// changes.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel201;
        private Label borderLabel202;
        private Label borderLabel203;
        private Label borderLabel204;
        private Label borderLabel205;
        private Label borderLabel206;
        private Label borderLabel207;
        private Label borderLabel208;
        private Label borderLabel209;
        private Label borderLabel210;
        private Label borderLabel211;
        private Label borderLabel212;
        private Label borderLabel213;
        private Label borderLabel214;
        private Label borderLabel215;
        private Label borderLabel216;
        private Label borderLabel217;
        private Label borderLabel218;
        private Label borderLabel219;
        private Label borderLabel220;
        private Label borderLabel221;
        private Label borderLabel222;
        private Label borderLabel223;
        private Label borderLabel224;
        private Label borderLabel225;
        private Label borderLabel226;
        private Label borderLabel227;
        private Label borderLabel228;
        private Label borderLabel229;
        private Label borderLabel230;
        private Label borderLabel231;
        private Label borderLabel232;
        private Label borderLabel233;
        private Label borderLabel234;
        private Label borderLabel235;
        private Label borderLabel236;
        private Label borderLabel237;
        private Label borderLabel238;
        private Label borderLabel239;
        private Label borderLabel240;
        private Label borderLabel241;
        private Label borderLabel242;
        private Label borderLabel243;
        private Label borderLabel244;
        private Label borderLabel245;
        private Label borderLabel246;
        private Label borderLabel247;
        private Label borderLabel248;
        private Label borderLabel249;
        private Label borderLabel250;
        private Label borderLabel251;
        private Label borderLabel252;
        private Label borderLabel253;
        private Label borderLabel254;
        private Label borderLabel255;
        private Label borderLabel256;
        private Label borderLabel257;
        private Label borderLabel258;
        private Label borderLabel259;
        private Label borderLabel260;
        private Label borderLabel261;
        private Label borderLabel262;
        private Label borderLabel263;
        private Label borderLabel264;
        private Label borderLabel265;
        private Label borderLabel266;
        private Label borderLabel267;
        private Label borderLabel268;
        private Label borderLabel269;
        private Label borderLabel270;
        private Label borderLabel271;
        private Label borderLabel272;
        private Label borderLabel273;
        private Label borderLabel274;
        private Label borderLabel275;
        private Label borderLabel276;
        private Label borderLabel277;
        private Label borderLabel278;
        private Label borderLabel279;
        private Label borderLabel280;
        private Label borderLabel281;
        private Label borderLabel282;
        private Label borderLabel283;
        private Label borderLabel284;
        private Label borderLabel285;
        private Label borderLabel286;
        private Label borderLabel287;
        private Label borderLabel288;
        private Label borderLabel289;
        private Label borderLabel290;
        private Label borderLabel291;
        private Label borderLabel292;
        private Label borderLabel293;
        private Label borderLabel294;
        private Label borderLabel295;
        private Label borderLabel296;
        private Label borderLabel297;
        private Label borderLabel298;
        private Label borderLabel299;
        private Label borderLabel300;
        /// <summary>
        /// These NumberEditors show integer record members. InitializeData widens each stored value
        /// with a (decimal) cast before handing it over, so a stored 2024 arrives as 2024. The
        /// Validated handlers narrow Value back with (int), which truncates toward zero: 12.9 is
        /// written as 12 and -12.9 as -12.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_Rok_Rok;
        public NumberEditor EdittableOpcjeAutoOper_2_Mies_Miesiac;
        public NumberEditor EdittableOpcjeAutoOper_2_NrOpcji;
        /// <summary>
        /// Each _Tak_Nie_P text editor is bound to the Tak_Nie_P_String member of its record field.
        /// InitializeData reads that member with SetTextIfDifferent, and the Validated handlers
        /// assign the editor's Text back to the same member. The editor therefore only ever
        /// exchanges the string form of the value.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_ST_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P;
        /// <summary>
        /// SyDok_1 and SyDok_2 are TextEditors bound to the SY_dokumentu_Z member of their record
        /// fields. That member is read and written as text with no conversion in either direction,
        /// unlike the numeric NR_dokumentu fields that follow.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z;
        public TextEditor EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z;
        /// <summary>
        /// The four NR_dokumentu editors follow the integer round trip. The value is widened to
        /// decimal when the row is filled and cast to int when the user's change is written back,
        /// so a typed 15.6 is stored as 15.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu;
        public NumberEditor EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu;
        public NumberEditor EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu;
        public NumberEditor EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu;
        /// <summary>
        /// DateEditors pass Data through without any cast in both directions. InitializeData hands
        /// record Data to SetValueIfDifferent, and the Validated handler assigns Value straight
        /// back. The record member and the editor's Value must therefore have compatible types, and
        /// a type change on either side breaks both places.
        /// </summary>
        public DateEditor EdittableOpcjeAutoOper_2_DzReal_1_Data;
        public DateEditor EdittableOpcjeAutoOper_2_DzReal_2_Data;
        /// <summary>
        /// Tresc1_1 and Tresc1_2 bind to members of tableOpcjeAutoOper_2 itself rather than to a
        /// nested member. The text goes in with SetTextIfDifferent and comes back out as Text.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_Tresc1_1;
        public TextEditor EdittableOpcjeAutoOper_2_Tresc1_2;
        /// <summary>
        /// The KRST editors bind to the KRST member of KRST_Od_1, KRST_Do_1 and KRST_2, using the
        /// same widen-then-truncate integer round trip as the other NumberEditors.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_KRST_Od_1_KRST;
        public NumberEditor EdittableOpcjeAutoOper_2_KRST_Do_1_KRST;
        public NumberEditor EdittableOpcjeAutoOper_2_KRST_2_KRST;
        /// <summary>
        /// DSP_2 is plain text bound to DSP_2.DSP.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_DSP_2_DSP;
        /// <summary>
        /// The NrInw editors carry S_Indeks as text, so the value entered is stored as typed, with
        /// no numeric parsing in this class.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks;
        public TextEditor EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks;
        public TextEditor EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks;
        /// <summary>
        /// From here on, most settings come in groups of four. Each group has an _Od_1 editor, a
        /// _Do_1 editor (named _Do_2 or _Od_1_1 in some groups), a _Mod_Tak_Nie_P text editor, and
        /// a _2 editor. Each editor binds to the record member with the same name between the table
        /// prefix and the type suffix.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z;
        public NumberEditor EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z;
        public TextEditor EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z;
        /// <summary>
        /// The SyStan and SyMod groups bind to the Konto_anal_ member through NumberEditors, so
        /// they use the integer round trip: the value is widened on display and cast with (int) on
        /// write-back.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_;
        public NumberEditor EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_;
        public TextEditor EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_;
        public NumberEditor EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_;
        public NumberEditor EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_;
        public TextEditor EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_;
        /// <summary>
        /// The SySlownik editors in the SyRoMaj, SyGoWy, SyRoDz, Typ and SyRodzWNP groups are
        /// TextEditors. Their values go to and from the record's SySlownik member as unconverted
        /// strings.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik;
        /// <summary>
        /// This editor binds to the record member SyRoDz_Do_2, both when InitializeData fills it
        /// and when its Validated handler writes it back.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik;
        /// <summary>
        /// This editor binds to the record member Typ_Od_1_1 in InitializeData and in its Validated
        /// handler alike.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_Typ_2_SySlownik;
        /// <summary>
        /// The DzEkspl dates follow the DateEditor pattern: Data is passed through unconverted in
        /// both directions.
        /// </summary>
        public DateEditor EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data;
        public DateEditor EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data;
        public TextEditor EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P;
        public DateEditor EdittableOpcjeAutoOper_2_DzEkspl_2_Data;
        public NumberEditor EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_;
        /// <summary>
        /// This editor binds to Dostawca_Od_1_1.Konto_anal_ in both directions, using the integer
        /// round trip.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_;
        public TextEditor EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_;
        public TextEditor EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik;
        public TextEditor EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik;
        /// <summary>
        /// WPNetto and UmZero are single _Tak_Nie_P text editors bound to Tak_Nie_P_String, with no
        /// Od/Do/Mod companions.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P;
        /// <summary>
        /// WPWsp is filled and written without any cast, unlike the integer NumberEditors. The
        /// record member therefore takes the editor's Value type directly, and a fractional entry
        /// such as 0.75 is kept rather than truncated to 0.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_WPWsp;
        public TextEditor EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P;
        /// <summary>
        /// The LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil and StopaUstPod groups have
        /// a _1 editor, a _Mod_Tak_Nie_P editor, and a _2 editor. The _1 and _2 editors bind
        /// directly to string members of tableOpcjeAutoOper_2.
        /// </summary>
        public TextEditor EdittableOpcjeAutoOper_2_LiczUmAm1;
        public TextEditor EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_LiczUmAm2;
        public TextEditor EdittableOpcjeAutoOper_2_RachBilPod_1;
        public TextEditor EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_RachBilPod_2;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaBil_1;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaBil_2;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaPod_1;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_MetodaPod_2;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstBil_1;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstBil_2;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstPod_1;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P;
        public TextEditor EdittableOpcjeAutoOper_2_StopaUstPod_2;
        /// <summary>
        /// The S_Procent NumberEditors, like WPWsp, pass Value to and from the record with no cast.
        /// A stored 18.5 is shown as 18.5, and a typed 18.5 is written back unchanged instead of
        /// being truncated to 18.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent;
        public TextEditor EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent;
        public TextEditor EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent;
        /// <summary>
        /// The IloMies groups also bind to S_Procent members with no cast, so their values
        /// round-trip without the truncation the integer editors apply.
        /// </summary>
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent;
        public TextEditor EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent;
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent;
        public TextEditor EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P;
        public NumberEditor EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent;

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            // DataInitialize(RowNumber) decides whether this grid slot shows a record, and every
            // line of the true branch reads tableOpcjeAutoOper_2 after it has run. The parameter
            // RowNumber hides the field of the same name, and this method never assigns the field.
            // The row-level handler at the end of the class therefore still sees whatever
            // RowNumber the owner set.
            if (this.Table.DataInitialize(RowNumber))
            {
                // Every editor gets the same ReadOnly value, IsSelectMode, re-read from
                // executionControl for each one. Each ReadOnly assignment comes just before that
                // editor's value is set. In select mode every Validated handler below then fails
                // its !ReadOnly guard, so nothing the user does in that mode is written back to
                // the record.
                EdittableOpcjeAutoOper_2_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The (decimal) cast widens the stored year to the type passed to
                // SetValueIfDifferent. A stored 2024 reaches the editor as 2024, and the way back
                // in the Rok Validated handler is a plain (int) cast of Value.
                EdittableOpcjeAutoOper_2_Rok_Rok.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.Rok.Rok);
                EdittableOpcjeAutoOper_2_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Same widening for Mies.Miesiac: a stored 7 is shown as 7.
                EdittableOpcjeAutoOper_2_Mies_Miesiac.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.Mies.Miesiac);
                EdittableOpcjeAutoOper_2_NrOpcji.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // NrOpcji is a member of the record itself, not a nested member, and is widened to
                // decimal like the other integer fields.
                EdittableOpcjeAutoOper_2_NrOpcji.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.NrOpcji);
                EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The Tak_Nie_P editors are filled from the string member Tak_Nie_P_String, the
                // same member their Validated handlers assign back to.
                EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.ST.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.WNP.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Przychody.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SY_dokumentu_Z is passed as text with no conversion, so an empty or null member
                // reaches SetTextIfDifferent as it is stored.
                EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z);
                EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z);
                EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The NrDok pair and the NrDok_End pair below are each widened to decimal before
                // display, so a stored document number 1500 is shown as 1500.
                EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu);
                EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu);
                EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu);
                EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu);
                EdittableOpcjeAutoOper_2_DzReal_1_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Dates go in without a cast. DzReal_1.Data must already have the type
                // SetValueIfDifferent accepts on a DateEditor.
                EdittableOpcjeAutoOper_2_DzReal_1_Data.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.DzReal_1.Data);
                EdittableOpcjeAutoOper_2_DzReal_2_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_DzReal_2_Data.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.DzReal_2.Data);
                EdittableOpcjeAutoOper_2_Tresc1_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Tresc1_1 and Tresc1_2 are read straight from the record, not from a nested
                // member as most other fields are.
                EdittableOpcjeAutoOper_2_Tresc1_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Tresc1_1);
                EdittableOpcjeAutoOper_2_Tresc1_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Tresc1_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Tresc1_2);
                EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // All three KRST values go through the same (decimal) widening before display.
                EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.KRST_Od_1.KRST);
                EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.KRST_Do_1.KRST);
                EdittableOpcjeAutoOper_2_KRST_2_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_KRST_2_KRST.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.KRST_2.KRST);
                EdittableOpcjeAutoOper_2_DSP_2_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // DSP_2.DSP is passed as text.
                EdittableOpcjeAutoOper_2_DSP_2_DSP.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.DSP_2.DSP);
                EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The three S_Indeks values are text, so an index with leading zeros reaches the
                // editor unchanged.
                EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks);
                EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks);
                EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks);
                EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // SyZak_Od_1, SyZak_Do_1 and SyZak_2 all read the SY_zakladu_Z member, each
                // widened to decimal. Between the Od and Do pair and the _2 editor sits the
                // SyZak_Mod text editor.
                EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z);
                EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z);
                EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Every _Mod_Tak_Nie_P editor in the groups below is filled from its field's
                // Tak_Nie_P_String, so one string member feeds each toggle-style editor.
                EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z);
                EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The SyStan and SyMod groups read Konto_anal_ through the integer widening. A
                // stored 201 is shown as 201.
                EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyStan_2.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.SyMod_2.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The SySlownik values for SyRoMaj, SyGoWy, SyRoDz, Typ and SyRodzWNP are read as
                // text, four editors per group, in Od, Do, Mod, _2 order.
                EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik);
                EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyGoWy_2.SySlownik);
                EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Reads the record member SyRoDz_Do_2 into the editor of the same name.
                EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik);
                EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRoDz_2.SySlownik);
                EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Typ_Od_1.SySlownik);
                EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Reads Typ_Od_1_1 into the editor of the same name, the second editor in the Typ
                // group.
                EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik);
                EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_Typ_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Typ_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Typ_2.SySlownik);
                EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The DzEkspl dates are passed uncast, like the DzReal dates above.
                EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.DzEkspl_Od_1.Data);
                EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.DzEkspl_Do_1.Data);
                EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_DzEkspl_2_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_DzEkspl_2_Data.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.DzEkspl_2.Data);
                EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Dostawca_Od_1_1.Konto_anal_ is widened to decimal like the other Konto_anal_
                // values.
                EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal_);
                EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.SetValueIfDifferent((decimal)this.Table.tableOpcjeAutoOper_2.Dostawca_2.Konto_anal_);
                EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik);
                EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik);
                EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_WPWsp.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // WPWsp needs no cast, so the record member already has a type SetValueIfDifferent
                // accepts. Fractional values are shown as stored.
                EdittableOpcjeAutoOper_2_WPWsp.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.WPWsp);
                EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.UmZero.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_LiczUmAm1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil and StopaUstPod _1
                // and _2 editors read string members of the record directly.
                EdittableOpcjeAutoOper_2_LiczUmAm1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.LiczUmAm1);
                EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_LiczUmAm2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_LiczUmAm2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.LiczUmAm2);
                EdittableOpcjeAutoOper_2_RachBilPod_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_RachBilPod_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.RachBilPod_1);
                EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_RachBilPod_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_RachBilPod_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.RachBilPod_2);
                EdittableOpcjeAutoOper_2_MetodaBil_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaBil_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaBil_1);
                EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_MetodaBil_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaBil_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaBil_2);
                EdittableOpcjeAutoOper_2_MetodaPod_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaPod_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaPod_1);
                EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_MetodaPod_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_MetodaPod_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.MetodaPod_2);
                EdittableOpcjeAutoOper_2_StopaUstBil_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstBil_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstBil_1);
                EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_StopaUstBil_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstBil_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstBil_2);
                EdittableOpcjeAutoOper_2_StopaUstPod_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstPod_1.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstPod_1);
                EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_StopaUstPod_2.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaUstPod_2.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaUstPod_2);
                EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // S_Procent values go in uncast, so a stored 18.5 is shown as 18.5. Compare the
                // integer fields, where only whole numbers can be stored.
                EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent);
                EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent);
                EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaBil_2.S_Procent);
                EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent);
                EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent);
                EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.StopaPod_2.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The IloMies groups use the same uncast S_Procent path as the Stopa groups above.
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent);
                EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.SetTextIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P_String);
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.SetValueIfDifferent(this.Table.tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent);
                // Visible is set only after every editor has been filled. A row hidden by an
                // earlier call becomes visible again only once it holds the new record's values.
                this.Visible = true;
            }
            else
            {
                // When DataInitialize returns false, the editors are left untouched and still hold
                // the last record shown; the row is only hidden. A later successful InitializeData
                // overwrites those values before showing the row again.
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            // Selecting the row moves focus only when the task form already contains focus.
            // Otherwise the row is restyled, and its visibility and focus are left as they were.
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    // Visible is forced to true before Runtime.Focus is called, because Windows
                    // Forms does not give focus to a hidden control. This holds even for a row
                    // that InitializeData hid.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle on all 102 labels draws the selected frame. The unselected branch
                // lists the same labels in the same order with Fixed3D.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // The numbered labels run from 201 to 300 without a gap. That is 100 labels, which
                // with Top and Bottom makes 102 assignments in each branch.
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Deselecting only restyles the labels. It does not hide the row or move focus, so
                // focus can stay inside a row that is drawn as unselected.
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// The Enter pattern shared by every editor in this class. The sender, cast to Control,
        /// becomes CurrentControl before HasControlChanged is asked, so the check sees the new
        /// control. When the check returns true, an empty message is passed to SetStatusMessage;
        /// otherwise the status line is not touched. The cast throws InvalidCastException if the
        /// sender is not a Control.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The Validated pattern shared by every editor. A value is written back only when four
        /// guards all hold: BindControls is on, the editor is Enabled, it is not ReadOnly (which
        /// rules out select mode), and IsUserModified is true. Whatever the guards decide, the last
        /// three lines always run, so ExecuteFlow is called even when nothing was written.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // (int) truncates Value toward zero, so 3.9 is written as 3 and -3.9 as -3. The target
            // is parentTask.tableOpcjeAutoOper_2, reached through parentTask rather than through
            // Table as InitializeData does.
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Enabled && !EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.ReadOnly && EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z = (int)EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Value;
            // PreviousControl is set to this editor by name rather than to sender. CurrentControl
            // then becomes ActiveControl, this row's active child once focus has moved. Both are
            // assigned before ExecuteFlow, so the flow runs with the updated pair.
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            // ExecuteFlow receives the task, the control being left (sender), and the control now
            // active, in that order.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same Enter pattern as above: CurrentControl is set first so that HasControlChanged
        /// compares against this editor.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyZak_Do_1.SY_zakladu_Z from the editor's Value cast to int, so a fractional
        /// entry such as 7.5 becomes 7. If the editor is disabled or read-only, the record keeps
        /// its previous value, but ExecuteFlow still runs.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.Enabled && !EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.ReadOnly && EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z = (int)EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Text goes straight into SyZak_Mod.Tak_Nie_P_String, the same member InitializeData
        /// reads, so what the user typed is what a later refill shows.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The write-back to SyZak_2 uses the same (int) truncation. It is skipped entirely when
        /// BindControls is off, leaving only the control bookkeeping and ExecuteFlow.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.Enabled && !EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.ReadOnly && EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z = (int)EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Every Enter handler repeats this two-step order. Updating CurrentControl after the
        /// HasControlChanged check would make the check see the previously entered control.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyStan_Od_1.Konto_anal_ receives (int)Value: a typed 201 is stored as 201, and 201.9 is
        /// stored as 201.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyStan_Do_1.Konto_anal_ with the same truncating cast. Together with the Od
        /// handler above, each bound of the pair is written independently, when its own editor is
        /// left.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyStan_Mod takes the editor's Text unchanged into Tak_Nie_P_String. IsUserModified must
        /// be true, so leaving the editor without editing does not write.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyStan_2.Konto_anal_ is written with (int)Value when all four guards hold.
        /// PreviousControl is still set to this editor even when the write was skipped.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyStan_2.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyMod_Od_1.Konto_anal_ follows the integer write-back: a Value of 45.99 becomes 45.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyMod_Do_1.Konto_anal_. Because each handler names its own editor in the guard
        /// rather than using sender, the guard always checks the editor this handler belongs to.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyMod_Mod.Tak_Nie_P_String receives the raw Text, with no trimming or conversion in this
        /// class.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Integer write-back to SyMod_2.Konto_anal_, followed unconditionally by the control
        /// bookkeeping and ExecuteFlow.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyMod_2.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// CurrentControl is set from sender here, while the Validated handler later sets it from
        /// ActiveControl, so each event updates it to the control that has just become relevant.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoMaj_Od_1.SySlownik takes Text as typed. As a string member it needs no cast and
        /// cannot truncate.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik = EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyRoMaj_Do_1.SySlownik from Text when the guards hold. An editor disabled by the
        /// task is never written back, whatever its Text shows.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik = EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoMaj_Mod.Tak_Nie_P_String gets the editor's Text, mirroring the SetTextIfDifferent
        /// read in InitializeData.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoMaj_2.SySlownik is assigned the Text directly. In select mode ReadOnly is true, so
        /// this assignment never happens there.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik = EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGoWy_Od_1.SySlownik receives Text unchanged, and ExecuteFlow then gets this editor as
        /// the control being left.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik = EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyGoWy_Do_1.SySlownik from Text. The Od and Do editors are written separately, so
        /// the pair is only consistent once both have been left.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik = EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGoWy_Mod.Tak_Nie_P_String takes the Text string as is.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyGoWy_2.SySlownik is written from Text when BindControls, Enabled, not ReadOnly and
        /// IsUserModified all hold.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyGoWy_2.SySlownik = EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoDz_Od_1.SySlownik takes the editor's Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik = EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes the record member SyRoDz_Do_2.SySlownik, the member this editor was filled from
        /// in InitializeData.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik = EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoDz_Mod.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRoDz_2.SySlownik is assigned Text, then PreviousControl, CurrentControl and
        /// ExecuteFlow follow as in every Validated handler.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRoDz_2.SySlownik = EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Typ_Od_1.SySlownik takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Typ_Od_1.SySlownik = EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes Typ_Od_1_1.SySlownik, the second editor of the Typ group, from its own Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik = EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Typ_Mod.Tak_Nie_P_String gets the Text string.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Typ_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Typ_2.SySlownik is written from Text when all four guards pass.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Typ_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Typ_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_Typ_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_Typ_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Typ_2.SySlownik = EdittableOpcjeAutoOper_2_Typ_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Typ_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The date editors use the same Enter steps. Nothing here depends on the editor's type,
        /// since only the Control cast is used.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzEkspl_Od_1.Data takes Value without a cast, so the date the editor holds is stored as
        /// it is.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.Enabled && !EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.ReadOnly && EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzEkspl_Od_1.Data = EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes DzEkspl_Do_1.Data straight from Value. As with every pair, the Od and Do dates
        /// are written one at a time.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.Enabled && !EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.ReadOnly && EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzEkspl_Do_1.Data = EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzEkspl_Mod.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DzEkspl_2_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzEkspl_2.Data is assigned Value uncast, when the editor is enabled, editable,
        /// user-modified and BindControls is on.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzEkspl_2_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzEkspl_2_Data.Enabled && !EdittableOpcjeAutoOper_2_DzEkspl_2_Data.ReadOnly && EdittableOpcjeAutoOper_2_DzEkspl_2_Data.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzEkspl_2.Data = EdittableOpcjeAutoOper_2_DzEkspl_2_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzEkspl_2_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Dostawca_Od_1.Konto_anal_ is written from (int)Value: 10023 stays 10023, and a
        /// fractional 10023.4 is stored as 10023.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes Dostawca_Od_1_1.Konto_anal_ with the same truncating cast.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Dostawca_Mod.Tak_Nie_P_String takes Text as typed.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Integer write-back to Dostawca_2.Konto_anal_.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.Enabled && !EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.ReadOnly && EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Dostawca_2.Konto_anal_ = (int)EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP_Od_1.SySlownik takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik = EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes SyRodzWNP_Od_1_1.SySlownik from Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik = EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP_Mod.Tak_Nie_P_String gets Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyRodzWNP_2.SySlownik is written from Text when the guards hold.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.Enabled && !EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.ReadOnly && EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik = EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPNetto.Tak_Nie_P_String takes Text; this single editor has no Od, Do or _2 companions.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_WPWsp_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPWsp is the one plain NumberEditor written without an (int) cast, so a typed 0.75 is
        /// stored as 0.75 and not truncated to 0.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_WPWsp_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_WPWsp.Enabled && !EdittableOpcjeAutoOper_2_WPWsp.ReadOnly && EdittableOpcjeAutoOper_2_WPWsp.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.WPWsp = EdittableOpcjeAutoOper_2_WPWsp.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_WPWsp;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmZero.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.UmZero.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_LiczUmAm1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// LiczUmAm1 is a string member of the record itself, assigned Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_LiczUmAm1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_LiczUmAm1.Enabled && !EdittableOpcjeAutoOper_2_LiczUmAm1.ReadOnly && EdittableOpcjeAutoOper_2_LiczUmAm1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.LiczUmAm1 = EdittableOpcjeAutoOper_2_LiczUmAm1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_LiczUmAm1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// LiczUmAm_Mod.Tak_Nie_P_String takes the editor's Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_LiczUmAm2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// LiczUmAm2 takes Text directly, completing the _1, Mod, _2 trio.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_LiczUmAm2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_LiczUmAm2.Enabled && !EdittableOpcjeAutoOper_2_LiczUmAm2.ReadOnly && EdittableOpcjeAutoOper_2_LiczUmAm2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.LiczUmAm2 = EdittableOpcjeAutoOper_2_LiczUmAm2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_LiczUmAm2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_RachBilPod_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// RachBilPod_1 is assigned Text as typed.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_RachBilPod_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_RachBilPod_1.Enabled && !EdittableOpcjeAutoOper_2_RachBilPod_1.ReadOnly && EdittableOpcjeAutoOper_2_RachBilPod_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.RachBilPod_1 = EdittableOpcjeAutoOper_2_RachBilPod_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_RachBilPod_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// RachBilPod_Mod.Tak_Nie_P_String gets Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_RachBilPod_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// RachBilPod_2 receives Text when BindControls is on and the editor is enabled, editable
        /// and user-modified.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_RachBilPod_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_RachBilPod_2.Enabled && !EdittableOpcjeAutoOper_2_RachBilPod_2.ReadOnly && EdittableOpcjeAutoOper_2_RachBilPod_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.RachBilPod_2 = EdittableOpcjeAutoOper_2_RachBilPod_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_RachBilPod_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaBil_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaBil_1 takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaBil_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaBil_1.Enabled && !EdittableOpcjeAutoOper_2_MetodaBil_1.ReadOnly && EdittableOpcjeAutoOper_2_MetodaBil_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaBil_1 = EdittableOpcjeAutoOper_2_MetodaBil_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaBil_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaBil_Mod.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaBil_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaBil_2 is assigned Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaBil_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaBil_2.Enabled && !EdittableOpcjeAutoOper_2_MetodaBil_2.ReadOnly && EdittableOpcjeAutoOper_2_MetodaBil_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaBil_2 = EdittableOpcjeAutoOper_2_MetodaBil_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaBil_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaPod_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaPod_1 takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaPod_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaPod_1.Enabled && !EdittableOpcjeAutoOper_2_MetodaPod_1.ReadOnly && EdittableOpcjeAutoOper_2_MetodaPod_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaPod_1 = EdittableOpcjeAutoOper_2_MetodaPod_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaPod_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaPod_Mod.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_MetodaPod_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// MetodaPod_2 is assigned Text, then the shared bookkeeping runs.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_MetodaPod_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_MetodaPod_2.Enabled && !EdittableOpcjeAutoOper_2_MetodaPod_2.ReadOnly && EdittableOpcjeAutoOper_2_MetodaPod_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.MetodaPod_2 = EdittableOpcjeAutoOper_2_MetodaPod_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_MetodaPod_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstBil_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstBil_1 takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstBil_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstBil_1.Enabled && !EdittableOpcjeAutoOper_2_StopaUstBil_1.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstBil_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstBil_1 = EdittableOpcjeAutoOper_2_StopaUstBil_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstBil_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstBil_Mod.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstBil_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstBil_2 is assigned Text when all guards pass.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstBil_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstBil_2.Enabled && !EdittableOpcjeAutoOper_2_StopaUstBil_2.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstBil_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstBil_2 = EdittableOpcjeAutoOper_2_StopaUstBil_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstBil_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstPod_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstPod_1 takes Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstPod_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstPod_1.Enabled && !EdittableOpcjeAutoOper_2_StopaUstPod_1.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstPod_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstPod_1 = EdittableOpcjeAutoOper_2_StopaUstPod_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstPod_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstPod_Mod.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaUstPod_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaUstPod_2 is assigned Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaUstPod_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaUstPod_2.Enabled && !EdittableOpcjeAutoOper_2_StopaUstPod_2.ReadOnly && EdittableOpcjeAutoOper_2_StopaUstPod_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaUstPod_2 = EdittableOpcjeAutoOper_2_StopaUstPod_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaUstPod_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The S_Procent editors enter the same way as the integer editors. Only their write-back
        /// differs.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaBil_Od_1.S_Procent takes Value with no cast, so 18.5 stays 18.5. Compare the
        /// Konto_anal_ handlers, where (int) would store 18.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent = EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes StopaBil_Do_1.S_Procent uncast, keeping any fractional part.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent = EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaBil_Mod.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaBil_2.S_Procent is assigned Value directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaBil_2.S_Procent = EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaPod_Od_1.S_Procent takes Value uncast.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent = EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes StopaPod_Do_1.S_Procent without conversion.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent = EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaPod_Mod.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// StopaPod_2.S_Procent is assigned Value directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.StopaPod_2.S_Procent = EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesBilWNP_Od_1.S_Procent takes Value uncast, so a fractional entry is stored as
        /// entered.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent = EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes IloMiesBilWNP_Do_1.S_Procent without conversion.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent = EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesBilMod.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesBilWNP_2.S_Procent is assigned Value directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent = EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesPodWNP_Od_1.S_Procent takes Value uncast.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent = EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Writes IloMiesPodWNP_Do_1.S_Procent without conversion.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent = EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesPodMod.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// IloMiesPodWNP_2.S_Procent is assigned Value directly, the last of the S_Procent
        /// write-backs.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Enabled && !EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.ReadOnly && EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent = EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Row-level handler that initializes the task record for this row. It uses the RowNumber
        /// field set by the owner, not any InitializeData argument.
        /// </summary>
        private void Browse_OpcjeAutoOper_2TableRow_Enter(object sender, EventArgs e)
        {
            // Runs only while dbInit is false and the task form contains focus. If the owner set
            // RowNumber to 3, TaskRecordInitialize(3) is called; with dbInit true or focus outside
            // the task form, nothing happens.
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        private void EdittableOpcjeAutoOper_2_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Rok.Rok takes (int)Value: a typed 2024 is stored as 2024. Its InitializeData counterpart
        /// widened the stored year with (decimal).
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Rok_Rok_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Rok_Rok.Enabled && !EdittableOpcjeAutoOper_2_Rok_Rok.ReadOnly && EdittableOpcjeAutoOper_2_Rok_Rok.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Rok.Rok = (int)EdittableOpcjeAutoOper_2_Rok_Rok.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Rok_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Mies_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Mies.Miesiac is written with the truncating int cast, so 7 stays 7 and 7.9 becomes 7.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Mies_Miesiac_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Mies_Miesiac.Enabled && !EdittableOpcjeAutoOper_2_Mies_Miesiac.ReadOnly && EdittableOpcjeAutoOper_2_Mies_Miesiac.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Mies.Miesiac = (int)EdittableOpcjeAutoOper_2_Mies_Miesiac.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Mies_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrOpcji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrOpcji, a direct member of the record, takes (int)Value.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrOpcji_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrOpcji.Enabled && !EdittableOpcjeAutoOper_2_NrOpcji.ReadOnly && EdittableOpcjeAutoOper_2_NrOpcji.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrOpcji = (int)EdittableOpcjeAutoOper_2_NrOpcji.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrOpcji;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// ST.Tak_Nie_P_String receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_ST_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.ST.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_ST_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WNP.Tak_Nie_P_String receives Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.WNP.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Przychody.Tak_Nie_P_String is assigned Text.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Enabled && !EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.ReadOnly && EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Przychody.Tak_Nie_P_String = EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDok_1.SY_dokumentu_Z takes Text as typed; it is text, unlike the integer NR_dokumentu
        /// fields.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Enabled && !EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.ReadOnly && EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z = EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyDok_2.SY_dokumentu_Z is assigned Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Enabled && !EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.ReadOnly && EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z = EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrDok_1.NR_dokumentu takes (int)Value, so a document number 1500.6 is stored as 1500.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Enabled && !EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.ReadOnly && EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu = (int)EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Integer write-back to NrDok_2.NR_dokumentu.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Enabled && !EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.ReadOnly && EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu = (int)EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrDok_End_1.NR_dokumentu takes (int)Value.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Enabled && !EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.ReadOnly && EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu = (int)EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrDok_End_2.NR_dokumentu is written with the same truncating cast.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Enabled && !EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.ReadOnly && EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu = (int)EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DzReal_1_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzReal_1.Data is assigned Value without a cast.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzReal_1_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzReal_1_Data.Enabled && !EdittableOpcjeAutoOper_2_DzReal_1_Data.ReadOnly && EdittableOpcjeAutoOper_2_DzReal_1_Data.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzReal_1.Data = EdittableOpcjeAutoOper_2_DzReal_1_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzReal_1_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DzReal_2_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DzReal_2.Data takes Value directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DzReal_2_Data_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DzReal_2_Data.Enabled && !EdittableOpcjeAutoOper_2_DzReal_2_Data.ReadOnly && EdittableOpcjeAutoOper_2_DzReal_2_Data.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DzReal_2.Data = EdittableOpcjeAutoOper_2_DzReal_2_Data.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DzReal_2_Data;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Tresc1_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Tresc1_1, a string member of the record itself, takes Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Tresc1_1_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Tresc1_1.Enabled && !EdittableOpcjeAutoOper_2_Tresc1_1.ReadOnly && EdittableOpcjeAutoOper_2_Tresc1_1.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Tresc1_1 = EdittableOpcjeAutoOper_2_Tresc1_1.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Tresc1_1;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_Tresc1_2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Tresc1_2 is assigned Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_Tresc1_2_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_Tresc1_2.Enabled && !EdittableOpcjeAutoOper_2_Tresc1_2.ReadOnly && EdittableOpcjeAutoOper_2_Tresc1_2.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.Tresc1_2 = EdittableOpcjeAutoOper_2_Tresc1_2.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_Tresc1_2;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_KRST_Od_1_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// KRST_Od_1.KRST takes (int)Value.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_KRST_Od_1_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Enabled && !EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.ReadOnly && EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.KRST_Od_1.KRST = (int)EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_KRST_Od_1_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_KRST_Do_1_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// KRST_Do_1.KRST is written with the truncating int cast, independently of its Od partner.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_KRST_Do_1_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Enabled && !EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.ReadOnly && EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.KRST_Do_1.KRST = (int)EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_KRST_Do_1_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_KRST_2_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// KRST_2.KRST takes (int)Value.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_KRST_2_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_KRST_2_KRST.Enabled && !EdittableOpcjeAutoOper_2_KRST_2_KRST.ReadOnly && EdittableOpcjeAutoOper_2_KRST_2_KRST.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.KRST_2.KRST = (int)EdittableOpcjeAutoOper_2_KRST_2_KRST.Value;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_KRST_2_KRST;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_DSP_2_DSP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// DSP_2.DSP receives Text unchanged.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_DSP_2_DSP_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_DSP_2_DSP.Enabled && !EdittableOpcjeAutoOper_2_DSP_2_DSP.ReadOnly && EdittableOpcjeAutoOper_2_DSP_2_DSP.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.DSP_2.DSP = EdittableOpcjeAutoOper_2_DSP_2_DSP.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_DSP_2_DSP;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrInw_Od_1.S_Indeks takes Text as typed, so leading zeros are kept.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Enabled && !EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.ReadOnly && EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks = EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrInw_Do_1.S_Indeks is assigned Text directly.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Enabled && !EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.ReadOnly && EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks = EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrInw_Start_2.S_Indeks takes Text. As in every Validated handler, ExecuteFlow runs
        /// afterwards whether or not the value was written.
        /// </summary>
        private void EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Enabled && !EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.ReadOnly && EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.IsUserModified)
                parentTask.tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks = EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Text;
            parentTask.executionControl.PreviousControl = EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
        }
    }
}
