/*
 * Prints one report section by walking the rows of tableROB_Ster_Zbiorowki in sort order, looking
 * up the matching AMSZakl and AMStanKosz records for each row by year and codes, and running child
 * tasks (Pocz_STRONY, Zbiorowka) that write page headers and totals into the parent's output. Run
 * builds an ExecutionControl whose FormInitMethod is InitializeForm. That method prints the header
 * (TaskInitialize), prepares the queries (InitDatabase), runs a control-break loop over the rows,
 * and ends in Terminate. Terminate finishes the last row and the report footer and is guarded so
 * it runs once. State is shared through parent.parent (print lines L1–L6, line counter, width, ESC
 * flag, print switches) and through the FieldStack reflect.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public partial class ZakPlusStan : Form
    {
        /// <summary>
        /// Pattern that Language.Str and Language.ValBool use to turn v_rozp_od_n_str_ into text
        /// and back; it is also exposed through Formatv_rozp_od_n_str_.
        /// </summary>
        private const string format_v_rozp_od_n_str_ = "X";
        /// <summary>
        /// Pattern used by Language.Str and Language.ValInt for the text form of v_ile_stan_.
        /// </summary>
        private const string format_v_ile_stan_ = "####";
        /// <summary>
        /// Created in Run, so it is null until then; ProcessKeys, the Click handler, OnClosed and
        /// every row method dereference it and assume Run has already been called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields from both constructors; it holds a getter, setters and a dirty
        /// query for every field, and InitializeForm uses it to memorize, undo and redo row values
        /// around group breaks.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Backing value; the property setter raises events and marks the field dirty, while the
        /// raw setter registered in RegisterFields writes here directly and does neither.
        /// </summary>
        public bool field_v_rozp_od_n_str_;
        /// <summary>
        /// Set only by the property setter on a real change and cleared by ResetDirty once per row.
        /// </summary>
        public bool isDirty_v_rozp_od_n_str_;
        /// <summary>
        /// Number of StanKosz detail rows printed in the current Zakl group: reset to 0 in
        /// ChangeInitialize_field_ZaklPREFIX, raised in RowInitialize, and tested in
        /// ChangeFinalize_field_ZaklSUFIX.
        /// </summary>
        public int field_v_ile_stan_;
        public bool isDirty_v_ile_stan_;
        /// <summary>
        /// Calling form; most logic reaches through parent.parent for the year, print settings,
        /// counters and flags, and through parent for IODrukarkaEkranPlik, so both levels must be
        /// set before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Sterowanie parent;
        /// <summary>
        /// Driving table; one of its rows is read per loop step in DataInitialize, and its Zakl and
        /// StanKosz codes key both lookups below.
        /// </summary>
        public TableROB_Ster_Zbiorowki tableROB_Ster_Zbiorowki = new TableROB_Ster_Zbiorowki();
        /// <summary>
        /// Lookup filtered on year and Zakl code; it is reloaded whenever the Zakl code of the
        /// driving row changes.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink6 = new TableAMSZakl();
        /// <summary>
        /// Lookup filtered on year, Zakl code and StanKosz code; it is reloaded when either code
        /// changes.
        /// </summary>
        public TableAMStanKosz tableAMStanKoszLink12 = new TableAMStanKosz();
        /// <summary>
        /// Set by InitDatabase; if it is null, DataInitialize returns false, so the row loop ends
        /// without reading anything.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableROB_Ster_Zbiorowki;
        private KMPRuntime.Database.DataEngine DataSource6tableAMSZakl;
        private KMPRuntime.Database.DataEngine DataSource12tableAMStanKosz;
        /// <summary>
        /// Child tasks and programs stay null until first used, which is why ProcessKeys, Terminate
        /// and CloseForm null-check each one before calling it.
        /// </summary>
        public Pocz_STRONY TaskPocz_STRONY;
        public Opcje_wydruku TaskOpcje_wydruku;
        public Zbiorowka TaskZbiorowka;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// This constructor leaves parent null; it has to be assigned before Run, because the
        /// initialization path reads parent.parent.
        /// </summary>
        public ZakPlusStan()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        /// <summary>
        /// Used by Provide; parent is stored before RegisterFields runs.
        /// </summary>
        public ZakPlusStan(Sterowanie parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        public virtual string Formatv_rozp_od_n_str_
        {
            get
            {
                return format_v_rozp_od_n_str_;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_rozp_od_n_str_
        {
            get
            {
                return this.field_v_rozp_od_n_str_;
            }
            
            set
            {
                if (this.field_v_rozp_od_n_str_ != value)
                {
                    this.field_v_rozp_od_n_str_ = value;
                    this.isDirty_v_rozp_od_n_str_ = true;
                    if (this.eventUpdate_v_rozp_od_n_str_ != null)
                    {
                        this.eventUpdate_v_rozp_od_n_str_(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_rozp_od_n_str__String
        {
            get
            {
                return Language.Str(this.v_rozp_od_n_str_, format_v_rozp_od_n_str_);
            }
            
            set
            {
                this.v_rozp_od_n_str_ = Language.ValBool(value, format_v_rozp_od_n_str_);
            }
        }
        public virtual string Formatv_ile_stan_
        {
            get
            {
                return format_v_ile_stan_;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_ile_stan_
        {
            get
            {
                return this.field_v_ile_stan_;
            }
            
            set
            {
                if (this.field_v_ile_stan_ != value)
                {
                    this.field_v_ile_stan_ = value;
                    this.isDirty_v_ile_stan_ = true;
                    if (this.eventUpdate_v_ile_stan_ != null)
                    {
                        this.eventUpdate_v_ile_stan_(this, null);
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_ile_stan__String
        {
            get
            {
                return Language.Str(this.v_ile_stan_, format_v_ile_stan_);
            }
            
            set
            {
                this.v_ile_stan_ = Language.ValInt(value, format_v_ile_stan_);
            }
        }
        /// <summary>
        /// Raised only from the property setters. Their BindControls subscriptions are removed for
        /// the whole of DataInitialize, so changes made while a row loads do not rebind the
        /// controls.
        /// </summary>
        public event EventHandler eventUpdate_v_rozp_od_n_str_;
        public event EventHandler eventUpdate_v_ile_stan_;
        /// <summary>
        /// A change of the Zakl code invalidates both lookups, because the AMStanKosz filter also
        /// includes SyZak. Both are therefore requeried before the controls are rebound.
        /// </summary>
        private void Update_ZaklTableROB_Ster_Zbiorowki(object sender, EventArgs e)
        {
            this.LoadTableRow6tableAMSZakl();
            this.LoadTableRow12tableAMStanKosz();
            this.BindControls();
        }
        /// <summary>
        /// A change of the StanKosz code affects only the AMStanKosz lookup, so the AMSZakl lookup
        /// is left as it is.
        /// </summary>
        private void Update_StanKoszTableROB_Ster_Zbiorowki(object sender, EventArgs e)
        {
            this.LoadTableRow12tableAMStanKosz();
            this.BindControls();
        }
        /// <summary>
        /// Binds the year from parent.parent.v0_rok and the current Zakl code as query parameters,
        /// reruns the source, then copies row 0 into tableAMSZaklLink6, or clears it when nothing
        /// matches.
        /// </summary>
        private void LoadTableRow6tableAMSZakl()
        {
            if (this.DataSource6tableAMSZakl != null)
            {
                this.DataSource6tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                this.DataSource6tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                this.DataSource6tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                this.DataSource6tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                // ReinitSource reruns the query with the parameters just added; without it, row 0
                // would still belong to the previous key.
                this.DataSource6tableAMSZakl.ReinitSource();
            }
            if (this.DataSource6tableAMSZakl != null)
            {
                // The filter compares year and code for equality, and only the first matching row
                // is read.
                if (this.DataSource6tableAMSZakl.HasRow(0))
                {
                    DataRowView rowView = this.DataSource6tableAMSZakl.ReadRow(0);
                    this.tableAMSZaklLink6.ReadIdentity(rowView);
                    this.tableAMSZaklLink6.ReadRok(rowView);
                    this.tableAMSZaklLink6.ReadSyZak(rowView);
                    this.tableAMSZaklLink6.ReadNaZak(rowView);
                }
                else
                {
                    // No match: the identity is reset and the fields are zeroed or emptied, so
                    // values from the previous Zakl code are neither shown nor written back.
                    this.tableAMSZaklLink6.ResetIdentity();
                    this.tableAMSZaklLink6.Rok = new Int64();
                    this.tableAMSZaklLink6.SyZak = new Int64();
                    this.tableAMSZaklLink6.NaZak = "";
                }
            }
        }
        /// <summary>
        /// Works like LoadTableRow6tableAMSZakl, but with a third key, the StanKosz code
        /// (Konto_anal_), bound as SyStan.
        /// </summary>
        private void LoadTableRow12tableAMStanKosz()
        {
            if (this.DataSource12tableAMStanKosz != null)
            {
                this.DataSource12tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                this.DataSource12tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                this.DataSource12tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                this.DataSource12tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                this.DataSource12tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                this.DataSource12tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                this.DataSource12tableAMStanKosz.ReinitSource();
            }
            if (this.DataSource12tableAMStanKosz != null)
            {
                if (this.DataSource12tableAMStanKosz.HasRow(0))
                {
                    DataRowView rowView = this.DataSource12tableAMStanKosz.ReadRow(0);
                    this.tableAMStanKoszLink12.ReadIdentity(rowView);
                    this.tableAMStanKoszLink12.ReadRok(rowView);
                    this.tableAMStanKoszLink12.ReadSyZak(rowView);
                    this.tableAMStanKoszLink12.ReadSyStan(rowView);
                    this.tableAMStanKoszLink12.ReadNaStan(rowView);
                }
                else
                {
                    // No match clears all four fields and the identity, so a StanKosz code that is
                    // missing for this year shows blank instead of the previous row's name.
                    this.tableAMStanKoszLink12.ResetIdentity();
                    this.tableAMStanKoszLink12.Rok = new Int64();
                    this.tableAMStanKoszLink12.SyZak = new Int64();
                    this.tableAMStanKoszLink12.SyStan = new Int64();
                    this.tableAMStanKoszLink12.NaStan = "";
                }
            }
        }
        /// <summary>
        /// Must stay balanced with UnregisterUpdateHandlers: subscribing twice would make each
        /// change call the handler twice. It is called once in Run and at every return from
        /// DataInitialize, which removes them on entry.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Only the two key fields of the driving row trigger lookup reloads; every other
            // subscription just rebinds the controls.
            this.tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z += this.Update_ZaklTableROB_Ster_Zbiorowki;
            this.tableROB_Ster_Zbiorowki.StanKosz.eventUpdate_Konto_anal_ += this.Update_StanKoszTableROB_Ster_Zbiorowki;
            this.eventUpdate_v_rozp_od_n_str_ += this.BindControls;
            this.eventUpdate_v_ile_stan_ += this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_Rok += this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_SyZak += this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_NaZak += this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_Rok += this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_SyZak += this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_SyStan += this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_NaStan += this.BindControls;
        }
        /// <summary>
        /// Mirrors RegisterUpdateHandlers subscription for subscription; any handler added there
        /// has to be removed here, or it survives Terminate and the reload in DataInitialize.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z -= this.Update_ZaklTableROB_Ster_Zbiorowki;
            this.tableROB_Ster_Zbiorowki.StanKosz.eventUpdate_Konto_anal_ -= this.Update_StanKoszTableROB_Ster_Zbiorowki;
            this.eventUpdate_v_rozp_od_n_str_ -= this.BindControls;
            this.eventUpdate_v_ile_stan_ -= this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_Rok -= this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_SyZak -= this.BindControls;
            this.tableAMSZaklLink6.eventUpdate_NaZak -= this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_Rok -= this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_SyZak -= this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_SyStan -= this.BindControls;
            this.tableAMStanKoszLink12.eventUpdate_NaStan -= this.BindControls;
        }
        /// <summary>
        /// Creates the FieldStack and registers every field of this form and its tables. Each
        /// Register call supplies a getter, a setter that goes through the property, a raw setter
        /// that writes the backing field, and a dirty query.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableROB_Ster_Zbiorowki.RegisterZakl(this.reflect);
            this.tableROB_Ster_Zbiorowki.RegisterStanKosz(this.reflect);
            this.reflect.Register("v-rozp.od.n.str.", null, typeof(bool), delegate()
            {
                return this.v_rozp_od_n_str_;
            }, delegate(object val)
            {
                this.v_rozp_od_n_str_ = (bool)val;
            }, delegate(object val)
            {
                // The raw setter skips the dirty flag and the update event, so FieldStack can put
                // a value back without starting lookups or rebinds.
                this.field_v_rozp_od_n_str_ = (bool)val;
            }, delegate()
            {
                return this.isDirty_v_rozp_od_n_str_;
            }
            );
            this.reflect.Register("v-ile stan.", null, typeof(int), delegate()
            {
                return this.v_ile_stan_;
            }, delegate(object val)
            {
                this.v_ile_stan_ = (int)val;
            }, delegate(object val)
            {
                this.field_v_ile_stan_ = (int)val;
            }, delegate()
            {
                return this.isDirty_v_ile_stan_;
            }
            );
            this.tableAMSZaklLink6.RegisterRok(this.reflect);
            this.tableAMSZaklLink6.RegisterSyZak(this.reflect);
            this.tableAMSZaklLink6.RegisterNaZak(this.reflect);
            this.tableAMStanKoszLink12.RegisterRok(this.reflect);
            this.tableAMStanKoszLink12.RegisterSyZak(this.reflect);
            this.tableAMStanKoszLink12.RegisterSyStan(this.reflect);
            this.tableAMStanKoszLink12.RegisterNaStan(this.reflect);
        }
        /// <summary>
        /// InitializeForm calls this once per row after group-break handling, so that
        /// Zakl.isDirty_SY_zakladu_Z, when checked after the next row loads, shows whether the Zakl
        /// code changed since this row.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_v_rozp_od_n_str_ = false;
            this.isDirty_v_ile_stan_ = false;
            this.tableROB_Ster_Zbiorowki.ResetDirty();
            this.tableAMSZaklLink6.ResetDirty();
            this.tableAMStanKoszLink12.ResetDirty();
        }
        /// <summary>
        /// Factory that other tasks use to create this form bound to a given Sterowanie.
        /// </summary>
        public static ZakPlusStan Provide(Sterowanie parentControl)
        {
            return new ZakPlusStan(parentControl);
        }
        /// <summary>
        /// Prints the report header once before any row. The header program gets the current width,
        /// printer codes, line count, timestamp and L1–L6 and returns updated values, which are
        /// copied back to parent.parent. L1–L4 are then always appended, L5 and L6 only when the
        /// returned line count allows it, then Opcje_wydruku runs and the page number is reset to
        /// 1.
        /// </summary>
        private void TaskInitialize()
        {
            // Control binding stays off while the header is produced and is turned back on as the
            // last step.
            this.executionControl.BindControls = false;
            this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            // Results come back only through the program's properties, so the copy-back lines
            // below are what make the header's changes visible to the parent; dropping one leaves
            // the parent's value stale.
            this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)this.parent.parent.v_NR_Lini, this.parent.parent.v_CzasData.CzasData_wydruk, this.parent.parent.L1.Linia_wydruku, this.parent.parent.L2.Linia_wydruku, this.parent.parent.L3.Linia_wydruku, this.parent.parent.L4.Linia_wydruku, this.parent.parent.L5.Linia_wydruku, this.parent.parent.L6.Linia_wydruku);
            this.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            this.parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            this.parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            this.parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            this.parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            this.parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            this.parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            this.parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            this.parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // ProcessKeys(true) after each child step drains the keys buffered while it ran and
            // resends those nobody handled.
            this.ProcessKeys(true);
            // Each print line is formatted by Language.Str with a fixed pattern and passed as the
            // single argument of the report type it is appended under.
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L1), new object[] {Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L2), new object[] {Language.Str(this.parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L3), new object[] {Language.Str(this.parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L4), new object[] {Language.Str(this.parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            // v_NR_Lini now holds the header's line count, copied at the line above. With a count
            // of 5, L5 is appended and L6 is skipped; with a count of 4, both are skipped.
            if (this.parent.parent.v_NR_Lini >= 5L)
            {
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L5), new object[] {Language.Str(this.parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            }
            if (this.parent.parent.v_NR_Lini >= 6L)
            {
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_L6), new object[] {Language.Str(this.parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            }
            this.TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            this.TaskOpcje_wydruku.Run();
            this.ProcessKeys(true);
            this.parent.parent.v_NR_Strony_wydruku = 1;
            this.executionControl.BindControls = true;
        }
        /// <summary>
        /// Returns at once if the task is no longer active, and clears IsActive at the end, so the
        /// work is done once even though Terminate can be reached more than once. With ESC set it
        /// prints a break notice; otherwise it prints the overall total, breaks the page if needed,
        /// and writes the footer and closing line.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }
            if (this.parent.parent.v_Czy_nacis_ESC)
            {
                // Centering example for the break notice: width 80 and the 16-character trimmed
                // text give (80 − 16) / 2 = 32 leading spaces. The framing line is '!' repeated to
                // the print width.
                this.parent.parent.L1.Linia_wydruku = Strings.Repeat("!", this.parent.parent.P_szerokosc_wydruku);
                this.parent.parent.L2.Linia_wydruku = "Wydruk przerwano";
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku), new object[] {Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(this.parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(this.parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(this.parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            }
            if (!this.parent.parent.v_Czy_nacis_ESC)
            {
                // Overall summary: unless v_rozp_od_n_str_ is true, a page header is started
                // first, then Zbiorowka runs with 0 for both codes.
                if (this.parent.parent.v_druk_Zbiorowka)
                {
                    if (!this.v_rozp_od_n_str_)
                    {
                        this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run(this.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !this.parent.parent.Czy_byl_NAGL_wydruku, "O");
                        this.ProcessKeys(true);
                    }
                    this.TaskZbiorowka = Zbiorowka.Provide(this);
                    this.TaskZbiorowka.Run(0, 0);
                    this.ProcessKeys(true);
                }
                // Starts a new page when two more lines will not fit. With page length 60, a count
                // of 59 gives 61 > 60 and breaks the page, while a count of 58 gives exactly 60
                // and does not.
                if (this.parent.parent.v_NR_Lini + 2L > this.parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                // The footer program returns the width and the first footer line; both are copied
                // back before the closing block, which uses them, is appended.
                this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.L1.Linia_wydruku);
                this.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                this.parent.parent.L1.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                this.ProcessKeys(true);
                // The closing block is a dash rule as wide as the print, the footer line, and one
                // single-character value made by Language.ToOldChar.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Syntet_grup_zest_obr_i_stan_KONIEC), new object[] {Language.Str(Strings.Repeat("-", this.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Language.ToOldChar(12), "X")}, new object[0], new object[0]);
            }
            // From here on, TaskFinalize returns immediately.
            this.executionControl.IsActive = false;
        }
        /// <summary>
        /// Opens a Zakl group by zeroing the detail counter; InitializeForm calls it for the first
        /// row and whenever the Zakl code changes.
        /// </summary>
        public virtual void ChangeInitialize_field_ZaklPREFIX()
        {
            this.v_ile_stan_ = 0;
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Closes a Zakl group. A subtotal is printed only when Zakl totals are enabled and more
        /// than one detail row was counted: a group with 3 rows gets one, a group with 0 or 1 row
        /// gets none.
        /// </summary>
        public virtual void ChangeFinalize_field_ZaklSUFIX()
        {
            if (this.parent.parent.v_druk_Zakl && this.v_ile_stan_ > 1)
            {
                if (!this.v_rozp_od_n_str_)
                {
                    this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run(this.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !this.parent.parent.Czy_byl_NAGL_wydruku, "Z");
                    this.ProcessKeys(true);
                }
                this.TaskZbiorowka = Zbiorowka.Provide(this);
                // Zbiorowka receives the Zakl code and 0 as the StanKosz code; the code it returns
                // in P_SyZak is written back into the driving row's Zakl field.
                this.TaskZbiorowka.Run(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, 0);
                this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = this.TaskZbiorowka.P_SyZak.SY_zakladu_Z;
                this.ProcessKeys(true);
            }
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Clears FinalizeRecord so RowFinalize will run for this row, hides recordInitControl,
        /// and, when detail printing is on, prints a detail line through Zbiorowka for the current
        /// Zakl and StanKosz pair.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.executionControl.FinalizeRecord = false;
            this.recordInitControl.Visible = false;
            if (this.parent.parent.v_druk_StanKosz)
            {
                if (!this.v_rozp_od_n_str_)
                {
                    this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run(this.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !this.parent.parent.Czy_byl_NAGL_wydruku, "S");
                    this.ProcessKeys(true);
                }
                this.TaskZbiorowka = Zbiorowka.Provide(this);
                this.TaskZbiorowka.Run(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_);
                this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = this.TaskZbiorowka.P_SyZak.SY_zakladu_Z;
                // Both codes returned by Zbiorowka replace the driving row's values, so code that
                // runs later for this row reads the returned ones.
                this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = this.TaskZbiorowka.P_SyStan.Konto_anal_;
                this.ProcessKeys(true);
                // The counter is raised only when a detail is printed, so with v_druk_StanKosz off
                // it stays 0 and ChangeFinalize_field_ZaklSUFIX never prints a Zakl subtotal.
                this.v_ile_stan_ = this.v_ile_stan_ + 1;
            }
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Does nothing for the row but drain the keyboard.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Runs at most once per row: InitializeForm calls it for every row and Terminate calls it
        /// again, but the flag, reset only in RowInitialize, makes the second call return. If the
        /// last key was ESC, a yes/no prompt is shown, and its answer becomes v_Czy_nacis_ESC.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Nacisnięto ESC.&Przerwać wydruk?", this.parent.parent.v_Czy_nacis_ESC);
                // This flag stops the row loop, because RowLoadData checks it, and switches
                // TaskFinalize to the break notice.
                this.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
                this.ProcessKeys(true);
            }
            this.ProcessKeys(true);
        }
        /// <summary>
        /// Configures the driving table with two fields, a filter requiring both codes to be at
        /// least the bound values, and an order, then opens its source. The two lookups are only
        /// configured here; they are queried for each row.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            this.tableROB_Ster_Zbiorowki.SetFields("Zakl,StanKosz");
            this.tableROB_Ster_Zbiorowki.CreateTable();
            // With both minimums bound through Prepare*(1), a row whose Zakl or StanKosz code is 0
            // never reaches the loop.
            this.tableROB_Ster_Zbiorowki.SetWhereFilter("(Zakl >= @ZaklMin) AND (StanKosz >= @StanKoszMin)");
            // The group-break logic in InitializeForm expects all rows of one Zakl code to be
            // adjacent; a custom sort that scatters them splits a Zakl into several groups, each
            // with its own subtotal.
            this.tableROB_Ster_Zbiorowki.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableROB_Ster_Zbiorowki.GetKey(1, true));
            this.DataSourcetableROB_Ster_Zbiorowki = this.tableROB_Ster_Zbiorowki.GetSource();
            if (this.DataSourcetableROB_Ster_Zbiorowki != null)
            {
                this.DataSourcetableROB_Ster_Zbiorowki.AddQuery("ZaklMin", this.tableROB_Ster_Zbiorowki.PrepareZakl(1));
                this.DataSourcetableROB_Ster_Zbiorowki.AddQuery("StanKoszMin", this.tableROB_Ster_Zbiorowki.PrepareStanKosz(1));
                // Only the driving source is opened here; the lookup sources get their parameters
                // and ReinitSource call for each row.
                this.DataSourcetableROB_Ster_Zbiorowki.InitSource();
            }
            this.tableAMSZaklLink6.SetFields("Rok,SyZak,NaZak");
            this.tableAMSZaklLink6.CreateTable();
            this.tableAMSZaklLink6.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            this.tableAMSZaklLink6.SetOrder(this.tableAMSZaklLink6.GetKey(1, true));
            this.DataSource6tableAMSZakl = this.tableAMSZaklLink6.GetSource();
            this.tableAMStanKoszLink12.SetFields("Rok,SyZak,SyStan,NaStan");
            this.tableAMStanKoszLink12.CreateTable();
            this.tableAMStanKoszLink12.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            this.tableAMStanKoszLink12.SetOrder(this.tableAMStanKoszLink12.GetKey(1, true));
            this.DataSource12tableAMStanKosz = this.tableAMStanKoszLink12.GetSource();
        }
        /// <summary>
        /// Wires the GUI flow, the form-init method and the terminate method into a new
        /// ExecutionControl, subscribes the update handlers, then shows the form through the
        /// control; InitializeForm runs from there.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        /// <summary>
        /// Runs once even though InitializeForm, OnClosed and the ProcessKeys event branches all
        /// call it. TaskFinalize runs before the child tasks are terminated because it may create
        /// and run Pocz_STRONY and Zbiorowka again; the later null checks then terminate those
        /// instances too.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            this.RowFinalize();
            this.TaskFinalize();
            if (this.TaskPocz_STRONY != null)
            {
                this.TaskPocz_STRONY.Terminate();
            }
            if (this.TaskOpcje_wydruku != null)
            {
                this.TaskOpcje_wydruku.Terminate();
            }
            if (this.TaskZbiorowka != null)
            {
                this.TaskZbiorowka.Terminate();
            }
            if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (this.ProgPlusStopka_wydruku_ZENREREX != null)
            {
                this.ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.Terminate();
            }
            this.executionControl.IsActive = false;
            // Handlers are removed before the sources are dropped and identities reset, and
            // CloseForm runs in between.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            this.DataSourcetableROB_Ster_Zbiorowki = null;
            this.tableROB_Ster_Zbiorowki.ResetIdentity();
            this.DataSource6tableAMSZakl = null;
            this.tableAMSZaklLink6.ResetIdentity();
            this.DataSource12tableAMStanKosz = null;
            this.tableAMStanKoszLink12.ResetIdentity();
        }
        /// <summary>
        /// IsOnClosed is set first so that the CloseForm call inside Terminate does not call Close
        /// on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes every child that was created, then this form, but only if it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.TaskPocz_STRONY != null)
            {
                this.TaskPocz_STRONY.CloseForm();
            }
            if (this.TaskOpcje_wydruku != null)
            {
                this.TaskOpcje_wydruku.CloseForm();
            }
            if (this.TaskZbiorowka != null)
            {
                this.TaskZbiorowka.CloseForm();
            }
            if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (this.ProgPlusStopka_wydruku_ZENREREX != null)
            {
                this.ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.CloseForm();
            }
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                this.Close();
            }
        }
        /// <summary>
        /// A click on the form background returns focus to the current field while the task is
        /// active.
        /// </summary>
        private void ZakPlusStan_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Returns true only when a row was loaded and ESC has not been answered yes, so a yes ends
        /// the InitializeForm loop at the next row. CurrentDataRow is set even on failure: with
        /// rows 0–2, the call for row 3 fails and leaves it at 3, which InitializeForm uses to
        /// close the last group.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys and binding are off while the row loads; binding is switched back on before the
            // result is checked.
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool isDBOK = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool czyNacisESC = this.parent.parent.v_Czy_nacis_ESC;
            this.executionControl.BindControls = true;
            if (isDBOK && !czyNacisESC)
            {
                this.BindControls();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Unsubscribes the update handlers while reading, so the Read* calls and lookup loads do
        /// not trigger per-field reloads, and resubscribes them on every return path. Outside
        /// create mode it reads row RowNumber and loads both lookups from its codes. In create mode
        /// it zeroes the codes, loads the lookups with them, and returns true for any RowNumber.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            if (!this.executionControl.IsCreateMode)
            {
                this.tableROB_Ster_Zbiorowki.ResetIdentity();
                this.tableAMSZaklLink6.ResetIdentity();
                this.tableAMStanKoszLink12.ResetIdentity();
                // A missing source and a missing row both count as the end of data; the handlers
                // are restored before returning false.
                if (this.DataSourcetableROB_Ster_Zbiorowki == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableROB_Ster_Zbiorowki.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                DataRowView rowView = this.DataSourcetableROB_Ster_Zbiorowki.ReadRow(RowNumber);
                this.tableROB_Ster_Zbiorowki.ReadIdentity(rowView);
                this.tableROB_Ster_Zbiorowki.ReadZakl(rowView);
                this.tableROB_Ster_Zbiorowki.ReadStanKosz(rowView);
                // Repeats the lookup loading done by LoadTableRow6tableAMSZakl and
                // LoadTableRow12tableAMStanKosz, this time with the codes just read from the row.
                if (this.DataSource6tableAMSZakl != null)
                {
                    this.DataSource6tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource6tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource6tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource6tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource6tableAMSZakl.ReinitSource();
                }
                if (this.DataSource6tableAMSZakl != null)
                {
                    if (this.DataSource6tableAMSZakl.HasRow(0))
                    {
                        DataRowView zaklRowView = this.DataSource6tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink6.ReadIdentity(zaklRowView);
                        this.tableAMSZaklLink6.ReadRok(zaklRowView);
                        this.tableAMSZaklLink6.ReadSyZak(zaklRowView);
                        this.tableAMSZaklLink6.ReadNaZak(zaklRowView);
                    }
                    else
                    {
                        this.tableAMSZaklLink6.ResetIdentity();
                        this.tableAMSZaklLink6.Rok = new Int64();
                        this.tableAMSZaklLink6.SyZak = new Int64();
                        this.tableAMSZaklLink6.NaZak = "";
                    }
                }
                if (this.DataSource12tableAMStanKosz != null)
                {
                    this.DataSource12tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource12tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource12tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource12tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource12tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                    this.DataSource12tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                    this.DataSource12tableAMStanKosz.ReinitSource();
                }
                if (this.DataSource12tableAMStanKosz != null)
                {
                    if (this.DataSource12tableAMStanKosz.HasRow(0))
                    {
                        DataRowView stanKoszRowView = this.DataSource12tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink12.ReadIdentity(stanKoszRowView);
                        this.tableAMStanKoszLink12.ReadRok(stanKoszRowView);
                        this.tableAMStanKoszLink12.ReadSyZak(stanKoszRowView);
                        this.tableAMStanKoszLink12.ReadSyStan(stanKoszRowView);
                        this.tableAMStanKoszLink12.ReadNaStan(stanKoszRowView);
                    }
                    else
                    {
                        this.tableAMStanKoszLink12.ResetIdentity();
                        this.tableAMStanKoszLink12.Rok = new Int64();
                        this.tableAMStanKoszLink12.SyZak = new Int64();
                        this.tableAMStanKoszLink12.SyStan = new Int64();
                        this.tableAMStanKoszLink12.NaStan = "";
                    }
                }
            }
            else
            {
                this.tableROB_Ster_Zbiorowki.ResetIdentity();
                this.tableAMSZaklLink6.ResetIdentity();
                this.tableAMStanKoszLink12.ResetIdentity();
                // Create mode starts from code 0 for both keys, and the lookups are queried with
                // those zeros.
                this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = new Int32();
                this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = new Int32();
                if (this.DataSource6tableAMSZakl != null)
                {
                    this.DataSource6tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource6tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink6.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource6tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource6tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink6.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource6tableAMSZakl.ReinitSource();
                }
                if (this.DataSource6tableAMSZakl != null)
                {
                    if (this.DataSource6tableAMSZakl.HasRow(0))
                    {
                        DataRowView rowView = this.DataSource6tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink6.ReadIdentity(rowView);
                        this.tableAMSZaklLink6.ReadRok(rowView);
                        this.tableAMSZaklLink6.ReadSyZak(rowView);
                        this.tableAMSZaklLink6.ReadNaZak(rowView);
                    }
                    else
                    {
                        this.tableAMSZaklLink6.ResetIdentity();
                        this.tableAMSZaklLink6.Rok = new Int64();
                        this.tableAMSZaklLink6.SyZak = new Int64();
                        this.tableAMSZaklLink6.NaZak = "";
                    }
                }
                if (this.DataSource12tableAMStanKosz != null)
                {
                    this.DataSource12tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource12tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink12.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource12tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource12tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink12.PrepareSyZak(this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
                    this.DataSource12tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                    this.DataSource12tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink12.PrepareSyStan(this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
                    this.DataSource12tableAMStanKosz.ReinitSource();
                }
                if (this.DataSource12tableAMStanKosz != null)
                {
                    if (this.DataSource12tableAMStanKosz.HasRow(0))
                    {
                        DataRowView rowView = this.DataSource12tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink12.ReadIdentity(rowView);
                        this.tableAMStanKoszLink12.ReadRok(rowView);
                        this.tableAMStanKoszLink12.ReadSyZak(rowView);
                        this.tableAMStanKoszLink12.ReadSyStan(rowView);
                        this.tableAMStanKoszLink12.ReadNaStan(rowView);
                    }
                    else
                    {
                        this.tableAMStanKoszLink12.ResetIdentity();
                        this.tableAMStanKoszLink12.Rok = new Int64();
                        this.tableAMStanKoszLink12.SyZak = new Int64();
                        this.tableAMStanKoszLink12.SyStan = new Int64();
                        this.tableAMStanKoszLink12.NaStan = "";
                    }
                }
            }
            this.RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Forwards key processing to every existing child first, then handles at most one buffered
        /// key for this form and recurses for the next. Recursion ends when the buffer is empty or
        /// the form cannot accept keys. It returns true only when a next-field key moved focus and
        /// sendKeyBack is false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (this.TaskPocz_STRONY != null)
                {
                    this.TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (this.TaskOpcje_wydruku != null)
                {
                    this.TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (this.TaskZbiorowka != null)
                {
                    this.TaskZbiorowka.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null)
                {
                    this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (this.ProgiTN_decyzja != null)
                {
                    this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                // If this form cannot take keys now, the whole buffer is cleared and not just one
                // key.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the call without taking anything from it.
                string keyData = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(keyData))
                {
                    return false;
                }
                keyData = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key; if it handles it, keyData is
                // nulled so that none of the checks below act on it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyData, this))
                {
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
                {
                    this.Terminate();
                    keyData = null;
                }
                // Cancel and view refresh both rebuild the queries and reload from row 0; if no
                // row comes back, the form terminates.
                if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
                {
                    this.Terminate();
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyData = null;
                }
                // If the active control does not take the previous-field key itself, Shift+Tab is
                // sent to move focus back.
                if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        // Moves to the next control, wrapping at the end; the early true return
                        // happens only when the caller did not ask for keys to be sent back.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                        {
                            return true;
                        }
                    }
                    keyData = null;
                }
                keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
                // A key none of the branches consumed is put back into the keyboard queue for
                // other handlers when sendKeyBack is true.
                if (sendKeyBack && keyData != null)
                {
                    Keyboard.SendKeys(keyData);
                }
            }
            finally
            {
                // Keys are re-enabled even if a handler throws, so the form cannot be left
                // ignoring input.
                this.executionControl.DisableKeys = false;
            }
            // Recursion drains the buffer one key per call; an earlier return inside the try is
            // the only way out.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// Registers the control on FormStack, prints the header, opens the queries, then runs the
        /// control-break loop, closes the last group, terminates and unregisters. For Zakl codes 5,
        /// 5, 7: row 0 opens group 5, row 1 changes nothing, row 2 closes group 5 (count 2 gives a
        /// subtotal) and opens group 7, and after the loop CurrentDataRow is 3, so group 7 is
        /// closed (count 1, no subtotal).
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                // UndoRecordData and RedoRecordData bracket the group-closing call and work on the
                // values that MemorizeRecordData stored at the end of the previous row; the dirty
                // check sits between them.
                this.reflect.UndoRecordData();
                if (RowNumber != 0 && this.tableROB_Ster_Zbiorowki.Zakl.isDirty_SY_zakladu_Z)
                {
                    this.ChangeFinalize_field_ZaklSUFIX();
                }
                this.reflect.RedoRecordData();
                // Row 0 always opens a group; later rows open one only when the Zakl code read for
                // them differs.
                if (RowNumber == 0 || this.tableROB_Ster_Zbiorowki.Zakl.isDirty_SY_zakladu_Z)
                {
                    this.ChangeInitialize_field_ZaklPREFIX();
                }
                // Dirty flags are cleared after break handling and before the row's own
                // processing, so the next row's break test sees only changes made after this
                // point.
                this.ResetDirty();
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                this.reflect.MemorizeRecordData();
                // The driving row is written according to the control's mode, while both lookups
                // are always updated, also in delete mode.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableROB_Ster_Zbiorowki.Insert();
                    this.tableAMSZaklLink6.Update();
                    this.tableAMStanKoszLink12.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableROB_Ster_Zbiorowki.Update();
                    this.tableAMSZaklLink6.Update();
                    this.tableAMStanKoszLink12.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableROB_Ster_Zbiorowki.Delete();
                    this.tableAMSZaklLink6.Update();
                    this.tableAMStanKoszLink12.Update();
                }
                this.executionControl.ApplicationEvents();
            }
            // Zero means no row was ever loaded, so there is no open group to close; otherwise the
            // last group still needs its closing subtotal.
            if (this.executionControl.CurrentDataRow > 0)
            {
                this.ChangeFinalize_field_ZaklSUFIX();
            }
            // Terminate may already have closed the form through CloseForm, so Close runs only
            // while it is still visible.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            if (this.Visible)
            {
                this.Close();
            }
        }
        private void ZakPlusStan_Shown(object sender, EventArgs e)
        {
        }
    }
}
