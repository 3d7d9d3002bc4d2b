/*
 * Runs a modal pass over every tableAMNKaSTra row that matches filter values read from
 * parent.parent. For each row it adds WPBrutto or UmNarast to running totals on parent, choosing
 * the totals by KRST, by the first character of KRST's formatted text, by SyRodzWNP and by
 * WskRozchCa. Run creates the ExecutionControl and shows the dialog, and InitializeForm does the
 * work: InitDatabase builds the queries, then a loop calls RowLoadData, RowInitialize, RowContent
 * and RowFinalize for rows 0, 1, 2 and so on, writing back according to the current mode. For each
 * row a second table, tableROB_OpcjeLink24, is looked up by KRST and NrInw; the result sets
 * v_jest_w_opcji, which limits which rows count when parent.parent.v_Czy_Opcja is set. Keys go
 * through ProcessKeys, and field change events call BindControls to refresh the two editors.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using System;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
    /// <summary>
    /// One instance owns both tables, their data sources and the execution state for a single pass,
    /// and Terminate resets them at the end.
    /// </summary>
    public class _6_12_20_01 : Form
    {

        // Lokalne stringi
        private const string format_v_1_znak = "X";
        /// <summary>
        /// Language.Str and Language.ValBool use this format when v_jest_w_opcji_String converts
        /// the bool flag to and from text.
        /// </summary>
        private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";

        // Procedury obsługi zdarzeń
        public event EventHandler eventUpdate_v_1_znak;
        /// <summary>
        /// Both events fire only when a setter actually changes the stored value, and
        /// RegisterUpdateHandlers connects both of them to BindControls.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_w_opcji;

        // Obiekty wymagane do prawidłowego uruchomienia programu
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, where it receives a getter, a setter, a raw setter and a dirty
        /// check for each variable and table column.
        /// </summary>
        public FieldStack reflect;

        // Obiekty modelu danych
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Lookup table: for each tableAMNKaSTra record, one row is read from it by matching KRST
        /// and NrInw, and whether a row is found decides v_jest_w_opcji.
        /// </summary>
        public TableROB_Opcje tableROB_OpcjeLink24 = new TableROB_Opcje();

        // Zmienne globalne
        public string field_v_1_znak = Language.ZeroStr("", format_v_1_znak);
        /// <summary>
        /// The setters raise these dirty flags and ResetDirty clears them after each row load;
        /// field_v_jest_w_opcji is the backing store of v_jest_w_opcji.
        /// </summary>
        public bool isDirty_v_1_znak, field_v_jest_w_opcji, isDirty_v_jest_w_opcji;

        // Procedury dostępowe
        public virtual string Formatv_1_znak
        {
            get
            {
                return format_v_1_znak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_1_znak
        {
            get
            {
                return field_v_1_znak;
            }
            set
            {
                // The incoming value is normalized before the comparison, so an input that
                // normalizes to the current text counts as no change: the dirty flag stays as it
                // is and no event fires.
                if (field_v_1_znak != Language.ZeroStr(value, format_v_1_znak))
                {
                    field_v_1_znak = Language.ZeroStr(value, format_v_1_znak);
                    isDirty_v_1_znak = true;
                    // The event fires after the field and the dirty flag are updated, so handlers
                    // such as BindControls see the new value.
                    eventUpdate_v_1_znak?.Invoke(this, null);
                }
            }
        }

        public virtual string Formatv_jest_w_opcji
        {
            get
            {
                return format_v_jest_w_opcji;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_w_opcji
        {
            get
            {
                return field_v_jest_w_opcji;
            }
            set
            {
                // Equal values are ignored, so the repeated assignments in
                // LoadTableRow24tableROB_Opcje and DataInitialize raise the event only when the
                // flag flips.
                if (!(field_v_jest_w_opcji == value))
                {
                    field_v_jest_w_opcji = value;
                    isDirty_v_jest_w_opcji = true;
                    eventUpdate_v_jest_w_opcji?.Invoke(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_w_opcji_String
        {
            get
            {
                return Language.Str(field_v_jest_w_opcji, format_v_jest_w_opcji);
            }
            set
            {
                // The assignment goes through the bool property, so text that parses to the
                // current value raises no event.
                v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji);
            }
        }

        // Kontrolki interfejsu użytkownika
        private IContainer components;
        public NumberEditor EdittableAMNKaSTra_KRST;
        public TextEditor EdittableAMNKaSTra_NrInw;
        /// <summary>
        /// These off-screen park controls sit before and after the editors in tab order.
        /// RowInitialize hides recordInitControl, and when focus reaches recordFinalizeControl,
        /// PerformGUI wraps it back to the start.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        // Zmienne lokalne
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Row source for the main query built in InitDatabase. It is null until then and null
        /// again after Terminate, which is why DataInitialize checks it.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// Lookup source for tableROB_OpcjeLink24; its parameters are bound again and the source
        /// reinitialized for every main row.
        /// </summary>
        private DataEngine DataSource24tableROB_Opcje;
        /// <summary>
        /// Created only in RowFinalize when ESC was the last key and null otherwise, so Terminate,
        /// CloseForm and ProcessKeys call it with the null-conditional operator.
        /// </summary>
        public IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// Leaves parent null. RowInitialize, InitDatabase, RowLoadData and BindControls all
        /// dereference parent.parent, so parent must be assigned before Run.
        /// </summary>
        public _6_12_20_01()
        {
            InitializeComponent();
            // RegisterFields runs after InitializeComponent and builds the FieldStack over tables
            // that already exist as field initializers.
            RegisterFields();
        }

        public _6_12_20_01(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        #region ProcedureHandlers

        #region _UpdateHandlers

        /// <summary>
        /// Runs when tableAMNKaSTra.KRST changes. Part of the lookup key has changed, so the link
        /// row and v_jest_w_opcji are reloaded before the editors are refreshed.
        /// </summary>
        private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow24tableROB_Opcje();
            BindControls();
        }

        /// <summary>
        /// Does the same as the KRST handler when NrInw, the other half of the lookup key, changes.
        /// </summary>
        private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow24tableROB_Opcje();
            BindControls();
        }

        #endregion

        /// <summary>
        /// Queries the link table again with the current KRST and NrInw and copies the first match
        /// into tableROB_OpcjeLink24. Min and Max get the same value, and the filter set in
        /// InitDatabase tests equality against the Min parameters only. Nothing happens until
        /// InitDatabase has created the source.
        /// </summary>
        private void LoadTableRow24tableROB_Opcje()
        {
            if (DataSource24tableROB_Opcje is object)
            {
                DataSource24tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource24tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource24tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource24tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource24tableROB_Opcje.ReinitSource();
            }
            // Only row 0 is read, so when several link rows share the key, only the first one in
            // the source's key order counts.
            if (DataSource24tableROB_Opcje is object)
            {
                if (DataSource24tableROB_Opcje.HasRow(0))
                {
                    DataRowView row = DataSource24tableROB_Opcje.ReadRow(0);
                    tableROB_OpcjeLink24.ReadIdentity(row);
                    tableROB_OpcjeLink24.ReadKRST(row);
                    tableROB_OpcjeLink24.ReadNrInw(row);
                    // When the flag changes, setting it raises eventUpdate_v_jest_w_opcji, which
                    // calls BindControls while the handlers are registered.
                    v_jest_w_opcji = true;
                }
                else
                {
                    // With no match the identity is reset and the link fields are cleared through
                    // KRST.KRST and NrInw.S_Indeks, whose change events are also connected to
                    // BindControls.
                    tableROB_OpcjeLink24.ResetIdentity();
                    tableROB_OpcjeLink24.KRST.KRST = 0;
                    tableROB_OpcjeLink24.NrInw.S_Indeks = "";
                    v_jest_w_opcji = false;
                }
            }
        }

        /// <summary>
        /// Most field events only refresh the editors, but changes to KRST and NrInw also rerun the
        /// option lookup. This list must stay in step with UnregisterUpdateHandlers: adding a
        /// delegate to a C# event twice makes it run twice for each change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventUpdate_v_1_znak += BindControls;
            tableAMNKaSTra.eventUpdate_Rok += BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
            tableAMNKaSTra.eventUpdate_SyZak += BindControls;
            tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
            tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
            tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
            tableAMNKaSTra.eventUpdate_SyStan += BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
            eventUpdate_v_jest_w_opcji += BindControls;
            tableROB_OpcjeLink24.KRST.eventUpdate_KRST += BindControls;
            tableROB_OpcjeLink24.NrInw.eventUpdate_S_Indeks += BindControls;
        }

        /// <summary>
        /// Removes exactly the handlers added above. DataInitialize calls it before reading a row,
        /// so the many field assignments don't each trigger a lookup and a rebind.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            eventUpdate_v_1_znak -= BindControls;
            tableAMNKaSTra.eventUpdate_Rok -= BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
            tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
            tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
            tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
            eventUpdate_v_jest_w_opcji -= BindControls;
            tableROB_OpcjeLink24.KRST.eventUpdate_KRST -= BindControls;
            tableROB_OpcjeLink24.NrInw.eventUpdate_S_Indeks -= BindControls;
        }

        #endregion

        #region FieldHandlers

        /// <summary>
        /// Each Register call gives a display name, a type, a getter, a setter that goes through
        /// the property and raises change events, a raw setter that writes the backing field
        /// directly, and a dirty check. The table objects register their own columns on the same
        /// FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            reflect.Register("v-1 znak", null, typeof(string), () => v_1_znak, (val) => v_1_znak = (string)val, (val) => field_v_1_znak = (string)val, () => isDirty_v_1_znak);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            reflect.Register("v-jest w opcji", null, typeof(bool), () => v_jest_w_opcji, (val) => v_jest_w_opcji = (bool)val, (val) => field_v_jest_w_opcji = (bool)val, () => isDirty_v_jest_w_opcji);
            tableROB_OpcjeLink24.RegisterKRST(reflect);
            tableROB_OpcjeLink24.RegisterNrInw(reflect);
        }

        /// <summary>
        /// Called after every row load, so the dirty flags reflect only changes made after the row
        /// was read.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_1_znak = false;
            isDirty_v_jest_w_opcji = false;
            tableAMNKaSTra.ResetDirty();
            tableROB_OpcjeLink24.ResetDirty();
        }

        #endregion

        /// <summary>
        /// Factory used with the parent Selekcja; it does the same as the one-argument constructor.
        /// </summary>
        public static _6_12_20_01 Provide(Selekcja parentControl)
        {
            _6_12_20_01 decision = new _6_12_20_01(parentControl);
            return decision;
        }

        #region FlowControl

        /// <summary>
        /// Only clears IsActive, and the early return makes a repeated call do nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Resets FinalizeRecord so RowFinalize runs once for this row, then adds this row's
        /// amounts to the totals on parent.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            // When parent.parent.v_Czy_Opcja is false, every row counts. When it is true, only
            // rows found in the option table (v_jest_w_opcji true) count.
            if (!parent.parent.v_Czy_Opcja || (parent.parent.v_Czy_Opcja && v_jest_w_opcji))
            {
                // v_1_znak becomes the first character of KRST formatted with the "#3P0Z0"
                // picture. The single-character comparisons below, including the one against a
                // space, depend on that formatting.
                v_1_znak = KMPRuntime.Lang.Strings.LeftSubstring(Language.Str(tableAMNKaSTra.KRST, "#3P0Z0"), 1);
                // v_1_02_6 gets WPBrutto only when the first character is 0 or a space and the
                // trimmed SyRodzWNP is empty.
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "0") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, " "))
                {
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                    {
                        parent.v_1_02_6.S_Kwota = parent.v_1_02_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                    }
                }
                // The conditions are separate ifs, not else-ifs, so one row can feed several
                // totals. Example: KRST 491 lies within 300..699 and also equals 491, so its
                // WPBrutto is added to both v_1_10_6 and v_1_11_6, plus any total chosen by its
                // first character.
                if (tableAMNKaSTra.KRST == 11L || tableAMNKaSTra.KRST == 20L || tableAMNKaSTra.KRST == 21L)
                {
                    parent.v_1_03_6.S_Kwota = parent.v_1_03_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "1"))
                {
                    parent.v_1_05_6.S_Kwota = parent.v_1_05_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                // KRST 110 or 122 goes to v_1_06_6, separately from the first-character test for
                // "1" above.
                if (tableAMNKaSTra.KRST == 110L || tableAMNKaSTra.KRST == 122L)
                {
                    parent.v_1_06_6.S_Kwota = parent.v_1_06_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "2"))
                {
                    parent.v_1_08_6.S_Kwota = parent.v_1_08_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (tableAMNKaSTra.KRST == 226L)
                {
                    parent.v_1_09_6.S_Kwota = parent.v_1_09_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Numbers.IsInRange(tableAMNKaSTra.KRST, 300m, 699m))
                {
                    parent.v_1_10_6.S_Kwota = parent.v_1_10_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (tableAMNKaSTra.KRST == 491L)
                {
                    parent.v_1_11_6.S_Kwota = parent.v_1_11_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "7"))
                {
                    parent.v_1_12_6.S_Kwota = parent.v_1_12_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "8"))
                {
                    parent.v_1_13_6.S_Kwota = parent.v_1_13_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "9"))
                {
                    parent.v_1_14_6.S_Kwota = parent.v_1_14_6.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (tableAMNKaSTra.KRST == 220L || tableAMNKaSTra.KRST == 223L)
                {
                    parent.v_1_15_1.S_Kwota = parent.v_1_15_1.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                if (tableAMNKaSTra.KRST == 225L)
                {
                    parent.v_1_16_1.S_Kwota = parent.v_1_16_1.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                // This mirrors the blank-SyRodzWNP tests: a row with KRST 0 and a non-blank
                // SyRodzWNP goes to v_1_24_1.
                if (tableAMNKaSTra.KRST == 0L && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                {
                    parent.v_1_24_1.S_Kwota = parent.v_1_24_1.S_Kwota + tableAMNKaSTra.WPBrutto;
                }
                // From here on, UmNarast rather than WPBrutto is summed into the v_1_1_0_1_*
                // totals, using the same character and KRST tests, some of which also require
                // WskRozchCa to be false.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                {
                    parent.v_1_1_0_1_1.S_Kwota = parent.v_1_1_0_1_1.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "0") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, " "))
                {
                    if (!tableAMNKaSTra.WskRozchCa && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                    {
                        parent.v_1_1_0_1_2.S_Kwota = parent.v_1_1_0_1_2.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "1"))
                {
                    parent.v_1_1_0_1_3.S_Kwota = parent.v_1_1_0_1_3.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "2") && !tableAMNKaSTra.WskRozchCa)
                {
                    parent.v_1_1_0_1_4.S_Kwota = parent.v_1_1_0_1_4.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                if (tableAMNKaSTra.KRST == 226L && !tableAMNKaSTra.WskRozchCa)
                {
                    parent.v_1_1_0_1_5.S_Kwota = parent.v_1_1_0_1_5.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                // First characters 3, 4, 5 and 6 all add to one shared total.
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "3") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "4") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "5") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "6"))
                {
                    parent.v_1_1_0_1_6.S_Kwota = parent.v_1_1_0_1_6.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "7"))
                {
                    parent.v_1_1_0_1_7.S_Kwota = parent.v_1_1_0_1_7.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "8") && !tableAMNKaSTra.WskRozchCa)
                {
                    parent.v_1_1_0_1_8.S_Kwota = parent.v_1_1_0_1_8.S_Kwota + tableAMNKaSTra.UmNarast;
                }
                // The v_1_1_0_2_* block repeats the v_1_1_0_1_* tests, but only for rows whose
                // UmNarast equals WPBrutto. Example: WPBrutto 1000 with UmNarast 1000 adds 1000 to
                // the matching total in both blocks, while UmNarast 999 adds only to the first
                // block.
                if (tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast)
                {
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                    {
                        parent.v_1_1_0_2_1.S_Kwota = parent.v_1_1_0_2_1.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "0") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, " "))
                    {
                        if (!tableAMNKaSTra.WskRozchCa && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), ""))
                        {
                            parent.v_1_1_0_2_2.S_Kwota = parent.v_1_1_0_2_2.S_Kwota + tableAMNKaSTra.UmNarast;
                        }
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "1"))
                    {
                        parent.v_1_1_0_2_3.S_Kwota = parent.v_1_1_0_2_3.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "2") && !tableAMNKaSTra.WskRozchCa)
                    {
                        parent.v_1_1_0_2_4.S_Kwota = parent.v_1_1_0_2_4.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (tableAMNKaSTra.KRST == 226L && !tableAMNKaSTra.WskRozchCa)
                    {
                        parent.v_1_1_0_2_5.S_Kwota = parent.v_1_1_0_2_5.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "3") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "4") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "5") || KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "6"))
                    {
                        parent.v_1_1_0_2_6.S_Kwota = parent.v_1_1_0_2_6.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "7"))
                    {
                        parent.v_1_1_0_2_7.S_Kwota = parent.v_1_1_0_2_7.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(v_1_znak, "8") && !tableAMNKaSTra.WskRozchCa)
                    {
                        parent.v_1_1_0_2_8.S_Kwota = parent.v_1_1_0_2_8.S_Kwota + tableAMNKaSTra.UmNarast;
                    }
                }
                // This flag stays true across rows once it is set. A row sets it if it has KRST 0
                // and a blank SyRodzWNP, or a KRST of 900 or more. For example, KRST 950 sets it,
                // while KRST 899 with a non-blank SyRodzWNP does not.
                parent.v_jest_Gr_0_9 = (parent.v_jest_Gr_0_9) || (tableAMNKaSTra.KRST == 0L && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.SyRodzWNP), "")) || !(tableAMNKaSTra.KRST < 900L);
            }
            // Drains pending keys so that keys typed during processing are handled between rows.
            ProcessKeys(true);
        }

        /// <summary>
        /// Does no per-row work beyond handling pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord guard makes this run once per row, even though Terminate also calls
        /// it.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // If ESC was the last key, the decision dialog asks whether to stop, starting from the
            // current flag value. The answer is stored in parent.parent.v_Czy_nacis_ESC, which
            // RowLoadData checks to end the row loop.
            if (KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Nacisnieto ESC.&Przerwac?", parent.parent.v_Czy_nacis_ESC);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,KRST,NrInw,SyRodzWNP,WPBrutto,WskRozchCa,UmNarast,SyStan,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,DzEkspl,SyTyp");
            tableAMNKaSTra.CreateTable();
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (WskRozchCa = @WskRozchCaMin) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (DzEkspl >= @DzEksplMin) AND (DzEkspl <= @DzEksplMax) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax)))");
            // The custom sort is used when one is set; otherwise the order is the key returned by
            // GetKey(1, true).
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // If GetSource returns null, no parameters are bound and DataInitialize finds no rows,
            // which ends the pass at once.
            if (DataSourcetableAMNKaSTra is object)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_od.S_Indeks));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
                DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMin", tableAMNKaSTra.PrepareWskRozchCa(false));
                DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMax", tableAMNKaSTra.PrepareWskRozchCa(false));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                DataSourcetableAMNKaSTra.AddQuery("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_od.Data));
                DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
                DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                // The main source is initialized once per InitDatabase call, while the lookup
                // source is reinitialized for every row.
                DataSourcetableAMNKaSTra.InitSource();
            }
            tableROB_OpcjeLink24.SetFields("KRST,NrInw");
            tableROB_OpcjeLink24.CreateTable();
            // The lookup matches one KRST and NrInw pair exactly; its parameters are bound later,
            // row by row.
            tableROB_OpcjeLink24.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_OpcjeLink24.SetOrder(tableROB_OpcjeLink24.GetKey(1, true));
            // Only the source is created here. No lookup query runs until
            // LoadTableRow24tableROB_Opcje or DataInitialize binds the parameters.
            DataSource24tableROB_Opcje = tableROB_OpcjeLink24.GetSource();
        }

        /// <summary>
        /// Sets the flow, form-init and terminate callbacks before showing the dialog, and
        /// InitializeForm then drives the whole pass. Handlers are registered first so that field
        /// changes refresh the editors.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating guards against re-entry: CloseForm leads to Close, Close to OnClosed, and
        /// OnClosed calls back here, where the second call returns at once. The steps run in order:
        /// finish the row, deactivate, close the child dialog, detach the handlers, close the form,
        /// then drop both sources and reset their identities.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            ProgiTN_decyzja?.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            DataSource24tableROB_Opcje = null;
            tableROB_OpcjeLink24.ResetIdentity();
        }

        /// <summary>
        /// Sets IsOnClosed before calling Terminate so that CloseForm does not call Close on a form
        /// that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the decision dialog first, then closes this form only if it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            ProgiTN_decyzja?.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// While the pass is active, clicking the form returns focus to the current control.
        /// </summary>
        private void _6_12_20_01_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber with keys disabled. Once the ESC answer in
        /// parent.parent.v_Czy_nacis_ESC is true and a row has already been loaded (CurrentDataRow
        /// is not -1), it returns false without loading, which ends the loop in InitializeForm.
        /// Binding is switched off during DataInitialize so that no refresh happens partway through
        /// the read.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool returnValue = false;
            if (parent.parent.v_Czy_nacis_ESC)
            {
                if (executionControl.CurrentDataRow != -1)
                {
                    executionControl.DisableKeys = false;
                    return default;
                }
            }
            executionControl.BindControls = false;
            returnValue = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when the load fails.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (returnValue)
            {
                // On success the editors are refreshed, the dirty flags are cleared so loaded
                // values don't count as edits, and keys are enabled again before a second refresh.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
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
        /// Fills tableAMNKaSTra from row RowNumber, or with blank values in create mode, and reruns
        /// the option lookup, with the update handlers detached the whole time. Every exit path
        /// registers them again, and a false result means no row, which ends the pass.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableAMNKaSTra.ResetIdentity();
                tableROB_OpcjeLink24.ResetIdentity();
                // With no source, or no row at RowNumber, the identities stay reset and false is
                // returned.
                if (DataSourcetableAMNKaSTra is null)
                {
                    RegisterUpdateHandlers();
                    return default;
                }
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return default;
                }
                DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(row);
                tableAMNKaSTra.ReadRok(row);
                tableAMNKaSTra.ReadMiesiac(row);
                tableAMNKaSTra.ReadSyZak(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadNrInw(row);
                tableAMNKaSTra.ReadSyRodzWNP(row);
                tableAMNKaSTra.ReadWPBrutto(row);
                tableAMNKaSTra.ReadWskRozchCa(row);
                tableAMNKaSTra.ReadUmNarast(row);
                tableAMNKaSTra.ReadSyStan(row);
                tableAMNKaSTra.ReadSyRoMaj(row);
                tableAMNKaSTra.ReadSyGrRoMaj(row);
                tableAMNKaSTra.ReadSyGoWy(row);
                tableAMNKaSTra.ReadSyRodzDz(row);
                tableAMNKaSTra.ReadDzEkspl(row);
                tableAMNKaSTra.ReadSyTyp(row);
                // The same lookup as LoadTableRow24tableROB_Opcje is written out here, because the
                // handlers are detached and reading KRST and NrInw did not trigger it.
                if (DataSource24tableROB_Opcje is object)
                {
                    DataSource24tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource24tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource24tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource24tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource24tableROB_Opcje.ReinitSource();
                }
                if (DataSource24tableROB_Opcje is object)
                {
                    if (DataSource24tableROB_Opcje.HasRow(0))
                    {
                        DataRowView row24 = DataSource24tableROB_Opcje.ReadRow(0);
                        tableROB_OpcjeLink24.ReadIdentity(row24);
                        tableROB_OpcjeLink24.ReadKRST(row24);
                        tableROB_OpcjeLink24.ReadNrInw(row24);
                        v_jest_w_opcji = true;
                    }
                    else
                    {
                        tableROB_OpcjeLink24.ResetIdentity();
                        tableROB_OpcjeLink24.KRST.KRST = 0;
                        tableROB_OpcjeLink24.NrInw.S_Indeks = "";
                        v_jest_w_opcji = false;
                    }
                }
            }
            else
            {
                // In create mode the fields get zero, empty or Dates.InitialDate values, and the
                // lookup runs against KRST 0 and an empty NrInw. This branch always returns true,
                // so the row loop does not stop for lack of data.
                tableAMNKaSTra.ResetIdentity();
                tableROB_OpcjeLink24.ResetIdentity();
                tableAMNKaSTra.Rok = 0L;
                tableAMNKaSTra.Miesiac = 0L;
                tableAMNKaSTra.SyZak = 0L;
                tableAMNKaSTra.KRST = 0L;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.WPBrutto = 0m;
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.UmNarast = 0m;
                tableAMNKaSTra.SyStan = 0L;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                tableAMNKaSTra.SyTyp = "";
                if (DataSource24tableROB_Opcje is object)
                {
                    DataSource24tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource24tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink24.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource24tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource24tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink24.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource24tableROB_Opcje.ReinitSource();
                }
                if (DataSource24tableROB_Opcje is object)
                {
                    if (DataSource24tableROB_Opcje.HasRow(0))
                    {
                        DataRowView dataRowView = DataSource24tableROB_Opcje.ReadRow(0);
                        tableROB_OpcjeLink24.ReadIdentity(dataRowView);
                        tableROB_OpcjeLink24.ReadKRST(dataRowView);
                        tableROB_OpcjeLink24.ReadNrInw(dataRowView);
                        v_jest_w_opcji = true;
                    }
                    else
                    {
                        tableROB_OpcjeLink24.ResetIdentity();
                        tableROB_OpcjeLink24.KRST.KRST = 0;
                        tableROB_OpcjeLink24.NrInw.S_Indeks = "";
                        v_jest_w_opcji = false;
                    }
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key per call and then calls itself, draining the buffer. It stops
        /// when the buffer is empty, when keys are not accepted, or when NextField moves focus with
        /// sendKeyBack false, which returns true. The child decision dialog sees the key first, and
        /// each handled key is set to null so later checks and the resend skip it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                ProgiTN_decyzja?.ProcessKeys(sendKeyBack);
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    // When the form can't accept keys, the pending keys are discarded and the
                    // recursion ends.
                    Keyboard.KeyClear();
                    return default;
                }
                executionControl.DisableKeys = true;
                // The buffer is peeked before it is pooled, so an empty buffer returns without
                // consuming anything.
                string theKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(theKey))
                {
                    return default;
                }
                theKey = Keyboard.PoolKeyBuffer();
                // The application-wide handler gets the key first. If it handles it, every
                // form-level check below sees null.
                if (Main_Program.Main_Program.This.ProcessKeys(theKey, this))
                {
                    theKey = null;
                }
                if (Keyboard.IsEventKey(theKey, EventDefs.EventClose))
                {
                    Terminate();
                    theKey = null;
                }
                // Cancel and ViewRefresh both rebuild the queries and reload row 0, and the form
                // terminates if that row cannot be loaded.
                if (Keyboard.IsEventKey(theKey, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    theKey = null;
                }
                if (Keyboard.IsEventKey(theKey, EventDefs.EventExit))
                {
                    Terminate();
                    theKey = null;
                }
                if (Keyboard.IsEventKey(theKey, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    theKey = null;
                }
                // If the active control does not use the key itself, a Shift+Tab moves focus back.
                if ((Keyboard.IsEventKey(theKey, EventDefs.EventPreviousField)))
                {
                    if (!Keyboard.AcceptsKey(theKey, this.ActiveControl))
                        Keyboard.SendShiftTabKey();
                    theKey = null;
                }
                // Moves to the next control, returning true only when the move succeeded and the
                // caller is not sending keys back.
                if ((Keyboard.IsEventKey(theKey, EventDefs.EventNextField)))
                {
                    if (!Keyboard.AcceptsKey(theKey, this.ActiveControl))
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                            return true;
                    theKey = null;
                }
                // Any key left over goes through the global handler, and when sendKeyBack is true
                // whatever remains is sent back as keystrokes.
                theKey = GlobalEventHandler.HandleGlobalEvents(theKey);
                if (sendKeyBack && theKey != null)
                {
                    Keyboard.SendKeys(theKey);
                }
            }
            finally
            {
                // DisableKeys is cleared on every exit from the try block, including the early
                // returns.
                executionControl.DisableKeys = false;
            }
            // The recursive call is reached only after a key was taken from the buffer.
            ProcessKeys(sendKeyBack);
            return default;
        }

        /// <summary>
        /// Registers on FormStack and builds the queries, then for rows 0, 1, 2 and so on runs
        /// initialize, content and finalize and writes back according to the current mode. The link
        /// table is updated in every mode. When RowLoadData returns false, the form terminates,
        /// leaves FormStack and closes if it is still visible.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            var RowNumber = 0;
            while (RowLoadData(RowNumber))
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                    tableROB_OpcjeLink24.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                    tableROB_OpcjeLink24.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                    tableROB_OpcjeLink24.Update();
                }
                // Lets pending UI events run between rows.
                executionControl.ApplicationEvents();
                RowNumber = RowNumber + 1;
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }
        #endregion

        #region GUI

        private void _6_12_20_01_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tab-flow callback: when focus reaches recordFinalizeControl (TabIndex 30), it wraps to
        /// the first control. The inner call passes tabIndex 0, which doesn't match 30, so the
        /// recursion stops after one level.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. The key is queued and
        /// processed without being sent back.
        /// </summary>
        private void _6_12_20_01_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Adapter with the EventHandler signature so that change events can subscribe to the
        /// refresh.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Refreshes both editors from tableAMNKaSTra. It does nothing before Run has created
        /// executionControl, or while RowLoadData has binding switched off. In select mode the
        /// editors are read-only, and the NrInw mask, taken from the trimmed WzorNrInw on
        /// parent.parent, replaces the designer's mask.
        /// </summary>
        private void BindControls()
        {
            if (executionControl is null || !executionControl.BindControls)
            {
                return;
            }
            ControlBox = false;
            EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal value = tableAMNKaSTra.KRST;
            EdittableAMNKaSTra_KRST.SetValueIfDifferent(value);
            EdittableAMNKaSTra_NrInw.Mask = KMPRuntime.Lang.Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw);
            EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
            string txt = tableAMNKaSTra.NrInw;
            EdittableAMNKaSTra_NrInw.SetTextIfDifferent(txt);
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the editor just entered; the status message is cleared only when focus came from
        /// a different control.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A user edit is copied back only when binding is on and the editor is enabled, writable
        /// and user-modified. The cast to long drops any fractional part. The flow then runs from
        /// this control to the newly active one.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if ((EdittableAMNKaSTra_KRST.Enabled) && (EdittableAMNKaSTra_KRST.ReadOnly == false) && (EdittableAMNKaSTra_KRST.IsUserModified))
                {
                    tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
                }
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Uses the same write-back rule for NrInw, taking the editor text unchanged.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if ((EdittableAMNKaSTra_NrInw.Enabled) && (!EdittableAMNKaSTra_NrInw.ReadOnly) && (EdittableAMNKaSTra_NrInw.IsUserModified))
                {
                    tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
                }
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        #endregion

        #region ControlHandlers

        /// <summary>
        /// Runs the flow only when this park control was not already the previous control, so the
        /// entry step is not repeated.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Keys marked by IgnoreNextKey go straight to the default handling. Other keys are queued
        /// and processed, and returning true marks a key as handled so Windows Forms routes it no
        /// further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Designer

        /// <summary>
        /// Standard designer disposal of the components container, followed by the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two editors, at TabIndex 8 and 9, sit between recordInitControl (0) and
        /// recordFinalizeControl (30). Both park controls are placed off-screen at -500,-500, so
        /// they receive focus only through tab order. The KRST editor accepts 0 to 999, and
        /// KeyPreview lets the form's KeyDown handler see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            EdittableAMNKaSTra_KRST = new NumberEditor();
            EdittableAMNKaSTra_NrInw = new TextEditor();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // EdittableAMNKaSTra_KRST
            // 
            EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
            EdittableAMNKaSTra_KRST.Border3DStyle = Border3DStyle.SunkenOuter;
            EdittableAMNKaSTra_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
            EdittableAMNKaSTra_KRST.Location = new Point(30, 13);
            EdittableAMNKaSTra_KRST.Maximum = 999m;
            EdittableAMNKaSTra_KRST.Minimum = 0m;
            EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
            EdittableAMNKaSTra_KRST.TabIndex = 8;
            EdittableAMNKaSTra_KRST.TabStop = true;
            EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_KRST.Enter += EdittableAMNKaSTra_KRST_Enter;
            EdittableAMNKaSTra_KRST.Validated += EdittableAMNKaSTra_KRST_Validated;
            // 
            // EdittableAMNKaSTra_NrInw
            // 
            EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
            EdittableAMNKaSTra_NrInw.Border3DStyle = Border3DStyle.SunkenOuter;
            EdittableAMNKaSTra_NrInw.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
            EdittableAMNKaSTra_NrInw.Location = new Point(85, 13);
            EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
            EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            EdittableAMNKaSTra_NrInw.Size = new Size(91, 15);
            EdittableAMNKaSTra_NrInw.TabIndex = 9;
            EdittableAMNKaSTra_NrInw.TabStop = true;
            EdittableAMNKaSTra_NrInw.Enter += EdittableAMNKaSTra_NrInw_Enter;
            EdittableAMNKaSTra_NrInw.Validated += EdittableAMNKaSTra_NrInw_Validated;
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 30;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // _6_12_20_01
            // 
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(202, 36);
            this.Controls.Add(EdittableAMNKaSTra_NrInw);
            this.Controls.Add(EdittableAMNKaSTra_KRST);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new Point(300, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "_6_12_20_01";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " ";
            this.Click += _6_12_20_01_Click;
            this.Shown += _6_12_20_01_Shown;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
