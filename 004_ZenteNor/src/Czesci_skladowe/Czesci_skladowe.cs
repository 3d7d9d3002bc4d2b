/*
 * Runs a one-row form task that looks up the row matching one year, month, KRST and NrInw key in
 * two tables, AMNKaSTra and Kastra_KOP, and takes a gross amount and an accumulated amount from
 * them, preferring AMNKaSTra. Run first settles the working year and a default in TaskInitialize.
 * It then opens both table sources in InitDatabase and loops on RowLoadData, which loads both rows
 * through DataInitialize. In each pass RowInitialize fills PAR_Brutto and PAR_Umorzenie, runs the
 * Obsluga_wykazu child task and copies the amounts into Kastra_KOP before both tables are updated.
 * Changing any of the four key holders reloads both rows through the update handlers, and
 * v0_modyfikacja decides whether the loop makes another pass.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Czesci_skladowe
{
    /// <summary>
    /// Holds every parameter, return and work value of the task in one of two forms: a Data… holder
    /// with its own dirty flag and update event, or a local bool or string property built from a
    /// backing field, a dirty flag and an event; reflect exposes all of them by display name.
    /// </summary>
    public class Czesci_skladowe: ICzesci_skladowe
    {
        /// <summary>
        /// Created anew on each Run. Its mode flags decide when the tables are updated, and
        /// RowLoadData maintains its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of every field by display name, built in RegisterFields; for local fields it
        /// stores a getter, a setter that raises events, a raw setter and a dirty check.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Year supplied by the caller. When it is zero, TaskInitialize asks PlusDaj_Rok_ZENREREX
        /// for a year instead; it has no reload handler attached.
        /// </summary>
        private DataRok data_PAR_Rok_S = new DataRok();
        /// <summary>
        /// Year part of the four-part lookup key together with PAR_Mc, PAR_KRST and PAR_NrInw; a
        /// change to any of the four reloads both table rows.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok();
        private DataMiesiac data_PAR_Mc = new DataMiesiac();
        private DataKRST data_PAR_KRST = new DataKRST();
        private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
        const string format_PAR_Tryb = "X";
        /// <summary>
        /// Starts out normalized through Language.ZeroStr with the same format that the setter and
        /// the Run overloads use.
        /// </summary>
        public string field_PAR_Tryb = Language.ZeroStr("", format_PAR_Tryb);
        /// <summary>
        /// The setter normalizes the incoming text with ZeroStr and does nothing if the result
        /// equals the stored value; otherwise it stores it, marks it dirty and raises
        /// eventUpdate_PAR_Tryb. Setting the same text twice therefore raises the event only once.
        /// </summary>
        public virtual string PAR_Tryb { get { return field_PAR_Tryb; }set { if (field_PAR_Tryb!=Language.ZeroStr(value,format_PAR_Tryb)) {field_PAR_Tryb=Language.ZeroStr(value,format_PAR_Tryb);isDirty_PAR_Tryb=true; if (eventUpdate_PAR_Tryb!=null) eventUpdate_PAR_Tryb(this, null); }}}
        /// <summary>
        /// Set by the setter and by nothing else here; cleared by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_PAR_Tryb;
        public event System.EventHandler eventUpdate_PAR_Tryb;
        private DataRok data_PAR_Rok_prod = new DataRok();
        private DataMiesiac data_PAR_Mc_prod = new DataMiesiac();
        private DataNZ_asortymentu data_PAR_Nazwa = new DataNZ_asortymentu();
        private DataNrFabr data_PAR_Nr_Fabr = new DataNrFabr();
        private DataData data_PAR_Dz_Przych = new DataData();
        private DataData data_PAR_Dz_Ekspl = new DataData();
        private DataData data_PAR_Dz_Zakup = new DataData();
        const string format_PAR_Czy_BruttoUm_ok = "X";
        public bool field_PAR_Czy_BruttoUm_ok;
        /// <summary>
        /// Same compare, store, mark and raise pattern, without normalization. When false,
        /// RowInitialize derives PAR_Brutto and PAR_Umorzenie from the looked-up rows and writes
        /// them back to Kastra_KOP. When true, both amounts stay as passed in.
        /// </summary>
        public virtual bool PAR_Czy_BruttoUm_ok { get { return field_PAR_Czy_BruttoUm_ok; }set { if (field_PAR_Czy_BruttoUm_ok!=value) {field_PAR_Czy_BruttoUm_ok=value;isDirty_PAR_Czy_BruttoUm_ok=true; if (eventUpdate_PAR_Czy_BruttoUm_ok!=null) eventUpdate_PAR_Czy_BruttoUm_ok(this, null); }}}
        public bool isDirty_PAR_Czy_BruttoUm_ok;
        /// <summary>
        /// Text view of the flag, converted with Language.Str on read and Language.ValBool on
        /// write, using the same format constant.
        /// </summary>
        public virtual string PAR_Czy_BruttoUm_ok_String { get { return Language.Str(PAR_Czy_BruttoUm_ok, format_PAR_Czy_BruttoUm_ok); }set { PAR_Czy_BruttoUm_ok=Language.ValBool(value, format_PAR_Czy_BruttoUm_ok, null, false); }}
        public event System.EventHandler eventUpdate_PAR_Czy_BruttoUm_ok;
        private DataCena data_PAR_Brutto = new DataCena();
        private DataCena data_PAR_Umorzenie = new DataCena();
        private DataNrCzSkl data_RET_IloCzSklad = new DataNrCzSkl();
        private DataKonto_anal_ data_PAR_Dostawca = new DataKonto_anal_();
        const string format_PAR_Slownik = "X";
        public bool field_PAR_Slownik;
        public virtual bool PAR_Slownik { get { return field_PAR_Slownik; }set { if (field_PAR_Slownik!=value) {field_PAR_Slownik=value;isDirty_PAR_Slownik=true; if (eventUpdate_PAR_Slownik!=null) eventUpdate_PAR_Slownik(this, null); }}}
        public bool isDirty_PAR_Slownik;
        public virtual string PAR_Slownik_String { get { return Language.Str(PAR_Slownik, format_PAR_Slownik); }set { PAR_Slownik=Language.ValBool(value, format_PAR_Slownik, null, false); }}
        public event System.EventHandler eventUpdate_PAR_Slownik;
        private DataNr_kolejny data_RET_Numer = new DataNr_kolejny();
        const string format_v_jest_KASTRA = "X";
        /// <summary>
        /// True when the last lookup found a matching AMNKaSTra row. RowInitialize then takes the
        /// amounts from that table instead of Kastra_KOP.
        /// </summary>
        public bool field_v_jest_KASTRA;
        public virtual bool v_jest_KASTRA { get { return field_v_jest_KASTRA; }set { if (field_v_jest_KASTRA!=value) {field_v_jest_KASTRA=value;isDirty_v_jest_KASTRA=true; if (eventUpdate_v_jest_KASTRA!=null) eventUpdate_v_jest_KASTRA(this, null); }}}
        public bool isDirty_v_jest_KASTRA;
        public virtual string v_jest_KASTRA_String { get { return Language.Str(v_jest_KASTRA, format_v_jest_KASTRA); }set { v_jest_KASTRA=Language.ValBool(value, format_v_jest_KASTRA, null, false); }}
        public event System.EventHandler eventUpdate_v_jest_KASTRA;
        /// <summary>
        /// Link to the AMNKaSTra table. Its Rok, Miesiac, KRST, NrInw, WPBrutto and UmNarast hold
        /// the current lookup row, or zeros and an empty NrInw when no row matched.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink24 = new TableAMNKaSTra();
        const string format_v_jest_KSSTRA_KOP = "X";
        /// <summary>
        /// True when the last lookup found a matching Kastra_KOP row.
        /// </summary>
        public bool field_v_jest_KSSTRA_KOP;
        public virtual bool v_jest_KSSTRA_KOP { get { return field_v_jest_KSSTRA_KOP; }set { if (field_v_jest_KSSTRA_KOP!=value) {field_v_jest_KSSTRA_KOP=value;isDirty_v_jest_KSSTRA_KOP=true; if (eventUpdate_v_jest_KSSTRA_KOP!=null) eventUpdate_v_jest_KSSTRA_KOP(this, null); }}}
        public bool isDirty_v_jest_KSSTRA_KOP;
        public virtual string v_jest_KSSTRA_KOP_String { get { return Language.Str(v_jest_KSSTRA_KOP, format_v_jest_KSSTRA_KOP); }set { v_jest_KSSTRA_KOP=Language.ValBool(value, format_v_jest_KSSTRA_KOP, null, false); }}
        public event System.EventHandler eventUpdate_v_jest_KSSTRA_KOP;
        /// <summary>
        /// Link to Kastra_KOP. Unlike AMNKaSTra, its Rok and Miesiac are holders and are blanked
        /// through their inner fields. It is the table that receives the amounts back in
        /// RowInitialize.
        /// </summary>
        public TableKastra_KOP tableKastra_KOPLink34 = new TableKastra_KOP();
        const string format_v0_modyfikacja = "X";
        /// <summary>
        /// Set true in TaskInitialize and false at each RowInitialize. Once a row has been loaded,
        /// RowLoadData ends the loop while this is false, so a further pass happens only if
        /// something sets it true again during the row.
        /// </summary>
        public bool field_v0_modyfikacja;
        public virtual bool v0_modyfikacja { get { return field_v0_modyfikacja; }set { if (field_v0_modyfikacja!=value) {field_v0_modyfikacja=value;isDirty_v0_modyfikacja=true; if (eventUpdate_v0_modyfikacja!=null) eventUpdate_v0_modyfikacja(this, null); }}}
        public bool isDirty_v0_modyfikacja;
        public virtual string v0_modyfikacja_String { get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }set { v0_modyfikacja=Language.ValBool(value, format_v0_modyfikacja, null, false); }}
        public event System.EventHandler eventUpdate_v0_modyfikacja;
        /// <summary>
        /// Working year: PAR_Rok_S, or the year returned by PlusDaj_Rok_ZENREREX when PAR_Rok_S is
        /// zero.
        /// </summary>
        private DataRok data_v0_Rok = new DataRok();
        private DataNrCzSkl data_v0_NrKolCzSklad = new DataNrCzSkl();
        private DataCena data_v0_wartosc_w_czskld = new DataCena();
        private DataCena data_v0_UmPrzych_w_czskla = new DataCena();
        const string format_vs_daj_F4 = "X";
        /// <summary>
        /// When true at row start, RowInitialize queues one F4 keypress and then clears this flag,
        /// so each setting sends the key once.
        /// </summary>
        public bool field_vs_daj_F4;
        public virtual bool vs_daj_F4 { get { return field_vs_daj_F4; }set { if (field_vs_daj_F4!=value) {field_vs_daj_F4=value;isDirty_vs_daj_F4=true; if (eventUpdate_vs_daj_F4!=null) eventUpdate_vs_daj_F4(this, null); }}}
        public bool isDirty_vs_daj_F4;
        public virtual string vs_daj_F4_String { get { return Language.Str(vs_daj_F4, format_vs_daj_F4); }set { vs_daj_F4=Language.ValBool(value, format_vs_daj_F4, null, false); }}
        public event System.EventHandler eventUpdate_vs_daj_F4;
        const string format_vs_brutto0 = "X";
        /// <summary>
        /// Replaced in TaskInitialize by RET_LOG.Tak_Nie_P from Daj_parametry_Wpisz_domyslne;
        /// otherwise reachable through reflect.
        /// </summary>
        public bool field_vs_brutto0;
        public virtual bool vs_brutto0 { get { return field_vs_brutto0; }set { if (field_vs_brutto0!=value) {field_vs_brutto0=value;isDirty_vs_brutto0=true; if (eventUpdate_vs_brutto0!=null) eventUpdate_vs_brutto0(this, null); }}}
        public bool isDirty_vs_brutto0;
        public virtual string vs_brutto0_String { get { return Language.Str(vs_brutto0, format_vs_brutto0); }set { vs_brutto0=Language.ValBool(value, format_vs_brutto0, null, false); }}
        public event System.EventHandler eventUpdate_vs_brutto0;

        /// <summary>
        /// Owning control. It is set by the one-argument constructor, which Provide uses, and stays
        /// null with the parameterless constructor.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Read-only access to the holder objects. Values change through the holders' own
        /// properties, which is where the update events that drive the reload handlers come from.
        /// </summary>
        public virtual DataRok PAR_Rok_S {get{return data_PAR_Rok_S;}}
        public virtual DataRok PAR_Rok {get{return data_PAR_Rok;}}
        public virtual DataMiesiac PAR_Mc {get{return data_PAR_Mc;}}
        public virtual DataKRST PAR_KRST {get{return data_PAR_KRST;}}
        public virtual DataS_Indeks PAR_NrInw {get{return data_PAR_NrInw;}}
        public virtual DataRok PAR_Rok_prod {get{return data_PAR_Rok_prod;}}
        public virtual DataMiesiac PAR_Mc_prod {get{return data_PAR_Mc_prod;}}
        public virtual DataNZ_asortymentu PAR_Nazwa {get{return data_PAR_Nazwa;}}
        public virtual DataNrFabr PAR_Nr_Fabr {get{return data_PAR_Nr_Fabr;}}
        public virtual DataData PAR_Dz_Przych {get{return data_PAR_Dz_Przych;}}
        public virtual DataData PAR_Dz_Ekspl {get{return data_PAR_Dz_Ekspl;}}
        public virtual DataData PAR_Dz_Zakup {get{return data_PAR_Dz_Zakup;}}
        public virtual DataCena PAR_Brutto {get{return data_PAR_Brutto;}}
        public virtual DataCena PAR_Umorzenie {get{return data_PAR_Umorzenie;}}
        public virtual DataNrCzSkl RET_IloCzSklad {get{return data_RET_IloCzSklad;}}
        public virtual DataKonto_anal_ PAR_Dostawca {get{return data_PAR_Dostawca;}}
        public virtual DataNr_kolejny RET_Numer {get{return data_RET_Numer;}}
        public virtual DataRok v0_Rok {get{return data_v0_Rok;}}
        public virtual DataNrCzSkl v0_NrKolCzSklad {get{return data_v0_NrKolCzSklad;}}
        public virtual DataCena v0_wartosc_w_czskld {get{return data_v0_wartosc_w_czskld;}}
        public virtual DataCena v0_UmPrzych_w_czskla {get{return data_v0_UmPrzych_w_czskla;}}
        /// <summary>
        /// Expose the fixed format constants that the local fields use for text conversion and
        /// normalization.
        /// </summary>
        public virtual string FormatPAR_Tryb { get { return format_PAR_Tryb;} }
        public virtual string FormatPAR_Czy_BruttoUm_ok { get { return format_PAR_Czy_BruttoUm_ok;} }
        public virtual string FormatPAR_Slownik { get { return format_PAR_Slownik;} }
        public virtual string Formatv_jest_KASTRA { get { return format_v_jest_KASTRA;} }
        public virtual string Formatv_jest_KSSTRA_KOP { get { return format_v_jest_KSSTRA_KOP;} }
        public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja;} }
        public virtual string Formatvs_daj_F4 { get { return format_vs_daj_F4;} }
        public virtual string Formatvs_brutto0 { get { return format_vs_brutto0;} }
        /// <summary>
        /// Both constructors build the field registry at once, so reflect can be used before Run.
        /// </summary>
        public Czesci_skladowe()
        {
            RegisterFields();
        }
        public Czesci_skladowe(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Reloads both lookup rows when the year key changes. The three handlers that follow do
        /// the same for month, KRST and NrInw.
        /// </summary>
        private void Update_PAR_Rok(object sender, EventArgs e)
        {
            LoadTableRow24tableAMNKaSTra();
            LoadTableRow34tableKastra_KOP();
        }
        private void Update_PAR_Mc(object sender, EventArgs e)
        {
            LoadTableRow24tableAMNKaSTra();
            LoadTableRow34tableKastra_KOP();
        }
        private void Update_PAR_KRST(object sender, EventArgs e)
        {
            LoadTableRow24tableAMNKaSTra();
            LoadTableRow34tableKastra_KOP();
        }
        private void Update_PAR_NrInw(object sender, EventArgs e)
        {
            LoadTableRow24tableAMNKaSTra();
            LoadTableRow34tableKastra_KOP();
        }
        /// <summary>
        /// Null until InitDatabase runs and again after Terminate. The lookup methods skip all work
        /// while it is null, so key changes made during TaskInitialize reload nothing.
        /// </summary>
        private DataEngine DataSource24tableAMNKaSTra;
        /// <summary>
        /// Binds each of the four keys as both its Min and Max query parameter, so only rows with
        /// that exact key match. It re-runs the query and copies row 0 into the link, or blanks the
        /// link when nothing matches. Example: for year 2023, month 5 and KRST 3 with no matching
        /// row, WPBrutto becomes 0 and v_jest_KASTRA becomes false.
        /// </summary>
        private void LoadTableRow24tableAMNKaSTra()
        {
            if (DataSource24tableAMNKaSTra != null)
            {
                DataSource24tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink24.PrepareRok(PAR_Rok.Rok));
                DataSource24tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink24.PrepareRok(PAR_Rok.Rok));
                DataSource24tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink24.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource24tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink24.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource24tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink24.PrepareKRST(PAR_KRST.KRST));
                DataSource24tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink24.PrepareKRST(PAR_KRST.KRST));
                DataSource24tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink24.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource24tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink24.PrepareNrInw(PAR_NrInw.S_Indeks));
                // Re-runs the source after the parameters are set, so HasRow and ReadRow below see
                // the result for the new key.
                DataSource24tableAMNKaSTra.ReinitSource();
            }
            if (DataSource24tableAMNKaSTra != null)
            {
                // Only the first row is read. The order set in InitDatabase decides which row that
                // is if several match.
                if (DataSource24tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView row24tableAMNKaSTra = DataSource24tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink24.ReadIdentity(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadRok(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadMiesiac(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadKRST(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadNrInw(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadWPBrutto(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadUmNarast(row24tableAMNKaSTra);
                    v_jest_KASTRA = true;
                }
                else
                {
                    // Clears the identity and every mapped column, so nothing from an earlier key
                    // remains in the link.
                    tableAMNKaSTraLink24.ResetIdentity();
                    tableAMNKaSTraLink24.Rok=0;
                    tableAMNKaSTraLink24.Miesiac=0;
                    tableAMNKaSTraLink24.KRST=0;
                    tableAMNKaSTraLink24.NrInw="";
                    tableAMNKaSTraLink24.WPBrutto=0M;
                    tableAMNKaSTraLink24.UmNarast=0M;
                    v_jest_KASTRA = false;
                }
            }
        }
        private DataEngine DataSource34tableKastra_KOP;
        /// <summary>
        /// The same exact-key lookup as the AMNKaSTra one, run against Kastra_KOP, and it sets
        /// v_jest_KSSTRA_KOP.
        /// </summary>
        private void LoadTableRow34tableKastra_KOP()
        {
            if (DataSource34tableKastra_KOP != null)
            {
                DataSource34tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink34.PrepareRok(PAR_Rok.Rok));
                DataSource34tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink34.PrepareRok(PAR_Rok.Rok));
                DataSource34tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink34.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource34tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink34.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource34tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink34.PrepareKRST(PAR_KRST.KRST));
                DataSource34tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink34.PrepareKRST(PAR_KRST.KRST));
                DataSource34tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink34.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource34tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink34.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource34tableKastra_KOP.ReinitSource();
            }
            if (DataSource34tableKastra_KOP != null)
            {
                if (DataSource34tableKastra_KOP.HasRow(0))
                {
                    System.Data.DataRowView row34tableKastra_KOP = DataSource34tableKastra_KOP.ReadRow(0);
                    tableKastra_KOPLink34.ReadIdentity(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadRok(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadMiesiac(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadKRST(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadNrInw(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadWPBrutto(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadUmNarast(row34tableKastra_KOP);
                    v_jest_KSSTRA_KOP = true;
                }
                else
                {
                    tableKastra_KOPLink34.ResetIdentity();
                    // Rok and Miesiac are holders in this table, so their inner values are the
                    // ones zeroed.
                    tableKastra_KOPLink34.Rok.Rok=0;
                    tableKastra_KOPLink34.Miesiac.Miesiac=0;
                    tableKastra_KOPLink34.KRST=0;
                    tableKastra_KOPLink34.NrInw="";
                    tableKastra_KOPLink34.WPBrutto=0M;
                    tableKastra_KOPLink34.UmNarast=0M;
                    v_jest_KSSTRA_KOP = false;
                }
            }
        }
        /// <summary>
        /// Attached in Run and at the end of each DataInitialize; detached during DataInitialize
        /// and in Terminate. Attach and detach must stay paired, or a handler subscribed twice runs
        /// twice for each change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            PAR_Rok.eventUpdate_Rok += new EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac += new EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST += new EventHandler(Update_PAR_KRST);
            PAR_NrInw.eventUpdate_S_Indeks += new EventHandler(Update_PAR_NrInw);
        }
        /// <summary>
        /// Removing a newly built delegate works because delegates compare equal when they have the
        /// same target and method.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            PAR_Rok.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok);
            PAR_Mc.eventUpdate_Miesiac -= new EventHandler(Update_PAR_Mc);
            PAR_KRST.eventUpdate_KRST -= new EventHandler(Update_PAR_KRST);
            PAR_NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_PAR_NrInw);
        }
        /// <summary>
        /// Holder fields and table columns register themselves. Each local field registers a
        /// getter, a setter that goes through the property (marking it dirty and raising its
        /// event), a raw setter that writes the backing field directly, and a dirty check.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
            // The raw setter for PAR_Tryb stores the value without ZeroStr normalization, unlike
            // the property setter.
            reflect.Register("PAR Tryb", null, typeof(string), delegate() { return PAR_Tryb; }, delegate(object val) { PAR_Tryb = (string)val; }, delegate(object val) { field_PAR_Tryb = (string)val; }, delegate() { return isDirty_PAR_Tryb; });
            data_PAR_Rok_prod.Register(reflect, "PAR Rok prod");
            data_PAR_Mc_prod.Register(reflect, "PAR Mc prod");
            data_PAR_Nazwa.Register(reflect, "PAR Nazwa");
            data_PAR_Nr_Fabr.Register(reflect, "PAR Nr Fabr");
            data_PAR_Dz_Przych.Register(reflect, "PAR Dz Przych");
            data_PAR_Dz_Ekspl.Register(reflect, "PAR Dz Ekspl");
            data_PAR_Dz_Zakup.Register(reflect, "PAR Dz Zakup");
            reflect.Register("PAR Czy Brutto/Um ok", null, typeof(bool), delegate() { return PAR_Czy_BruttoUm_ok; }, delegate(object val) { PAR_Czy_BruttoUm_ok = (bool)val; }, delegate(object val) { field_PAR_Czy_BruttoUm_ok = (bool)val; }, delegate() { return isDirty_PAR_Czy_BruttoUm_ok; });
            data_PAR_Brutto.Register(reflect, "PAR Brutto");
            data_PAR_Umorzenie.Register(reflect, "PAR Umorzenie");
            data_RET_IloCzSklad.Register(reflect, "RET IloCzSklad");
            data_PAR_Dostawca.Register(reflect, "PAR Dostawca");
            reflect.Register("PAR Slownik", null, typeof(bool), delegate() { return PAR_Slownik; }, delegate(object val) { PAR_Slownik = (bool)val; }, delegate(object val) { field_PAR_Slownik = (bool)val; }, delegate() { return isDirty_PAR_Slownik; });
            data_RET_Numer.Register(reflect, "RET Numer");
            reflect.Register("v-jest KASTRA", null, typeof(bool), delegate() { return v_jest_KASTRA; }, delegate(object val) { v_jest_KASTRA = (bool)val; }, delegate(object val) { field_v_jest_KASTRA = (bool)val; }, delegate() { return isDirty_v_jest_KASTRA; });
            tableAMNKaSTraLink24.RegisterRok(reflect);
            tableAMNKaSTraLink24.RegisterMiesiac(reflect);
            tableAMNKaSTraLink24.RegisterKRST(reflect);
            tableAMNKaSTraLink24.RegisterNrInw(reflect);
            tableAMNKaSTraLink24.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink24.RegisterUmNarast(reflect);
            reflect.Register("v-jest KSSTRA KOP", null, typeof(bool), delegate() { return v_jest_KSSTRA_KOP; }, delegate(object val) { v_jest_KSSTRA_KOP = (bool)val; }, delegate(object val) { field_v_jest_KSSTRA_KOP = (bool)val; }, delegate() { return isDirty_v_jest_KSSTRA_KOP; });
            tableKastra_KOPLink34.RegisterRok(reflect);
            tableKastra_KOPLink34.RegisterMiesiac(reflect);
            tableKastra_KOPLink34.RegisterKRST(reflect);
            tableKastra_KOPLink34.RegisterNrInw(reflect);
            tableKastra_KOPLink34.RegisterWPBrutto(reflect);
            tableKastra_KOPLink34.RegisterUmNarast(reflect);
            reflect.Register("v0-modyfikacja", null, typeof(bool), delegate() { return v0_modyfikacja; }, delegate(object val) { v0_modyfikacja = (bool)val; }, delegate(object val) { field_v0_modyfikacja = (bool)val; }, delegate() { return isDirty_v0_modyfikacja; });
            data_v0_Rok.Register(reflect, "v0-Rok");
            data_v0_NrKolCzSklad.Register(reflect, "v0-NrKolCzSklad");
            data_v0_wartosc_w_czskld.Register(reflect, "v0-wartosc w czskld");
            data_v0_UmPrzych_w_czskla.Register(reflect, "v0-UmPrzych w czskla");
            reflect.Register("vs-daj F4", null, typeof(bool), delegate() { return vs_daj_F4; }, delegate(object val) { vs_daj_F4 = (bool)val; }, delegate(object val) { field_vs_daj_F4 = (bool)val; }, delegate() { return isDirty_vs_daj_F4; });
            reflect.Register("vs-brutto=0", null, typeof(bool), delegate() { return vs_brutto0; }, delegate(object val) { vs_brutto0 = (bool)val; }, delegate(object val) { field_vs_brutto0 = (bool)val; }, delegate() { return isDirty_vs_brutto0; });
        }
        /// <summary>
        /// Clears every dirty flag, including those of both table links, so values set while
        /// loading do not count as edits. RowLoadData calls it after every load attempt.
        /// </summary>
        private void ResetDirty()
        {
            PAR_Rok_S.isDirty_Rok = false;
            PAR_Rok.isDirty_Rok = false;
            PAR_Mc.isDirty_Miesiac = false;
            PAR_KRST.isDirty_KRST = false;
            PAR_NrInw.isDirty_S_Indeks = false;
            isDirty_PAR_Tryb = false;
            PAR_Rok_prod.isDirty_Rok = false;
            PAR_Mc_prod.isDirty_Miesiac = false;
            PAR_Nazwa.isDirty_NZ_asortymentu = false;
            PAR_Nr_Fabr.isDirty_NrFabr = false;
            PAR_Dz_Przych.isDirty_Data = false;
            PAR_Dz_Ekspl.isDirty_Data = false;
            PAR_Dz_Zakup.isDirty_Data = false;
            isDirty_PAR_Czy_BruttoUm_ok = false;
            PAR_Brutto.isDirty_Cena = false;
            PAR_Umorzenie.isDirty_Cena = false;
            RET_IloCzSklad.isDirty_NrCzSkl = false;
            PAR_Dostawca.isDirty_Konto_anal_ = false;
            isDirty_PAR_Slownik = false;
            RET_Numer.isDirty_Nr_kolejny = false;
            isDirty_v_jest_KASTRA = false;
            isDirty_v_jest_KSSTRA_KOP = false;
            isDirty_v0_modyfikacja = false;
            v0_Rok.isDirty_Rok = false;
            v0_NrKolCzSklad.isDirty_NrCzSkl = false;
            v0_wartosc_w_czskld.isDirty_Cena = false;
            v0_UmPrzych_w_czskla.isDirty_Cena = false;
            isDirty_vs_daj_F4 = false;
            isDirty_vs_brutto0 = false;
            tableAMNKaSTraLink24.ResetDirty();
            tableKastra_KOPLink34.ResetDirty();
        }
        /// <summary>
        /// Factory that returns a new instance bound to the given parent control.
        /// </summary>
        public static Czesci_skladowe Provide(object parentControl)
        {
            return new Czesci_skladowe(parentControl);
        }
        /// <summary>
        /// Child tasks and programs. Terminate, CloseForm and, for most of them, ProcessKeys act on
        /// each one that is not null.
        /// </summary>
        public Pierwszy_link TaskPierwszy_link;
        public Obsluga_wykazu TaskObsluga_wykazu;
        public Licz TaskLicz;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        /// <summary>
        /// Settles the working year, runs Pierwszy_link and Licz once, and reads the BRUTTO=0
        /// default. It runs before InitDatabase, so both table sources are still null here.
        /// </summary>
        private void TaskInitialize()
        {
            v0_Rok.Rok = PAR_Rok_S.Rok;
            // Example: with PAR_Rok_S at 0, the value 0 is passed to PlusDaj_Rok_ZENREREX and its
            // RET_Rok becomes v0_Rok. With PAR_Rok_S at 2023, v0_Rok stays 2023 and the program is
            // not called.
            if (PAR_Rok_S.Rok == 0)
            {
                ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
                ProgPlusDaj_Rok_ZENREREX.Run((int?)v0_Rok.Rok);
                v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
            // Enables a loop pass in RowLoadData; RowInitialize clears it again.
            v0_modyfikacja = true;
TaskPierwszy_link = Pierwszy_link.Provide(this);
TaskPierwszy_link.Run();
TaskLicz = Licz.Provide(this);
TaskLicz.Run();
ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
// Passes PAR_Rok_S.Rok and the current vs_brutto0 value; the program's RET_LOG result then
// replaces vs_brutto0.
ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "BRUTTO=0", (bool?)vs_brutto0);
vs_brutto0 = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }
        /// <summary>
        /// Per-row logic. It picks the amounts from the lookup rows, runs the listing child task,
        /// and copies the amounts into Kastra_KOP ahead of the table updates that Run performs
        /// next.
        /// </summary>
        private void RowInitialize()
        {
            if (((PAR_Czy_BruttoUm_ok)==false))
            {
                // AMNKaSTra takes precedence when it matched. Otherwise the Kastra_KOP value is
                // used, which is 0 if neither table matched. Example: no AMNKaSTra row and a
                // Kastra_KOP WPBrutto of 1500.00 give a PAR_Brutto of 1500.00.
                PAR_Brutto.Cena = ((v_jest_KASTRA)==true)?(tableAMNKaSTraLink24.WPBrutto):(tableKastra_KOPLink34.WPBrutto);
            }
            if (((PAR_Czy_BruttoUm_ok)==false))
            {
                PAR_Umorzenie.Cena = ((v_jest_KASTRA)==true)?(tableAMNKaSTraLink24.UmNarast):(tableKastra_KOPLink34.UmNarast);
            }
            // Cleared before the child task runs. Unless it is set true again before the next
            // RowLoadData, the loop ends after this row.
            v0_modyfikacja = false;
if ((vs_daj_F4)==true)
            {
                Keyboard.KeyPut(EventDefs.KeyF4);
}
vs_daj_F4 = false;
// Ends any Obsluga_wykazu left from an earlier row before creating a new one, so this task holds
// only one instance at a time.
if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.Terminate();
TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
TaskObsluga_wykazu.Run();
// The flag is read again after Obsluga_wykazu has run, so its value at this point decides the
// write-back.
if (((PAR_Czy_BruttoUm_ok)==false))
{
// Only Kastra_KOP receives the amounts; the AMNKaSTra link keeps the values it loaded.
tableKastra_KOPLink34.WPBrutto = PAR_Brutto.Cena;
}
if (((PAR_Czy_BruttoUm_ok)==false))
{
tableKastra_KOPLink34.UmNarast = PAR_Umorzenie.Cena;
}
        }
        /// <summary>
        /// Empty per-row step that Run's loop still calls between RowInitialize and the updates.
        /// </summary>
        private void RowContent()
        {
        }
        /// <summary>
        /// Declares the mapped columns, creates both tables, filters on exact key equality through
        /// the Min parameters, orders by key 1 and obtains the data sources that the lookup methods
        /// need.
        /// </summary>
        private void InitDatabase()
        {
            tableAMNKaSTraLink24.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast");
            tableAMNKaSTraLink24.CreateTable();
            tableAMNKaSTraLink24.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink24.SetOrder(tableAMNKaSTraLink24.GetKey(1, true));
            DataSource24tableAMNKaSTra = tableAMNKaSTraLink24.GetSource();
            tableKastra_KOPLink34.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast");
            tableKastra_KOPLink34.CreateTable();
            tableKastra_KOPLink34.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKastra_KOPLink34.SetOrder(tableKastra_KOPLink34.GetKey(1, true));
            DataSource34tableKastra_KOP = tableKastra_KOPLink34.GetSource();
        }
        /// <summary>
        /// Order matters. Handlers attach before TaskInitialize, so key changes made there reach
        /// the handlers but find no data source. The sources exist only after InitDatabase, and the
        /// first RowLoadData then performs the real lookup.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Each pass loads both rows, applies the row logic, then updates both tables once for
            // each mode flag that is set, so with more than one mode flag true the tables are
            // updated more than once. ApplicationEvents then lets the runtime process pending
            // events.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink24.Update();
                    tableKastra_KOPLink34.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink24.Update();
                    tableKastra_KOPLink34.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink24.Update();
                    tableKastra_KOPLink34.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate detaches the handlers and drops the sources before the control is taken
            // off the form stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Seeds fields from the caller's values through the raw backing fields, so no dirty flag
        /// is set and no update event fires. A null number, date or bool keeps the current value,
        /// while the three string parameters are always assigned through ZeroStr. It then runs the
        /// task.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Tryb, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, System.DateTime? ParamPAR_Dz_Przych, System.DateTime? ParamPAR_Dz_Ekspl, System.DateTime? ParamPAR_Dz_Zakup, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, int? ParamPAR_Dostawca, bool? ParamPAR_Slownik, int? ParamRET_Numer)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
            if (ParamPAR_KRST != null) PAR_KRST.field_KRST = (int)ParamPAR_KRST;
            PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, this.PAR_NrInw.FormatS_Indeks);
            this.field_PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, this.FormatPAR_Tryb);
            if (ParamPAR_Rok_prod != null) PAR_Rok_prod.field_Rok = (int)ParamPAR_Rok_prod;
            if (ParamPAR_Mc_prod != null) PAR_Mc_prod.field_Miesiac = (int)ParamPAR_Mc_prod;
            PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr(ParamPAR_Nazwa, this.PAR_Nazwa.FormatNZ_asortymentu);
            PAR_Nr_Fabr.field_NrFabr = Language.ZeroStr(ParamPAR_Nr_Fabr, this.PAR_Nr_Fabr.FormatNrFabr);
            if (ParamPAR_Dz_Przych != null) PAR_Dz_Przych.field_Data = (System.DateTime)ParamPAR_Dz_Przych;
            if (ParamPAR_Dz_Ekspl != null) PAR_Dz_Ekspl.field_Data = (System.DateTime)ParamPAR_Dz_Ekspl;
            if (ParamPAR_Dz_Zakup != null) PAR_Dz_Zakup.field_Data = (System.DateTime)ParamPAR_Dz_Zakup;
            if (ParamPAR_Czy_BruttoUm_ok != null) field_PAR_Czy_BruttoUm_ok = (bool)ParamPAR_Czy_BruttoUm_ok;
            if (ParamPAR_Brutto != null) PAR_Brutto.field_Cena = (decimal)ParamPAR_Brutto;
            if (ParamPAR_Umorzenie != null) PAR_Umorzenie.field_Cena = (decimal)ParamPAR_Umorzenie;
            if (ParamRET_IloCzSklad != null) RET_IloCzSklad.field_NrCzSkl = (int)ParamRET_IloCzSklad;
            if (ParamPAR_Dostawca != null) PAR_Dostawca.field_Konto_anal_ = (int)ParamPAR_Dostawca;
            if (ParamPAR_Slownik != null) field_PAR_Slownik = (bool)ParamPAR_Slownik;
            if (ParamRET_Numer != null) RET_Numer.field_Nr_kolejny = (int)ParamRET_Numer;
            Run();
        }
        /// <summary>
        /// Same as the longer overload without PAR_Slownik and RET_Numer, which keep their current
        /// values.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Tryb, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, System.DateTime? ParamPAR_Dz_Przych, System.DateTime? ParamPAR_Dz_Ekspl, System.DateTime? ParamPAR_Dz_Zakup, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, int? ParamPAR_Dostawca)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
            if (ParamPAR_KRST != null) PAR_KRST.field_KRST = (int)ParamPAR_KRST;
            PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, this.PAR_NrInw.FormatS_Indeks);
            this.field_PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, this.FormatPAR_Tryb);
            if (ParamPAR_Rok_prod != null) PAR_Rok_prod.field_Rok = (int)ParamPAR_Rok_prod;
            if (ParamPAR_Mc_prod != null) PAR_Mc_prod.field_Miesiac = (int)ParamPAR_Mc_prod;
            PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr(ParamPAR_Nazwa, this.PAR_Nazwa.FormatNZ_asortymentu);
            PAR_Nr_Fabr.field_NrFabr = Language.ZeroStr(ParamPAR_Nr_Fabr, this.PAR_Nr_Fabr.FormatNrFabr);
            if (ParamPAR_Dz_Przych != null) PAR_Dz_Przych.field_Data = (System.DateTime)ParamPAR_Dz_Przych;
            if (ParamPAR_Dz_Ekspl != null) PAR_Dz_Ekspl.field_Data = (System.DateTime)ParamPAR_Dz_Ekspl;
            if (ParamPAR_Dz_Zakup != null) PAR_Dz_Zakup.field_Data = (System.DateTime)ParamPAR_Dz_Zakup;
            if (ParamPAR_Czy_BruttoUm_ok != null) field_PAR_Czy_BruttoUm_ok = (bool)ParamPAR_Czy_BruttoUm_ok;
            if (ParamPAR_Brutto != null) PAR_Brutto.field_Cena = (decimal)ParamPAR_Brutto;
            if (ParamPAR_Umorzenie != null) PAR_Umorzenie.field_Cena = (decimal)ParamPAR_Umorzenie;
            if (ParamRET_IloCzSklad != null) RET_IloCzSklad.field_NrCzSkl = (int)ParamRET_IloCzSklad;
            if (ParamPAR_Dostawca != null) PAR_Dostawca.field_Konto_anal_ = (int)ParamPAR_Dostawca;
            Run();
        }
        /// <summary>
        /// Terminates the children, detaches the handlers and closes the forms, then drops both
        /// sources and identities. After this the lookup methods do nothing until InitDatabase runs
        /// again.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPierwszy_link != null) TaskPierwszy_link.Terminate();
            if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.Terminate();
            if (TaskLicz != null) TaskLicz.Terminate();
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
            UnregisterUpdateHandlers();
CloseForm();
            this.DataSource24tableAMNKaSTra = null;
            tableAMNKaSTraLink24.ResetIdentity();
            this.DataSource34tableKastra_KOP = null;
            tableKastra_KOPLink34.ResetIdentity();
        }
        /// <summary>
        /// Forwards the close to every child task and program that exists.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPierwszy_link != null) TaskPierwszy_link.CloseForm();
            if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.CloseForm();
            if (TaskLicz != null) TaskLicz.CloseForm();
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
        }
        /// <summary>
        /// Returns true when row RowNumber has been loaded and the loop should process it, and
        /// false to stop. Keys are disabled throughout and re-enabled on every exit path. Example:
        /// after row 0, RowInitialize has set v0_modyfikacja false, so on the call for row 1
        /// goToEnd is true, CurrentDataRow is 0, and the method returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool isSuccess;
            bool goToEnd = true;
            goToEnd = !v0_modyfikacja;
            // Because of short-circuit evaluation, the Esc key is polled only while v0_modyfikacja
            // is true.
            goToEnd = goToEnd || Keyboard.PoolEscKey();
            // The exit check is skipped while CurrentDataRow is -1, so that case always goes on to
            // load the row.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (goToEnd)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow advances whether or not the load succeeds.
            isSuccess = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (isSuccess == true)
            {
                // Dirty flags are cleared after loading in both outcomes, so values set by the
                // load are not counted as edits.
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Performs the same two lookups as the LoadTableRow methods, but with the key handlers
        /// detached so they cannot run during the load. It always returns true, so RowLoadData
        /// returns true whenever it gets this far.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            // Both identities are cleared first, so a skipped query leaves no row identity from
            // before.
            tableAMNKaSTraLink24.ResetIdentity();
            tableKastra_KOPLink34.ResetIdentity();
            if (DataSource24tableAMNKaSTra != null)
            {
                DataSource24tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink24.PrepareRok(PAR_Rok.Rok));
                DataSource24tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink24.PrepareRok(PAR_Rok.Rok));
                DataSource24tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink24.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource24tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink24.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource24tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink24.PrepareKRST(PAR_KRST.KRST));
                DataSource24tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink24.PrepareKRST(PAR_KRST.KRST));
                DataSource24tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink24.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource24tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink24.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource24tableAMNKaSTra.ReinitSource();
            }
            if (DataSource24tableAMNKaSTra != null)
            {
                if (DataSource24tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView row24tableAMNKaSTra = DataSource24tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink24.ReadIdentity(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadRok(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadMiesiac(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadKRST(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadNrInw(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadWPBrutto(row24tableAMNKaSTra);
                    tableAMNKaSTraLink24.ReadUmNarast(row24tableAMNKaSTra);
                    v_jest_KASTRA = true;
                }
                else
                {
                    tableAMNKaSTraLink24.ResetIdentity();
                    tableAMNKaSTraLink24.Rok=0;
                    tableAMNKaSTraLink24.Miesiac=0;
                    tableAMNKaSTraLink24.KRST=0;
                    tableAMNKaSTraLink24.NrInw="";
                    tableAMNKaSTraLink24.WPBrutto=0M;
                    tableAMNKaSTraLink24.UmNarast=0M;
                    v_jest_KASTRA = false;
                }
            }
            if (DataSource34tableKastra_KOP != null)
            {
                DataSource34tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink34.PrepareRok(PAR_Rok.Rok));
                DataSource34tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink34.PrepareRok(PAR_Rok.Rok));
                DataSource34tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink34.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource34tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink34.PrepareMiesiac(PAR_Mc.Miesiac));
                DataSource34tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink34.PrepareKRST(PAR_KRST.KRST));
                DataSource34tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink34.PrepareKRST(PAR_KRST.KRST));
                DataSource34tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink34.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource34tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink34.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSource34tableKastra_KOP.ReinitSource();
            }
            if (DataSource34tableKastra_KOP != null)
            {
                if (DataSource34tableKastra_KOP.HasRow(0))
                {
                    System.Data.DataRowView row34tableKastra_KOP = DataSource34tableKastra_KOP.ReadRow(0);
                    tableKastra_KOPLink34.ReadIdentity(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadRok(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadMiesiac(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadKRST(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadNrInw(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadWPBrutto(row34tableKastra_KOP);
                    tableKastra_KOPLink34.ReadUmNarast(row34tableKastra_KOP);
                    v_jest_KSSTRA_KOP = true;
                }
                else
                {
                    tableKastra_KOPLink34.ResetIdentity();
                    tableKastra_KOPLink34.Rok.Rok=0;
                    tableKastra_KOPLink34.Miesiac.Miesiac=0;
                    tableKastra_KOPLink34.KRST=0;
                    tableKastra_KOPLink34.NrInw="";
                    tableKastra_KOPLink34.WPBrutto=0M;
                    tableKastra_KOPLink34.UmNarast=0M;
                    v_jest_KSSTRA_KOP = false;
                }
            }
            // Reattached so that key edits made during the row reload both lookups again.
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Forwards keys to Pierwszy_link, Licz and the two programs, but not to Obsluga_wykazu,
        /// and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPierwszy_link != null) TaskPierwszy_link.ProcessKeys(sendKeyBack);
            if (TaskLicz != null) TaskLicz.ProcessKeys(sendKeyBack);
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
