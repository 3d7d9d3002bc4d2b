/*
 * Looks up one row in each of three tables and resolves two settings from the caller's values or
 * from those rows. The tables are AMParAmor, keyed by v0_Rok; DokOper_KOP, keyed by year, group
 * and document number; and AMNKaSTra, keyed by year, month, KRST and inventory number. Run pushes
 * an execution control, calls TaskInitialize and InitDatabase, loops RowLoadData, RowInitialize
 * and RowContent, and ends with TaskFinalize and Terminate. Each scalar property keeps a backing
 * field, a dirty flag and a change event. The handlers wired in RegisterUpdateHandlers re-query a
 * table or re-resolve v_Rach_BilPod when a key changes. Data sources stay null until InitDatabase,
 * so loads set off earlier do nothing.
 */
namespace ZenteNor.P_F8_Konta_MPK {
    /// <summary>
    /// The public isDirty_* and field_* members let the runtime and the Run overloads read or write
    /// state directly, without going through the property setters.
    /// </summary>
    public class P_F8_Konta_MPK : ZenteNor.AllPrograms.IP_F8_Konta_MPK {
        /// <summary>
        /// Format strings handed to the runtime's ZeroStr, Str, ValBool and ValInt. The Format*
        /// properties expose them, and the *_String properties use them to convert between text and
        /// the typed values.
        /// </summary>
        private const string format_PAR_GrNum = "UUU";
        private const string format_PAR_MilaroCalk = "X";
        private const string format_PAR_KRST = "###Z0";
        private const string format_v0_modyfikacja = "X";
        private const string format_v0_klucz = "#";
        private const string format_v_Obsluga_MPK = "X";
        private const string format_v_wieleZdarzen = "X";
        /// <summary>
        /// Format for the composite key built in RowInitialize. The v_klucz setter normalises every
        /// assignment against it with ZeroStr.
        /// </summary>
        private const string format_v_klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created anew at the start of each Run and pushed on the form stack until Run ends.
        /// RowLoadData uses its DisableKeys and CurrentDataRow, and the row loop asks it for
        /// create, update and delete mode.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
    	/// <summary>
    	/// Built in RegisterFields from both constructors. It holds, for each named field, a
    	/// getter, a setter through the property (which raises events), a raw setter that writes
    	/// the backing field, and a dirty query.
    	/// </summary>
    	public KMPRuntime.Lang.FieldStack reflect;
    	/// <summary>
    	/// Each isDirty_* flag is set true only by its property setter, and only when the stored
    	/// value really changes. ResetDirty clears all of them after every row load. The Run
    	/// overloads write the backing fields directly and therefore leave the flags untouched.
    	/// </summary>
    	public bool isDirty_PAR_GrNum;
    	public bool field_PAR_MilaroCalk;
    	public bool isDirty_PAR_MilaroCalk;
    	public int field_PAR_KRST;
    	public bool isDirty_PAR_KRST;
    	public bool field_v0_modyfikacja;
    	public bool isDirty_v0_modyfikacja;
    	public int field_v0_klucz;
    	public bool isDirty_v0_klucz;
    	public bool field_v_Obsluga_MPK;
    	public bool isDirty_v_Obsluga_MPK;
    	public bool field_v_wieleZdarzen;
    	public bool isDirty_v_wieleZdarzen;
    	public bool isDirty_v_klucz;
    	/// <summary>
    	/// Assigned by the one-argument constructor, which is the one Provide uses. The
    	/// parameterless constructor leaves it null.
    	/// </summary>
    	[KMPRuntime.Attribute.ParentProgram(true,true)]
    	public object parent;
    	/// <summary>
    	/// Null until InitDatabase fills them and set back to null by Terminate. Every load path
    	/// checks them for null first, so queries outside that window are skipped and the table
    	/// buffers keep their contents.
    	/// </summary>
    	private KMPRuntime.Database.DataEngine DataSource20tableAMParAmor, DataSource30tableDokOper_KOP, DataSource38tableAMNKaSTra;
    	/// <summary>
    	/// Buffers for the current row of each table. The loaders fill them from row 0 of the query
    	/// or reset them to zeros and empty strings. Their RachBilPod change events feed the
    	/// v_Rach_BilPod resolution.
    	/// </summary>
    	public RalsaDex.TableAMParAmor tableAMParAmorLink20 = new RalsaDex.TableAMParAmor();
    	public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink30 = new RalsaDex.TableDokOper_KOP();
    	public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink38 = new RalsaDex.TableAMNKaSTra();
    	/// <summary>
    	/// TaskPierwszy_link is created once in TaskInitialize. TaskObsluga_wykazu is replaced on
    	/// every RowInitialize, and the previous instance is terminated first.
    	/// </summary>
    	public Pierwszy_link TaskPierwszy_link;
    	public Obsluga_wykazu TaskObsluga_wykazu;
    	/// <summary>
    	/// Called programs are fetched from the class repository when needed. Terminate, CloseForm
    	/// and ProgressKeys only touch the references that are non-null.
    	/// </summary>
    	public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    	public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    	public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    	public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    	public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
    	/// <summary>
    	/// Wrapper objects that carry their own value field, dirty flag and update event. The
    	/// getters return these same instances, so RegisterUpdateHandlers can subscribe to their
    	/// events once and see later changes.
    	/// </summary>
    	private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
    	private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
    	private RalsaDex.DataSY_dokumentu_Z data_PAR_SyDok = new RalsaDex.DataSY_dokumentu_Z();
    	private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();
    	private RalsaDex.DataNZ_asortymentu data_PAR_Nazwa = new RalsaDex.DataNZ_asortymentu();
    	private RalsaDex.DataS_Wsk_nalicz_amort_ data_PAR_Licz_UmAm = new RalsaDex.DataS_Wsk_nalicz_amort_();
    	private RalsaDex.DataS_Amort_podat_bilan_ data_PAR_Rach_BilPod = new RalsaDex.DataS_Amort_podat_bilan_();
    	/// <summary>
    	/// Starts as the normalised form of an empty string, the same normalisation the setter
    	/// applies to every later value.
    	/// </summary>
    	public string field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr("","UUU");
    	private RalsaDex.DataRok data_v0_Rok = new RalsaDex.DataRok();
    	private RalsaDex.DataRok data_vp_Rok = new RalsaDex.DataRok();
    	private RalsaDex.DataMiesiac data_vp_Mies = new RalsaDex.DataMiesiac();
    	private RalsaDex.DataNumer data_vp_NrKol = new RalsaDex.DataNumer();
    	private RalsaDex.DataS_Wsk_nalicz_amort_ data_v_Licz_UmAm = new RalsaDex.DataS_Wsk_nalicz_amort_();
    	private RalsaDex.DataS_Amort_podat_bilan_ data_v_Rach_BilPod = new RalsaDex.DataS_Amort_podat_bilan_();
    	public string field_v_klucz = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    	/// <summary>
    	/// Raised by the matching setter with null event args, and only on a real change. In this
    	/// class only the GrNum, MilaroCalk and KRST events get handlers, added in
    	/// RegisterUpdateHandlers.
    	/// </summary>
    	public event System.EventHandler eventUpdate_PAR_GrNum;
    	public event System.EventHandler eventUpdate_PAR_MilaroCalk;
    	public event System.EventHandler eventUpdate_PAR_KRST;
    	public event System.EventHandler eventUpdate_v0_modyfikacja;
    	public event System.EventHandler eventUpdate_v0_klucz;
    	public event System.EventHandler eventUpdate_v_Obsluga_MPK;
    	public event System.EventHandler eventUpdate_v_wieleZdarzen;
    	public event System.EventHandler eventUpdate_v_klucz;
    	/// <summary>
    	/// Registers every field with reflect. parent stays null.
    	/// </summary>
    	public P_F8_Konta_MPK() : base() {
    		RegisterFields();
    	}
    	/// <summary>
    	/// Stores the caller's control as parent before registering the fields. Provide builds
    	/// instances this way.
    	/// </summary>
    	public P_F8_Konta_MPK(object parentControl) : base() {
    		parent = parentControl;
    		RegisterFields();
    	}
    	/// <summary>
    	/// Has no setter. The year is changed through the wrapper's Rok, and that change raises the
    	/// wrapper's own event, which Update_PAR_Rok_S listens to.
    	/// </summary>
    	public virtual RalsaDex.DataRok PAR_Rok_S {
    		get { return data_PAR_Rok_S;}
    	}
    	public virtual string FormatPAR_GrNum {
    		get { return format_PAR_GrNum;}
    	}
    	public virtual string PAR_GrNum {
    		get { return field_PAR_GrNum;}
    		set {
    			// The comparison uses the normalised value, so an input that normalises to the
    			// current value counts as no change: no dirty flag and no event.
    			if (field_PAR_GrNum != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_GrNum)) {
    				field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_GrNum);
    				isDirty_PAR_GrNum = true;
    				if (eventUpdate_PAR_GrNum != null) {
    					// Raising this event reaches Update_PAR_GrNum, which re-queries the
    					// DokOper_KOP row with the new group.
    					eventUpdate_PAR_GrNum(this, null);
    				}
    			}
    		}
    	}
    	public virtual RalsaDex.DataNR_dokumentu PAR_NrDok {
    		get { return data_PAR_NrDok;}
    	}
    	public virtual RalsaDex.DataSY_dokumentu_Z PAR_SyDok {
    		get { return data_PAR_SyDok;}
    	}
    	public virtual string FormatPAR_MilaroCalk {
    		get { return format_PAR_MilaroCalk;}
    	}
    	public virtual bool PAR_MilaroCalk {
    		get { return field_PAR_MilaroCalk;}
    		set {
    			// A change here runs Update_PAR_MilaroCalk, which picks the other table as the
    			// fallback source for v_Rach_BilPod.
    			if (field_PAR_MilaroCalk != value) {
    				field_PAR_MilaroCalk = value;
    				isDirty_PAR_MilaroCalk = true;
    				if (eventUpdate_PAR_MilaroCalk != null) {
    					eventUpdate_PAR_MilaroCalk(this, null);
    				}
    			}
    		}
    	}
    	public virtual string PAR_MilaroCalk_String {
    		get { return KMPRuntime.Lang.Language.Str(PAR_MilaroCalk, format_PAR_MilaroCalk);}
    		// Goes through the PAR_MilaroCalk setter, so text that parses to the current value
    		// raises no event.
    		set { PAR_MilaroCalk = KMPRuntime.Lang.Language.ValBool(value, format_PAR_MilaroCalk);}
    	}
    	public virtual string FormatPAR_KRST {
    		get { return format_PAR_KRST;}
    	}
    	public virtual int PAR_KRST {
    		get { return field_PAR_KRST;}
    		set {
    			// A change runs Update_PAR_KRST, which re-queries the AMNKaSTra row.
    			if (field_PAR_KRST != value) {
    				field_PAR_KRST = value;
    				isDirty_PAR_KRST = true;
    				if (eventUpdate_PAR_KRST != null) {
    					eventUpdate_PAR_KRST(this, null);
    				}
    			}
    		}
    	}
    	public virtual string PAR_KRST_String {
    		get { return KMPRuntime.Lang.Language.Str(PAR_KRST, format_PAR_KRST);}
    		set { PAR_KRST = KMPRuntime.Lang.Language.ValInt(value, format_PAR_KRST);}
    	}
    	public virtual RalsaDex.DataS_Indeks PAR_NrInw {
    		get { return data_PAR_NrInw;}
    	}
    	public virtual RalsaDex.DataNZ_asortymentu PAR_Nazwa {
    		get { return data_PAR_Nazwa;}
    	}
    	public virtual RalsaDex.DataS_Wsk_nalicz_amort_ PAR_Licz_UmAm {
    		get { return data_PAR_Licz_UmAm;}
    	}
    	public virtual RalsaDex.DataS_Amort_podat_bilan_ PAR_Rach_BilPod {
    		get { return data_PAR_Rach_BilPod;}
    	}
    	public virtual string Formatv0_modyfikacja {
    		get { return format_v0_modyfikacja;}
    	}
    	public virtual bool v0_modyfikacja {
    		get { return field_v0_modyfikacja;}
    		set {
    			// TaskInitialize sets this true and RowInitialize sets it false. RowLoadData uses
    			// it as the signal to stop loading after the first row.
    			if (field_v0_modyfikacja != value) {
    				field_v0_modyfikacja = value;
    				isDirty_v0_modyfikacja = true;
    				if (eventUpdate_v0_modyfikacja != null) {
    					eventUpdate_v0_modyfikacja(this, null);
    				}
    			}
    		}
    	}
    	public virtual string v0_modyfikacja_String {
    		get { return KMPRuntime.Lang.Language.Str(v0_modyfikacja, format_v0_modyfikacja);}
    		set { v0_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v0_modyfikacja);}
    	}
    	/// <summary>
    	/// Key for the AMParAmor query. TaskInitialize fills it from PAR_Rok_S, or from the year
    	/// program when PAR_Rok_S is 0.
    	/// </summary>
    	public virtual RalsaDex.DataRok v0_Rok {
    		get { return data_v0_Rok;}
    	}
    	/// <summary>
    	/// vp_Rok and vp_Mies feed the AMNKaSTra query, and changes to either reload that row.
    	/// </summary>
    	public virtual RalsaDex.DataRok vp_Rok {
    		get { return data_vp_Rok;}
    	}
    	public virtual RalsaDex.DataMiesiac vp_Mies {
    		get { return data_vp_Mies;}
    	}
    	public virtual RalsaDex.DataNumer vp_NrKol {
    		get { return data_vp_NrKol;}
    	}
    	public virtual string Formatv0_klucz {
    		get { return format_v0_klucz;}
    	}
    	/// <summary>
    	/// Set once in TaskInitialize. No handler in this class listens to its event.
    	/// </summary>
    	public virtual int v0_klucz {
    		get { return field_v0_klucz;}
    		set {
    			if (field_v0_klucz != value) {
    				field_v0_klucz = value;
    				isDirty_v0_klucz = true;
    				if (eventUpdate_v0_klucz != null) {
    					eventUpdate_v0_klucz(this, null);
    				}
    			}
    		}
    	}
    	public virtual string v0_klucz_String {
    		get { return KMPRuntime.Lang.Language.Str(v0_klucz, format_v0_klucz);}
    		set { v0_klucz = KMPRuntime.Lang.Language.ValInt(value, format_v0_klucz);}
    	}
    	public virtual RalsaDex.DataS_Wsk_nalicz_amort_ v_Licz_UmAm {
    		get { return data_v_Licz_UmAm;}
    	}
    	public virtual RalsaDex.DataS_Amort_podat_bilan_ v_Rach_BilPod {
    		get { return data_v_Rach_BilPod;}
    	}
    	public virtual string Formatv_Obsluga_MPK {
    		get { return format_v_Obsluga_MPK;}
    	}
    	/// <summary>
    	/// Overwritten in every RowInitialize from the A_ROZKOSZ parameter. When it is false,
    	/// RowInitialize shows a message and queues Esc on the first iteration.
    	/// </summary>
    	public virtual bool v_Obsluga_MPK {
    		get { return field_v_Obsluga_MPK;}
    		set {
    			if (field_v_Obsluga_MPK != value) {
    				field_v_Obsluga_MPK = value;
    				isDirty_v_Obsluga_MPK = true;
    				if (eventUpdate_v_Obsluga_MPK != null) {
    					eventUpdate_v_Obsluga_MPK(this, null);
    				}
    			}
    		}
    	}
    	public virtual string v_Obsluga_MPK_String {
    		get { return KMPRuntime.Lang.Language.Str(v_Obsluga_MPK, format_v_Obsluga_MPK);}
    		set { v_Obsluga_MPK = KMPRuntime.Lang.Language.ValBool(value, format_v_Obsluga_MPK);}
    	}
    	public virtual string Formatv_wieleZdarzen {
    		get { return format_v_wieleZdarzen;}
    	}
    	/// <summary>
    	/// Overwritten in every RowInitialize from the A_DODZDMPK parameter. Only when it is true
    	/// is v_klucz rebuilt.
    	/// </summary>
    	public virtual bool v_wieleZdarzen {
    		get { return field_v_wieleZdarzen;}
    		set {
    			if (field_v_wieleZdarzen != value) {
    				field_v_wieleZdarzen = value;
    				isDirty_v_wieleZdarzen = true;
    				if (eventUpdate_v_wieleZdarzen != null) {
    					eventUpdate_v_wieleZdarzen(this, null);
    				}
    			}
    		}
    	}
    	public virtual string v_wieleZdarzen_String {
    		get { return KMPRuntime.Lang.Language.Str(v_wieleZdarzen, format_v_wieleZdarzen);}
    		set { v_wieleZdarzen = KMPRuntime.Lang.Language.ValBool(value, format_v_wieleZdarzen);}
    	}
    	public virtual string Formatv_klucz {
    		get { return format_v_klucz;}
    	}
    	public virtual string v_klucz {
    		get { return field_v_klucz;}
    		set {
    			// The same normalise-then-compare pattern as PAR_GrNum, so the stored key always
    			// has the fixed format's shape.
    			if (field_v_klucz != KMPRuntime.Lang.Language.ZeroStr(value, format_v_klucz)) {
    				field_v_klucz = KMPRuntime.Lang.Language.ZeroStr(value, format_v_klucz);
    				isDirty_v_klucz = true;
    				if (eventUpdate_v_klucz != null) {
    					eventUpdate_v_klucz(this, null);
    				}
    			}
    		}
    	}

    	//#UpdateHandlers
    	private void Update_PAR_Rok_S(object sender, System.EventArgs e) {
    		// Any change to one of the DokOper_KOP key parts (year, group or document number)
    		// re-runs that table's query. The handlers for the other two parts do the same.
    		LoadTableRow30tableDokOper_KOP();
    	}
    	private void Update_PAR_GrNum(object sender, System.EventArgs e) {
    		LoadTableRow30tableDokOper_KOP();
    	}
    	private void Update_PAR_NrDok(object sender, System.EventArgs e) {
    		LoadTableRow30tableDokOper_KOP();
    	}
    	private void Update_PAR_MilaroCalk(object sender, System.EventArgs e) {
    		// Switching PAR_MilaroCalk changes which table supplies the fallback, so the resolved
    		// value is recomputed here.
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    	}
    	/// <summary>
    	/// KRST and the inventory number are two of the four AMNKaSTra keys, so changing either
    	/// reloads that row.
    	/// </summary>
    	private void Update_PAR_KRST(object sender, System.EventArgs e) {
    		LoadTableRow38tableAMNKaSTra();
    	}
    	private void Update_PAR_NrInw(object sender, System.EventArgs e) {
    		LoadTableRow38tableAMNKaSTra();
    	}
    	private void Update_PAR_Rach_BilPod(object sender, System.EventArgs e) {
    		// The caller's own Rach Bil/Pod value changed, so it is resolved again. A non-blank
    		// value now wins over both tables.
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    	}
    	/// <summary>
    	/// v0_Rok is the only AMParAmor key. This is the only handler that reloads that table.
    	/// </summary>
    	private void Update_v0_Rok(object sender, System.EventArgs e) {
    		LoadTableRow20tableAMParAmor();
    	}
    	private void Update_vp_Rok(object sender, System.EventArgs e) {
    		LoadTableRow38tableAMNKaSTra();
    	}
    	private void Update_vp_Mies(object sender, System.EventArgs e) {
    		LoadTableRow38tableAMNKaSTra();
    	}
    	/// <summary>
    	/// Subscribed to the buffer's RachBilPod change event. When a reload brings a new value,
    	/// the resolution runs again so v_Rach_BilPod follows it. No handler exists for LiczUmAm,
    	/// so v_Licz_UmAm is only resolved in RowInitialize.
    	/// </summary>
    	private void Update_RachBilPodTableDokOper_KOPLink30(object sender, System.EventArgs e) {
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    	}
    	private void Update_RachBilPodTableAMNKaSTraLink38(object sender, System.EventArgs e) {
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    	}
    	//#UpdateHandlers

    	//#TableFields
    	private void LoadTableRow30tableDokOper_KOP() {
    		if (DataSource30tableDokOper_KOP != null) {
    			DataSource30tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink30.PrepareRokS(PAR_Rok_S.Rok));
    			DataSource30tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink30.PrepareRokS(PAR_Rok_S.Rok));
    			DataSource30tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink30.PrepareGrpNum(PAR_GrNum));
    			DataSource30tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink30.PrepareGrpNum(PAR_GrNum));
    			DataSource30tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink30.PrepareNrDumentu(PAR_NrDok.NR_dokumentu));
    			DataSource30tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink30.PrepareNrDumentu(PAR_NrDok.NR_dokumentu));
    			// Re-runs the query with the parameters just added. Only row 0 of the result is
    			// read below.
    			DataSource30tableDokOper_KOP.ReinitSource();
    		}
    		if (DataSource30tableDokOper_KOP != null) {
    			// For example, if PAR_NrDok changes to a number with no DokOper_KOP row, the else
    			// branch empties RachBilPod. The resolution then falls back to "" whenever
    			// PAR_MilaroCalk is set and the caller gave no value.
    			if (DataSource30tableDokOper_KOP.HasRow(0)) {
    				var databaseRow = DataSource30tableDokOper_KOP.ReadRow(0);
    				tableDokOper_KOPLink30.ReadIdentity(databaseRow);
    				tableDokOper_KOPLink30.ReadRokS(databaseRow);
    				tableDokOper_KOPLink30.ReadGrpNum(databaseRow);
    				tableDokOper_KOPLink30.ReadNrDumentu(databaseRow);
    				tableDokOper_KOPLink30.ReadLiczUmAm(databaseRow);
    				tableDokOper_KOPLink30.ReadRachBilPod(databaseRow);
    			} else {
    				// On a miss the buffer is cleared field by field, so no key or value from the
    				// previous row survives.
    				tableDokOper_KOPLink30.ResetIdentity();
    				tableDokOper_KOPLink30.RokS.Rok = 0;
    				tableDokOper_KOPLink30.GrpNum = "";
    				tableDokOper_KOPLink30.NrDumentu.NR_dokumentu = 0;
    				tableDokOper_KOPLink30.LiczUmAm = "";
    				tableDokOper_KOPLink30.RachBilPod = "";
    			}
    		}
    	}
    	/// <summary>
    	/// The match is exact on year, month, KRST and inventory number, using the same Min/Max
    	/// convention as the DokOper_KOP loader. Year and month come from vp_Rok and vp_Mies, not
    	/// from PAR_Rok_S.
    	/// </summary>
    	private void LoadTableRow38tableAMNKaSTra() {
    		if (DataSource38tableAMNKaSTra != null) {
    			DataSource38tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink38.PrepareRok(vp_Rok.Rok));
    			DataSource38tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink38.PrepareRok(vp_Rok.Rok));
    			DataSource38tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink38.PrepareMiesiac(vp_Mies.Miesiac));
    			DataSource38tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink38.PrepareMiesiac(vp_Mies.Miesiac));
    			DataSource38tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink38.PrepareKRST(PAR_KRST));
    			DataSource38tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink38.PrepareKRST(PAR_KRST));
    			DataSource38tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink38.PrepareNrInw(PAR_NrInw.S_Indeks));
    			DataSource38tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink38.PrepareNrInw(PAR_NrInw.S_Indeks));
    			DataSource38tableAMNKaSTra.ReinitSource();
    		}
    		if (DataSource38tableAMNKaSTra != null) {
    			if (DataSource38tableAMNKaSTra.HasRow(0)) {
    				var databaseRow = DataSource38tableAMNKaSTra.ReadRow(0);
    				tableAMNKaSTraLink38.ReadIdentity(databaseRow);
    				tableAMNKaSTraLink38.ReadRok(databaseRow);
    				tableAMNKaSTraLink38.ReadMiesiac(databaseRow);
    				tableAMNKaSTraLink38.ReadKRST(databaseRow);
    				tableAMNKaSTraLink38.ReadNrInw(databaseRow);
    				tableAMNKaSTraLink38.ReadLiczUmAm(databaseRow);
    				tableAMNKaSTraLink38.ReadRachBilPod(databaseRow);
    			} else {
    				// When no AMNKaSTra row matches, its LiczUmAm and RachBilPod become "". The
    				// resolution falls back to those values when PAR_MilaroCalk is false.
    				tableAMNKaSTraLink38.ResetIdentity();
    				tableAMNKaSTraLink38.Rok = 0;
    				tableAMNKaSTraLink38.Miesiac = 0;
    				tableAMNKaSTraLink38.KRST = 0;
    				tableAMNKaSTraLink38.NrInw = "";
    				tableAMNKaSTraLink38.LiczUmAm = "";
    				tableAMNKaSTraLink38.RachBilPod = "";
    			}
    		}
    	}
    	/// <summary>
    	/// Queries AMParAmor by v0_Rok alone. A miss sets the numbers to 0 and both dates to the
    	/// runtime's initial date.
    	/// </summary>
    	private void LoadTableRow20tableAMParAmor() {
    		if (DataSource20tableAMParAmor != null) {
    			DataSource20tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink20.PrepareOkres_obrot(v0_Rok.Rok));
    			DataSource20tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink20.PrepareOkres_obrot(v0_Rok.Rok));
    			DataSource20tableAMParAmor.ReinitSource();
    		}
    		if (DataSource20tableAMParAmor != null) {
    			if (DataSource20tableAMParAmor.HasRow(0)) {
    				var databaseRow = DataSource20tableAMParAmor.ReadRow(0);
    				tableAMParAmorLink20.ReadIdentity(databaseRow);
    				tableAMParAmorLink20.ReadOkres_obrot(databaseRow);
    				tableAMParAmorLink20.ReadWzorNrInw(databaseRow);
    				tableAMParAmorLink20.ReadROK(databaseRow);
    				tableAMParAmorLink20.ReadMIES(databaseRow);
    				tableAMParAmorLink20.ReadData_BO(databaseRow);
    				tableAMParAmorLink20.ReadData_BZ(databaseRow);
    			} else {
    				tableAMParAmorLink20.ResetIdentity();
    				tableAMParAmorLink20.Okres_obrot = 0;
    				tableAMParAmorLink20.WzorNrInw = "";
    				tableAMParAmorLink20.ROK = 0;
    				tableAMParAmorLink20.MIES = 0;
    				tableAMParAmorLink20.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
    				tableAMParAmorLink20.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
    			}
    		}
    	}
    	//#TableFields

    	//#RegisterUpdateHandlers
    	private void RegisterUpdateHandlers() {
    		PAR_Rok_S.eventUpdate_Rok += new System.EventHandler(Update_PAR_Rok_S);
    		eventUpdate_PAR_GrNum += new System.EventHandler(Update_PAR_GrNum);
    		PAR_NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(Update_PAR_NrDok);
    		eventUpdate_PAR_MilaroCalk += new System.EventHandler(Update_PAR_MilaroCalk);
    		eventUpdate_PAR_KRST += new System.EventHandler(Update_PAR_KRST);
    		PAR_NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_PAR_NrInw);
    		PAR_Rach_BilPod.eventUpdate_S_Amort_podat_bilan_ += new System.EventHandler(Update_PAR_Rach_BilPod);
    		v0_Rok.eventUpdate_Rok += new System.EventHandler(Update_v0_Rok);
    		vp_Rok.eventUpdate_Rok += new System.EventHandler(Update_vp_Rok);
    		vp_Mies.eventUpdate_Miesiac += new System.EventHandler(Update_vp_Mies);

    		// Table buffer events let a row reload re-resolve v_Rach_BilPod without the loaders
    		// doing it explicitly.
    		tableDokOper_KOPLink30.eventUpdate_RachBilPod += new System.EventHandler(Update_RachBilPodTableDokOper_KOPLink30);
    		tableAMNKaSTraLink38.eventUpdate_RachBilPod += new System.EventHandler(Update_RachBilPodTableAMNKaSTraLink38);
    	}
    	//#RegisterUpdateHandlers

    	//#UnregisterUpdateHandlers
    	private void UnregisterUpdateHandlers() {
    		PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(Update_PAR_Rok_S);
    		eventUpdate_PAR_GrNum -= new System.EventHandler(Update_PAR_GrNum);
    		PAR_NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(Update_PAR_NrDok);
    		eventUpdate_PAR_MilaroCalk -= new System.EventHandler(Update_PAR_MilaroCalk);
    		eventUpdate_PAR_KRST -= new System.EventHandler(Update_PAR_KRST);
    		PAR_NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_PAR_NrInw);
    		PAR_Rach_BilPod.eventUpdate_S_Amort_podat_bilan_ -= new System.EventHandler(Update_PAR_Rach_BilPod);
    		v0_Rok.eventUpdate_Rok -= new System.EventHandler(Update_v0_Rok);
    		vp_Rok.eventUpdate_Rok -= new System.EventHandler(Update_vp_Rok);
    		vp_Mies.eventUpdate_Miesiac -= new System.EventHandler(Update_vp_Mies);

    		tableDokOper_KOPLink30.eventUpdate_RachBilPod -= new System.EventHandler(Update_RachBilPodTableDokOper_KOPLink30);
    		tableAMNKaSTraLink38.eventUpdate_RachBilPod -= new System.EventHandler(Update_RachBilPodTableAMNKaSTraLink38);
    	}
    	//#UnregisterUpdateHandlers

    	//#RegisterFields
    	private void RegisterFields() {
    		// The FieldStack is created with this instance before anything is registered. Each
    		// wrapper and table buffer then registers its own fields under the display names given
    		// here.
    		reflect = new KMPRuntime.Lang.FieldStack(this, true);
    		data_PAR_Rok_S.Register(reflect,"PAR Rok S");
    		// The two setters differ: the first goes through PAR_GrNum and so normalises, marks
    		// dirty and raises the event; the second writes the backing field directly, with none
    		// of those effects.
    		reflect.Register("PAR GrNum",null,typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => {return PAR_GrNum;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {PAR_GrNum=(string)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_PAR_GrNum=(string)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_PAR_GrNum;}));
    		data_PAR_NrDok.Register(reflect,"PAR NrDok");
    		data_PAR_SyDok.Register(reflect,"PAR SyDok");
    		reflect.Register("PAR Milaro/Calk",null,typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {return PAR_MilaroCalk;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {PAR_MilaroCalk=(bool)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_PAR_MilaroCalk=(bool)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_PAR_MilaroCalk;}));
    		reflect.Register("PAR KRST",null,typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(() => {return PAR_KRST;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {PAR_KRST=(int)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_PAR_KRST=(int)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_PAR_KRST;}));
    		data_PAR_NrInw.Register(reflect,"PAR NrInw");
    		data_PAR_Nazwa.Register(reflect,"PAR Nazwa");
    		data_PAR_Licz_UmAm.Register(reflect,"PAR Licz UmAm");
    		data_PAR_Rach_BilPod.Register(reflect,"PAR Rach Bil/Pod");
    		reflect.Register("v0-modyfikacja",null,typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {return v0_modyfikacja;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {v0_modyfikacja=(bool)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_v0_modyfikacja=(bool)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_v0_modyfikacja;}));
    		data_v0_Rok.Register(reflect,"v0-Rok");
    		data_vp_Rok.Register(reflect,"vp-Rok");
    		data_vp_Mies.Register(reflect,"vp-Mies");
    		data_vp_NrKol.Register(reflect,"vp-NrKol");
    		reflect.Register("v0-klucz",null,typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(() => {return v0_klucz;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {v0_klucz=(int)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_v0_klucz=(int)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_v0_klucz;}));
    		// Table buffer columns are registered one by one, matching the columns the loaders
    		// read, and are exposed like the program's own fields.
    		tableAMParAmorLink20.RegisterOkres_obrot(reflect);
    		tableAMParAmorLink20.RegisterWzorNrInw(reflect);
    		tableAMParAmorLink20.RegisterROK(reflect);
    		tableAMParAmorLink20.RegisterMIES(reflect);
    		tableAMParAmorLink20.RegisterData_BO(reflect);
    		tableAMParAmorLink20.RegisterData_BZ(reflect);
    		tableDokOper_KOPLink30.RegisterRokS(reflect);
    		tableDokOper_KOPLink30.RegisterGrpNum(reflect);
    		tableDokOper_KOPLink30.RegisterNrDumentu(reflect);
    		tableDokOper_KOPLink30.RegisterLiczUmAm(reflect);
    		tableDokOper_KOPLink30.RegisterRachBilPod(reflect);
    		tableAMNKaSTraLink38.RegisterRok(reflect);
    		tableAMNKaSTraLink38.RegisterMiesiac(reflect);
    		tableAMNKaSTraLink38.RegisterKRST(reflect);
    		tableAMNKaSTraLink38.RegisterNrInw(reflect);
    		tableAMNKaSTraLink38.RegisterLiczUmAm(reflect);
    		tableAMNKaSTraLink38.RegisterRachBilPod(reflect);
    		data_v_Licz_UmAm.Register(reflect,"v-Licz UmAm");
    		data_v_Rach_BilPod.Register(reflect,"v-Rach Bil/Pod");
    		reflect.Register("v-Obsluga MPK",null,typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {return v_Obsluga_MPK;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {v_Obsluga_MPK=(bool)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_v_Obsluga_MPK=(bool)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_v_Obsluga_MPK;}));
    		reflect.Register("v-wieleZdarzen",null,typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {return v_wieleZdarzen;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {v_wieleZdarzen=(bool)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_v_wieleZdarzen=(bool)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_v_wieleZdarzen;}));
    		reflect.Register("v-klucz",null,typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => {return v_klucz;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {v_klucz=(string)val;}), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {field_v_klucz=(string)val;}), new KMPRuntime.Lang.FieldStack.IsDirty(() => {return isDirty_v_klucz;}));
    	}
    	//#RegisterFields

    	private void ResetDirty() {
    		// Clears the dirty flags of the wrapper objects, of the program's own fields and,
    		// through ResetDirty, of all three table buffers. RowLoadData calls it after each
    		// load, so dirty flags seen during row processing reflect only later edits.
    		PAR_Rok_S.isDirty_Rok = false;
    		isDirty_PAR_GrNum = false;
    		PAR_NrDok.isDirty_NR_dokumentu = false;
    		PAR_SyDok.isDirty_SY_dokumentu_Z = false;
    		isDirty_PAR_MilaroCalk = false;
    		isDirty_PAR_KRST = false;
    		PAR_NrInw.isDirty_S_Indeks = false;
    		PAR_Nazwa.isDirty_NZ_asortymentu = false;
    		PAR_Licz_UmAm.isDirty_S_Wsk_nalicz_amort_ = false;
    		PAR_Rach_BilPod.isDirty_S_Amort_podat_bilan_ = false;
    		isDirty_v0_modyfikacja = false;
    		v0_Rok.isDirty_Rok = false;
    		vp_Rok.isDirty_Rok = false;
    		vp_Mies.isDirty_Miesiac = false;
    		vp_NrKol.isDirty_Numer = false;
    		isDirty_v0_klucz = false;
    		v_Licz_UmAm.isDirty_S_Wsk_nalicz_amort_ = false;
    		v_Rach_BilPod.isDirty_S_Amort_podat_bilan_ = false;
    		isDirty_v_Obsluga_MPK = false;
    		isDirty_v_wieleZdarzen = false;
    		isDirty_v_klucz = false;
    		tableAMParAmorLink20.ResetDirty();
    		tableDokOper_KOPLink30.ResetDirty();
    		tableAMNKaSTraLink38.ResetDirty();
    	}
    	/// <summary>
    	/// Factory used by callers. It always passes the parent control through the one-argument
    	/// constructor.
    	/// </summary>
    	public static P_F8_Konta_MPK Provide(object parentControl) {
    		return new P_F8_Konta_MPK(parentControl);
    	}
    	//#TaskSection
    	private void TaskInitialize() {
    		ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>((object)this);
    		// The START program runs before anything else in the task.
    		ProgPlusiZapisz_START_pozycja_menu_PR.Run();
    		v0_Rok.Rok = PAR_Rok_S.Rok;
    		// A year of 0 counts as not supplied. The year program is then called, with
    		// v0_Rok.Rok, which is 0 at that point, and its returned year replaces it.
    		if (PAR_Rok_S.Rok == 0) {
    			ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>((object)this);
    			ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
    			v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
    		}
    		// Arms the row loop. RowLoadData checks this flag once the first row has been loaded.
    		v0_modyfikacja = true;
    		// Key value 2 when the document-level setting applies (PAR_MilaroCalk true), 3 otherwise.
    		v0_klucz = PAR_MilaroCalk ? 2 : 3;
    		// The first link task starts only after v0_Rok and v0_klucz are settled, so it sees
    		// their final values.
    		TaskPierwszy_link = Pierwszy_link.Provide(this);
    		TaskPierwszy_link.Run();
    	}
    	//#TaskSection
    	//#TaskSection
    	private void TaskFinalize() {
    		ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>((object)this);
    		ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    		KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyTab);
    	}
    	//#TaskSection
    	//#RowSection
    	private void RowInitialize() {
    		// Clearing the flag ends the row loop. On the next RowLoadData call CurrentDataRow is
    		// no longer -1, stopLoading is true, and the method returns false, so Run processes
    		// this one row unless the flag is set true again.
    		v0_modyfikacja = false;
    		// The depreciation flag is resolved with the same precedence as v_Rach_BilPod: a
    		// non-blank caller value first, then the document row or the asset/cost-centre row,
    		// depending on PAR_MilaroCalk.
    		v_Licz_UmAm.S_Wsk_nalicz_amort_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Licz_UmAm.S_Wsk_nalicz_amort_),"") ? PAR_Licz_UmAm.S_Wsk_nalicz_amort_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.LiczUmAm : tableAMNKaSTraLink38.LiczUmAm;
    		// Resolved again here with the same rule DataInitialize used, so any change made by
    		// the START program or the link task is taken into account.
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    		ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>((object)this);
    		// Parameter lookup for year v0_Rok.Rok: the current v_Obsluga_MPK is passed in, and
    		// the logical answer comes back in RET_LOG.Tak_Nie_P.
    		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "A_ROZKOSZ", v_Obsluga_MPK);
    		v_Obsluga_MPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
    		// A fresh instance is fetched from the repository for the second lookup, and the field
    		// then holds that instance for Terminate and CloseForm.
    		ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>((object)this);
    		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "A_DODZDMPK", v_wieleZdarzen);
    		v_wieleZdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
    		if (v_wieleZdarzen) {
    			// Key layout: a fixed prefix, T or N for PAR_MilaroCalk, the formatted year, the
    			// group, the formatted document number, the document symbol, the formatted KRST,
    			// the inventory number and a closing dot. For example, with PAR_MilaroCalk true
    			// the key starts CZYT_KONTOT. The setter then normalises the result to the
    			// 80-position format.
    			v_klucz = string.Concat(new [] { "CZYT_KONTO", PAR_MilaroCalk ? "T" : "N", KMPRuntime.Lang.Language.Str(PAR_Rok_S.Rok, "#4P0Z0"), PAR_GrNum, KMPRuntime.Lang.Language.Str(PAR_NrDok.NR_dokumentu, "#6P0Z0"), PAR_SyDok.SY_dokumentu_Z, KMPRuntime.Lang.Language.Str(PAR_KRST, "#3P0Z0"), PAR_NrInw.S_Indeks, ".", });
    		}
    		// Entered when the runtime's SIndexOf finds "A" at index 0 of the resolved flag, or
    		// when the A_ROZKOSZ parameter turned MPK handling off.
    		if (KMPRuntime.Lang.Strings.SIndexOf(v_Licz_UmAm.S_Wsk_nalicz_amort_,"A") == 0 || !v_Obsluga_MPK) {
    			// The messages and the Esc key are issued only when the runtime's iteration count
    			// for this program is 1.
    			if (KMPRuntime.Lang.Runtime.IterCount(this, 0) == 1) {
    				// The two tests are complementary, so exactly one message appears. The first
    				// applies when handling is on, which means the "A" test caused entry; the
    				// second applies when handling is off.
    				if (v_Obsluga_MPK) {
    					ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>((object)this);
    					ProgPlusiKomunikat_Plus_zabezp_.Run("Dla tego obiektu nie liczy się amortyzacji&Nie trzeba definiować kont MPK");
    				}
    				if (!v_Obsluga_MPK) {
    					ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>((object)this);
    					ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączają obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
    				}
    				// Esc is queued after the message, for whatever reads the keyboard next.
    				KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
    			}
    		}
    		// Terminating the previous list task before starting a new one keeps a single live
    		// instance. On the first row the field is still null.
    		if (TaskObsluga_wykazu != null) {
    			TaskObsluga_wykazu.Terminate();
    		}
    		TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
    		TaskObsluga_wykazu.Run();
    	}
    	//#RowSection
    	//#RowSection
    	private void RowContent() {
    	}
    	//#RowSection
    	//#DatabaseInitialize
    	private void InitDatabase() {
    		tableAMParAmorLink20.SetFields("[Okres_obrot.],WzorNrInw,ROK,MIES,Data_BO,Data_BZ");
    		tableAMParAmorLink20.CreateTable();
    		// Each filter names only the @...Min parameters. The ...Max values the loaders add are
    		// not used by these filters.
    		tableAMParAmorLink20.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
    		// Only row 0 is ever read, so the chosen key order decides which row wins when several
    		// match.
    		tableAMParAmorLink20.SetOrder(tableAMParAmorLink20.GetKey(1, true));
    		DataSource20tableAMParAmor = tableAMParAmorLink20.GetSource();
    		tableDokOper_KOPLink30.SetFields("RokS,GrpNum,NrDumentu,LiczUmAm,RachBilPod,Rok,Mies,KRST,NrInw,SyDok");
    		tableDokOper_KOPLink30.CreateTable();
    		tableDokOper_KOPLink30.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");
    		tableDokOper_KOPLink30.SetOrder(tableDokOper_KOPLink30.GetKey(4, true));
    		DataSource30tableDokOper_KOP = tableDokOper_KOPLink30.GetSource();
    		tableAMNKaSTraLink38.SetFields("Rok,Miesiac,KRST,NrInw,LiczUmAm,RachBilPod");
    		tableAMNKaSTraLink38.CreateTable();
    		tableAMNKaSTraLink38.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    		tableAMNKaSTraLink38.SetOrder(tableAMNKaSTraLink38.GetKey(1, true));
    		DataSource38tableAMNKaSTra = tableAMNKaSTraLink38.GetSource();
    	}
    	//#DatabaseInitialize
    	//#ProgramBootstrap
    	public virtual void Run() {
    		// A new control per Run replaces any earlier one. The character and flags are passed
    		// to the runtime as they stand.
    		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
    		// Handlers are live before TaskInitialize, so property changes made there already
    		// raise handler calls.
    		RegisterUpdateHandlers();
    		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
    		TaskInitialize();
    		InitDatabase();
    		// RowLoadData both loads the row and decides whether to continue. With the flag
    		// handling in RowInitialize, this loop runs one row.
    		for(int currentRow = 0; RowLoadData(currentRow); currentRow++) {
    			RowInitialize();
    			RowContent();
    			// In each of the three modes all table buffers are written back through Update, in
    			// the same order.
    			if (executionControl.IsCreateMode) {
    			tableAMParAmorLink20.Update();
    			tableDokOper_KOPLink30.Update();
    			tableAMNKaSTraLink38.Update();
    			}
    			if (executionControl.IsUpdateMode) {
    			tableAMParAmorLink20.Update();
    			tableDokOper_KOPLink30.Update();
    			tableAMNKaSTraLink38.Update();
    			}
    			if (executionControl.IsDeleteMode) {
    			tableAMParAmorLink20.Update();
    			tableDokOper_KOPLink30.Update();
    			tableAMNKaSTraLink38.Update();
    			}
    			// Lets the runtime process pending application events before the next RowLoadData.
    			executionControl.ApplicationEvents();
    		}
    		// Finalisation runs before Terminate, while the called programs are still alive. The
    		// control is removed from the form stack last.
    		TaskFinalize();
    		Terminate();
    		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    	}
    	//#ProgramBootstrap
    	//#ProgramBootstrap
    	public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MilaroCalk, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa) {
    		if (ParamPAR_Rok_S.HasValue) {
    			PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
    		}
    		field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
    		if (ParamPAR_NrDok.HasValue) {
    			PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
    		}
    		PAR_SyDok.field_SY_dokumentu_Z = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
    		if (ParamPAR_MilaroCalk.HasValue) {
    			field_PAR_MilaroCalk = ParamPAR_MilaroCalk.Value;
    		}
    		if (ParamPAR_KRST.HasValue) {
    			field_PAR_KRST = ParamPAR_KRST.Value;
    		}
    		PAR_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
    		PAR_Nazwa.field_NZ_asortymentu = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
    		Run();
    	}
    	/// <summary>
    	/// Same as the eight-parameter overload, plus the caller's Licz UmAm and Rach Bil/Pod
    	/// values. When these are non-blank after trimming, they take precedence over both tables
    	/// in the resolution.
    	/// </summary>
    	public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, string ParamPAR_SyDok, bool? ParamPAR_MilaroCalk, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa, string ParamPAR_Licz_UmAm, string ParamPAR_Rach_BilPod) {
    		if (ParamPAR_Rok_S.HasValue) {
    			PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
    		}
    		field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
    		if (ParamPAR_NrDok.HasValue) {
    			PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
    		}
    		PAR_SyDok.field_SY_dokumentu_Z = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
    		if (ParamPAR_MilaroCalk.HasValue) {
    			field_PAR_MilaroCalk = ParamPAR_MilaroCalk.Value;
    		}
    		if (ParamPAR_KRST.HasValue) {
    			field_PAR_KRST = ParamPAR_KRST.Value;
    		}
    		PAR_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
    		PAR_Nazwa.field_NZ_asortymentu = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
    		PAR_Licz_UmAm.field_S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Licz_UmAm, PAR_Licz_UmAm.FormatS_Wsk_nalicz_amort_);
    		PAR_Rach_BilPod.field_S_Amort_podat_bilan_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Rach_BilPod, PAR_Rach_BilPod.FormatS_Amort_podat_bilan_);
    		Run();
    	}
    	//#ProgramBootstrap
    	//#ProgramTermination
    	public virtual void Terminate() {
    		if (TaskPierwszy_link != null) {
    			TaskPierwszy_link.Terminate();
    		}
    		if (TaskObsluga_wykazu != null) {
    			TaskObsluga_wykazu.Terminate();
    		}
    		if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
    		}
    		if (ProgPlusDaj_Rok_ZENREREX != null) {
    			ProgPlusDaj_Rok_ZENREREX.Terminate();
    		}
    		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
    		}
    		if (ProgDaj_parametry_Wpisz_domyslne != null) {
    			ProgDaj_parametry_Wpisz_domyslne.Terminate();
    		}
    		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
    			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
    		}
    		if (ProgPlusSKRST != null) {
    			ProgPlusSKRST.Terminate();
    		}
    		UnregisterUpdateHandlers();
    		// CloseForm calls CloseForm again on the same non-null children that were just
    		// terminated.
    		CloseForm();
    		DataSource20tableAMParAmor = null;
    		// Resetting the identities leaves the buffers pointing at no stored row.
    		tableAMParAmorLink20.ResetIdentity();
    		DataSource30tableDokOper_KOP = null;
    		tableDokOper_KOPLink30.ResetIdentity();
    		DataSource38tableAMNKaSTra = null;
    		tableAMNKaSTraLink38.ResetIdentity();
    	}
    	//#ProgramTermination
    	//#ProgramCloseForm
    	public virtual void CloseForm() {
    		if (TaskPierwszy_link != null) {
    			TaskPierwszy_link.CloseForm();
    		}
    		if (TaskObsluga_wykazu != null) {
    			TaskObsluga_wykazu.CloseForm();
    		}
    		if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
    		}
    		if (ProgPlusDaj_Rok_ZENREREX != null) {
    			ProgPlusDaj_Rok_ZENREREX.CloseForm();
    		}
    		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
    		}
    		if (ProgDaj_parametry_Wpisz_domyslne != null) {
    			ProgDaj_parametry_Wpisz_domyslne.CloseForm();
    		}
    		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
    			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
    		}
    		if (ProgPlusSKRST != null) {
    			ProgPlusSKRST.CloseForm();
    		}
    	}
    	//#ProgramCloseForm

    	//#LoadDataProperty
    	public virtual bool RowLoadData(int RowNumber) {
    		executionControl.DisableKeys = true;
    		// Short-circuit: PoolEscKey is only polled while v0_modyfikacja is true. The result is
    		// ignored while CurrentDataRow is -1, so the first load always proceeds.
    		bool stopLoading = !v0_modyfikacja || KMPRuntime.Lang.Keyboard.PoolEscKey();
    		if (executionControl.CurrentDataRow != -1)
    		{
    			if (stopLoading) {
    				executionControl.DisableKeys = false;
    				return false;
    			}
    		}
    		// CurrentDataRow is updated whatever DataInitialize returns, so the stop check applies
    		// from the second call on.
    		bool retval = DataInitialize(RowNumber);
    		executionControl.CurrentDataRow = RowNumber;
    		if (retval) {
    			// Dirty flags are cleared after the load, so values filled by the query do not
    			// count as user edits.
    			ResetDirty();
    			executionControl.DisableKeys = false;
    			return true;
    		}
    		ResetDirty();
    		executionControl.DisableKeys = false;
    		return false;
    	}
    	//#LoadDataProperty

    	//#DataInitialize
    	public virtual bool DataInitialize(int RowNumber) {
    		UnregisterUpdateHandlers();
    		// All identities are reset before querying, so a table whose source is null is left
    		// with no stored row.
    		tableAMParAmorLink20.ResetIdentity();
    		tableDokOper_KOPLink30.ResetIdentity();
    		tableAMNKaSTraLink38.ResetIdentity();
    		if (DataSource20tableAMParAmor != null) {
    			DataSource20tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink20.PrepareOkres_obrot(v0_Rok.Rok));
    			DataSource20tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink20.PrepareOkres_obrot(v0_Rok.Rok));
    			DataSource20tableAMParAmor.ReinitSource();
    		}
    		if (DataSource20tableAMParAmor != null) {
    			if (DataSource20tableAMParAmor.HasRow(0)) {
    				var databaseRow = DataSource20tableAMParAmor.ReadRow(0);
    				tableAMParAmorLink20.ReadIdentity(databaseRow);
    				tableAMParAmorLink20.ReadOkres_obrot(databaseRow);
    				tableAMParAmorLink20.ReadWzorNrInw(databaseRow);
    				tableAMParAmorLink20.ReadROK(databaseRow);
    				tableAMParAmorLink20.ReadMIES(databaseRow);
    				tableAMParAmorLink20.ReadData_BO(databaseRow);
    				tableAMParAmorLink20.ReadData_BZ(databaseRow);
    			} else {
    				tableAMParAmorLink20.ResetIdentity();
    				tableAMParAmorLink20.Okres_obrot = 0;
    				tableAMParAmorLink20.WzorNrInw = "";
    				tableAMParAmorLink20.ROK = 0;
    				tableAMParAmorLink20.MIES = 0;
    				tableAMParAmorLink20.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
    				tableAMParAmorLink20.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
    			}
    		}
    		// Same query and read as LoadTableRow30tableDokOper_KOP, done inline while the
    		// handlers are off.
    		if (DataSource30tableDokOper_KOP != null) {
    			DataSource30tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink30.PrepareRokS(PAR_Rok_S.Rok));
    			DataSource30tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink30.PrepareRokS(PAR_Rok_S.Rok));
    			DataSource30tableDokOper_KOP.AddQuery("GrpNumMin", tableDokOper_KOPLink30.PrepareGrpNum(PAR_GrNum));
    			DataSource30tableDokOper_KOP.AddQuery("GrpNumMax", tableDokOper_KOPLink30.PrepareGrpNum(PAR_GrNum));
    			DataSource30tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink30.PrepareNrDumentu(PAR_NrDok.NR_dokumentu));
    			DataSource30tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink30.PrepareNrDumentu(PAR_NrDok.NR_dokumentu));
    			DataSource30tableDokOper_KOP.ReinitSource();
    		}
    		if (DataSource30tableDokOper_KOP != null) {
    			if (DataSource30tableDokOper_KOP.HasRow(0)) {
    				var databaseRow = DataSource30tableDokOper_KOP.ReadRow(0);
    				tableDokOper_KOPLink30.ReadIdentity(databaseRow);
    				tableDokOper_KOPLink30.ReadRokS(databaseRow);
    				tableDokOper_KOPLink30.ReadGrpNum(databaseRow);
    				tableDokOper_KOPLink30.ReadNrDumentu(databaseRow);
    				tableDokOper_KOPLink30.ReadLiczUmAm(databaseRow);
    				tableDokOper_KOPLink30.ReadRachBilPod(databaseRow);
    			} else {
    				tableDokOper_KOPLink30.ResetIdentity();
    				tableDokOper_KOPLink30.RokS.Rok = 0;
    				tableDokOper_KOPLink30.GrpNum = "";
    				tableDokOper_KOPLink30.NrDumentu.NR_dokumentu = 0;
    				tableDokOper_KOPLink30.LiczUmAm = "";
    				tableDokOper_KOPLink30.RachBilPod = "";
    			}
    		}
    		// Same query and read as LoadTableRow38tableAMNKaSTra, using vp_Rok and vp_Mies for
    		// year and month.
    		if (DataSource38tableAMNKaSTra != null) {
    			DataSource38tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink38.PrepareRok(vp_Rok.Rok));
    			DataSource38tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink38.PrepareRok(vp_Rok.Rok));
    			DataSource38tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink38.PrepareMiesiac(vp_Mies.Miesiac));
    			DataSource38tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink38.PrepareMiesiac(vp_Mies.Miesiac));
    			DataSource38tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink38.PrepareKRST(PAR_KRST));
    			DataSource38tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink38.PrepareKRST(PAR_KRST));
    			DataSource38tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink38.PrepareNrInw(PAR_NrInw.S_Indeks));
    			DataSource38tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink38.PrepareNrInw(PAR_NrInw.S_Indeks));
    			DataSource38tableAMNKaSTra.ReinitSource();
    		}
    		if (DataSource38tableAMNKaSTra != null) {
    			if (DataSource38tableAMNKaSTra.HasRow(0)) {
    				var databaseRow = DataSource38tableAMNKaSTra.ReadRow(0);
    				tableAMNKaSTraLink38.ReadIdentity(databaseRow);
    				tableAMNKaSTraLink38.ReadRok(databaseRow);
    				tableAMNKaSTraLink38.ReadMiesiac(databaseRow);
    				tableAMNKaSTraLink38.ReadKRST(databaseRow);
    				tableAMNKaSTraLink38.ReadNrInw(databaseRow);
    				tableAMNKaSTraLink38.ReadLiczUmAm(databaseRow);
    				tableAMNKaSTraLink38.ReadRachBilPod(databaseRow);
    			} else {
    				tableAMNKaSTraLink38.ResetIdentity();
    				tableAMNKaSTraLink38.Rok = 0;
    				tableAMNKaSTraLink38.Miesiac = 0;
    				tableAMNKaSTraLink38.KRST = 0;
    				tableAMNKaSTraLink38.NrInw = "";
    				tableAMNKaSTraLink38.LiczUmAm = "";
    				tableAMNKaSTraLink38.RachBilPod = "";
    			}
    		}
    		// The same resolution rule is used in four update handlers and in RowInitialize. A
    		// non-blank caller value (after trimming) wins. Otherwise the value comes from the
    		// document-operation row when PAR_MilaroCalk is set, or from the asset/cost-centre row
    		// when it is not. For example, a caller value of "  " counts as blank and falls
    		// through to a table. If the matching table has no row, the result is "" because of
    		// the reset branch above. Change all copies together.
    		v_Rach_BilPod.S_Amort_podat_bilan_ = !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_Rach_BilPod.S_Amort_podat_bilan_),"") ? PAR_Rach_BilPod.S_Amort_podat_bilan_ : PAR_MilaroCalk ? tableDokOper_KOPLink30.RachBilPod : tableAMNKaSTraLink38.RachBilPod;
    		// Handlers are re-attached only after all three buffers and v_Rach_BilPod are
    		// consistent, so later edits are handled one change at a time.
    		RegisterUpdateHandlers();
    		return true;
    	}
    	//#DataInitialize

    	//#KeyProcessing
    	public virtual bool ProcessKeys(bool sendKeyBack) {
    		if (TaskPierwszy_link != null) {
    			TaskPierwszy_link.ProcessKeys(sendKeyBack);
    		}
    		if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
    		}
    		if (ProgPlusDaj_Rok_ZENREREX != null) {
    			ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
    		}
    		if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
    			ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
    		}
    		if (ProgDaj_parametry_Wpisz_domyslne != null) {
    			ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
    		}
    		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
    			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
    		}
    		if (ProgPlusSKRST != null) {
    			ProgPlusSKRST.ProcessKeys(sendKeyBack);
    		}
    		return false;
    	}
    	//#KeyProcessing
    }
}
