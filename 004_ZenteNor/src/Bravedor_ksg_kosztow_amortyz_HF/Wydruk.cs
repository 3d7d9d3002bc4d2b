using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using ZenteNor.Bravedor_ksg_kosztow_amortyz_HF;
using RalsaDex;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
    /// <summary>
    /// Form that owns the whole print run: the driving table and its three lookup tables, the group
    /// accumulators, the header text lines, the subtask references and the key loop. Almost every
    /// print step reads or writes state on parent and parent.parent, so the form must be built with
    /// a parent before Run is called.
    /// </summary>
    public class Wydruk : Form
    {
        /// <summary>
        /// Created anew in Run. Most methods read its flags (BindControls, DisableKeys, IsActive,
        /// IsTerminating, FinalizeRecord, CurrentDataRow), so they must not run before Run assigns
        /// it; BindControls is the one method that checks it for null.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of the fields of this form and its tables, built in RegisterFields;
        /// InitializeForm calls its UndoRecordData, RedoRecordData and MemorizeRecordData around
        /// each row's group handlers.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created in Run; report sections are appended to it during the run. Terminate calls
        /// Generate on it and then sets it to null, so the later Generate step in InitializeForm
        /// finds null and is skipped.
        /// </summary>
        public GUIOutputEngine IOPrinter;

        /// <summary>
        /// Driving table: DataInitialize copies one of its rows into these fields per step. Its
        /// SyZak, SyStan and MPKKlucz values feed both the group keys and the lookup queries.
        /// </summary>
        public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
        /// <summary>
        /// Lookup tables filled for the current row: AMSZakl by year and SyZak, AMStanKosz by year,
        /// SyZak and SyStan, SMPK by year and KontoMPK. When a lookup finds no row, its fields are
        /// set to zero or empty.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink16 = new TableAMSZakl();
        public TableAMStanKosz tableAMStanKoszLink22 = new TableAMStanKosz();
        public TableSMPK tableSMPKLink29 = new TableSMPK();

        /// <summary>
        /// Group keys derived from the current row in DataInitialize and in the update handlers;
        /// their dirty flags are what InitializeForm tests to find where one group ends and the
        /// next begins.
        /// </summary>
        private DataSY_zakladu_Z data_vs_SyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_vs_SyStan = new DataKonto_anal_();
        /// <summary>
        /// Amount accumulators in four families (AmBil, AmPod, AmNKUP, AmPB), each with Subs, Synt,
        /// Stan, Zak and Wydr levels. This file zeroes the Synt, Stan and Zak levels at group
        /// boundaries and otherwise only exposes them through the public properties below.
        /// </summary>
        private DataS_Kwota data_v_S_AmBil_Subs = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmBil_Synt = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmBil_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmBil_Zak = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmBil_Wydr = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPod_Subs = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPod_Synt = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPod_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPod_Zak = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPod_Wydr = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmNKUP_Subs = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmNKUP_Synt = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmNKUP_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmNKUP_Zak = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmNKUP_Wydr = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPB_Subs = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPB_Synt = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPB_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPB_Zak = new DataS_Kwota();
        private DataS_Kwota data_v_S_AmPB_Wydr = new DataS_Kwota();

        // Virtual fields declarations 
        private const string format_v_byla_nowa_strona = "X";
        /// <summary>
        /// Set to true by the SyZak group prefix and back to false in TaskInitialize and at the
        /// start of RowInitialize; the setter raises its update event only on a real change.
        /// </summary>
        public bool field_v_byla_nowa_strona = false;
        public bool isDirty_v_byla_nowa_strona = false;
        /// <summary>
        /// Starts as the result of the same Language.ZeroStr call the setter uses, so the stored
        /// value is in the setter's normalized form from the start.
        /// </summary>
        public string field_vLinia1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia1 = false;
        private const string format_vLinia1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_vLinia2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia2 = false;
        private const string format_vLinia2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_vLinia3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia3 = false;
        private const string format_vLinia3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Sums of WartPolis added in RowInitialize at four scopes. vSumaPolis1 is zeroed at each
        /// MPK group start, vSumaPolis2 at each SyStan group start and vSumaPolis3 at each SyZak
        /// group start; vSumaPolisOgolem is never zeroed here, so it runs over the whole print.
        /// </summary>
        private DataS_Kwota data_vSumaPolis1 = new DataS_Kwota();
        private DataS_Kwota data_vSumaPolis2 = new DataS_Kwota();
        private DataS_Kwota data_vSumaPolis3 = new DataS_Kwota();
        private DataS_Kwota data_vSumaPolisOgolem = new DataS_Kwota();

        // Program declarations 
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Subtasks created on demand by Provide(this) followed by Run. A field stays null until
        /// its subtask first runs, and ProcessKeys, Terminate and CloseForm skip the null ones.
        /// Each new Provide replaces the previous reference, so those methods reach only the latest
        /// instance.
        /// </summary>
        public Opcje_wydruku TaskOpcje_wydruku;
        public Ogolem TaskOgolem;
        public DrukStanZakl TaskDrukStanZakl;
        public Sumy TaskSumy;
        public Sumy_KOP TaskSumy_KOP;
        /// <summary>
        /// Shared programs obtained from ClassRepository by interface. They return results through
        /// properties such as RET_Tekst, RET_Linia_1, P_szer_wydruku and Odpowiedz, which the
        /// callers copy back into parent.parent.
        /// </summary>
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        // Database declarations 
        public DataEngine DataSourcetableROB_Rozkosz = null;
        /// <summary>
        /// Sources for the three lookup tables, set in InitDatabase and cleared in Terminate. Every
        /// load path checks them for null, and a null source skips both the query and the fallback
        /// reset for that lookup.
        /// </summary>
        private DataEngine DataSource16tableAMSZakl = null;
        private DataEngine DataSource22tableAMStanKosz = null;
        private DataEngine DataSource29tableSMPK = null;

        // Event declarations 
        public event EventHandler eventUpdate_v_byla_nowa_strona;
        /// <summary>
        /// Raised by the property setters with null EventArgs; RegisterUpdateHandlers attaches
        /// BindControls to each of them.
        /// </summary>
        public event EventHandler eventUpdate_vLinia1;
        public event EventHandler eventUpdate_vLinia2;
        public event EventHandler eventUpdate_vLinia3;

        // GUI declarations 
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only EdittableROB_Rozkosz_MPKKlucz receives data in BindControls; the labels keep the
        /// fixed text set in InitializeComponent.
        /// </summary>
        public KMPRuntime.UI.WideLabel Label_Zaklad;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKKlucz;
        public KMPRuntime.UI.WideLabel Label_Stanowisko;
        public KMPRuntime.UI.WideLabel Label_MPK;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        /// <summary>
        /// Parking controls placed off-screen. recordInitControl is passed to CanAcceptKeys and
        /// hidden in RowInitialize; recordFinalizeControl's tab index is what PerformGUI compares
        /// to detect the end of a record.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        // Methods 
        public Wydruk()
        {
            // Parameterless constructor: builds the controls and registers the fields but leaves
            // parent null, while the print steps dereference parent.parent.
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Constructor used by Provide. parent gives access to parent.v_sa_bledy and to
        /// parent.parent, which holds the print options and the shared counters.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Group key for the SyZak level, holding 0 when P_Zbiorowka is "P". Only a getter is
        /// exposed: callers change the value inside the instance, never the instance itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z vs_SyZak
        {
            get
            {
                return data_vs_SyZak;
            }
        }

        /// <summary>
        /// Group key for the SyStan level, holding 0 when P_Zbiorowka is "P" or "Z".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_SyStan
        {
            get
            {
                return data_vs_SyStan;
            }
        }

        /// <summary>
        /// The getter returns the stored instance itself. DataS_Kwota must be a class, because
        /// writes such as v_S_AmBil_Zak.S_Kwota = 0 through this getter compile, so such writes
        /// change this form's accumulator.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Subs
        {
            get
            {
                return data_v_S_AmBil_Subs;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Synt
        {
            get
            {
                return data_v_S_AmBil_Synt;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Stan
        {
            get
            {
                return data_v_S_AmBil_Stan;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Zak
        {
            get
            {
                return data_v_S_AmBil_Zak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Wydr
        {
            get
            {
                return data_v_S_AmBil_Wydr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Subs
        {
            get
            {
                return data_v_S_AmPod_Subs;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Synt
        {
            get
            {
                return data_v_S_AmPod_Synt;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Stan
        {
            get
            {
                return data_v_S_AmPod_Stan;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Zak
        {
            get
            {
                return data_v_S_AmPod_Zak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Wydr
        {
            get
            {
                return data_v_S_AmPod_Wydr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Subs
        {
            get
            {
                return data_v_S_AmNKUP_Subs;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Synt
        {
            get
            {
                return data_v_S_AmNKUP_Synt;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Stan
        {
            get
            {
                return data_v_S_AmNKUP_Stan;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Zak
        {
            get
            {
                return data_v_S_AmNKUP_Zak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Wydr
        {
            get
            {
                return data_v_S_AmNKUP_Wydr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Subs
        {
            get
            {
                return data_v_S_AmPB_Subs;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Synt
        {
            get
            {
                return data_v_S_AmPB_Synt;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Stan
        {
            get
            {
                return data_v_S_AmPB_Stan;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Zak
        {
            get
            {
                return data_v_S_AmPB_Zak;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Wydr
        {
            get
            {
                return data_v_S_AmPB_Wydr;
            }
        }

        /// <summary>
        /// Mask used to format and parse v_byla_nowa_strona as text.
        /// </summary>
        public virtual string Formatv_byla_nowa_strona
        {
            get
            {
                return format_v_byla_nowa_strona;
            }
        }

        // v_byla_nowa_strona 
        // v_byla_nowa_strona 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_byla_nowa_strona
        {
            get
            {
                return field_v_byla_nowa_strona;
            }
            // Writes only on change: the field, the dirty flag and the event are touched together,
            // so assigning an equal value leaves isDirty_v_byla_nowa_strona as it was.
            set
            {
                if (field_v_byla_nowa_strona != value)
                {
                    field_v_byla_nowa_strona = value;
                    isDirty_v_byla_nowa_strona = true;

                    // Subscribers can be absent, for example while DataInitialize has removed the
                    // BindControls handler, hence the null check before raising.
                    if (eventUpdate_v_byla_nowa_strona != null)
                    {
                        eventUpdate_v_byla_nowa_strona(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_byla_nowa_strona_String
        {
            get
            {
                // Text form produced by Language.Str with the one-character mask.
                return Language.Str(v_byla_nowa_strona, format_v_byla_nowa_strona);
            }
            set
            {
                // Parsed text is assigned through the bool property, so the change check, the
                // dirty flag and the event still apply.
                v_byla_nowa_strona = Language.ValBool(value, format_v_byla_nowa_strona, null, false);
            }
        }

        public virtual string FormatvLinia1
        {
            get
            {
                return format_vLinia1;
            }
        }

        // vLinia1 
        // vLinia1 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia1
        {
            get
            {
                return field_vLinia1;
            }
            // Normalizes value through Language.ZeroStr with format_vLinia1 and compares in that
            // form, so two inputs that normalize to the same text count as no change. The
            // normalization is computed twice: once for the test and once for the store.
            set
            {
                if (field_vLinia1 != Language.ZeroStr(value, format_vLinia1))
                {
                    field_vLinia1 = Language.ZeroStr(value, format_vLinia1);
                    isDirty_vLinia1 = true;

                    if (eventUpdate_vLinia1 != null)
                    {
                        eventUpdate_vLinia1(this, null);
                    }
                }
            }
        }

        public virtual string FormatvLinia2
        {
            get
            {
                return format_vLinia2;
            }
        }

        // vLinia2 
        // vLinia2 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia2
        {
            get
            {
                return field_vLinia2;
            }
            // Same normalize, compare and store pattern as vLinia1, with its own mask, dirty flag
            // and event.
            set
            {
                if (field_vLinia2 != Language.ZeroStr(value, format_vLinia2))
                {
                    field_vLinia2 = Language.ZeroStr(value, format_vLinia2);
                    isDirty_vLinia2 = true;

                    if (eventUpdate_vLinia2 != null)
                    {
                        eventUpdate_vLinia2(this, null);
                    }
                }
            }
        }

        public virtual string FormatvLinia3
        {
            get
            {
                return format_vLinia3;
            }
        }

        // vLinia3 
        // vLinia3 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia3
        {
            get
            {
                return field_vLinia3;
            }
            // Same pattern again for vLinia3.
            set
            {
                if (field_vLinia3 != Language.ZeroStr(value, format_vLinia3))
                {
                    field_vLinia3 = Language.ZeroStr(value, format_vLinia3);
                    isDirty_vLinia3 = true;

                    if (eventUpdate_vLinia3 != null)
                    {
                        eventUpdate_vLinia3(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// WartPolis sum for the MPK level. Every group prefix zeroes it, because a SyStan or SyZak
        /// change also starts a new MPK group.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vSumaPolis1
        {
            get
            {
                return data_vSumaPolis1;
            }
        }

        /// <summary>
        /// WartPolis sum for the SyStan level; the SyStan and SyZak prefixes zero it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vSumaPolis2
        {
            get
            {
                return data_vSumaPolis2;
            }
        }

        /// <summary>
        /// WartPolis sum for the SyZak level; only the SyZak prefix zeroes it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vSumaPolis3
        {
            get
            {
                return data_vSumaPolis3;
            }
        }

        /// <summary>
        /// Running WartPolis total over all processed rows; no code here resets it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vSumaPolisOgolem
        {
            get
            {
                return data_vSumaPolisOgolem;
            }
        }

        /// <summary>
        /// Handler for a SyZak change on the driving table. It requeries the SyZak lookup and also
        /// the SyStan lookup, because that query filters on SyZak too, then recomputes vs_SyZak and
        /// rebinds.
        /// </summary>
        private void Update_SyZakTableROB_Rozkosz(Object sender, EventArgs e)
        {
            LoadTableRow16tableAMSZakl();
            LoadTableRow22tableAMStanKosz();
            // With P_Zbiorowka "P" the key is pinned to 0 and keeps that value for every row; in
            // any other mode it mirrors the row's SyZak.
            vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
            BindControls();
        }

        /// <summary>
        /// Handler for a SyStan change: only the SyStan lookup depends on it, so only that lookup
        /// is requeried before vs_SyStan is recomputed.
        /// </summary>
        private void Update_SyStanTableROB_Rozkosz(Object sender, EventArgs e)
        {
            LoadTableRow22tableAMStanKosz();
            // Example: with P_Zbiorowka "Z" this gives 0 while vs_SyZak still follows the row, so
            // SyStan takes no part in the grouping. With "S" or any other value besides "P", both
            // keys come from the row.
            vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
            BindControls();
        }

        /// <summary>
        /// Handler for tableROB_Rozkosz.eventUpdate_MPKKlucz. Of the three lookups, only SMPK is
        /// keyed on MPKKlucz, so only SMPK is requeried.
        /// </summary>
        private void Update_MPKKluczTableROB_Rozkosz(Object sender, EventArgs e)
        {
            LoadTableRow29tableSMPK();
            BindControls();
        }

        /// <summary>
        /// Requeries AMSZakl for the year in parent.parent.v0_rok and the row's SyZak, then copies
        /// the first matching row into tableAMSZaklLink16. DataInitialize repeats the same steps
        /// inline.
        /// </summary>
        private void LoadTableRow16tableAMSZakl()
        {
            if (DataSource16tableAMSZakl != null)
            {
                // Min and Max get the same value, and the filter set in InitDatabase refers only
                // to the Min parameters, so the query is an exact match on year and SyZak.
                DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource16tableAMSZakl.ReinitSource();
            }

            if (DataSource16tableAMSZakl != null)
            {
                // Only row 0 is read; if several rows matched, the rest are ignored.
                if (DataSource16tableAMSZakl.HasRow(0))
                {
                    DataRowView row16tableAMSZakl = DataSource16tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink16.ReadIdentity(row16tableAMSZakl);
                    tableAMSZaklLink16.ReadRok(row16tableAMSZakl);
                    tableAMSZaklLink16.ReadSyZak(row16tableAMSZakl);
                    tableAMSZaklLink16.ReadNaZak(row16tableAMSZakl);
                }
                else
                {
                    // No match: the identity is reset and the columns are zeroed or emptied, so a
                    // missing lookup keeps no values from the row loaded before.
                    tableAMSZaklLink16.ResetIdentity();
                    tableAMSZaklLink16.Rok = 0;
                    tableAMSZaklLink16.SyZak = 0;
                    tableAMSZaklLink16.NaZak = "";
                }
            }
        }

        /// <summary>
        /// Same pattern for AMStanKosz with three keys. Year, SyZak and SyStan come from the row
        /// itself, not from the vs_ group keys, so the lookup still matches when the grouping pins
        /// those keys to 0.
        /// </summary>
        private void LoadTableRow22tableAMStanKosz()
        {
            if (DataSource22tableAMStanKosz != null)
            {
                DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource22tableAMStanKosz.ReinitSource();
            }

            if (DataSource22tableAMStanKosz != null)
            {
                if (DataSource22tableAMStanKosz.HasRow(0))
                {
                    DataRowView row22tableAMStanKosz = DataSource22tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink22.ReadIdentity(row22tableAMStanKosz);
                    tableAMStanKoszLink22.ReadRok(row22tableAMStanKosz);
                    tableAMStanKoszLink22.ReadSyZak(row22tableAMStanKosz);
                    tableAMStanKoszLink22.ReadSyStan(row22tableAMStanKosz);
                    tableAMStanKoszLink22.ReadNaStan(row22tableAMStanKosz);
                }
                else
                {
                    tableAMStanKoszLink22.ResetIdentity();
                    tableAMStanKoszLink22.Rok = 0;
                    tableAMStanKoszLink22.SyZak = 0;
                    tableAMStanKoszLink22.SyStan = 0;
                    tableAMStanKoszLink22.NaStan = "";
                }
            }
        }

        /// <summary>
        /// Same pattern for SMPK, keyed by year and the row's MPKKlucz string. On no match, the
        /// year is cleared through the nested Rok object and the name through NaMPK.nazwa_1,
        /// because these columns are objects rather than plain values.
        /// </summary>
        private void LoadTableRow29tableSMPK()
        {
            if (DataSource29tableSMPK != null)
            {
                DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                DataSource29tableSMPK.ReinitSource();
            }

            if (DataSource29tableSMPK != null)
            {
                if (DataSource29tableSMPK.HasRow(0))
                {
                    DataRowView row29tableSMPK = DataSource29tableSMPK.ReadRow(0);
                    tableSMPKLink29.ReadIdentity(row29tableSMPK);
                    tableSMPKLink29.ReadRok(row29tableSMPK);
                    tableSMPKLink29.ReadKontoMPK(row29tableSMPK);
                    tableSMPKLink29.ReadNaMPK(row29tableSMPK);
                }
                else
                {
                    tableSMPKLink29.ResetIdentity();
                    tableSMPKLink29.Rok.Rok = 0;
                    tableSMPKLink29.KontoMPK = "";
                    tableSMPKLink29.NaMPK.nazwa_1 = "";
                }
            }
        }

        /// <summary>
        /// Attaches the change handlers. SyZak, SyStan and MPKKlucz changes go to the Update_
        /// handlers that requery lookups; every other field change only rebinds. Paired with
        /// UnregisterUpdateHandlers so that DataInitialize can copy a whole row without each
        /// assignment firing a requery and a rebind.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_MPKKlucz += new EventHandler(Update_MPKKluczTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz += new EventHandler(BindControls);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_SaBledy += new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_NaStan += new EventHandler(BindControls);
            tableSMPKLink29.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableSMPKLink29.eventUpdate_KontoMPK += new EventHandler(BindControls);
            tableSMPKLink29.NaMPK.eventUpdate_nazwa_1 += new EventHandler(BindControls);
            vs_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            vs_SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            v_S_AmBil_Subs.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_Synt.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmBil_Wydr.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_Subs.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_Synt.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPod_Wydr.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_Subs.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_Synt.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmNKUP_Wydr.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPB_Subs.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPB_Synt.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPB_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPB_Zak.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_S_AmPB_Wydr.eventUpdate_S_Kwota += new EventHandler(BindControls);
            eventUpdate_v_byla_nowa_strona += new EventHandler(BindControls);
            eventUpdate_vLinia1 += new EventHandler(BindControls);
            eventUpdate_vLinia2 += new EventHandler(BindControls);
            eventUpdate_vLinia3 += new EventHandler(BindControls);
            vSumaPolis1.eventUpdate_S_Kwota += new EventHandler(BindControls);
            vSumaPolis2.eventUpdate_S_Kwota += new EventHandler(BindControls);
            vSumaPolis3.eventUpdate_S_Kwota += new EventHandler(BindControls);
            vSumaPolisOgolem.eventUpdate_S_Kwota += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removing with a newly built delegate works because delegate equality compares target and
        /// method, so each -= here detaches the matching += from RegisterUpdateHandlers. Two
        /// Register calls without an Unregister between them would attach every handler twice.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_MPKKlucz -= new EventHandler(Update_MPKKluczTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_SaBledy -= new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMSZaklLink16.eventUpdate_NaZak -= new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_SyStan -= new EventHandler(BindControls);
            tableAMStanKoszLink22.eventUpdate_NaStan -= new EventHandler(BindControls);
            tableSMPKLink29.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableSMPKLink29.eventUpdate_KontoMPK -= new EventHandler(BindControls);
            tableSMPKLink29.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
            vs_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            vs_SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            v_S_AmBil_Subs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmBil_Synt.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmBil_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmBil_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmBil_Wydr.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPod_Subs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPod_Synt.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPod_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPod_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPod_Wydr.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmNKUP_Subs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmNKUP_Synt.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmNKUP_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmNKUP_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmNKUP_Wydr.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPB_Subs.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPB_Synt.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPB_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPB_Zak.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_S_AmPB_Wydr.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            eventUpdate_v_byla_nowa_strona -= new EventHandler(BindControls);
            eventUpdate_vLinia1 -= new EventHandler(BindControls);
            eventUpdate_vLinia2 -= new EventHandler(BindControls);
            eventUpdate_vLinia3 -= new EventHandler(BindControls);
            vSumaPolis1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            vSumaPolis2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            vSumaPolis3.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            vSumaPolisOgolem.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Builds the field registry. Each table field registers itself, the data objects register
        /// under a label, and the four plain virtual fields register with four delegates each. Both
        /// constructors call it, before any handler is attached.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterKol8(reflect);
            tableROB_Rozkosz.RegisterKol9(reflect);
            tableROB_Rozkosz.RegisterWartPolis(reflect);
            tableROB_Rozkosz.RegisterSaBledy(reflect);
            tableAMSZaklLink16.RegisterRok(reflect);
            tableAMSZaklLink16.RegisterSyZak(reflect);
            tableAMSZaklLink16.RegisterNaZak(reflect);
            tableAMStanKoszLink22.RegisterRok(reflect);
            tableAMStanKoszLink22.RegisterSyZak(reflect);
            tableAMStanKoszLink22.RegisterSyStan(reflect);
            tableAMStanKoszLink22.RegisterNaStan(reflect);
            tableSMPKLink29.RegisterRok(reflect);
            tableSMPKLink29.RegisterKontoMPK(reflect);
            tableSMPKLink29.RegisterNaMPK(reflect);
            // These labels are the names the registry stores for each field and are passed exactly
            // as written, spaces and symbols included.
            data_vs_SyZak.Register(reflect, "vs-SyZak");
            data_vs_SyStan.Register(reflect, "vs-SyStan");
            data_v_S_AmBil_Subs.Register(reflect, "v-S AmBil    Subs");
            data_v_S_AmBil_Synt.Register(reflect, "v-S AmBil    Synt");
            data_v_S_AmBil_Stan.Register(reflect, "v-S AmBil    Stan");
            data_v_S_AmBil_Zak.Register(reflect, "v-S AmBil    Zak");
            data_v_S_AmBil_Wydr.Register(reflect, "v-S AmBil    Wydr");
            data_v_S_AmPod_Subs.Register(reflect, "v-S AmPod    Subs");
            data_v_S_AmPod_Synt.Register(reflect, "v-S AmPod    Synt");
            data_v_S_AmPod_Stan.Register(reflect, "v-S AmPod    Stan");
            data_v_S_AmPod_Zak.Register(reflect, "v-S AmPod    Zak");
            data_v_S_AmPod_Wydr.Register(reflect, "v-S AmPod    Wydr");
            data_v_S_AmNKUP_Subs.Register(reflect, "v-S AmNKUP   Subs");
            data_v_S_AmNKUP_Synt.Register(reflect, "v-S AmNKUP   Synt");
            data_v_S_AmNKUP_Stan.Register(reflect, "v-S AmNKUP   Stan");
            data_v_S_AmNKUP_Zak.Register(reflect, "v-S AmNKUP   Zak");
            data_v_S_AmNKUP_Wydr.Register(reflect, "v-S AmNKUP   Wydr");
            data_v_S_AmPB_Subs.Register(reflect, "v-S AmP>B    Subs");
            data_v_S_AmPB_Synt.Register(reflect, "v-S AmP>B    Synt");
            data_v_S_AmPB_Stan.Register(reflect, "v-S AmP>B    Stan");
            data_v_S_AmPB_Zak.Register(reflect, "v-S AmP>B    Zak");
            data_v_S_AmPB_Wydr.Register(reflect, "v-S AmP>B    Wydr");

            // v_byla_nowa_strona 
            reflect.Register("v-byla nowa strona", null, typeof(bool),
                delegate()
                {
                    return v_byla_nowa_strona;
                },
                delegate(object val)
                {
                    // The setter delegate goes through the property, so a registry write still
                    // does the change check, marks the field dirty and raises the update event.
                    v_byla_nowa_strona = (bool)val;
                },
                delegate(object val)
                {
                    // This delegate writes the backing field directly, skipping the dirty flag and
                    // the event.
                    field_v_byla_nowa_strona = (bool)val;
                },
                delegate()
                {
                    // Reports the dirty flag that ResetDirty clears after each row's group
                    // handlers.
                    return isDirty_v_byla_nowa_strona;
                }
            );

            // vLinia1 
            reflect.Register("vLinia1", null, typeof(string),
                delegate()
                {
                    return vLinia1;
                },
                delegate(object val)
                {
                    vLinia1 = (string)val;
                },
                delegate(object val)
                {
                    field_vLinia1 = (string)val;
                },
                delegate()
                {
                    return isDirty_vLinia1;
                }
            );

            // vLinia2 
            reflect.Register("vLinia2", null, typeof(string),
                delegate()
                {
                    return vLinia2;
                },
                delegate(object val)
                {
                    vLinia2 = (string)val;
                },
                delegate(object val)
                {
                    field_vLinia2 = (string)val;
                },
                delegate()
                {
                    return isDirty_vLinia2;
                }
            );

            // vLinia3 
            reflect.Register("vLinia3", null, typeof(string),
                delegate()
                {
                    return vLinia3;
                },
                delegate(object val)
                {
                    vLinia3 = (string)val;
                },
                delegate(object val)
                {
                    field_vLinia3 = (string)val;
                },
                delegate()
                {
                    return isDirty_vLinia3;
                }
            );
            data_vSumaPolis1.Register(reflect, "vSumaPolis1");
            data_vSumaPolis2.Register(reflect, "vSumaPolis2");
            data_vSumaPolis3.Register(reflect, "vSumaPolis3");
            data_vSumaPolisOgolem.Register(reflect, "vSumaPolisOgolem");
        }

        /// <summary>
        /// Clears every dirty flag of this form and of the four tables. InitializeForm calls it
        /// after the prefix handlers and before RowInitialize, so the flags tested at the next row
        /// reflect only changes made after this point, including that next row's load.
        /// </summary>
        private void ResetDirty()
        {
            vs_SyZak.isDirty_SY_zakladu_Z = false;
            vs_SyStan.isDirty_Konto_anal_ = false;
            v_S_AmBil_Subs.isDirty_S_Kwota = false;
            v_S_AmBil_Synt.isDirty_S_Kwota = false;
            v_S_AmBil_Stan.isDirty_S_Kwota = false;
            v_S_AmBil_Zak.isDirty_S_Kwota = false;
            v_S_AmBil_Wydr.isDirty_S_Kwota = false;
            v_S_AmPod_Subs.isDirty_S_Kwota = false;
            v_S_AmPod_Synt.isDirty_S_Kwota = false;
            v_S_AmPod_Stan.isDirty_S_Kwota = false;
            v_S_AmPod_Zak.isDirty_S_Kwota = false;
            v_S_AmPod_Wydr.isDirty_S_Kwota = false;
            v_S_AmNKUP_Subs.isDirty_S_Kwota = false;
            v_S_AmNKUP_Synt.isDirty_S_Kwota = false;
            v_S_AmNKUP_Stan.isDirty_S_Kwota = false;
            v_S_AmNKUP_Zak.isDirty_S_Kwota = false;
            v_S_AmNKUP_Wydr.isDirty_S_Kwota = false;
            v_S_AmPB_Subs.isDirty_S_Kwota = false;
            v_S_AmPB_Synt.isDirty_S_Kwota = false;
            v_S_AmPB_Stan.isDirty_S_Kwota = false;
            v_S_AmPB_Zak.isDirty_S_Kwota = false;
            v_S_AmPB_Wydr.isDirty_S_Kwota = false;
            isDirty_v_byla_nowa_strona = false;
            isDirty_vLinia1 = false;
            isDirty_vLinia2 = false;
            isDirty_vLinia3 = false;
            vSumaPolis1.isDirty_S_Kwota = false;
            vSumaPolis2.isDirty_S_Kwota = false;
            vSumaPolis3.isDirty_S_Kwota = false;
            vSumaPolisOgolem.isDirty_S_Kwota = false;
            tableROB_Rozkosz.ResetDirty();
            tableAMSZaklLink16.ResetDirty();
            tableAMStanKoszLink22.ResetDirty();
            tableSMPKLink29.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers: it only builds the form with its parent, and Run must then be
        /// called to print.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            Wydruk wydruk = new Wydruk(parentControl);
            return wydruk;
        }

        // TaskInitialize Method
        // TaskInitialize Method
        private void TaskInitialize()
        {
            // Page header work done once, before the queries are opened. Binding is switched off
            // so the values set here do not redraw controls; then the record counter restarts,
            // Opcje_wydruku runs, the title is centred and the header section is appended.
            executionControl.BindControls = false;
            // v_LP is the record number RowFinalize prints in the first column; starting at 0
            // makes the first record print as 1.
            parent.parent.v_LP = 0;
            v_byla_nowa_strona = false;

            // Creating and running Opcje_wydruku 
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            // Opcje_wydruku runs before the title is centred and the header is built, so whatever
            // it sets on parent.parent is already in place for those steps.
            TaskOpcje_wydruku.Run();
            // Drains keys queued while the subtask ran; with true, keys this form does not handle
            // are sent back.
            ProcessKeys(true);

            // Creating and running IPlusCentruj_tekst_PROC 
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>( this);
            // The centring width is half of P_szerokosc_wydruku, for example 132 gives 66; the
            // centred text comes back in RET_Tekst and replaces the title.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            // The header section appended next takes the trimmed title, a "Za okres: month / year"
            // line built from P_mc and P_rok, the three vLinia texts, the logged user's date, the
            // report symbol, the trimmed operator line and the page number.
            ProcessKeys(true);
            // Create report page header section 
            IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Wydruk_Naglowek_STR_pelny_SZ_1",
                new object[] {
                    Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str("Za okres: " + Language.Str(parent.parent.P_mc.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_rok.Rok, "####"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"),
                    Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                    Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[] {}, new object[] { Language.Str(Language.ReportPage(0, 0), "####") });
            // Binding is switched back on only after the header section has been appended.
            executionControl.BindControls = true;
        }

        // TaskFinalize Method
        // TaskFinalize Method
        public virtual void TaskFinalize()
        {
            // Runs once in effect: the first full call clears IsActive at its end, so later calls,
            // including the one from Terminate, return here.
            if (!executionControl.IsActive)
            {
                return ;
            }

            // Normal end: the grand total and the footer are printed only when the user has not
            // confirmed an abort in RowFinalize.
            if (!parent.parent.v_Czy_nacis_ESC)
            {

                // Initialize or rebind properties of Ogolem 

                // Creating and running Ogolem 
                TaskOgolem = Ogolem.Provide(this);
                // Ogolem runs with "W" here, while the group suffixes run it with "Z", "ST" and
                // "SY"; the shared line counter then grows by 2.
                TaskOgolem.Run(@"W");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;

                // Initialize or rebind properties of IPlusStopka_wydruku_ZENREREX 

                // Creating and running IPlusStopka_wydruku_ZENREREX 
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>( this);
                // The footer program receives the print width and the page header line and returns
                // both. They are written back to parent.parent before the closing section is
                // appended with that line.
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The legend section is added only if parent.v_sa_bledy is set; RowInitialize ORs
                // each row's SaBledy into that flag.
                if ( parent.v_sa_bledy )
                {
                    IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Wydruk_Legenda_6",
                        new object[] { }, new object[] { }, new object[] { Language.Str(Language.ReportPage(0, 0), "####") });
                }
                IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Wydruk_KONIEC_7",
                    new object[] {
                        Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[] { }, new object[] { Language.Str(Language.ReportPage(0, 0), "####") });
            }

            // Abort path, taken instead of the totals when v_Czy_nacis_ESC is set.
            if (parent.parent.v_Czy_nacis_ESC)
            {
                // L1 becomes a row of '!' as wide as the print, for example width 5 gives "!!!!!";
                // the interruption section is appended after it.
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Wydruk_Przerwanie_wydruku_2",
                    new object[] { }, new object[] { }, new object[] { Language.Str(Language.ReportPage(0, 0), "####") });
            }
            // Cleared last, so a second TaskFinalize from Terminate or OnClosed returns at the
            // guard.
            executionControl.IsActive = false;
        }

        // ChangeInitialize_field_vs_SyZakPREFIX Method
        // ChangeInitialize_field_vs_SyZakPREFIX Method
        public virtual void ChangeInitialize_field_vs_SyZakPREFIX()
        {
            // SyZak group prefix, run by InitializeForm for the first row and for each row whose
            // vs_SyZak is dirty. Both header checks leave v_byla_nowa_strona true; the second also
            // sets Czy_byl_NAGL_wydruku, so later calls take the first branch.
            if (parent.parent.Czy_byl_NAGL_wydruku)
            {
                v_byla_nowa_strona = true;
            }

            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                parent.parent.Czy_byl_NAGL_wydruku = true;
                v_byla_nowa_strona = true;
            }

            // The SyZak heading is printed only in "Z" mode with P_Nagl_zakladu on; its three
            // lines are counted before DrukStanZakl runs with "Z".
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") && parent.parent.P_Nagl_zakladu.Tak_Nie_P)
            {
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;

                // Initialize or rebind properties of DrukStanZakl 

                // Creating and running DrukStanZakl 
                TaskDrukStanZakl = DrukStanZakl.Provide(this);
                TaskDrukStanZakl.Run(@"Z");
                ProcessKeys(true);
            }
            // Starts the SyZak totals of all four amount families from zero, together with
            // vSumaPolis1 to 3, because a new SyZak group also starts new SyStan and MPK groups.
            v_S_AmBil_Zak.S_Kwota = ( decimal )0;
            v_S_AmPod_Zak.S_Kwota = ( decimal )0;
            v_S_AmNKUP_Zak.S_Kwota = ( decimal )0;
            v_S_AmPB_Zak.S_Kwota = ( decimal )0;
            vSumaPolis1.S_Kwota = ( decimal )0;
            vSumaPolis2.S_Kwota = ( decimal )0;
            vSumaPolis3.S_Kwota = ( decimal )0;
            ProcessKeys(true);
        }

        // ChangeFinalize_field_vs_SyZakSUFIX Method
        // ChangeFinalize_field_vs_SyZakSUFIX Method
        public virtual void ChangeFinalize_field_vs_SyZakSUFIX()
        {
            // SyZak group suffix, run when vs_SyZak is dirty on a later row and once more after
            // the last row. Its total is printed only in "Z" and "S" modes, after which two lines
            // are counted.
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ||
                Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {

                // Initialize or rebind properties of Ogolem 

                // Creating and running Ogolem 
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(@"Z");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
            // This ProcessKeys runs in every case, so keys are drained even when no total is
            // printed.
            ProcessKeys(true);
        }

        // ChangeInitialize_field_vs_SyStanPREFIX Method
        // ChangeInitialize_field_vs_SyStanPREFIX Method
        public virtual void ChangeInitialize_field_vs_SyStanPREFIX()
        {

            // SyStan group prefix. The heading is printed through DrukStanZakl with "ST" only in
            // "S" mode with P_Nagl_stanowiska on. Its three lines are counted after DrukStanZakl
            // runs, whereas the SyZak prefix counts them before.
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {
                if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P)
                {

                    // Initialize or rebind properties of DrukStanZakl 

                    // Creating and running DrukStanZakl 
                    TaskDrukStanZakl = DrukStanZakl.Provide(this);
                    TaskDrukStanZakl.Run(@"ST");
                    ProcessKeys(true);
                }

                if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P)
                {
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                }
            }
            // Zeroes the SyStan totals and the two WartPolis sums whose scope is SyStan or
            // narrower; vSumaPolis3 keeps its SyZak-wide value.
            v_S_AmBil_Stan.S_Kwota = ( decimal )0;
            v_S_AmPod_Stan.S_Kwota = ( decimal )0;
            v_S_AmNKUP_Stan.S_Kwota = ( decimal )0;
            v_S_AmPB_Stan.S_Kwota = ( decimal )0;
            vSumaPolis1.S_Kwota = ( decimal )0;
            vSumaPolis2.S_Kwota = ( decimal )0;
            ProcessKeys(true);
        }

        // ChangeFinalize_field_vs_SyStanSUFIX Method
        // ChangeFinalize_field_vs_SyStanSUFIX Method
        public virtual void ChangeFinalize_field_vs_SyStanSUFIX()
        {
            // SyStan group suffix: prints with Ogolem "ST" only in "S" mode and counts one line,
            // where the MPK and SyZak suffixes count two.
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {

                // Initialize or rebind properties of Ogolem 

                // Creating and running Ogolem 
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(@"ST");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            ProcessKeys(true);
        }

        // ChangeInitialize_field_MPKKluczPREFIX Method
        // ChangeInitialize_field_MPKKluczPREFIX Method
        public virtual void ChangeInitialize_field_MPKKluczPREFIX()
        {

            // MPK group prefix, run for the first row and whenever MPKKlucz, vs_SyStan or vs_SyZak
            // is dirty. The Synt totals are zeroed only when P_Sum_sytetet is on, the same
            // condition under which the suffix prints.
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                v_S_AmBil_Synt.S_Kwota = ( decimal )0;
                v_S_AmPod_Synt.S_Kwota = ( decimal )0;
                v_S_AmNKUP_Synt.S_Kwota = ( decimal )0;
                v_S_AmPB_Synt.S_Kwota = ( decimal )0;
            }
            // vSumaPolis1 is zeroed whatever P_Sum_sytetet says.
            vSumaPolis1.S_Kwota = ( decimal )0;
            ProcessKeys(true);
        }

        // ChangeFinalize_field_MPKKluczSUFIX Method
        // ChangeFinalize_field_MPKKluczSUFIX Method
        public virtual void ChangeFinalize_field_MPKKluczSUFIX()
        {

            // MPK group suffix: with P_Sum_sytetet on, Ogolem runs with "SY" and two lines are
            // counted.
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {

                // Initialize or rebind properties of Ogolem 

                // Creating and running Ogolem 
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(@"SY");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
            ProcessKeys(true);
        }

        // RowInitialize Method
        // RowInitialize Method
        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord re-arms RowFinalize, whose guard would otherwise skip this
            // row.
            executionControl.FinalizeRecord = false;
            // Sticky error flag: once any row has SaBledy, parent.v_sa_bledy stays true for the
            // rest of the run, and TaskFinalize then adds the legend.
            parent.v_sa_bledy = parent.v_sa_bledy || tableROB_Rozkosz.SaBledy;
            // The SyZak prefix set this flag just before; clearing it here means only the prefixes
            // and the subtasks they ran saw it true for this row.
            v_byla_nowa_strona = false;

            // Initialize or rebind properties of Sumy 

            // Creating and running Sumy 
            TaskSumy = Sumy.Provide(this);
            // Sumy runs once per row, with this form as owner, before the WartPolis sums are
            // added.
            TaskSumy.Run();
            ProcessKeys(true);
            // Each row's WartPolis goes into all four scopes. Example: two first rows with
            // WartPolis 10 and 20, in one SyStan group but with different MPK keys, leave
            // vSumaPolis1 = 20 (zeroed at the MPK change), vSumaPolis2 = 30 and vSumaPolisOgolem =
            // 30.
            vSumaPolis1.S_Kwota = vSumaPolis1.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
            vSumaPolis2.S_Kwota = vSumaPolis2.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
            vSumaPolis3.S_Kwota = vSumaPolis3.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
            // Hides the record-start parking control; later rows set it hidden again.
            recordInitControl.Visible = false;
            vSumaPolisOgolem.S_Kwota = vSumaPolisOgolem.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
            ProcessKeys(true);
        }

        // RowContent Method
        // RowContent Method
        public virtual void RowContent()
        {
            // No per-row content beyond draining keys.
            ProcessKeys(true);
        }

        // RowFinalize Method
        // RowFinalize Method
        public virtual void RowFinalize()
        {
            // Prevents printing a row twice: Terminate calls RowFinalize again after the loop, and
            // by then FinalizeRecord is still true from the last row.
            if (executionControl.FinalizeRecord)
            {
                return ;
            }
            executionControl.FinalizeRecord = true;
            // The record number grows before printing, so the first record prints as 1.
            parent.parent.v_LP = parent.parent.v_LP + 1;
            // Record line: the number, GrZdZdarzKlucz, AmBil, AmPod, Kol8 and Kol9 as amounts, and
            // '*' when the row has SaBledy. AmNKUP and WartPolis do not appear in this line.
            IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Wydruk_Rekord_SZ_AK_1",
                new object[] {
                    Language.Str(parent.parent.v_LP, "####"),
                    Language.Str(tableROB_Rozkosz.GrZdZdarzKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(tableROB_Rozkosz.AmBil.S_Kwota, "N#########.##C"),
                    Language.Str(tableROB_Rozkosz.AmPod.S_Kwota, "N#########.##C"),
                    Language.Str(tableROB_Rozkosz.Kol8.S_Kwota, "N#########.##C"),
                    Language.Str(tableROB_Rozkosz.Kol9.S_Kwota, "N#########.##C"),
                    Language.Str(tableROB_Rozkosz.SaBledy ? "*" : "", "X")
                }, new object[] {}, new object[] { Language.Str(Language.ReportPage(0, 0), "####") });

            // Initialize or rebind properties of AMor.AllPrograms.iTN_decyzja 
            if (Strings.StrEquals(Keyboard.GetLastKey(), @"<Esc>"))
            {

                // Creating and running AMor.AllPrograms.iTN_decyzja 
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>( this);
                // If the last key was Esc, the yes/no question asks whether to stop the print; the
                // current value of v_Czy_nacis_ESC is passed along with it.
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                // The answer replaces the shared flag, which RowLoadData checks to end the loop
                // and TaskFinalize uses to choose the abort section.
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Points TableROB_Rozkosz at the file named in v_plik_ROB. It must run before InitDatabase
        /// opens the source, and InitializeForm calls the two in that order.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
        }

        /// <summary>
        /// Defines the four queries. The driving table lists its columns and keeps only rows where
        /// at least one of AmBil, AmPod, AmNKUP, Kol8 or Kol9 is nonzero, so a row with only
        /// WartPolis set is skipped.
        /// </summary>
        private void InitDatabase()
        {
            // Query definitions for Database System - Begin
            executionControl.RestoreCurrentMode();
            tableROB_Rozkosz.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,AmBil,AmPod,AmNKUP,Kol8,Kol9,WartPolis,SaBledy,KRST,NrInw");
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("(((((AmBil <> 0) OR (AmPod <> 0)) OR (AmNKUP <> 0)) OR (Kol8 <> 0)) OR (Kol9 <> 0))");
            // The sort order decides the grouping: group breaks are found by comparing consecutive
            // rows, so rows of one SyZak, SyStan or MPK group must be adjacent for that group to
            // be headed and totalled once. Without a custom sort, key 3 of the table is used.
            tableROB_Rozkosz.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(3, true));
            DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
            // Only the driving source is opened here; the lookup sources get their parameters per
            // row before ReinitSource.
            if (DataSourcetableROB_Rozkosz != null)
            {
                DataSourcetableROB_Rozkosz.InitSource();
            }
            tableAMSZaklLink16.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink16.CreateTable();
            // Each lookup filter is an exact match on year and the lookup's keys.
            tableAMSZaklLink16.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink16.SetOrder(tableAMSZaklLink16.GetKey(1, true));
            DataSource16tableAMSZakl = tableAMSZaklLink16.GetSource();
            tableAMStanKoszLink22.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink22.CreateTable();
            tableAMStanKoszLink22.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink22.SetOrder(tableAMStanKoszLink22.GetKey(1, true));
            DataSource22tableAMStanKosz = tableAMStanKoszLink22.GetSource();
            tableSMPKLink29.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink29.CreateTable();
            tableSMPKLink29.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink29.SetOrder(tableSMPKLink29.GetKey(1, true));
            DataSource29tableSMPK = tableSMPKLink29.GetSource();
            // Query definitions for Database System - End
        }

        /// <summary>
        /// Entry point: builds the ExecutionControl, points its flow, init and terminate hooks at
        /// PerformGUI, InitializeForm and Terminate, attaches the change handlers, creates the
        /// output engine with its page footer section and shows the form.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();

            // Initialize outputting engine
            IOPrinter = new GUIOutputEngine(this, "AMor.Bravedor_ksg_kosztow_amortyz_HF", null, "Report_Wydruk_stopkaStr_1Footer");

            // The print loop itself runs through the InitializeForm hook given to the execution
            // control above.
            executionControl.ShowDialog(this);
            // The driving table's source is reset once ShowDialog returns.
            TableROB_Rozkosz.ResetSource();
        }

        /// <summary>
        /// Shuts the run down once; IsTerminating makes repeat calls return, which matters because
        /// ProcessKeys, OnClosed and InitializeForm all call it.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return ;
            }
            executionControl.IsTerminating = true;
            // Order matters: the last row is finalized (its guard skips an already printed row),
            // then the closing sections are written, and only after that are the subtasks
            // terminated and the output generated.
            RowFinalize();
            TaskFinalize();

            // Terminating Program Wydruk - Unregister closing task and program events
            if (TaskOpcje_wydruku != null)
            {
                // Each subtask that ran is terminated; a null reference means it never ran.
                TaskOpcje_wydruku.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (TaskOgolem != null)
            {
                TaskOgolem.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (TaskDrukStanZakl != null)
            {
                TaskDrukStanZakl.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (TaskSumy != null)
            {
                TaskSumy.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (TaskSumy_KOP != null)
            {
                TaskSumy_KOP.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }

            // Terminating Program Wydruk - Unregister closing task and program events
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }
            executionControl.IsActive = false;
            // Handlers are removed before the sources and identities are reset below, so those
            // resets cannot reach the Update_ handlers or BindControls.
            UnregisterUpdateHandlers();
            // Closes subtask forms and this form, unless OnClosed is already running.
            CloseForm();
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity();
            DataSource16tableAMSZakl = null;
            tableAMSZaklLink16.ResetIdentity();
            DataSource22tableAMStanKosz = null;
            tableAMStanKoszLink22.ResetIdentity();
            DataSource29tableSMPK = null;
            tableSMPKLink29.ResetIdentity();
            // Output is generated here; setting IOPrinter to null makes the same step in
            // InitializeForm skip.
            if (IOPrinter != null)
            {
                IOPrinter.Generate();
            }
            IOPrinter = null;
        }

        /// <summary>
        /// Closing the window by any route ends the run. IsOnClosed is set first so the CloseForm
        /// inside Terminate does not call Close again; focus then returns to the parent form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (TaskOpcje_wydruku != null)
            {
                TaskOpcje_wydruku.CloseForm();
            }

            if (TaskOgolem != null)
            {
                TaskOgolem.CloseForm();
            }

            if (TaskDrukStanZakl != null)
            {
                TaskDrukStanZakl.CloseForm();
            }

            if (TaskSumy != null)
            {
                TaskSumy.CloseForm();
            }

            if (TaskSumy_KOP != null)
            {
                TaskSumy_KOP.CloseForm();
            }

            if (ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }

            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }

            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            }

            // Closes only if still shown and not already closing, which avoids a re-entrant Close
            // from OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// A click on the form returns focus to the current control while the run is active.
        /// </summary>
        private void Wydruk_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber for the print loop and returns whether it should be processed. Keys
        /// and binding are off during the load. CurrentDataRow is set whatever the result, so after
        /// the loop it equals the number of rows processed. Example: with two rows, calls for 0 and
        /// 1 return true and the call for 2 returns false, leaving CurrentDataRow = 2.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Disable key handling while data is loaded into controls
            executionControl.DisableKeys = true;

            // Disable control binding to data while initializing data objects
            executionControl.BindControls = false;

            // Data is loaded into data objects and tables, but not into controls
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // The escape flag is read after the load, so a row that loads fine is still refused
            // once the user has confirmed the abort in RowFinalize.
            bool cancel = parent.parent.v_Czy_nacis_ESC;

            // Rebind controls to view data
            executionControl.BindControls = true;
            // BindControls runs once before and once after DisableKeys is cleared.
            if (result && !cancel)
            {
                BindControls();

                // Enable user initiated key processing
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Copies row RowNumber into tableROB_Rozkosz, requeries the three lookups for its keys and
        /// derives vs_SyZak and vs_SyStan. Handlers stay detached for the whole copy so single
        /// field writes set off no requery or rebind, and every exit path reattaches them. Returns
        /// false when there is no source or no such row.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            // Outside create mode the data comes from the source; in create mode the fields are
            // zeroed instead and the lookups run with those zero keys.
            if ( !executionControl.IsCreateMode)
            {
                // Identities are reset before the row check, so a call that returns false still
                // leaves the tables without a current identity.
                tableROB_Rozkosz.ResetIdentity();
                tableAMSZaklLink16.ResetIdentity();
                tableAMStanKoszLink22.ResetIdentity();
                tableSMPKLink29.ResetIdentity();
                if (DataSourcetableROB_Rozkosz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if ( !DataSourcetableROB_Rozkosz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // All row fields are read before any lookup query, because the lookup parameters
                // use this row's SyZak, SyStan and MPKKlucz.
                DataRowView rowtableROB_Rozkosz = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
                tableROB_Rozkosz.ReadIdentity(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyZak(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyStan(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadMPKKlucz(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadGrZdZdarzKlucz(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmBil(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmPod(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmNKUP(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadKol8(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadKol9(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadWartPolis(rowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSaBledy(rowtableROB_Rozkosz);
                // Same logic as LoadTableRow16tableAMSZakl, LoadTableRow22tableAMStanKosz and
                // LoadTableRow29tableSMPK, repeated inline while the handlers are detached.
                if (DataSource16tableAMSZakl != null)
                {
                    DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource16tableAMSZakl.ReinitSource();
                }

                if (DataSource16tableAMSZakl != null)
                {
                    if (DataSource16tableAMSZakl.HasRow(0))
                    {
                        DataRowView row16tableAMSZakl = DataSource16tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink16.ReadIdentity(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadRok(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadSyZak(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadNaZak(row16tableAMSZakl);
                    }
                    else
                    {
                        tableAMSZaklLink16.ResetIdentity();
                        tableAMSZaklLink16.Rok = 0;
                        tableAMSZaklLink16.SyZak = 0;
                        tableAMSZaklLink16.NaZak = "";
                    }
                }

                if (DataSource22tableAMStanKosz != null)
                {
                    DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource22tableAMStanKosz.ReinitSource();
                }

                if (DataSource22tableAMStanKosz != null)
                {
                    if (DataSource22tableAMStanKosz.HasRow(0))
                    {
                        DataRowView row22tableAMStanKosz = DataSource22tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink22.ReadIdentity(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadRok(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadSyZak(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadSyStan(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadNaStan(row22tableAMStanKosz);
                    }
                    else
                    {
                        tableAMStanKoszLink22.ResetIdentity();
                        tableAMStanKoszLink22.Rok = 0;
                        tableAMStanKoszLink22.SyZak = 0;
                        tableAMStanKoszLink22.SyStan = 0;
                        tableAMStanKoszLink22.NaStan = "";
                    }
                }

                if (DataSource29tableSMPK != null)
                {
                    DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource29tableSMPK.ReinitSource();
                }

                if (DataSource29tableSMPK != null)
                {
                    if (DataSource29tableSMPK.HasRow(0))
                    {
                        DataRowView row29tableSMPK = DataSource29tableSMPK.ReadRow(0);
                        tableSMPKLink29.ReadIdentity(row29tableSMPK);
                        tableSMPKLink29.ReadRok(row29tableSMPK);
                        tableSMPKLink29.ReadKontoMPK(row29tableSMPK);
                        tableSMPKLink29.ReadNaMPK(row29tableSMPK);
                    }
                    else
                    {
                        tableSMPKLink29.ResetIdentity();
                        tableSMPKLink29.Rok.Rok = 0;
                        tableSMPKLink29.KontoMPK = "";
                        tableSMPKLink29.NaMPK.nazwa_1 = "";
                    }
                }
                // Group keys are set last, from the new row and the P_Zbiorowka mode;
                // InitializeForm tests their dirty flags right after this load.
                vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
            }
            else
            {
                // Create mode: every row field is set to zero, empty or false, then the same
                // lookups run with those values as keys.
                tableROB_Rozkosz.ResetIdentity();
                tableAMSZaklLink16.ResetIdentity();
                tableAMStanKoszLink22.ResetIdentity();
                tableSMPKLink29.ResetIdentity();
                tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
                tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
                tableROB_Rozkosz.MPKKlucz = "";
                tableROB_Rozkosz.GrZdZdarzKlucz = "";
                tableROB_Rozkosz.AmBil.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.AmPod.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.AmNKUP.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.Kol8.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.Kol9.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.WartPolis.S_Kwota = ( decimal )0;
                tableROB_Rozkosz.SaBledy = false;
                if (DataSource16tableAMSZakl != null)
                {
                    DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource16tableAMSZakl.ReinitSource();
                }

                if (DataSource16tableAMSZakl != null)
                {
                    if (DataSource16tableAMSZakl.HasRow(0))
                    {
                        DataRowView row16tableAMSZakl = DataSource16tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink16.ReadIdentity(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadRok(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadSyZak(row16tableAMSZakl);
                        tableAMSZaklLink16.ReadNaZak(row16tableAMSZakl);
                    }
                    else
                    {
                        tableAMSZaklLink16.ResetIdentity();
                        tableAMSZaklLink16.Rok = 0;
                        tableAMSZaklLink16.SyZak = 0;
                        tableAMSZaklLink16.NaZak = "";
                    }
                }

                if (DataSource22tableAMStanKosz != null)
                {
                    DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak((decimal)tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan((decimal)tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource22tableAMStanKosz.ReinitSource();
                }

                if (DataSource22tableAMStanKosz != null)
                {
                    if (DataSource22tableAMStanKosz.HasRow(0))
                    {
                        DataRowView row22tableAMStanKosz = DataSource22tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink22.ReadIdentity(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadRok(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadSyZak(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadSyStan(row22tableAMStanKosz);
                        tableAMStanKoszLink22.ReadNaStan(row22tableAMStanKosz);
                    }
                    else
                    {
                        tableAMStanKoszLink22.ResetIdentity();
                        tableAMStanKoszLink22.Rok = 0;
                        tableAMStanKoszLink22.SyZak = 0;
                        tableAMStanKoszLink22.SyStan = 0;
                        tableAMStanKoszLink22.NaStan = "";
                    }
                }

                if (DataSource29tableSMPK != null)
                {
                    DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource29tableSMPK.ReinitSource();
                }

                if (DataSource29tableSMPK != null)
                {
                    if (DataSource29tableSMPK.HasRow(0))
                    {
                        DataRowView row29tableSMPK = DataSource29tableSMPK.ReadRow(0);
                        tableSMPKLink29.ReadIdentity(row29tableSMPK);
                        tableSMPKLink29.ReadRok(row29tableSMPK);
                        tableSMPKLink29.ReadKontoMPK(row29tableSMPK);
                        tableSMPKLink29.ReadNaMPK(row29tableSMPK);
                    }
                    else
                    {
                        tableSMPKLink29.ResetIdentity();
                        tableSMPKLink29.Rok.Rok = 0;
                        tableSMPKLink29.KontoMPK = "";
                        tableSMPKLink29.NaMPK.nazwa_1 = "";
                    }
                }
                vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
            }
            // Handlers come back only after all fields and keys are set.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the buffer per call and then recurses for the next. Subtask key loops
        /// run first. If the form can accept keys, the key is offered in turn to the main program,
        /// the close, cancel, exit, refresh and field-move events and the global handler; once a
        /// step uses the key, later steps see null. Returns true only for a completed next-field
        /// move without send-back, which ProcessCmdKey treats as handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {

                // Processing Keys of Program Opcje_wydruku 
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program Ogolem 
                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program DrukStanZakl 
                if (TaskDrukStanZakl != null)
                {
                    TaskDrukStanZakl.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program Sumy 
                if (TaskSumy != null)
                {
                    TaskSumy.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program Sumy_KOP 
                if (TaskSumy_KOP != null)
                {
                    TaskSumy_KOP.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program IPlusCentruj_tekst_PROC 
                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program IPlusStopka_wydruku_ZENREREX 
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }

                // Processing Keys of Program AMor.AllPrograms.iTN_decyzja 
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }

                // Do not process keys if form is active or closing
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    // When the form cannot take keys, the buffer is cleared rather than kept, and
                    // no recursion follows.
                    Keyboard.KeyClear();
                    return false;
                }

                // Lock form before processing keys using DisableKeys flag
                executionControl.DisableKeys = true;

                // Peek at next key from the keyboard buffer without taking it
                String key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                // An empty buffer ends the drain; the finally block still clears DisableKeys.
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }

                // Read next key from the keyboard buffer and remove it
                key = Keyboard.PoolKeyBuffer();

                // Process key through custom program
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    // Null marks the key as used; every later IsEventKey test and the send-back
                    // below then do nothing with it.
                    key = null;
                }

                // Perform form closing
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }

                // Perform restoring of unsaved data and database
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel and view refresh both redefine the queries and reload from row 0; if
                    // row 0 cannot be loaded, the run terminates.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }

                // Perform cancel and form closing
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }

                // Perform giving up of control focus and restoring database values
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
                    key = null;
                }

                // Move focus to the previous control with a shift tab key
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Moves focus back with Shift+Tab only when the active control does not take
                    // the key itself.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }

                // Move focus to the next control with a tab key
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // With sendKeyBack false, a successful move to the next control ends
                    // processing with true and skips the recursive drain.
                    if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    key = null;
                }
                // The global handler may use the key (returning null) or pass it on; a key that
                // survives is sent back when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key); if (sendKeyBack && key != null)
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so keys are not
                // left disabled.
                executionControl.DisableKeys = false;
            }
            // Handles the next buffered key. Example: with two keys handled by this form, the
            // first call takes one and recurses, the second takes the other and recurses, and the
            // third finds the buffer empty and returns false. Each queued key adds one level of
            // recursion.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The print loop, installed as the form init hook in Run. Per row it runs the suffix
        /// handlers of groups that ended, the prefix handlers of groups that start, the row steps
        /// and the mode-dependent write-back. After the loop it closes the open groups, terminates
        /// the run and generates the output.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            // InitDatabaseNames must come before InitDatabase, and TaskInitialize runs between
            // them, so the header is appended before any row is read.
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // The loop continues while RowLoadData succeeds: it stops at the first missing row or
            // once the escape flag is set.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                // The suffix handlers below run between UndoRecordData and RedoRecordData; the
                // prefix handlers run after RedoRecordData.
                reflect.UndoRecordData();
                if (rowNumber != 0)
                {
                    // Suffixes run innermost first. MPK ends when MPKKlucz, vs_SyStan or vs_SyZak
                    // is dirty; SyStan ends when either vs_ key is dirty; SyZak ends only when
                    // vs_SyZak is dirty. Example: a row with a new SyStan but the same SyZak
                    // closes the MPK and SyStan groups and leaves the SyZak group open.
                    if (tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_MPKKluczSUFIX();
                    }
                }

                if (rowNumber != 0)
                {
                    if (vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_SyStanSUFIX();
                    }
                }

                if (rowNumber != 0 && vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeFinalize_field_vs_SyZakSUFIX();
                }
                reflect.RedoRecordData();

                // Prefixes run outermost first under the same conditions, plus row 0, which opens
                // every level.
                if (rowNumber == 0 || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyZakPREFIX();
                }

                if (rowNumber == 0 || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyStanPREFIX();
                }

                if (rowNumber == 0 || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_MPKKluczPREFIX();
                }
                // Flags are cleared after the prefix handlers have used them and before the row
                // steps, so the next row's comparison starts fresh.
                ResetDirty();
                // Row steps in order: accumulate, content (keys only), then print the record line
                // and check for Esc.
                RowInitialize();
                RowContent();
                RowFinalize();
                // MemorizeRecordData is called after the row is printed and before the write-back.
                reflect.MemorizeRecordData();

                // Write-back by mode: the driving row is inserted, updated or deleted, and the
                // lookup tables are updated in all three modes.
                if (executionControl.IsCreateMode)
                {
                    tableROB_Rozkosz.Insert();
                    tableAMSZaklLink16.Update();
                    tableAMStanKoszLink22.Update();
                    tableSMPKLink29.Update();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableROB_Rozkosz.Update();
                    tableAMSZaklLink16.Update();
                    tableAMStanKoszLink22.Update();
                    tableSMPKLink29.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableROB_Rozkosz.Delete();
                    tableAMSZaklLink16.Update();
                    tableAMStanKoszLink22.Update();
                    tableSMPKLink29.Update();
                }
                // Lets pending application events run between rows.
                executionControl.ApplicationEvents();
            }

            // After the last row, the open groups are closed innermost first, as in the loop.
            // CurrentDataRow is 0 only when no row was processed, so an empty selection prints no
            // group totals.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_MPKKluczSUFIX();
            }

            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyStanSUFIX();
            }

            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyZakSUFIX();
            }
            // Terminate appends the closing sections and generates the output; the Generate step
            // below then finds IOPrinter null and is skipped.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IOPrinter != null)
            {
                IOPrinter.Generate();
            }
            IOPrinter = null;
            // Closes only while still visible; OnClosed then calls Terminate, which returns at its
            // IsTerminating guard.
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }

        /// <summary>
        /// Flow callback set in Run. Moving to the tab index one past the MPK editor drains keys;
        /// reaching recordFinalizeControl calls this method with index 0 and moves focus on. The
        /// inner call matches neither test, since the editor's index is 3 and
        /// recordFinalizeControl's is 72, so the recursion stops after one level.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.EdittableROB_Rozkosz_MPKKlucz.TabIndex + 1)
            {
                ProcessKeys(true);
            }

            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Puts the key into the runtime buffer and processes it without sending unhandled keys
        /// back.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler form used by every change subscription; the sender and arguments are
        /// ignored.
        /// </summary>
        public virtual void BindControls(Object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Pushes data into the one bound control. It does nothing before Run creates
        /// executionControl or while binding is off, which is how TaskInitialize and RowLoadData
        /// hold back control updates during loading.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }

            // The window's control box is hidden on each bind, and the editor is read-only in
            // select mode.
            ControlBox = false;
            EdittableROB_Rozkosz_MPKKlucz.ReadOnly = executionControl.IsSelectMode;

            // SetTextIfDifferent leaves the editor alone when MPKKlucz already matches its text.
            string fieldValue200000 = tableROB_Rozkosz.MPKKlucz;
            EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(fieldValue200000);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Tracks the focused control; the status line is cleared only when focus moved to a
        /// different control.
        /// </summary>
        private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Copies the editor text into MPKKlucz only when binding is on and the editor is enabled,
        /// writable and changed by the user, so text set by BindControls is not written back. The
        /// flow then runs from this control to the new active one.
        /// </summary>
        private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
            {
                tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
            }
            executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Runs the flow once when focus leaves the record-start parking control; the
        /// PreviousControl check stops a second run for the same control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Key hook for the whole form. Exempt keys, such as Tab, go straight to the base class;
        /// other keys are recorded and processed, and a true result from ProcessKeys marks the key
        /// as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // If key is exempt, call the super class to handle it such as the TAB keys
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);

            // Process key is called after the super class method in case the program is in the middle of binding controls
            // This avoids current program principal control being skipped or processed
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard disposal of the designer container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four labels, the MPKKlucz editor (read-only until BindControls sets it)
        /// and the two parking controls at -500,-500, which can take focus without being seen.
        /// KeyPreview lets the form see keys before its controls, and tab indexes 3 and 72 are the
        /// values PerformGUI tests.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Zaklad = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
            this.Label_Stanowisko = new KMPRuntime.UI.WideLabel();
            this.Label_MPK = new KMPRuntime.UI.WideLabel();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();

            // Label_Zaklad 
            this.Label_Zaklad.AllowBreak = true;
            this.Label_Zaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Zaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Zaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Zaklad.Location = new System.Drawing.Point(10, 13);
            this.Label_Zaklad.Name = "Label_Zaklad";
            this.Label_Zaklad.Size = new System.Drawing.Size(42, 13);
            this.Label_Zaklad.TabIndex = 0;
            this.Label_Zaklad.TabStop = false;
            this.Label_Zaklad.Text = " Zakład";

            // EdittableROB_Rozkosz_MPKKlucz 
            this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(55, 13);
            this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
            this.EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(28, 15);
            this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 3;
            this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
            this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);

            // Label_Stanowisko 
            this.Label_Stanowisko.AllowBreak = true;
            this.Label_Stanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Stanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Stanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Stanowisko.Location = new System.Drawing.Point(95, 13);
            this.Label_Stanowisko.Name = "Label_Stanowisko";
            this.Label_Stanowisko.Size = new System.Drawing.Size(62, 13);
            this.Label_Stanowisko.TabIndex = 0;
            this.Label_Stanowisko.TabStop = false;
            this.Label_Stanowisko.Text = " Stanowisko";

            // Label_MPK 
            this.Label_MPK.AllowBreak = true;
            this.Label_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_MPK.Location = new System.Drawing.Point(230, 13);
            this.Label_MPK.Name = "Label_MPK";
            this.Label_MPK.Size = new System.Drawing.Size(31, 13);
            this.Label_MPK.TabIndex = 0;
            this.Label_MPK.TabStop = false;
            this.Label_MPK.Text = " MPK";

            // LabelEmpty_Name 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(340, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "/";

            // recordFinalizeControl 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 72;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

            // recordInitControl 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;

            // Wydruk 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(428, 37);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.Label_MPK);
            this.Controls.Add(this.Label_Stanowisko);
            this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
            this.Controls.Add(this.Label_Zaklad);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(125, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Drukuję";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shown handler attached in InitializeComponent; its body is empty.
        /// </summary>
        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }
    }
}
