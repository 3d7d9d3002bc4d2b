/*
 * Runs as a printing task under a Selekcja parent: Run wires an ExecutionControl to
 * InitializeForm, which prints a page header, reads ROB_Rozkosz rows one at a time through
 * RowLoadData, fills four lookup tables for each row and appends report sections to IOPrinter.
 * Rows are grouped by five nested keys, outermost first: vs_SyZak, vs_SyStan, MPKKlucz,
 * GrZdZdarzKlucz and KRST. A change in a key is read from the isDirty flags; it runs the suffix
 * handlers (closing old groups, innermost first) and then the prefix handlers (opening new ones,
 * outermost first). Each row's WartPolis is added to six running sums, five of which are zeroed by
 * the prefix of their level. Options and counters shared with the callers live on parent.parent,
 * key input from the form and its child tasks is funnelled through ProcessKeys, and the collected
 * output is generated during Terminate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

namespace ZenteNor.LandeRix
{
    public class Wydruk : Form
    {
        /// <summary>
        /// Format masks passed to Language.Str, Language.ValBool and Language.ZeroStr; the property
        /// setters and the header print both use these constants, so changing one affects both how
        /// the value is stored and how it is printed.
        /// </summary>
        private const string format_v_byla_nowa_strona = "X";
        private const string format_vLinia1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vLinia2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_vLinia3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created in Run and null before that; of the methods here only BindControls() tests it
        /// for null, so the flow methods must not be reached before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields; holds getter, setter and dirty delegates for every table and
        /// form field, and InitializeForm uses it to undo, redo and memorize record data around the
        /// control breaks.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created in Run and set to null once Generate has run; every Append adds a named report
        /// section under the "AMor.LandeRix" group.
        /// </summary>
        public GUIOutputEngine IOPrinter;

        private IContainer components;

        //Screen Fields
        public WideLabel Label_Zaklad;
        /// <summary>
        /// The only editable control: it shows tableROB_Rozkosz.MPKKlucz, is read-only in select
        /// mode and writes back to the field in its Validated handler.
        /// </summary>
        public TextEditor EdittableROB_Rozkosz_MPKKlucz;
        public WideLabel Label_Stanowisko;
        public WideLabel Label_MPK;
        public WideLabel LabelEmpty_Name;

        //Database Fields
        public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
        /// <summary>
        /// Lookup tables joined to each ROB_Rozkosz row; each is filled from the first row of its
        /// own DataEngine, or reset to zero and empty values when that query returns nothing.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink15 = new TableAMNKaSTra();
        public TableAMSZakl tableAMSZaklLink22 = new TableAMSZakl();
        public TableAMStanKosz tableAMStanKoszLink28 = new TableAMStanKosz();
        public TableSMPK tableSMPKLink35 = new TableSMPK();

        //Database Buffers Table
        public DataEngine DataSourcetableROB_Rozkosz;
        /// <summary>
        /// Set in InitDatabase and nulled in Terminate; every lookup tests for null before
        /// querying, so a missing source leaves the linked table with whatever it held.
        /// </summary>
        private DataEngine DataSource15tableAMNKaSTra;
        private DataEngine DataSource22tableAMSZakl;
        private DataEngine DataSource28tableAMStanKosz;
        private DataEngine DataSource35tableSMPK;

        //Variables
        public bool field_v_byla_nowa_strona;
        /// <summary>
        /// The setters set these flags only when the stored value really changes, and ResetDirty
        /// clears them once per row.
        /// </summary>
        public bool isDirty_v_byla_nowa_strona;
        /// <summary>
        /// Grouping keys recomputed for every row in DataInitialize: they copy the row's value or
        /// are pinned to 0 depending on parent.parent.P_Zbiorowka, so a level that is switched off
        /// never looks changed.
        /// </summary>
        private DataSY_zakladu_Z data_vs_SyZak = new DataSY_zakladu_Z(); //vs_SyZak
        private DataKonto_anal_ data_vs_SyStan = new DataKonto_anal_(); //vs_SyStan
        /// <summary>
        /// Starts as the empty string passed through the same mask the setter uses, so a first
        /// assignment of an empty value compares equal and does not count as a change.
        /// </summary>
        public string field_vLinia1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia1;
        public string field_vLinia2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia2;
        public string field_vLinia3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vLinia3;
        /// <summary>
        /// Running WartPolis sums. v_S_Polisy_KRST, _Synt, _Stan and _Zak are zeroed by the KRST,
        /// MPKKlucz, SyStan and SyZak prefixes in that order; v_S_Polisy_Wydr is never zeroed in
        /// this class, so it keeps growing for the whole run.
        /// </summary>
        private DataS_Kwota data_v_S_Polisy_KRST = new DataS_Kwota(); //v_S_Polisy_KRST
        private DataS_Kwota data_v_S_Polisy_Synt = new DataS_Kwota(); //v_S_Polisy_Synt
        private DataS_Kwota data_v_S_Polisy_Stan = new DataS_Kwota(); //v_S_Polisy_Stan
        private DataS_Kwota data_v_S_Polisy_Zak = new DataS_Kwota(); //v_S_Polisy_Zak
        private DataS_Kwota data_v_S_Polisy_Wydr = new DataS_Kwota(); //v_S_Polisy_Wydr
        /// <summary>
        /// Running sum for the current GrZdZdarzKlucz group, zeroed by that level's prefix and
        /// printed by its suffix.
        /// </summary>
        private DataS_Kwota data_vPolisy = new DataS_Kwota(); //vPolisy

        //Fields of linked programs
        public Opcje_wydruku TaskOpcje_wydruku;
        /// <summary>
        /// Child tasks and programs; each field is reassigned every time its child is invoked, and
        /// ProcessKeys, CloseForm and Terminate reach only the instance stored last.
        /// </summary>
        public Ogolem TaskOgolem;
        public DrukStanZakl TaskDrukStanZakl;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Leaves parent null; nearly every flow method dereferences parent.parent, so a usable
        /// instance comes only from the Selekcja constructor or Provide.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// The Selekcja that owns this task; its own parent holds the shared print state read and
        /// written throughout: line counters, width, options and the Esc flag.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;


        /// <summary>
        /// Off-screen cursor parking controls: recordInitControl is passed to CanAcceptKeys and
        /// hidden in RowInitialize, and recordFinalizeControl's TabIndex marks the end of a record
        /// in PerformGUI.
        /// </summary>
        public CursorParkControl recordInitControl;

        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Constructor used by Provide; it only builds the controls and the field stack, and the
        /// database and report setup waits until Run.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Read-only access to the key and sum objects; callers change the values inside them,
        /// never the references, so RegisterUpdateHandlers can subscribe once to their events.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z vs_SyZak
        {
            get { return data_vs_SyZak; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_SyStan
        {
            get { return data_vs_SyStan; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Polisy_KRST
        {
            get { return data_v_S_Polisy_KRST; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Polisy_Synt
        {
            get { return data_v_S_Polisy_Synt; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Polisy_Stan
        {
            get { return data_v_S_Polisy_Stan; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Polisy_Zak
        {
            get { return data_v_S_Polisy_Zak; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_Polisy_Wydr
        {
            get { return data_v_S_Polisy_Wydr; }
        }


        public virtual string Formatv_byla_nowa_strona
        {
            get { return format_v_byla_nowa_strona; }
        }

        /// <summary>
        /// The setter raises eventUpdate_v_byla_nowa_strona only on a real change; while the
        /// handlers are registered that event calls BindControls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_byla_nowa_strona
        {
            get { return field_v_byla_nowa_strona; }
            set
            {
                if (field_v_byla_nowa_strona != value)
                {
                    field_v_byla_nowa_strona = value;
                    isDirty_v_byla_nowa_strona = true;
                    // Handlers get null EventArgs; the subscribers in this class ignore both
                    // arguments.
                    if (eventUpdate_v_byla_nowa_strona != null)
                        eventUpdate_v_byla_nowa_strona(this, null);
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_byla_nowa_strona_String
        {
            // String view through format_v_byla_nowa_strona; the setter parses with
            // Language.ValBool under the same mask, so both directions agree.
            get { return Language.Str(v_byla_nowa_strona, format_v_byla_nowa_strona); }
            set { v_byla_nowa_strona = Language.ValBool(value, format_v_byla_nowa_strona); }
        }

        public virtual string FormatvLinia1
        {
            get { return format_vLinia1; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia1
        {
            get { return field_vLinia1; }
            set
            {
                // Compares against the normalized incoming value, not the raw one, so a string
                // that normalizes to the stored value leaves isDirty_vLinia1 and the event
                // untouched; vLinia2 and vLinia3 follow the same pattern.
                if (field_vLinia1 != Language.ZeroStr(value, format_vLinia1))
                {
                    field_vLinia1 = Language.ZeroStr(value, format_vLinia1);
                    isDirty_vLinia1 = true;
                    if (eventUpdate_vLinia1 != null)
                        eventUpdate_vLinia1(this, null);
                }
            }
        }

        public virtual string FormatvLinia2
        {
            get { return format_vLinia2; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia2
        {
            get { return field_vLinia2; }
            set
            {
                if (field_vLinia2 != Language.ZeroStr(value, format_vLinia2))
                {
                    field_vLinia2 = Language.ZeroStr(value, format_vLinia2);
                    isDirty_vLinia2 = true;
                    if (eventUpdate_vLinia2 != null)
                        eventUpdate_vLinia2(this, null);
                }
            }
        }

        public virtual string FormatvLinia3
        {
            get { return format_vLinia3; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia3
        {
            get { return field_vLinia3; }
            set
            {
                if (field_vLinia3 != Language.ZeroStr(value, format_vLinia3))
                {
                    field_vLinia3 = Language.ZeroStr(value, format_vLinia3);
                    isDirty_vLinia3 = true;
                    if (eventUpdate_vLinia3 != null)
                        eventUpdate_vLinia3(this, null);
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vPolisy
        {
            get { return data_vPolisy; }
        }

        /// <summary>
        /// Raised by the matching setter after its dirty flag is set; RegisterUpdateHandlers hooks
        /// each of these to BindControls.
        /// </summary>
        public event EventHandler eventUpdate_v_byla_nowa_strona; //Field v_byla_nowa_strona

        public event EventHandler eventUpdate_vLinia1; //Field vLinia1

        public event EventHandler eventUpdate_vLinia2; //Field vLinia2

        public event EventHandler eventUpdate_vLinia3; //Field vLinia3

        /// <summary>
        /// Runs when tableROB_Rozkosz.SyZak changes while the handlers are registered; both the
        /// AMSZakl and AMStanKosz lookups are redone because the AMStanKosz filter also uses SyZak.
        /// </summary>
        private void Update_SyZakTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow22tableAMSZakl();
            LoadTableRow28tableAMStanKosz();
            // Same rule as in DataInitialize: with P_Zbiorowka "P" the displayed key stays 0, so
            // that level never breaks a group.
            vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P")
                ? (sbyte) 0
                : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
            BindControls();
        }

        /// <summary>
        /// Only the AMStanKosz lookup depends on SyStan, so only that one is reloaded here.
        /// </summary>
        private void Update_SyStanTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow28tableAMStanKosz();
            // With P_Zbiorowka "P" or "Z" vs_SyStan is pinned to 0; with "Z", for example,
            // vs_SyZak still follows the row but a change of SyStan no longer opens a new group.
            vs_SyStan.Konto_anal_ =
                Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.P_Zbiorowka, "Z")
                    ? (byte) 0
                    : tableROB_Rozkosz.SyStan.Konto_anal_;
            BindControls();
        }

        /// <summary>
        /// MPKKlucz is the only key of the SMPK lookup, so only that lookup is redone before the
        /// editor is refreshed.
        /// </summary>
        private void Update_MPKKluczTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow35tableSMPK();
            BindControls();
        }

        /// <summary>
        /// A new NrInw reloads the AMNKaSTra lookup, whose Nazwa is printed on the detail line.
        /// </summary>
        private void Update_NrInwTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow15tableAMNKaSTra();
            BindControls();
        }

        /// <summary>
        /// Looks up AMSZakl by the year parent.parent.v0_rok and the row's SyZak; only the first
        /// row of the result is read.
        /// </summary>
        private void LoadTableRow22tableAMSZakl()
        {
            //Reinit the SQL Query for key SyZakMax
            if (DataSource22tableAMSZakl != null)
            {
                // The parameters must be set before ReinitSource runs the query; the filter set in
                // InitDatabase names only the Min parameters, and each Max value here repeats its
                // Min.
                DataSource22tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource22tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource22tableAMSZakl.AddQuery("SyZakMin",
                    tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource22tableAMSZakl.AddQuery("SyZakMax",
                    tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));

                DataSource22tableAMSZakl.ReinitSource();
            }
            // A separate null test from the one above; when there is no source both blocks are
            // skipped and tableAMSZaklLink22 keeps its earlier values.
            if (DataSource22tableAMSZakl != null)
            {
                if (DataSource22tableAMSZakl.HasRow(0))
                {
                    DataRowView Source_Row = DataSource22tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink22.ReadIdentity(Source_Row);
                    tableAMSZaklLink22.ReadRok(Source_Row);
                    tableAMSZaklLink22.ReadSyZak(Source_Row);
                    tableAMSZaklLink22.ReadNaZak(Source_Row);
                }
                else
                {
                    // No match: the fields are cleared so the previous row's lookup values are not
                    // carried into this row.
                    tableAMSZaklLink22.ResetIdentity();
                    tableAMSZaklLink22.Rok = 0;
                    tableAMSZaklLink22.SyZak = 0;
                    tableAMSZaklLink22.NaZak = "";
                }
            }
        }

        /// <summary>
        /// AMStanKosz is keyed by year, SyZak and SyStan, so a change in either SyZak or SyStan
        /// calls for this reload.
        /// </summary>
        private void LoadTableRow28tableAMStanKosz()
        {
            //Reinit the SQL Query for key SyStanMax
            if (DataSource28tableAMStanKosz != null)
            {
                DataSource28tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource28tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource28tableAMStanKosz.AddQuery("SyZakMin",
                    tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource28tableAMStanKosz.AddQuery("SyZakMax",
                    tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource28tableAMStanKosz.AddQuery("SyStanMin",
                    tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource28tableAMStanKosz.AddQuery("SyStanMax",
                    tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));

                DataSource28tableAMStanKosz.ReinitSource();
            }
            if (DataSource28tableAMStanKosz != null)
            {
                if (DataSource28tableAMStanKosz.HasRow(0))
                {
                    DataRowView Source_Row = DataSource28tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink28.ReadIdentity(Source_Row);
                    tableAMStanKoszLink28.ReadRok(Source_Row);
                    tableAMStanKoszLink28.ReadSyZak(Source_Row);
                    tableAMStanKoszLink28.ReadSyStan(Source_Row);
                    tableAMStanKoszLink28.ReadNaStan(Source_Row);
                }
                else
                {
                    tableAMStanKoszLink28.ResetIdentity();
                    tableAMStanKoszLink28.Rok = 0;
                    tableAMStanKoszLink28.SyZak = 0;
                    tableAMStanKoszLink28.SyStan = 0;
                    tableAMStanKoszLink28.NaStan = "";
                }
            }
        }

        /// <summary>
        /// MPK lookup by the year v0_rok and MPKKlucz; the no-match branch clears the nested
        /// members Rok.Rok and NaMPK.nazwa_1, since in this table those fields are objects rather
        /// than plain values.
        /// </summary>
        private void LoadTableRow35tableSMPK()
        {
            //Reinit the SQL Query for key KontoMPKMax
            if (DataSource35tableSMPK != null)
            {
                DataSource35tableSMPK.AddQuery("RokMin", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource35tableSMPK.AddQuery("RokMax", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource35tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                DataSource35tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));

                DataSource35tableSMPK.ReinitSource();
            }
            if (DataSource35tableSMPK != null)
            {
                if (DataSource35tableSMPK.HasRow(0))
                {
                    DataRowView Source_Row = DataSource35tableSMPK.ReadRow(0);
                    tableSMPKLink35.ReadIdentity(Source_Row);
                    tableSMPKLink35.ReadRok(Source_Row);
                    tableSMPKLink35.ReadKontoMPK(Source_Row);
                    tableSMPKLink35.ReadNaMPK(Source_Row);
                }
                else
                {
                    tableSMPKLink35.ResetIdentity();
                    tableSMPKLink35.Rok.Rok = 0;
                    tableSMPKLink35.KontoMPK = "";
                    tableSMPKLink35.NaMPK.nazwa_1 = "";
                }
            }
        }

        /// <summary>
        /// Unlike the other lookups, AMNKaSTra is keyed by the end of the selected period
        /// (P_Rok_do, P_Mc_do) instead of v0_rok, plus the row's NrInw.
        /// </summary>
        private void LoadTableRow15tableAMNKaSTra()
        {
            //Reinit the SQL Query for key NrInwMax
            if (DataSource15tableAMNKaSTra != null)
            {
                DataSource15tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                DataSource15tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                DataSource15tableAMNKaSTra.AddQuery("MiesiacMin",
                    tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                DataSource15tableAMNKaSTra.AddQuery("MiesiacMax",
                    tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                DataSource15tableAMNKaSTra.AddQuery("NrInwMin",
                    tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                DataSource15tableAMNKaSTra.AddQuery("NrInwMax",
                    tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));

                DataSource15tableAMNKaSTra.ReinitSource();
            }
            if (DataSource15tableAMNKaSTra != null)
            {
                if (DataSource15tableAMNKaSTra.HasRow(0))
                {
                    DataRowView Source_Row = DataSource15tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink15.ReadIdentity(Source_Row);
                    tableAMNKaSTraLink15.ReadRok(Source_Row);
                    tableAMNKaSTraLink15.ReadMiesiac(Source_Row);
                    tableAMNKaSTraLink15.ReadKRST(Source_Row);
                    tableAMNKaSTraLink15.ReadNrInw(Source_Row);
                    tableAMNKaSTraLink15.ReadNazwa(Source_Row);
                }
                else
                {
                    tableAMNKaSTraLink15.ResetIdentity();
                    tableAMNKaSTraLink15.Rok = 0;
                    tableAMNKaSTraLink15.Miesiac = 0;
                    tableAMNKaSTraLink15.KRST = 0;
                    tableAMNKaSTraLink15.NrInw = "";
                    tableAMNKaSTraLink15.Nazwa = "";
                }
            }
        }

        /// <summary>
        /// Subscribes the field change events: the row's key fields go to the Update_ handlers that
        /// reload lookups, and every other field goes straight to BindControls. It has to mirror
        /// UnregisterUpdateHandlers, because a second registration without an unregister would make
        /// each handler fire twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            //Register Handlers
            tableROB_Rozkosz.KRST.eventUpdate_KRST += BindControls;
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_Rozkosz;
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_Rozkosz;
            tableROB_Rozkosz.eventUpdate_MPKKlucz += Update_MPKKluczTableROB_Rozkosz;
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz += BindControls;
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks += Update_NrInwTableROB_Rozkosz;
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota += BindControls;
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota += BindControls;
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota += BindControls;
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota += BindControls;
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota += BindControls;
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota += BindControls;
            tableAMNKaSTraLink15.eventUpdate_Rok += BindControls;
            tableAMNKaSTraLink15.eventUpdate_Miesiac += BindControls;
            tableAMNKaSTraLink15.eventUpdate_KRST += BindControls;
            tableAMNKaSTraLink15.eventUpdate_NrInw += BindControls;
            tableAMNKaSTraLink15.eventUpdate_Nazwa += BindControls;
            tableAMSZaklLink22.eventUpdate_Rok += BindControls;
            tableAMSZaklLink22.eventUpdate_SyZak += BindControls;
            tableAMSZaklLink22.eventUpdate_NaZak += BindControls;
            tableAMStanKoszLink28.eventUpdate_Rok += BindControls;
            tableAMStanKoszLink28.eventUpdate_SyZak += BindControls;
            tableAMStanKoszLink28.eventUpdate_SyStan += BindControls;
            tableAMStanKoszLink28.eventUpdate_NaStan += BindControls;
            tableSMPKLink35.Rok.eventUpdate_Rok += BindControls;
            tableSMPKLink35.eventUpdate_KontoMPK += BindControls;
            tableSMPKLink35.NaMPK.eventUpdate_nazwa_1 += BindControls;

            vs_SyZak.eventUpdate_SY_zakladu_Z += BindControls;

            vs_SyStan.eventUpdate_Konto_anal_ += BindControls;

            v_S_Polisy_KRST.eventUpdate_S_Kwota += BindControls;

            v_S_Polisy_Synt.eventUpdate_S_Kwota += BindControls;

            v_S_Polisy_Stan.eventUpdate_S_Kwota += BindControls;

            v_S_Polisy_Zak.eventUpdate_S_Kwota += BindControls;

            v_S_Polisy_Wydr.eventUpdate_S_Kwota += BindControls;

            eventUpdate_v_byla_nowa_strona += BindControls;

            eventUpdate_vLinia1 += BindControls;

            eventUpdate_vLinia2 += BindControls;

            eventUpdate_vLinia3 += BindControls;

            vPolisy.eventUpdate_S_Kwota += BindControls;
        }

        /// <summary>
        /// Exact inverse of RegisterUpdateHandlers; DataInitialize and Terminate call it so that
        /// bulk field loads and resets do not trigger lookups and repaints field by field.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            //Unregister Handlers
            tableROB_Rozkosz.KRST.eventUpdate_KRST -= BindControls;
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_Rozkosz;
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_Rozkosz;
            tableROB_Rozkosz.eventUpdate_MPKKlucz -= Update_MPKKluczTableROB_Rozkosz;
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz -= BindControls;
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableROB_Rozkosz;
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota -= BindControls;
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota -= BindControls;
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota -= BindControls;
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota -= BindControls;
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota -= BindControls;
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota -= BindControls;
            tableAMNKaSTraLink15.eventUpdate_Rok -= BindControls;
            tableAMNKaSTraLink15.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTraLink15.eventUpdate_KRST -= BindControls;
            tableAMNKaSTraLink15.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTraLink15.eventUpdate_Nazwa -= BindControls;
            tableAMSZaklLink22.eventUpdate_Rok -= BindControls;
            tableAMSZaklLink22.eventUpdate_SyZak -= BindControls;
            tableAMSZaklLink22.eventUpdate_NaZak -= BindControls;
            tableAMStanKoszLink28.eventUpdate_Rok -= BindControls;
            tableAMStanKoszLink28.eventUpdate_SyZak -= BindControls;
            tableAMStanKoszLink28.eventUpdate_SyStan -= BindControls;
            tableAMStanKoszLink28.eventUpdate_NaStan -= BindControls;
            tableSMPKLink35.Rok.eventUpdate_Rok -= BindControls;
            tableSMPKLink35.eventUpdate_KontoMPK -= BindControls;
            tableSMPKLink35.NaMPK.eventUpdate_nazwa_1 -= BindControls;

            vs_SyZak.eventUpdate_SY_zakladu_Z -= BindControls;

            vs_SyStan.eventUpdate_Konto_anal_ -= BindControls;

            v_S_Polisy_KRST.eventUpdate_S_Kwota -= BindControls;

            v_S_Polisy_Synt.eventUpdate_S_Kwota -= BindControls;

            v_S_Polisy_Stan.eventUpdate_S_Kwota -= BindControls;

            v_S_Polisy_Zak.eventUpdate_S_Kwota -= BindControls;

            v_S_Polisy_Wydr.eventUpdate_S_Kwota -= BindControls;

            eventUpdate_v_byla_nowa_strona -= BindControls;

            eventUpdate_vLinia1 -= BindControls;

            eventUpdate_vLinia2 -= BindControls;

            eventUpdate_vLinia3 -= BindControls;

            vPolisy.eventUpdate_S_Kwota -= BindControls;
        }

        private void RegisterFields()
        {
            // The field stack is built over this form; every table field of the five tables and
            // every form variable is then registered on it.
            reflect = new FieldStack(this);
            tableROB_Rozkosz.RegisterKRST(reflect);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterNrInw(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterKol8(reflect);
            tableROB_Rozkosz.RegisterKol9(reflect);
            tableROB_Rozkosz.RegisterWartPolis(reflect);
            tableAMNKaSTraLink15.RegisterRok(reflect);
            tableAMNKaSTraLink15.RegisterMiesiac(reflect);
            tableAMNKaSTraLink15.RegisterKRST(reflect);
            tableAMNKaSTraLink15.RegisterNrInw(reflect);
            tableAMNKaSTraLink15.RegisterNazwa(reflect);
            tableAMSZaklLink22.RegisterRok(reflect);
            tableAMSZaklLink22.RegisterSyZak(reflect);
            tableAMSZaklLink22.RegisterNaZak(reflect);
            tableAMStanKoszLink28.RegisterRok(reflect);
            tableAMStanKoszLink28.RegisterSyZak(reflect);
            tableAMStanKoszLink28.RegisterSyStan(reflect);
            tableAMStanKoszLink28.RegisterNaStan(reflect);
            tableSMPKLink35.RegisterRok(reflect);
            tableSMPKLink35.RegisterKontoMPK(reflect);
            tableSMPKLink35.RegisterNaMPK(reflect);

            data_vs_SyZak.Register(reflect, "vs-SyZak"); //vs_SyZak

            data_vs_SyStan.Register(reflect, "vs-SyStan"); //vs_SyStan

            data_v_S_Polisy_KRST.Register(reflect, "v-S Polisy KRST"); //v_S_Polisy_KRST

            data_v_S_Polisy_Synt.Register(reflect, "v-S Polisy   Synt"); //v_S_Polisy_Synt

            data_v_S_Polisy_Stan.Register(reflect, "v-S Polisy   Stan"); //v_S_Polisy_Stan

            data_v_S_Polisy_Zak.Register(reflect, "v-S Polisy   Zak"); //v_S_Polisy_Zak

            data_v_S_Polisy_Wydr.Register(reflect, "v-S Polisy   Wydr"); //v_S_Polisy_Wydr

            // Form variables register four delegates: a getter, a setter through the property
            // (dirty flag and event), a setter that writes the backing field directly and skips
            // both, and a reader of the dirty flag.
            reflect.Register("v-byla nowa strona", null, typeof (bool),
                () => v_byla_nowa_strona,
                val => { v_byla_nowa_strona = (bool) val; },
                val => { field_v_byla_nowa_strona = (bool) val; },
                () => isDirty_v_byla_nowa_strona);

            reflect.Register("vLinia1", null, typeof (string),
                () => vLinia1,
                val => { vLinia1 = (string) val; },
                val => { field_vLinia1 = (string) val; },
                () => isDirty_vLinia1);

            reflect.Register("vLinia2", null, typeof (string),
                () => vLinia2,
                val => { vLinia2 = (string) val; },
                val => { field_vLinia2 = (string) val; },
                () => isDirty_vLinia2);

            reflect.Register("vLinia3", null, typeof (string),
                () => vLinia3,
                val => { vLinia3 = (string) val; },
                val => { field_vLinia3 = (string) val; },
                () => isDirty_vLinia3);

            data_vPolisy.Register(reflect, "vPolisy"); //vPolisy
        }

        /// <summary>
        /// Called once per row after the prefix handlers have run, so that on the next row only
        /// values that differ from this row count as a control break.
        /// </summary>
        private void ResetDirty()
        {
            vs_SyZak.isDirty_SY_zakladu_Z = false;
            vs_SyStan.isDirty_Konto_anal_ = false;
            v_S_Polisy_KRST.isDirty_S_Kwota = false;
            v_S_Polisy_Synt.isDirty_S_Kwota = false;
            v_S_Polisy_Stan.isDirty_S_Kwota = false;
            v_S_Polisy_Zak.isDirty_S_Kwota = false;
            v_S_Polisy_Wydr.isDirty_S_Kwota = false;
            isDirty_v_byla_nowa_strona = false;
            isDirty_vLinia1 = false;
            isDirty_vLinia2 = false;
            isDirty_vLinia3 = false;
            vPolisy.isDirty_S_Kwota = false;
            tableROB_Rozkosz.ResetDirty();
            tableAMNKaSTraLink15.ResetDirty();
            tableAMSZaklLink22.ResetDirty();
            tableAMStanKoszLink28.ResetDirty();
            tableSMPKLink35.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers; gives the same result as the Selekcja constructor.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        ///     Initializes temporary variables and controls.
        /// </summary>
        private void TaskInitialize()
        {
            //The " " function is fixed, new values of the variables changed by this function will not be synchronized
            executionControl.BindControls = false;
            // Resets the shared item counter v_LP, which the GrZdZdarzKlucz suffix increments once
            // per printed group line.
            parent.parent.v_LP = 0;
            v_byla_nowa_strona = false;

            //Call: " " [Beginning] 'autocall', 0.0, 50
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            // Runs before the header is printed, so anything it changes on this form or its
            // parents is in place when the header is appended.
            TaskOpcje_wydruku.Run();
            // Each ProcessKeys(true) after a child call drains keys queued in the meantime and
            // resends those that nothing consumed.
            ProcessKeys(true);

            //Set: " " to 'P+Centruj tekst-PROC / 1@OP 2@SZER 50', 44.0, 51
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // Centres the report title: the text and half of P_szerokosc_wydruku, cast to int, are
            // passed in, and RET_Tekst then replaces the title stored on the grandparent.
            ProgPlusCentruj_tekst_PROC.Run(
                parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,
                (int) Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);

            //Print report: "Report_Wydruk_Naglowek_STR_pelny_SZ_3" / '[Header Page]' --- (affected sections: 'Report_Wydruk_Naglowek_STR_pelny_SZ_3Footer') [Beginning] 'schema', 0.0, 52
            IOPrinter.Append("AMor.LandeRix", //16
                "Report_Wydruk_Naglowek_STR_pelny_SZ_3",
                new object[]
                {
                    Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " +
                    Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " +
                    Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " +
                    Language.Str(parent.parent.P_Rok_do.Rok, "####"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(vLinia1, format_vLinia1),
                    Language.Str(vLinia2, format_vLinia2), Language.Str(vLinia3, format_vLinia3),
                    Language.Str(Users.LoggedUserDate, "DD/MM/YYYY"),
                    Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                    Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                },
                new object[] { },
                new object[]
                {
                    Language.Str(Language.ReportPage(0, 0), "####")
                }
            );


            //Set: " " to '{0.00}c  ', 53.0, 54
            v_S_Polisy_Synt.S_Kwota = 0.00m;

            //Control returns to this task, so the variables can be synchronized
            executionControl.BindControls = true;
        }

        /// <summary>
        ///     Finalizes temporary variables and controls.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // Runs at most once: IsActive is cleared at the end, and Terminate calls this before
            // clearing IsActive itself.
            if (!executionControl.IsActive)
                return;

            // Normal end: closing totals through Ogolem("W"), two lines added to v_NR_Lini, the
            // page footer, a legend when parent.v_sa_bledy is set, and the end section with the
            // footer line. After an Esc the branch below instead fills L1 with "!" repeated
            // P_szerokosc_wydruku times (80 characters for a width of 80) and appends the
            // interruption section.
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                //Gosub: " " 'notusedzeros', 3.0, 56
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(
                    "W");

                ProcessKeys(true);

                //Set: 'v_NR_Lini' to '=v_NR_Lini + {"2"}', 66.0, 57
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;

                //Set: " " to 'P+Stopka wydruku-AMOR/PROC 2@SZER 50', 68.0, 58
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                // The footer program gets the width and the header line and returns both; they
                // overwrite the grandparent's copies before the end section prints
                // v_Linia_nagl_strony.
                ProgPlusStopka_wydruku_ZENREREX.Run(
                    parent.parent.P_szerokosc_wydruku,
                    parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;

                ProcessKeys(true);

                //Is 'v_sa_bledy' = '{True}', 70.0, 59
                if (parent.v_sa_bledy)
                {
                    //Print report: "Report_Wydruk_Legenda_10" / '[Footer]' details {}, 73.0, 60
                    IOPrinter.Append("AMor.LandeRix", //16
                        "Report_Wydruk_Legenda_10",
                        new object[] { },
                        new object[] { },
                        new object[]
                        {
                            Language.Str(Language.ReportPage(0, 0), "####")
                        }
                    );
                }


                //Print report: "Report_Wydruk_KONIEC_12" / '[Footer]' details {'{v_Linia_nagl_strony.Linia_wydruku}'}, 63.0, 62
                IOPrinter.Append("AMor.LandeRix", //16
                    "Report_Wydruk_KONIEC_12",
                    new object[]
                    {
                        Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    },
                    new object[] { },
                    new object[]
                    {
                        Language.Str(Language.ReportPage(0, 0), "####")
                    }
                );
            }

            //Is 'v_Czy_nacis_ESC' = '{True}', 74.0, 65
            if (parent.parent.v_Czy_nacis_ESC)
            {
                //Set: 'L1.Linia_wydruku' to '(0.03c * {P_szerokosc_wydruku} =) {Replicate('!', P_szerokosc_wydruku)}', 78.0, 67
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);

                //Print report: "Report_Wydruk_Przerwanie_wydruku_5" / '[Footer]' details {}, 80.0, 68
                IOPrinter.Append("AMor.LandeRix", //16
                    "Report_Wydruk_Przerwanie_wydruku_5",
                    new object[] { },
                    new object[] { },
                    new object[]
                    {
                        Language.Str(Language.ReportPage(0, 0), "####")
                    }
                );
            }

            // Cleared last, so a repeated call returns at the guard above instead of printing the
            // closing sections again.
            executionControl.IsActive = false;
        }


        /// <summary>
        ///     Prefix code for the 'SyZak' field.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_SyZakPREFIX()
        {
            //Set: " " to '{0.00}c  ', 91.0, 92
            v_S_Polisy_Zak.S_Kwota = 0.00m;

            // Opens a SyZak group after its sum is zeroed: whichever of the two branches below
            // runs, v_byla_nowa_strona ends true, and only the second also sets
            // Czy_byl_NAGL_wydruku. With P_Zbiorowka "Z" and P_Nagl_zakladu set, three lines are
            // added to v_NR_Lini and DrukStanZakl("Z") prints the group heading.
            if (parent.parent.Czy_byl_NAGL_wydruku)
            {
                //Set: 'v_byla_nowa_strona' to '{True}', 94.0, 94
                v_byla_nowa_strona = true;
            }


            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                //Set: 'Czy_byl_NAGL_wydruku' to '{True}', 95.0, 95
                parent.parent.Czy_byl_NAGL_wydruku = true;

                //Set: 'v_byla_nowa_strona' to '{True}', 95.0, 96
                v_byla_nowa_strona = true;
            }


            //Is '(P_Zbiorowka = '{"Z"}') AND ({(P_Nagl_zakladu.Tak_Nie_P = '{True}')})', 97.0, 97
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") && parent.parent.P_Nagl_zakladu.Tak_Nie_P)
            {
                //Set: 'v_NR_Lini' to '=v_NR_Lini + {"3"}', 108.0, 98
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;

                //Call: " " [Main] 'subprocedures', 3.0, 99
                TaskDrukStanZakl = DrukStanZakl.Provide(this);
                // A new DrukStanZakl replaces the previous one in TaskDrukStanZakl each time, and
                // CloseForm and Terminate reach only the latest.
                TaskDrukStanZakl.Run("Z");

                ProcessKeys(true);
            }


            // Called even when no branch ran, so queued keys are handled once per group opening.
            ProcessKeys(true);
        }


        /// <summary>
        ///     Suffix code for the 'SyZak' field.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_SyZakSUFIX()
        {
            //Is '(P_Zbiorowka = '{"Z"}') OR (P_Zbiorowka = '{"S"}')', 109.0, 100
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") || Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {
                //Gosub: " " 'notusedzeros', 3.0, 101
                TaskOgolem = Ogolem.Provide(this);
                // Closes a SyZak group only for P_Zbiorowka "Z" or "S": Ogolem("Z") prints its
                // totals and v_NR_Lini grows by two; for "P" nothing is printed at this level, in
                // line with vs_SyZak being pinned to 0.
                TaskOgolem.Run(
                    "Z");

                ProcessKeys(true);

                //Set: 'v_NR_Lini' to '=v_NR_Lini + {"2"}', 122.0, 102
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }

            ProcessKeys(true);
        }


        /// <summary>
        ///     Prefix code for the 'SyStan' field.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_SyStanPREFIX()
        {
            //Set: " " to '{0.00}c  ', 123.0, 112
            v_S_Polisy_Stan.S_Kwota = 0.00m;

            // The SyStan level prints only for P_Zbiorowka "S"; the inner tests repeat that check,
            // so for "S" P_Nagl_stanowiska alone decides whether DrukStanZakl("ST") prints the
            // heading and three lines are added to v_NR_Lini.
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {
                if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P)
                {
                    //Call: " " [Main] 'subprocedures', 11.0, 115
                    TaskDrukStanZakl = DrukStanZakl.Provide(this);
                    TaskDrukStanZakl.Run("ST");

                    ProcessKeys(true);
                }


                //is '(P_Zbiorowka = '{"S"}') AND ({(P_Nagl_stanowiska.Tak_Nie_P = '{True}')})', 137.0, 120
                if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P)
                {
                    //Set: 'v_NR_Lini' to '=v_NR_Lini + {"3"}', 148.0, 121
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                }
            }

            ProcessKeys(true);
        }


        /// <summary>
        ///     Suffix code for the 'SyStan' field.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_SyStanSUFIX()
        {
            // Closes the SyStan group for P_Zbiorowka "S" only: Ogolem("ST") prints it and one
            // line is added to v_NR_Lini.
            if (Strings.StrEquals(parent.parent.P_Zbiorowka, "S"))
            {
                //Gosub: " " 'notusedzeros', 3.0, 124
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(
                    "ST");

                ProcessKeys(true);

                //Set: 'v_NR_Lini' to '=v_NR_Lini + {"1"}', 162.0, 125
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }

            ProcessKeys(true);
        }


        /// <summary>
        ///     Prefix code for the 'MPK-Klucz' field.
        /// </summary>
        public virtual void ChangeInitialize_field_MPKKluczPREFIX()
        {
            //Set: " " to '{0.00}c  ', 163.0, 132
            v_S_Polisy_Synt.S_Kwota = 0.00m;

            // Opens an MPKKlucz group by zeroing its sum v_S_Polisy_Synt; nothing is printed here.
            ProcessKeys(true);
        }


        /// <summary>
        ///     Suffix code for the 'MPK-Klucz' field.
        /// </summary>
        public virtual void ChangeFinalize_field_MPKKluczSUFIX()
        {
            //Is '{P_Sum_sytetet.Tak_Nie_P}', 165.0, 133
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                //Gosub: " " 'notusedzeros', 3.0, 134
                TaskOgolem = Ogolem.Provide(this);
                // When P_Sum_sytetet is set, Ogolem("SY") closes the MPKKlucz group and two lines
                // are counted; otherwise the group ends without output, and its sum is still
                // zeroed by the next prefix.
                TaskOgolem.Run(
                    "SY");

                ProcessKeys(true);

                //Set: 'v_NR_Lini' to '=v_NR_Lini + {"2"}', 176.0, 135
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }

            ProcessKeys(true);
        }


        /// <summary>
        ///     Prefix code for the 'GrZdZdarz-Klucz' field.
        /// </summary>
        public virtual void ChangeInitialize_field_GrZdZdarzKluczPREFIX()
        {
            //Set: " " to '{0.00}c  ', 177.0, 142
            vPolisy.S_Kwota = 0.00m;

            // Opens a GrZdZdarzKlucz group by zeroing vPolisy.
            ProcessKeys(true);
        }


        /// <summary>
        ///     Suffix code for the 'GrZdZdarz-Klucz' field.
        /// </summary>
        public virtual void ChangeFinalize_field_GrZdZdarzKluczSUFIX()
        {
            //Set: 'v_LP' to '=v_LP + {"1"}', 179.0, 143
            parent.parent.v_LP = parent.parent.v_LP + 1;

            //Print report: "Report_Wydruk_Rekord_analityka_1" / '[Footer]' details {'{Str(v_LP,"####")}', '{GrZdZdarz-Klucz}', '{vPolisy.S_Kwota}c'}, 180.0, 144
            IOPrinter.Append("AMor.LandeRix", //16
                "Report_Wydruk_Rekord_analityka_1",
                new object[]
                {
                    Language.Str(parent.parent.v_LP, "####"),
                    Language.Str(tableROB_Rozkosz.GrZdZdarzKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(vPolisy.S_Kwota, "N#########.##C")
                },
                new object[] { },
                new object[]
                {
                    Language.Str(Language.ReportPage(0, 0), "####")
                }
            );

            // The suffix above prints one line per GrZdZdarzKlucz group. v_LP is incremented
            // before printing, so the first group prints 1; rows with WartPolis 100.00 and 50.25
            // in one group print 150.25 as vPolisy.
            ProcessKeys(true);
        }


        /// <summary>
        ///     Prefix code for the 'KRST' field.
        /// </summary>
        public virtual void ChangeInitialize_field_KRSTPREFIX()
        {
            //Set: " " to '{0.00}c  ', 193.0, 152
            v_S_Polisy_KRST.S_Kwota = 0.00m;

            // Opens a KRST group by zeroing v_S_Polisy_KRST, the innermost sum.
            ProcessKeys(true);
        }


        /// <summary>
        ///     Suffix code for the 'KRST' field.
        /// </summary>
        public virtual void ChangeFinalize_field_KRSTSUFIX()
        {
            //Print report: "Report_Wydruk_Rekord_Krst_1" / '[Footer]' details {'{STr({KRST},"XXXXXXXXXXXXXXXXXXXX")}', '{v_S_Polisy_KRST.S_Kwota}c'}, 195.0, 153
            IOPrinter.Append("AMor.LandeRix", //16
                "Report_Wydruk_Rekord_Krst_1",
                new object[]
                {
                    Language.Str("Zespół KRŚT " + Language.Str(tableROB_Rozkosz.KRST.KRST, "###"),
                        "XXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(v_S_Polisy_KRST.S_Kwota, "N#########.##C")
                },
                new object[] { },
                new object[]
                {
                    Language.Str(Language.ReportPage(0, 0), "####")
                }
            );

            // The KRST suffix prints "Zespół KRŚT " followed by the KRST number, together with the
            // group's v_S_Polisy_KRST sum.
            ProcessKeys(true);
        }

        /// <summary>
        ///     Code to initialize current combination of variables.
        /// </summary>
        public virtual void RowInitialize()
        {
            //Set: executionControl.FinalizeRecord to false
            executionControl.FinalizeRecord = false;

            //Set: 'vPolisy' to '=vPolisy + {"STr({WartPolis},"N#########.##C")"}', 204.0, 157
            vPolisy.S_Kwota = vPolisy.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            //Set: 'v_S_Polisy_KRST' to '=v_S_Polisy_KRST + {"STr({WartPolis},"N"+#{m}+"."+#{d}+"C")"}', 205.0, 158
            v_S_Polisy_KRST.S_Kwota = v_S_Polisy_KRST.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            //Set: 'v_S_Polisy_Synt' to '=v_S_Polisy_Synt + {"STr({WartPolis},"N"+#{m}+"."+#{d}+"C")"}', 206.0, 159
            v_S_Polisy_Synt.S_Kwota = v_S_Polisy_Synt.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            //Set: 'v_S_Polisy_Stan' to '=v_S_Polisy_Stan + {"STr({WartPolis},"N"+#{m}+"."+#{d}+"C")"}', 207.0, 160
            v_S_Polisy_Stan.S_Kwota = v_S_Polisy_Stan.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            //Set: 'v_S_Polisy_Zak' to '=v_S_Polisy_Zak + {"STr({WartPolis},"N"+#{m}+"."+#{d}+"C")"}', 208.0, 161
            v_S_Polisy_Zak.S_Kwota = v_S_Polisy_Zak.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            //Set: recordInitControl.Visible to false
            recordInitControl.Visible = false;

            //Set: 'v_S_Polisy_Wydr' to '=v_S_Polisy_Wydr + {"STr({WartPolis},"N#########.##C")"}', 210.0, 163
            v_S_Polisy_Wydr.S_Kwota = v_S_Polisy_Wydr.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;

            // Clearing FinalizeRecord at the start lets this row's RowFinalize run once. The
            // prefixes have already run, so the first row of a new group lands in freshly zeroed
            // sums: a new MPKKlucz whose first row has WartPolis 20.00 leaves v_S_Polisy_Synt at
            // 20.00.
            ProcessKeys(true);
        }

        /// <summary>
        ///     Code inside the record's loop.
        /// </summary>
        public virtual void RowContent()
        {
            // No per-row work beyond draining keys.
            ProcessKeys(true);
        }

        /// <summary>
        ///     Code to finalize data for the current combination of variables.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Guards against finalizing one row twice: RowFinalize is called from the row loop and
            // again from Terminate, and RowInitialize resets the flag for each new row.
            if (executionControl.FinalizeRecord)
            {
                return;
            }

            // With v_DrukST set, a detail line prints NrInw, the looked-up Nazwa and WartPolis.
            // Then, if the last key was Esc, the user is asked whether to interrupt, and the
            // answer is stored in v_Czy_nacis_ESC.
            executionControl.FinalizeRecord = true;

            //Is 'v_DrukST' = '{True}', 215.0, 167
            if (parent.parent.v_DrukST)
            {
                //Print report: "Report_Wydruk_Rekord_NrInw_1" / '[Footer]' details {'{NrInw}', '{tableAMNKaSTra.Nazwa}', '{WartPolis}c'}, 217.0, 168
                IOPrinter.Append("AMor.LandeRix", //16
                    "Report_Wydruk_Rekord_NrInw_1",
                    new object[]
                    {
                        Language.Str(tableROB_Rozkosz.NrInw.S_Indeks, "UUUUUUUUUU"),
                        Language.Str(tableAMNKaSTraLink15.Nazwa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(tableROB_Rozkosz.WartPolis.S_Kwota, "N#########.##C")
                    },
                    new object[] { },
                    new object[]
                    {
                        Language.Str(Language.ReportPage(0, 0), "####")
                    }
                );
            }


            //Is 'LastKey() = '{"<Esc>"}'', 226.0, 170
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                //Call: " " [Main] 'yes/no', 36.0, 171
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run(
                    "Czy chcesz przerwać wydruk ?",
                    parent.parent.v_Czy_nacis_ESC,
                    false,
                    true);

                // A yes here makes the next RowLoadData return false, which ends the row loop, and
                // makes TaskFinalize print the interruption section instead of the totals.
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;

                ProcessKeys(true);
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Points the static source of TableROB_Rozkosz at the file named by v_plik_ROB;
        /// InitializeForm calls this before InitDatabase, and Run clears it with ResetSource after
        /// ShowDialog returns.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
        }

        /// <summary>
        /// Sets up the main row source and the four lookup sources; called once at start and again
        /// from ProcessKeys on cancel or refresh, each time replacing the DataEngine references.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            // The main rows carry no filter; they are ordered by the execution control's custom
            // sort when it has one, otherwise by key 3 of the table.
            tableROB_Rozkosz.SetFields("KRST,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,NrInw,AmBil,AmPod,AmNKUP,Kol8,Kol9,WartPolis");
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("");
            tableROB_Rozkosz.SetOrder(
                executionControl.IsCustomSort
                    ? executionControl.CustomSort
                    : tableROB_Rozkosz.GetKey(3, true));

            DataSourcetableROB_Rozkosz =
                tableROB_Rozkosz.GetSource();

            // Only the main source is initialized here; the lookup sources run later through
            // ReinitSource, once their parameters are known.
            if (DataSourcetableROB_Rozkosz != null)
            {
                DataSourcetableROB_Rozkosz.InitSource();
            }

            tableAMNKaSTraLink15.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa");
            tableAMNKaSTraLink15.CreateTable();
            // Parameterised filter; the @...Min values are supplied through AddQuery before each
            // ReinitSource.
            tableAMNKaSTraLink15.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink15.SetOrder(tableAMNKaSTraLink15.GetKey(1, true)); 
            DataSource15tableAMNKaSTra =
                tableAMNKaSTraLink15.GetSource();


            tableAMSZaklLink22.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink22.CreateTable();
            tableAMSZaklLink22.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink22.SetOrder(tableAMSZaklLink22.GetKey(1, true)); 
            DataSource22tableAMSZakl =
                tableAMSZaklLink22.GetSource();


            tableAMStanKoszLink28.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink28.CreateTable();
            tableAMStanKoszLink28.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink28.SetOrder(tableAMStanKoszLink28.GetKey(1, true)); 
            DataSource28tableAMStanKosz =
                tableAMStanKoszLink28.GetSource();


            tableSMPKLink35.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink35.CreateTable();
            tableSMPKLink35.SetWhereFilter(@"(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink35.SetOrder(tableSMPKLink35.GetKey(1, true)); 
            DataSource35tableSMPK =
                tableSMPKLink35.GetSource();
        }

        /// <summary>
        ///     Runs the form.
        /// </summary>
        public virtual void Run()
        {
            // Order matters: the execution control and its callbacks must exist before the
            // handlers are registered and before ShowDialog, which is given InitializeForm as
            // FormInitMethod.
            executionControl = new ExecutionControl('Q', true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            // The last argument names the footer section the output engine is given.
            IOPrinter = new GUIOutputEngine(this, "AMor.LandeRix", null, "Report_Wydruk_stopkaStr_3Footer");

            executionControl.ShowDialog(this);

            TableROB_Rozkosz.ResetSource();
        }


        /// <summary>
        ///     Destructs the form.
        /// </summary>
        public virtual void Terminate()
        {
            // Re-entry guard: Terminate is reached from OnClosed, ProcessKeys, InitializeForm and
            // the TerminateMethod callback, and only the first call does the work.
            if (executionControl.IsTerminating)
            {
                return;
            }

            executionControl.IsTerminating = true; //allows safely abort the execution flow
            // RowFinalize runs first so that a pending detail line of the current row is printed,
            // then TaskFinalize writes the closing sections; both come before IsActive is cleared,
            // which TaskFinalize needs.
            RowFinalize();

            TaskFinalize();

            //Destroy the instances of the other linked programs
            if (TaskOpcje_wydruku != null)
            {
                // The children are terminated only after the closing sections, because
                // TaskFinalize may still run Ogolem and the footer program.
                TaskOpcje_wydruku.Terminate();
            }


            if (TaskOgolem != null)
            {
                TaskOgolem.Terminate();
            }


            if (TaskDrukStanZakl != null)
            {
                TaskDrukStanZakl.Terminate();
            }


            if (ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }


            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }


            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }


            executionControl.IsActive = false;

            // Handlers are removed before the resets below, so those changes cannot reach the
            // Update_ handlers or BindControls.
            UnregisterUpdateHandlers();
            CloseForm();

            //Clear the database filters
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity(); /* ROB_Rozkosz */
            DataSource15tableAMNKaSTra = null;
            tableAMNKaSTraLink15.ResetIdentity(); /* AMNKaSTra */
            DataSource22tableAMSZakl = null;
            tableAMSZaklLink22.ResetIdentity(); /* AMSZakl */
            DataSource28tableAMStanKosz = null;
            tableAMStanKoszLink28.ResetIdentity(); /* AMStanKosz */
            DataSource35tableSMPK = null;
            tableSMPKLink35.ResetIdentity(); /* SMPK */

            //drukuj
            if (IOPrinter != null)
                IOPrinter.Generate();
            // Generate produces the collected report, and IOPrinter is nulled so a later caller
            // finds nothing left to generate.
            IOPrinter = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm, called from Terminate, does
            // not call Close on a form that is already closing.
            executionControl.IsOnClosed = true;
            this.Terminate();
            // Focus returns to the parent form once this one is gone.
            Runtime.FocusParent(this);

            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the child forms and then this one; Close is skipped when the form is hidden or is
        /// already closing through OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            //Close the other linked programs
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

            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        private void Wydruk_Click(object sender, EventArgs e)
        {
            // While the task is active, clicking the form puts focus back on the control the
            // execution flow considers current.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        ///     Retrieves a row from a database and runs the finalization flow
        ///     against it.
        /// </summary>
        /// <param name="RowNumber">Current row number in the database result set</param>
        /// <returns>True if the current row is valid, otherwise false.</returns>
        /// <remarks>
        ///     <para>
        ///         This method must be called inside the execution flow's infinite
        ///         <para>for</para>
        ///         loop.
        ///     </para>
        ///     <para>If data resource cursor has exceeded the end of the result set, method returns false.</para>
        ///     <para>If this task must be skipped, method returns false.</para>
        ///     <para>If user has pressed the <Esc> key while in EndTask or InitTask, method returns false.</para>
        /// </remarks>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are blocked and binding is switched off while the row is read, so events raised
            // by the field loads do not repaint or process input halfway through a row.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool dataInitRet = DataInitialize(RowNumber);
            // Recorded even when the read fails, so after the loop CurrentDataRow equals the
            // number of rows processed: 3 rows give 3 and an empty source gives 0.
            executionControl.CurrentDataRow = RowNumber;


            // The Esc flag is read after the load, so a yes given in the previous row's
            // RowFinalize stops the loop here even though this row was read.
            bool tCond = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;

            //Skip EndTask
            if (dataInitRet && !tCond)
            {
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Loads row RowNumber into tableROB_Rozkosz, refreshes the four lookups from it and
        /// recomputes vs_SyZak and vs_SyStan; in create mode it blanks every field and runs the
        /// lookups with the blank keys instead. Returns false only when the source is missing or
        /// the row does not exist.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay off during the load, and every return path below registers them again,
            // so any new exit has to do the same.
            UnregisterUpdateHandlers();

            if (!executionControl.IsCreateMode)
            {
                // Identities are reset before the read, so a row that fails to load keeps no
                // identity from the previous one.
                tableROB_Rozkosz.ResetIdentity();
                tableAMNKaSTraLink15.ResetIdentity();
                tableAMSZaklLink22.ResetIdentity();
                tableAMStanKoszLink28.ResetIdentity();
                tableSMPKLink35.ResetIdentity();
                if (DataSourcetableROB_Rozkosz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                } //Data source not ready
                if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                } //Trying to load un unloaded row

                // The Read calls set the row fields one by one; with the handlers unregistered
                // they do not trigger the Update_ lookups, which are done inline below instead.
                DataRowView sourceRow = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
                tableROB_Rozkosz.ReadIdentity(sourceRow);
                tableROB_Rozkosz.ReadKRST(sourceRow);
                tableROB_Rozkosz.ReadSyZak(sourceRow);
                tableROB_Rozkosz.ReadSyStan(sourceRow);
                tableROB_Rozkosz.ReadMPKKlucz(sourceRow);
                tableROB_Rozkosz.ReadGrZdZdarzKlucz(sourceRow);
                tableROB_Rozkosz.ReadNrInw(sourceRow);
                tableROB_Rozkosz.ReadAmBil(sourceRow);
                tableROB_Rozkosz.ReadAmPod(sourceRow);
                tableROB_Rozkosz.ReadAmNKUP(sourceRow);
                tableROB_Rozkosz.ReadKol8(sourceRow);
                tableROB_Rozkosz.ReadKol9(sourceRow);
                tableROB_Rozkosz.ReadWartPolis(sourceRow);
                //Reinit the SQL Query for NrInw
                if (DataSource15tableAMNKaSTra != null)
                {
                    // These inline lookups mirror LoadTableRow15, 22, 28 and 35 and must stay in
                    // step with them: same parameters and the same resets when nothing matches.
                    DataSource15tableAMNKaSTra.AddQuery("RokMin",
                        tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource15tableAMNKaSTra.AddQuery("RokMax",
                        tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource15tableAMNKaSTra.AddQuery("MiesiacMin",
                        tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource15tableAMNKaSTra.AddQuery("MiesiacMax",
                        tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource15tableAMNKaSTra.AddQuery("NrInwMin",
                        tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource15tableAMNKaSTra.AddQuery("NrInwMax",
                        tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));

                    DataSource15tableAMNKaSTra.ReinitSource();
                }
                if (DataSource15tableAMNKaSTra != null)
                {
                    if (DataSource15tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource15tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink15.ReadIdentity(Source_Row);
                        tableAMNKaSTraLink15.ReadRok(Source_Row);
                        tableAMNKaSTraLink15.ReadMiesiac(Source_Row);
                        tableAMNKaSTraLink15.ReadKRST(Source_Row);
                        tableAMNKaSTraLink15.ReadNrInw(Source_Row);
                        tableAMNKaSTraLink15.ReadNazwa(Source_Row);
                    }
                    else
                    {
                        tableAMNKaSTraLink15.ResetIdentity();
                        tableAMNKaSTraLink15.Rok = 0;
                        tableAMNKaSTraLink15.Miesiac = 0;
                        tableAMNKaSTraLink15.KRST = 0;
                        tableAMNKaSTraLink15.NrInw = "";
                        tableAMNKaSTraLink15.Nazwa = "";
                    }
                }

                //Reinit the SQL Query for SyZak
                if (DataSource22tableAMSZakl != null)
                {
                    DataSource22tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource22tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource22tableAMSZakl.AddQuery("SyZakMin",
                        tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMSZakl.AddQuery("SyZakMax",
                        tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));

                    DataSource22tableAMSZakl.ReinitSource();
                }
                if (DataSource22tableAMSZakl != null)
                {
                    if (DataSource22tableAMSZakl.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource22tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink22.ReadIdentity(Source_Row);
                        tableAMSZaklLink22.ReadRok(Source_Row);
                        tableAMSZaklLink22.ReadSyZak(Source_Row);
                        tableAMSZaklLink22.ReadNaZak(Source_Row);
                    }
                    else
                    {
                        tableAMSZaklLink22.ResetIdentity();
                        tableAMSZaklLink22.Rok = 0;
                        tableAMSZaklLink22.SyZak = 0;
                        tableAMSZaklLink22.NaZak = "";
                    }
                }

                //Reinit the SQL Query for SyStan
                if (DataSource28tableAMStanKosz != null)
                {
                    DataSource28tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource28tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource28tableAMStanKosz.AddQuery("SyZakMin",
                        tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource28tableAMStanKosz.AddQuery("SyZakMax",
                        tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource28tableAMStanKosz.AddQuery("SyStanMin",
                        tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource28tableAMStanKosz.AddQuery("SyStanMax",
                        tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));

                    DataSource28tableAMStanKosz.ReinitSource();
                }
                if (DataSource28tableAMStanKosz != null)
                {
                    if (DataSource28tableAMStanKosz.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource28tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink28.ReadIdentity(Source_Row);
                        tableAMStanKoszLink28.ReadRok(Source_Row);
                        tableAMStanKoszLink28.ReadSyZak(Source_Row);
                        tableAMStanKoszLink28.ReadSyStan(Source_Row);
                        tableAMStanKoszLink28.ReadNaStan(Source_Row);
                    }
                    else
                    {
                        tableAMStanKoszLink28.ResetIdentity();
                        tableAMStanKoszLink28.Rok = 0;
                        tableAMStanKoszLink28.SyZak = 0;
                        tableAMStanKoszLink28.SyStan = 0;
                        tableAMStanKoszLink28.NaStan = "";
                    }
                }

                //Reinit the SQL Query for MPKKlucz
                if (DataSource35tableSMPK != null)
                {
                    DataSource35tableSMPK.AddQuery("RokMin", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource35tableSMPK.AddQuery("RokMax", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource35tableSMPK.AddQuery("KontoMPKMin",
                        tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource35tableSMPK.AddQuery("KontoMPKMax",
                        tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));

                    DataSource35tableSMPK.ReinitSource();
                }
                if (DataSource35tableSMPK != null)
                {
                    if (DataSource35tableSMPK.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource35tableSMPK.ReadRow(0);
                        tableSMPKLink35.ReadIdentity(Source_Row);
                        tableSMPKLink35.ReadRok(Source_Row);
                        tableSMPKLink35.ReadKontoMPK(Source_Row);
                        tableSMPKLink35.ReadNaMPK(Source_Row);
                    }
                    else
                    {
                        tableSMPKLink35.ResetIdentity();
                        tableSMPKLink35.Rok.Rok = 0;
                        tableSMPKLink35.KontoMPK = "";
                        tableSMPKLink35.NaMPK.nazwa_1 = "";
                    }
                }

                // Recomputed from the freshly read row after the lookups; InitializeForm uses the
                // isDirty flags of these two objects as the break test for the SyZak and SyStan
                // levels. With P_Zbiorowka "S" and SyStan going from 3 to 4 under the same SyZak,
                // only the SyStan level and the levels inside it break.
                vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P")
                    ? (sbyte) 0
                    : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                vs_SyStan.Konto_anal_ =
                    Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ||
                    Strings.StrEquals(parent.parent.P_Zbiorowka, "Z")
                        ? (byte) 0
                        : tableROB_Rozkosz.SyStan.Konto_anal_;
            }
            else
            {
                // Create mode: no row is read; the main fields are set to zero or empty and the
                // lookups below run with these blank keys.
                tableROB_Rozkosz.ResetIdentity();
                tableAMNKaSTraLink15.ResetIdentity();
                tableAMSZaklLink22.ResetIdentity();
                tableAMStanKoszLink28.ResetIdentity();
                tableSMPKLink35.ResetIdentity();
                tableROB_Rozkosz.KRST.KRST = 0;
                tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
                tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
                tableROB_Rozkosz.MPKKlucz = "";
                tableROB_Rozkosz.GrZdZdarzKlucz = "";
                tableROB_Rozkosz.NrInw.S_Indeks = "";
                tableROB_Rozkosz.AmBil.S_Kwota = 0.00m;
                tableROB_Rozkosz.AmPod.S_Kwota = 0.00m;
                tableROB_Rozkosz.AmNKUP.S_Kwota = 0.00m;
                tableROB_Rozkosz.Kol8.S_Kwota = 0.00m;
                tableROB_Rozkosz.Kol9.S_Kwota = 0.00m;
                tableROB_Rozkosz.WartPolis.S_Kwota = 0.00m;

                //Reinit the SQL Query for NrInw
                if (DataSource15tableAMNKaSTra != null)
                {
                    DataSource15tableAMNKaSTra.AddQuery("RokMin",
                        tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource15tableAMNKaSTra.AddQuery("RokMax",
                        tableAMNKaSTraLink15.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource15tableAMNKaSTra.AddQuery("MiesiacMin",
                        tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource15tableAMNKaSTra.AddQuery("MiesiacMax",
                        tableAMNKaSTraLink15.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource15tableAMNKaSTra.AddQuery("NrInwMin",
                        tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource15tableAMNKaSTra.AddQuery("NrInwMax",
                        tableAMNKaSTraLink15.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));

                    DataSource15tableAMNKaSTra.ReinitSource();
                }
                if (DataSource15tableAMNKaSTra != null)
                {
                    if (DataSource15tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource15tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink15.ReadIdentity(Source_Row);
                        tableAMNKaSTraLink15.ReadRok(Source_Row);
                        tableAMNKaSTraLink15.ReadMiesiac(Source_Row);
                        tableAMNKaSTraLink15.ReadKRST(Source_Row);
                        tableAMNKaSTraLink15.ReadNrInw(Source_Row);
                        tableAMNKaSTraLink15.ReadNazwa(Source_Row);
                    }
                    else
                    {
                        tableAMNKaSTraLink15.ResetIdentity();
                        tableAMNKaSTraLink15.Rok = 0;
                        tableAMNKaSTraLink15.Miesiac = 0;
                        tableAMNKaSTraLink15.KRST = 0;
                        tableAMNKaSTraLink15.NrInw = "";
                        tableAMNKaSTraLink15.Nazwa = "";
                    }
                }

                //Reinit the SQL Query for SyZak
                if (DataSource22tableAMSZakl != null)
                {
                    DataSource22tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource22tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink22.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource22tableAMSZakl.AddQuery("SyZakMin",
                        tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource22tableAMSZakl.AddQuery("SyZakMax",
                        tableAMSZaklLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));

                    DataSource22tableAMSZakl.ReinitSource();
                }
                if (DataSource22tableAMSZakl != null)
                {
                    if (DataSource22tableAMSZakl.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource22tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink22.ReadIdentity(Source_Row);
                        tableAMSZaklLink22.ReadRok(Source_Row);
                        tableAMSZaklLink22.ReadSyZak(Source_Row);
                        tableAMSZaklLink22.ReadNaZak(Source_Row);
                    }
                    else
                    {
                        tableAMSZaklLink22.ResetIdentity();
                        tableAMSZaklLink22.Rok = 0;
                        tableAMSZaklLink22.SyZak = 0;
                        tableAMSZaklLink22.NaZak = "";
                    }
                }

                //Reinit the SQL Query for SyStan
                if (DataSource28tableAMStanKosz != null)
                {
                    DataSource28tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource28tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink28.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource28tableAMStanKosz.AddQuery("SyZakMin",
                        tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource28tableAMStanKosz.AddQuery("SyZakMax",
                        tableAMStanKoszLink28.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource28tableAMStanKosz.AddQuery("SyStanMin",
                        tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource28tableAMStanKosz.AddQuery("SyStanMax",
                        tableAMStanKoszLink28.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));

                    DataSource28tableAMStanKosz.ReinitSource();
                }
                if (DataSource28tableAMStanKosz != null)
                {
                    if (DataSource28tableAMStanKosz.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource28tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink28.ReadIdentity(Source_Row);
                        tableAMStanKoszLink28.ReadRok(Source_Row);
                        tableAMStanKoszLink28.ReadSyZak(Source_Row);
                        tableAMStanKoszLink28.ReadSyStan(Source_Row);
                        tableAMStanKoszLink28.ReadNaStan(Source_Row);
                    }
                    else
                    {
                        tableAMStanKoszLink28.ResetIdentity();
                        tableAMStanKoszLink28.Rok = 0;
                        tableAMStanKoszLink28.SyZak = 0;
                        tableAMStanKoszLink28.SyStan = 0;
                        tableAMStanKoszLink28.NaStan = "";
                    }
                }

                //Reinit the SQL Query for MPKKlucz
                if (DataSource35tableSMPK != null)
                {
                    DataSource35tableSMPK.AddQuery("RokMin", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource35tableSMPK.AddQuery("RokMax", tableSMPKLink35.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource35tableSMPK.AddQuery("KontoMPKMin",
                        tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource35tableSMPK.AddQuery("KontoMPKMax",
                        tableSMPKLink35.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));

                    DataSource35tableSMPK.ReinitSource();
                }
                if (DataSource35tableSMPK != null)
                {
                    if (DataSource35tableSMPK.HasRow(0))
                    {
                        DataRowView Source_Row = DataSource35tableSMPK.ReadRow(0);
                        tableSMPKLink35.ReadIdentity(Source_Row);
                        tableSMPKLink35.ReadRok(Source_Row);
                        tableSMPKLink35.ReadKontoMPK(Source_Row);
                        tableSMPKLink35.ReadNaMPK(Source_Row);
                    }
                    else
                    {
                        tableSMPKLink35.ResetIdentity();
                        tableSMPKLink35.Rok.Rok = 0;
                        tableSMPKLink35.KontoMPK = "";
                        tableSMPKLink35.NaMPK.nazwa_1 = "";
                    }
                }

                vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Zbiorowka, "P")
                    ? (sbyte) 0
                    : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                vs_SyStan.Konto_anal_ =
                    Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ||
                    Strings.StrEquals(parent.parent.P_Zbiorowka, "Z")
                        ? (byte) 0
                        : tableROB_Rozkosz.SyStan.Konto_anal_;
            }

            // Success path: handlers are registered again, and true is returned whether or not the
            // lookups found matches.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Drains the shared key buffer one key at a time: child tasks get their turn first, then
        /// one key is taken and offered in turn to the main program, the close, cancel, exit and
        /// refresh events, field navigation and the global handlers. A key nobody consumed is
        /// resent when sendKeyBack is true. Returns true only when a next-field key moved focus
        /// while sendKeyBack is false, which lets ProcessCmdKey swallow the key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                //Process pending keys from the secondary tasks
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }


                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }


                if (TaskDrukStanZakl != null)
                {
                    TaskDrukStanZakl.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }


                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }


                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }


                // When the execution control refuses input, the whole buffer is discarded rather
                // than kept for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;

                // Peeking first lets an empty buffer end the recursion without removing anything;
                // PoolKeyBuffer then takes the key.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }

                key = Keyboard.PoolKeyBuffer();

                // Setting key to null marks it as consumed, and each later test then sees null and
                // does nothing.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and exit events both call Terminate directly.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and refresh both rebuild the sources and reload row 0; if row 0 cannot be
                // loaded the task terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();

                    key = null;
                }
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
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Previous field: if the active control does not take the key itself, a
                    // Shift+Tab is sent to move focus back.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Next field: focus is moved with SelectNextControl only when the active
                    // control does not accept the key itself.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) &&
                        this.SelectNextControl(this.ActiveControl, true, true, true, true))
                    {
                        if (!sendKeyBack)
                        {
                            return true;
                        }
                    }
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);

                if (sendKeyBack && (key != null))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // The finally block re-enables keys on every way out of the try, the early returns
                // included.
                executionControl.DisableKeys = false;
            }

            // Recurses to handle the next buffered key; the chain stops when the buffer is empty
            // or input is refused, and this level returns false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Main flow, given to the execution control as FormInitMethod: registers the control on
        /// FormStack, sets the table source, prints the header, opens the sources and then loops
        /// over the rows until RowLoadData fails.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);

            InitDatabaseNames();

            TaskInitialize();

            InitDatabase();
            // RowNumber counts the rows read; the loop ends at the first RowLoadData that returns
            // false, either because no row is left or because Esc was answered yes.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Control-break block: from the second row on, the suffix handlers run between
                // UndoRecordData and RedoRecordData, innermost level first. A level closes when
                // its own key or any outer key changed; a change only in MPKKlucz, for example,
                // closes KRST, GrZdZdarzKlucz and MPKKlucz but not SyStan or SyZak.
                reflect.UndoRecordData();

                //Gosub-return on control break: "notusedzeros" 'KRST' SUFIX, 195.0+1/168
                if (RowNumber != 0)
                {
                    if (tableROB_Rozkosz.KRST.isDirty_KRST ||
                        tableROB_Rozkosz.isDirty_GrZdZdarzKlucz ||
                        tableROB_Rozkosz.isDirty_MPKKlucz ||
                        vs_SyStan.isDirty_Konto_anal_ ||
                        vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_KRSTSUFIX();
                    }
                }

                //Gosub-return on control break: "notusedzeros" 'GrZdZdarz-Klucz' SUFIX, 180.0+1/144
                if (RowNumber != 0)
                {
                    if (tableROB_Rozkosz.isDirty_GrZdZdarzKlucz ||
                        tableROB_Rozkosz.isDirty_MPKKlucz ||
                        vs_SyStan.isDirty_Konto_anal_ ||
                        vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_GrZdZdarzKluczSUFIX();
                    }
                }

                //Gosub-return on control break: "notusedzeros" 'MPK-Klucz' SUFIX, 166.0+1/134
                if (RowNumber != 0)
                {
                    if (tableROB_Rozkosz.isDirty_MPKKlucz ||
                        vs_SyStan.isDirty_Konto_anal_ ||
                        vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_MPKKluczSUFIX();
                    }
                }

                //Gosub-return on control break: "notusedzeros" 'SyStan' SUFIX, 150.0+1/124
                if (RowNumber != 0)
                {
                    if (vs_SyStan.isDirty_Konto_anal_ ||
                        vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_SyStanSUFIX();
                    }
                }

                //Gosub-return on control break: "notusedzeros" 'SyZak' SUFIX, 110.0+1/100
                if (RowNumber != 0)
                {
                    if (vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_SyZakSUFIX();
                    }
                }

                // The prefixes then open groups outermost first: on row 0 every level opens, and
                // later only the levels the suffixes have just closed.
                reflect.RedoRecordData();

                //Gosub-return on control break: "notusedzeros" 'SyZak' PREFIX, 93.0+1/92
                if (RowNumber == 0 || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyZakPREFIX();
                }

                //Gosub-return on control break: "notusedzeros" 'SyStan' PREFIX, 124.0+1/113
                if (RowNumber == 0 ||
                    vs_SyStan.isDirty_Konto_anal_ ||
                    vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyStanPREFIX();
                }

                //Gosub-return on control break: "notusedzeros" 'MPK-Klucz' PREFIX, 163.0+1/133
                if (RowNumber == 0 ||
                    tableROB_Rozkosz.isDirty_MPKKlucz ||
                    vs_SyStan.isDirty_Konto_anal_ ||
                    vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_MPKKluczPREFIX();
                }

                //Gosub-return on control break: "notusedzeros" 'GrZdZdarz-Klucz' PREFIX, 179.0+1/143
                if (RowNumber == 0 ||
                    tableROB_Rozkosz.isDirty_GrZdZdarzKlucz ||
                    tableROB_Rozkosz.isDirty_MPKKlucz ||
                    vs_SyStan.isDirty_Konto_anal_ ||
                    vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_GrZdZdarzKluczPREFIX();
                }

                //Gosub-return on control break: "notusedzeros" 'KRST' PREFIX, 193.0+1/152
                if (RowNumber == 0 ||
                    tableROB_Rozkosz.KRST.isDirty_KRST ||
                    tableROB_Rozkosz.isDirty_GrZdZdarzKlucz ||
                    tableROB_Rozkosz.isDirty_MPKKlucz ||
                    vs_SyStan.isDirty_Konto_anal_ ||
                    vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_KRSTPREFIX();
                }

                // The dirty flags are cleared only after both break decisions, so the next row's
                // flags reflect only what changed since this row.
                ResetDirty();


                // Per-row sequence: the sums are updated in RowInitialize, then RowContent, then
                // RowFinalize prints the details and handles Esc.
                RowInitialize();
                {
                    RowContent();


                    RowFinalize();
                    {
                        // Called after every finished row, as the counterpart of the Undo and Redo
                        // calls at the top of the next iteration.
                        reflect.MemorizeRecordData();

                        // The write-back depends on the execution control's mode: create inserts,
                        // update updates and delete deletes the main row, and the lookup tables
                        // get Update in all three cases.
                        if (executionControl.IsCreateMode)
                        {
                            tableROB_Rozkosz.Insert();

                            tableAMNKaSTraLink15.Update();
                            tableAMSZaklLink22.Update();
                            tableAMStanKoszLink28.Update();
                            tableSMPKLink35.Update();
                        }

                        if (executionControl.IsUpdateMode)
                        {
                            tableROB_Rozkosz.Update();

                            tableAMNKaSTraLink15.Update();
                            tableAMSZaklLink22.Update();
                            tableAMStanKoszLink28.Update();
                            tableSMPKLink35.Update();
                        }

                        if (executionControl.IsDeleteMode)
                        {
                            tableROB_Rozkosz.Delete();

                            tableAMNKaSTraLink15.Update();
                            tableAMSZaklLink22.Update();
                            tableAMStanKoszLink28.Update();
                            tableSMPKLink35.Update();
                        }

                        executionControl.ApplicationEvents();
                    }
                }
            }

            //Gosub-notreturn on control break: "notusedzeros" 'KRST' SUFIX, 195.0+1/168
            if (executionControl.CurrentDataRow > 0)
            {
                // After the loop all five levels are closed, innermost first and without the dirty
                // tests, but only if at least one row was read; with an empty source
                // CurrentDataRow is 0 and nothing is closed.
                ChangeFinalize_field_KRSTSUFIX();
            }

            //Gosub-notreturn on control break: "notusedzeros" 'GrZdZdarz-Klucz' SUFIX, 180.0+1/144
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_GrZdZdarzKluczSUFIX();
            }

            //Gosub-notreturn on control break: "notusedzeros" 'MPK-Klucz' SUFIX, 166.0+1/134
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_MPKKluczSUFIX();
            }

            //Gosub-notreturn on control break: "notusedzeros" 'SyStan' SUFIX, 150.0+1/124
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyStanSUFIX();
            }

            //Gosub-notreturn on control break: "notusedzeros" 'SyZak' SUFIX, 110.0+1/100
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyZakSUFIX();
            }


            // Terminate already generates the report and nulls IOPrinter, so the check below
            // guards against a second Generate.
            Terminate();
            // Removed from FormStack after Terminate, pairing the Add at the start.
            FormStack.Stack.Remove(executionControl);

            //drukuj
            if (IOPrinter != null)
                IOPrinter.Generate();
            IOPrinter = null;

            executionControl.IsActive = false;

            // Close is called only while the form is still visible; OnClosed then calls Terminate,
            // which returns at its guard.
            if (Visible)
            {
                Close();
            }
        }

        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called by the execution control with the tab position being reached: leaving the
        /// MPKKlucz editor (its TabIndex + 1, that is 5) drains keys, and reaching
        /// recordFinalizeControl (TabIndex 60) runs again with position 0 and moves focus on in tab
        /// order, wrapping around.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            //EdittableROB_Rozkosz_MPKKlucz Tab: 1
            if (tabIndex == EdittableROB_Rozkosz_MPKKlucz.TabIndex + 1)
            {
                ProcessKeys(true);
            }

            //recordFinalizeControl if direction = forward
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }

            return true;
        }

        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, the form sees key presses before its controls; the key is
            // queued and processed without being resent.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            // EventHandler-shaped overload, so field change events can be wired straight to the
            // refresh.
            BindControls();
        }

        /// <summary>
        /// Refreshes the editor only when the execution control exists and binding is on;
        /// TaskInitialize and RowLoadData switch binding off while they change many fields. The
        /// editor is read-only in select mode and its text is set only when it differs.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }

            ControlBox = false;
            EdittableROB_Rozkosz_MPKKlucz.ReadOnly = executionControl.IsSelectMode;
            EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(tableROB_Rozkosz.MPKKlucz);


            Runtime.UpdateActiveControl(this);
        }

        private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
        {
            // Records the entered control, and clears the status message when the flow reports a
            // change of control.
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
        {
            // The edited text is copied to MPKKlucz only when binding is on and the editor is
            // enabled, writable and changed by the user; while the handlers are registered, that
            // assignment fires Update_MPKKluczTableROB_Rozkosz, which reloads the MPK lookup
            // before the flow moves on.
            if (executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled &&
                !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
            {
                tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
            }

            executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Runs the flow from recordInitControl once per arrival, and skips it when that
            // control is already the previous one.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys flagged by IgnoreNextKey bypass the buffer entirely; every other command key
            // goes through it, and when ProcessKeys reports the key consumed (focus moved to the
            // next field) the base handling is skipped.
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

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when there is one, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the labels, the MPKKlucz editor and the two CursorParkControls, which sit at
        /// -500,-500 so they can take focus without being seen; their TabIndex values 0 and 60 are
        /// the ones PerformGUI and CanAcceptKeys work with.
        /// </summary>
        private void InitializeComponent()
        {
            Label_Zaklad = new WideLabel();
            EdittableROB_Rozkosz_MPKKlucz = new TextEditor();
            Label_Stanowisko = new WideLabel();
            Label_MPK = new WideLabel();
            LabelEmpty_Name = new WideLabel();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();
            // 
            // Label_Zaklad
            // 
            Label_Zaklad.AllowBreak = true;
            Label_Zaklad.BackColor = SystemColors.ButtonFace;
            Label_Zaklad.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            Label_Zaklad.ForeColor = SystemColors.WindowText;
            Label_Zaklad.Location = new Point(10, 13);
            Label_Zaklad.Name = "Label_Zaklad";
            Label_Zaklad.Size = new Size(42, 13);
            Label_Zaklad.TabIndex = 0;
            Label_Zaklad.TabStop = false;
            Label_Zaklad.Text = " Zakład";
            // 
            // EdittableROB_Rozkosz_MPKKlucz
            // 
            EdittableROB_Rozkosz_MPKKlucz.BackColor = SystemColors.ButtonFace;
            EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = Border3DStyle.SunkenOuter;
            EdittableROB_Rozkosz_MPKKlucz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableROB_Rozkosz_MPKKlucz.ForeColor = SystemColors.WindowText;
            EdittableROB_Rozkosz_MPKKlucz.Location = new Point(55, 13);
            EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
            EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
            EdittableROB_Rozkosz_MPKKlucz.Size = new Size(28, 15);
            EdittableROB_Rozkosz_MPKKlucz.TabIndex = 4;
            EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
            EdittableROB_Rozkosz_MPKKlucz.Enter += EdittableROB_Rozkosz_MPKKlucz_Enter;
            EdittableROB_Rozkosz_MPKKlucz.Validated += EdittableROB_Rozkosz_MPKKlucz_Validated;
            // 
            // Label_Stanowisko
            // 
            Label_Stanowisko.AllowBreak = true;
            Label_Stanowisko.BackColor = SystemColors.ButtonFace;
            Label_Stanowisko.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            Label_Stanowisko.ForeColor = SystemColors.WindowText;
            Label_Stanowisko.Location = new Point(95, 13);
            Label_Stanowisko.Name = "Label_Stanowisko";
            Label_Stanowisko.Size = new Size(62, 13);
            Label_Stanowisko.TabIndex = 0;
            Label_Stanowisko.TabStop = false;
            Label_Stanowisko.Text = " Stanowisko";
            // 
            // Label_MPK
            // 
            Label_MPK.AllowBreak = true;
            Label_MPK.BackColor = SystemColors.ButtonFace;
            Label_MPK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            Label_MPK.ForeColor = SystemColors.WindowText;
            Label_MPK.Location = new Point(230, 13);
            Label_MPK.Name = "Label_MPK";
            Label_MPK.Size = new Size(31, 13);
            Label_MPK.TabIndex = 0;
            Label_MPK.TabStop = false;
            Label_MPK.Text = " MPK";
            // 
            // LabelEmpty_Name
            // 
            LabelEmpty_Name.AllowBreak = true;
            LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
            LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            LabelEmpty_Name.ForeColor = SystemColors.WindowText;
            LabelEmpty_Name.Location = new Point(340, 13);
            LabelEmpty_Name.Name = "LabelEmpty_Name";
            LabelEmpty_Name.Size = new Size(10, 13);
            LabelEmpty_Name.TabIndex = 0;
            LabelEmpty_Name.TabStop = false;
            LabelEmpty_Name.Text = "/";
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 60;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(428, 37);
            Controls.Add(LabelEmpty_Name);
            Controls.Add(Label_MPK);
            Controls.Add(Label_Stanowisko);
            Controls.Add(EdittableROB_Rozkosz_MPKKlucz);
            Controls.Add(Label_Zaklad);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(125, 299);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(1, 1);
            Name = "Wydruk";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Drukuję";
            Click += Wydruk_Click;
            Shown += Wydruk_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
