/*
 * Holds the working state of a Windows Forms editing screen: table objects, typed Data* value
 * holders, masked string fields and bool/int flags, most exposed through properties. Every scalar
 * property setter follows one pattern: normalise the incoming value (ZeroStr for strings), compare
 * it with the stored field, and only on a real change store it, set its isDirty_ flag and raise
 * its matching event with null arguments. Bool and int values also have _String companions that
 * format with Language.Str and parse with ValBool or ValInt, then assign through the typed setter,
 * so text input shares the same change detection. Data* holders are exposed by getter only and are
 * edited in place. Constructors run InitializeComponent, then RegisterFields.
 */
using RalsaDex;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, IP_Edycja_Zmiany_odpisu_DOK
	{

		/// <summary>
		/// Table objects are created together with the form and are public, so other code reaches
		/// them directly rather than through properties.
		/// </summary>
		public TableDokOper_KOP tableDokOper_KOP=new TableDokOper_KOP();

		public TableAMParAmor tableAMParAmorLink12=new TableAMParAmor();

		public TableAMSKRST tableAMSKRSTLink45=new TableAMSKRST();

		public TableINFODOK tableINFODOKLink116=new TableINFODOK();

		/// <summary>
		/// tableAMSKRSTLink523 is a second TableAMSKRST object, distinct from tableAMSKRSTLink45,
		/// so whatever one of them holds is independent of the other.
		/// </summary>
		public TableAMSKRST tableAMSKRSTLink523=new TableAMSKRST();

		public TableAMSDSP tableAMSDSPLink529=new TableAMSDSP();

		public TableAMNKaSTra tableAMNKaSTraLink535=new TableAMNKaSTra();

		/// <summary>
		/// Likewise a second TableAMNKaSTra object, separate from tableAMNKaSTraLink535.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink551=new TableAMNKaSTra();

		public TableAMDokOper tableAMDokOperLink560=new TableAMDokOper();

		public TableAMSlDok tableAMSlDokLink568=new TableAMSlDok();

		public TableSOperacji tableSOperacjiLink576=new TableSOperacji();

		public TableStAmor tableStAmorLink582=new TableStAmor();

		public TableAMRodzWNP tableAMRodzWNPLink591=new TableAMRodzWNP();

		public TableKaPref tableKaPrefLink636=new TableKaPref();

		/// <summary>
		/// Private Data* holders like this one are created with the form and reached through
		/// getter-only properties further down, so callers change their content in place instead of
		/// replacing the object.
		/// </summary>
		private DataRok data_PAR_Rok_S=new DataRok();

		/// <summary>
		/// Initialised by passing an empty string through ZeroStr with the same "UUU" mask that the
		/// PAR_GrNum setter and FormatPAR_GrNum use, so the starting value is already in the
		/// normalised form the setter compares against.
		/// </summary>
		public string field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr("", "UUU");

		private DataNR_dokumentu data_PAR_Nr=new DataNR_dokumentu();

		private DataSY_dokumentu_Z data_PAR_SyDok=new DataSY_dokumentu_Z();

		private DataRok data_PAR_Rok_Wpr=new DataRok();

		private DataMiesiac data_PAR_M_c_Wpr=new DataMiesiac();

		private DataRok data_PAR_Rok_Dot=new DataRok();

		private DataMiesiac data_PAR_M_c_Dot=new DataMiesiac();

		/// <summary>
		/// Initialised through ZeroStr with the "X" mask that PAR_Inny_dok_ also uses in its
		/// setter, keeping the start value comparable with later assignments.
		/// </summary>
		public string field_PAR_Inny_dok_ = KMPRuntime.Lang.Language.ZeroStr("", "X");

		private DataRok data_v_WZOR_Rok_old=new DataRok();

		private DataMiesiac data_v_WZOR_M_c_old=new DataMiesiac();

		private DataKRST data_v_WZOR_KRST_old=new DataKRST();

		private DataS_Indeks data_v_WZOR_NrInw_old=new DataS_Indeks();

		private DataData data_v_data_rozchodu=new DataData();

		private DataData data_v_rozch_w_KASTRA=new DataData();

		private DataRok data_v_wzor_ROK=new DataRok();

		private DataMiesiac data_v_wzor_M_c=new DataMiesiac();

		private DataS_Indeks data_v_wzor_NrInw=new DataS_Indeks();

		private DataData data_v_rozch_w_DOKOPER=new DataData();

		public string field_v_wzor_GrNum = KMPRuntime.Lang.Language.ZeroStr("", "UUU");

		private DataNR_dokumentu data_v_wzor_NrDok=new DataNR_dokumentu();

		/// <summary>
		/// Each of the twelve field_v_NN strings uses the "UXX" mask and is declared next to a
		/// range_v_NN array; all twelve arrays hold the same two entries, "Czy" then "Nie", but
		/// each is its own array instance, so changing an entry in one leaves the others untouched.
		/// </summary>
		public string field_v_01 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_01=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_02 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_02=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_03 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_03=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_04 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_04=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_05 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_05=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_06 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_06=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_07 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_07=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_08 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_08=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_09 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_09=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_10 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_10=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_11 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_11=new string[]{
			"Czy",
			"Nie"
		};

		public string field_v_12 = KMPRuntime.Lang.Language.ZeroStr("", "UXX");

		public string[] range_v_12=new string[]{
			"Czy",
			"Nie"
		};

		/// <summary>
		/// Private DataS_Kwota holders; like the other private Data* fields without a property,
		/// they are only reachable from inside this class.
		/// </summary>
		private DataS_Kwota data_v_pomocnik_1=new DataS_Kwota();

		private DataS_Kwota data_v_pomocnik_2=new DataS_Kwota();

		private DataMiesiac data_v_McPref=new DataMiesiac();

		private DataRok data_v_RokPref=new DataRok();

		/// <summary>
		/// data_v_StopaBil_Pref, data_v_StopaPod_Pref and data_v_stopapref are three separate
		/// DataS_Procent objects, so a value placed in one does not appear in the others.
		/// </summary>
		private DataS_Procent data_v_StopaBil_Pref=new DataS_Procent();

		private DataS_Procent data_v_StopaPod_Pref=new DataS_Procent();

		private DataCena data_v_SUMA_WPBrutto=new DataCena();

		private DataCena data_v_SUMA_UmPrzych=new DataCena();

		/// <summary>
		/// The KL_ key fields and the field_vKlawisz fields are public strings initialised through
		/// ZeroStr with masks made only of X characters of differing lengths; writing these fields
		/// directly sets no isDirty flag and raises no event, unlike assignments through the
		/// properties below.
		/// </summary>
		public string field_KL_F3_Usun = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");

		public string field_KL_F4_WartosciOdpis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXX");

		public string field_KL_F6 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");

		public string field_KL_F7_Opis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");

		public string field_KL_F8_Konta_MPK = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXX");

		private DataNazwa_miesiaca data_v_nazwa_mca=new DataNazwa_miesiaca();

		/// <summary>
		/// From here down to data_v_AmPodBiezRR_pom, each field holds its own DataS_Kwota object
		/// created with the form, so the amounts kept in them never share storage.
		/// </summary>
		private DataS_Kwota data_v_pomkor_WPBrutto=new DataS_Kwota();

		private DataS_Kwota data_v_pomkor_UmNarast=new DataS_Kwota();

		private DataS_Kwota data_v_pomkor_UmBOMM=new DataS_Kwota();

		private DataS_Kwota data_v_pomkorAmPodBOMM=new DataS_Kwota();

		private DataS_Kwota data_v_pom_OdpisBOMM=new DataS_Kwota();

		private DataS_Kwota data_v_pomkorUmBiezRRPlusK=new DataS_Kwota();

		private DataS_Kwota data_v_pomkorAmPodRRPlusK=new DataS_Kwota();

		private DataS_Kwota data_v_pomprefWPBORR=new DataS_Kwota();

		private DataS_Kwota data_v_pomprefUMPrzych=new DataS_Kwota();

		private DataS_Kwota data_v_AmBilKorRR_pom=new DataS_Kwota();

		private DataS_Kwota data_v_AmPodKorRR_pom=new DataS_Kwota();

		private DataS_Kwota data_v_AmBilBiezRR_pom=new DataS_Kwota();

		private DataS_Kwota data_v_AmPodBiezRR_pom=new DataS_Kwota();

		private DataS_Procent data_v_stopapref=new DataS_Procent();

		public string field_vKlawiszDruk = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

		public string field_vKlawiszOK = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

		private DataTak_Nie_P data_vOK=new DataTak_Nie_P();

		/// <summary>
		/// InitializeComponent runs before RegisterFields, so whatever RegisterFields does can rely
		/// on the designer-created components already existing.
		/// </summary>
		public P_Edycja_Zmiany_odpisu_DOK()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Same order as the parameterless constructor, with parentControl stored in parent between
		/// the two calls, so parent is already assigned when RegisterFields runs; the object is
		/// kept exactly as passed, with no type or null check here.
		/// </summary>
		public P_Edycja_Zmiany_odpisu_DOK(object parentControl)
		{
			InitializeComponent();
			parent=parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Hidden keeps the Windows Forms designer from serialising the property into designer
		/// code; every property below carries the same attribute except the Format ones, and all of
		/// them remain readable and writable at run time.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_S
		{
			// Getter-only: returns the holder object itself, so a caller sets the value by editing
			// that object; such edits pass through no setter here and therefore set no isDirty
			// flag and raise no event.
			get {
				return data_PAR_Rok_S;
			}
		}

		/// <summary>
		/// Returns the same "UUU" mask the PAR_GrNum setter normalises with; concatenating an empty
		/// string leaves the mask as it is.
		/// </summary>
		public virtual string FormatPAR_GrNum {
			get {
				return ""+"UUU";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_GrNum
		{
			get {
				return field_PAR_GrNum;
			}
			// The incoming value is normalised with ZeroStr under "UUU" before comparing, so
			// assigning anything that normalises to the stored string changes nothing: no dirty
			// flag, no event. On a real change the field is stored and isDirty_PAR_GrNum set
			// first, and only then is the event raised, so a handler reading PAR_GrNum already
			// sees the new value.
			set {
				if (field_PAR_GrNum != KMPRuntime.Lang.Language.ZeroStr(value, "UUU")) {
					field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(value, "UUU");
					isDirty_PAR_GrNum = true;
					// The null check lets the setter run with no subscribers; handlers get null
					// EventArgs and must not read them. This setter raises an Onv_old event, while
					// the bool PAR_ setters below raise Onv_fromKlawiszNo events.
					if (Onv_oldPAR_GrNum != null) Onv_oldPAR_GrNum(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataNR_dokumentu PAR_Nr
		{
			get {
				return data_PAR_Nr;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_dokumentu_Z PAR_SyDok
		{
			get {
				return data_PAR_SyDok;
			}
		}

		/// <summary>
		/// Returns the "X" mask that PAR_MODYFIKACJA_DOK__String passes to both Str and ValBool.
		/// </summary>
		public virtual string FormatPAR_MODYFIKACJA_DOK_ {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_MODYFIKACJA_DOK_
		{
			get {
				return field_PAR_MODYFIKACJA_DOK_;
			}
			// Change-only setter: with the field false, assigning true stores it, sets
			// isDirty_PAR_MODYFIKACJA_DOK_ and fires Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_ once;
			// assigning true again stops at the comparison, and this setter never clears the dirty
			// flag.
			set {
				if (field_PAR_MODYFIKACJA_DOK_ != value) {
					field_PAR_MODYFIKACJA_DOK_ = value;
					isDirty_PAR_MODYFIKACJA_DOK_ = true;
					if (Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_ != null) Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_MODYFIKACJA_DOK__String {
			get {
				return KMPRuntime.Lang.Language.Str((object)PAR_MODYFIKACJA_DOK_, "X");
			}
			set {
				PAR_MODYFIKACJA_DOK_=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string FormatPAR_Calkowity {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Calkowity
		{
			get {
				return field_PAR_Calkowity;
			}
			// Same change-only pattern as PAR_MODYFIKACJA_DOK_, raising
			// Onv_fromKlawiszNoPAR_Calkowity.
			set {
				if (field_PAR_Calkowity != value) {
					field_PAR_Calkowity = value;
					isDirty_PAR_Calkowity = true;
					if (Onv_fromKlawiszNoPAR_Calkowity != null) Onv_fromKlawiszNoPAR_Calkowity(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Calkowity_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)PAR_Calkowity, "X");
			}
			set {
				PAR_Calkowity=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// PAR_Rok_Wpr with PAR_M_c_Wpr and PAR_Rok_Dot with PAR_M_c_Dot are separate DataRok and
		/// DataMiesiac objects, so a year and month set in one pair do not carry over to the other.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_Wpr
		{
			get {
				return data_PAR_Rok_Wpr;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac PAR_M_c_Wpr
		{
			get {
				return data_PAR_M_c_Wpr;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_Dot
		{
			get {
				return data_PAR_Rok_Dot;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac PAR_M_c_Dot
		{
			get {
				return data_PAR_M_c_Dot;
			}
		}

		public virtual string FormatPAR_Przychod {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Przychod
		{
			get {
				return field_PAR_Przychod;
			}
			// Same change-only pattern, raising Onv_fromKlawiszNoPAR_Przychod.
			set {
				if (field_PAR_Przychod != value) {
					field_PAR_Przychod = value;
					isDirty_PAR_Przychod = true;
					if (Onv_fromKlawiszNoPAR_Przychod != null) Onv_fromKlawiszNoPAR_Przychod(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Przychod_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)PAR_Przychod, "X");
			}
			set {
				PAR_Przychod=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string FormatPAR_Inny_dok_ {
			get {
				return ""+"X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Inny_dok_
		{
			get {
				return field_PAR_Inny_dok_;
			}
			// Works like PAR_GrNum, but under the one-character "X" mask, and it raises
			// Onv_fromKlawiszNoPAR_Inny_dok_ instead of an Onv_old event.
			set {
				if (field_PAR_Inny_dok_ != KMPRuntime.Lang.Language.ZeroStr(value, "X")) {
					field_PAR_Inny_dok_ = KMPRuntime.Lang.Language.ZeroStr(value, "X");
					isDirty_PAR_Inny_dok_ = true;
					if (Onv_fromKlawiszNoPAR_Inny_dok_ != null) Onv_fromKlawiszNoPAR_Inny_dok_(this, null);
				}
			}
		}

		public virtual string Formatv_jest_KRST_old {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_KRST_old
		{
			get {
				return field_v_jest_KRST_old;
			}
			// From here on, each bool, int and string setter raises an Onv_old event named after
			// its own property, not an Onv_fromKlawiszNo one, so subscribers must attach to that
			// name.
			set {
				if (field_v_jest_KRST_old != value) {
					field_v_jest_KRST_old = value;
					isDirty_v_jest_KRST_old = true;
					if (Onv_oldv_jest_KRST_old != null) Onv_oldv_jest_KRST_old(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_KRST_old_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_jest_KRST_old, "X");
			}
			set {
				v_jest_KRST_old=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// The four _old holders (year, month, KRST and index) are getter-only objects and are
		/// filled in place; none of them has a dirty flag or event in this class.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_WZOR_Rok_old
		{
			get {
				return data_v_WZOR_Rok_old;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_WZOR_M_c_old
		{
			get {
				return data_v_WZOR_M_c_old;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST v_WZOR_KRST_old
		{
			get {
				return data_v_WZOR_KRST_old;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_WZOR_NrInw_old
		{
			get {
				return data_v_WZOR_NrInw_old;
			}
		}

		public virtual string Formatvs_jest_rekord_old {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jest_rekord_old
		{
			get {
				return field_vs_jest_rekord_old;
			}
			set {
				// Same change-only pattern; the event fires only on a false/true flip, never on a
				// repeated assignment.
				if (field_vs_jest_rekord_old != value) {
					field_vs_jest_rekord_old = value;
					isDirty_vs_jest_rekord_old = true;
					if (Onv_oldvs_jest_rekord_old != null) Onv_oldvs_jest_rekord_old(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jest_rekord_old_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)vs_jest_rekord_old, "X");
			}
			set {
				vs_jest_rekord_old=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string Formatvs_ale_rozchodowany {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_ale_rozchodowany
		{
			get {
				return field_vs_ale_rozchodowany;
			}
			set {
				// Same change-only pattern, raising Onv_oldvs_ale_rozchodowany.
				if (field_vs_ale_rozchodowany != value) {
					field_vs_ale_rozchodowany = value;
					isDirty_vs_ale_rozchodowany = true;
					if (Onv_oldvs_ale_rozchodowany != null) Onv_oldvs_ale_rozchodowany(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_ale_rozchodowany_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)vs_ale_rozchodowany, "X");
			}
			set {
				vs_ale_rozchodowany=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// Getter-only DataData holder, distinct from the data_v_rozch_w_KASTRA and
		/// data_v_rozch_w_DOKOPER objects.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_data_rozchodu
		{
			get {
				return data_v_data_rozchodu;
			}
		}

		public virtual string Formatvs_ale_ma_dokumety {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_ale_ma_dokumety
		{
			get {
				return field_vs_ale_ma_dokumety;
			}
			set {
				// Same change-only pattern, raising Onv_oldvs_ale_ma_dokumety.
				if (field_vs_ale_ma_dokumety != value) {
					field_vs_ale_ma_dokumety = value;
					isDirty_vs_ale_ma_dokumety = true;
					if (Onv_oldvs_ale_ma_dokumety != null) Onv_oldvs_ale_ma_dokumety(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_ale_ma_dokumety_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)vs_ale_ma_dokumety, "X");
			}
			set {
				vs_ale_ma_dokumety=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// The "##" mask here is the one v_ilomiessez_String uses both to format and to parse.
		/// </summary>
		public virtual string Formatv_ilomiessez {
			get {
				return "##";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int v_ilomiessez
		{
			get {
				return field_v_ilomiessez;
			}
			// Integer version of the pattern: with the field at 0, assigning 3 stores 3, sets
			// isDirty_v_ilomiessez and fires Onv_oldv_ilomiessez once; assigning 3 again does
			// nothing.
			set {
				if (field_v_ilomiessez != value) {
					field_v_ilomiessez = value;
					isDirty_v_ilomiessez = true;
					if (Onv_oldv_ilomiessez != null) Onv_oldv_ilomiessez(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_ilomiessez_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_ilomiessez, "##");
			}
			set {
				v_ilomiessez=KMPRuntime.Lang.Language.ValInt(value, "##", null, 0);
			}
		}

		public virtual string Formatv_Nowy_w_dokument_ {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Nowy_w_dokument_
		{
			get {
				return field_v_Nowy_w_dokument_;
			}
			set {
				// Same change-only pattern, raising Onv_oldv_Nowy_w_dokument_.
				if (field_v_Nowy_w_dokument_ != value) {
					field_v_Nowy_w_dokument_ = value;
					isDirty_v_Nowy_w_dokument_ = true;
					if (Onv_oldv_Nowy_w_dokument_ != null) Onv_oldv_Nowy_w_dokument_(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_Nowy_w_dokument__String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_Nowy_w_dokument_, "X");
			}
			set {
				v_Nowy_w_dokument_=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string Formatv_wzor_z_KASTRA {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wzor_z_KASTRA
		{
			get {
				return field_v_wzor_z_KASTRA;
			}
			set {
				// Same change-only pattern, raising Onv_oldv_wzor_z_KASTRA.
				if (field_v_wzor_z_KASTRA != value) {
					field_v_wzor_z_KASTRA = value;
					isDirty_v_wzor_z_KASTRA = true;
					if (Onv_oldv_wzor_z_KASTRA != null) Onv_oldv_wzor_z_KASTRA(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_wzor_z_KASTRA_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_wzor_z_KASTRA, "X");
			}
			set {
				v_wzor_z_KASTRA=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_rozch_w_KASTRA
		{
			get {
				return data_v_rozch_w_KASTRA;
			}
		}

		/// <summary>
		/// v_wzor_ROK and v_wzor_M_c are separate objects from the v_WZOR_Rok_old and
		/// v_WZOR_M_c_old holders, so filling one pair leaves the other pair as it was.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_wzor_ROK
		{
			get {
				return data_v_wzor_ROK;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_wzor_M_c
		{
			get {
				return data_v_wzor_M_c;
			}
		}

		/// <summary>
		/// Unlike the other Format properties, this one returns the field format_v_zwor_KRST
		/// instead of a literal, so its mask can change at run time.
		/// </summary>
		public virtual string Formatv_zwor_KRST {
			get {
				return this.format_v_zwor_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int v_zwor_KRST
		{
			get {
				return field_v_zwor_KRST;
			}
			set {
				// Same integer change-only pattern, raising Onv_oldv_zwor_KRST.
				if (field_v_zwor_KRST != value) {
					field_v_zwor_KRST = value;
					isDirty_v_zwor_KRST = true;
					if (Onv_oldv_zwor_KRST != null) Onv_oldv_zwor_KRST(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_zwor_KRST_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_zwor_KRST, this.format_v_zwor_KRST);
			}
			set {
				v_zwor_KRST=KMPRuntime.Lang.Language.ValInt(value, this.format_v_zwor_KRST, null, 0);
			}
		}

		/// <summary>
		/// Getter-only DataS_Indeks holder, separate from data_v_WZOR_NrInw_old.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_wzor_NrInw
		{
			get {
				return data_v_wzor_NrInw;
			}
		}

		public virtual string Formatv_wzor_z_DOKOPER {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wzor_z_DOKOPER
		{
			get {
				return field_v_wzor_z_DOKOPER;
			}
			set {
				// Same change-only pattern, raising Onv_oldv_wzor_z_DOKOPER.
				if (field_v_wzor_z_DOKOPER != value) {
					field_v_wzor_z_DOKOPER = value;
					isDirty_v_wzor_z_DOKOPER = true;
					if (Onv_oldv_wzor_z_DOKOPER != null) Onv_oldv_wzor_z_DOKOPER(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_wzor_z_DOKOPER_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_wzor_z_DOKOPER, "X");
			}
			set {
				v_wzor_z_DOKOPER=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// Getter-only DataData holder; it is a different object from v_rozch_w_KASTRA, so the two
		/// dates are kept apart.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_rozch_w_DOKOPER
		{
			get {
				return data_v_rozch_w_DOKOPER;
			}
		}

		public virtual string Formatv_przych_calk_DOKOPE {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_przych_calk_DOKOPE
		{
			get {
				return field_v_przych_calk_DOKOPE;
			}
			set {
				// Same change-only pattern, raising Onv_oldv_przych_calk_DOKOPE.
				if (field_v_przych_calk_DOKOPE != value) {
					field_v_przych_calk_DOKOPE = value;
					isDirty_v_przych_calk_DOKOPE = true;
					if (Onv_oldv_przych_calk_DOKOPE != null) Onv_oldv_przych_calk_DOKOPE(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_przych_calk_DOKOPE_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_przych_calk_DOKOPE, "X");
			}
			set {
				v_przych_calk_DOKOPE=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		public virtual string Formatv_inne_dokumenty {
			get {
				return "X";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_inne_dokumenty
		{
			get {
				return field_v_inne_dokumenty;
			}
			set {
				// Same change-only pattern, raising Onv_oldv_inne_dokumenty.
				if (field_v_inne_dokumenty != value) {
					field_v_inne_dokumenty = value;
					isDirty_v_inne_dokumenty = true;
					if (Onv_oldv_inne_dokumenty != null) Onv_oldv_inne_dokumenty(this, null);
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_inne_dokumenty_String {
			get {
				return KMPRuntime.Lang.Language.Str((object)v_inne_dokumenty, "X");
			}
			set {
				v_inne_dokumenty=KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}

		/// <summary>
		/// Returns the "UUU" mask, the same one used for PAR_GrNum.
		/// </summary>
		public virtual string Formatv_wzor_GrNum {
			get {
				return ""+"UUU";
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_wzor_GrNum
		{
			get {
				return field_v_wzor_GrNum;
			}
			// Same normalise-then-compare setter as PAR_GrNum, but on its own field, dirty flag
			// and Onv_oldv_wzor_GrNum event; assigning one of the two GrNum properties never
			// updates the other.
			set {
				if (field_v_wzor_GrNum != KMPRuntime.Lang.Language.ZeroStr(value, "UUU")) {
					field_v_wzor_GrNum = KMPRuntime.Lang.Language.ZeroStr(value, "UUU");
					isDirty_v_wzor_GrNum = true;
					if (Onv_oldv_wzor_GrNum != null) Onv_oldv_wzor_GrNum(this, null);
				}
			}
		}
	}
}
