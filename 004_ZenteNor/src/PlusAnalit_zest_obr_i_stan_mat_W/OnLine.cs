/*
 * Holds the options for one run of a report launched from a PlusAnalit_zest_obr_i_stan_mat_W
 * parent. The options are the month and year, the ordering, monthly versus cumulative mode, yes/no
 * flags and paired from/to ranges. Most options are read-only properties over data objects created
 * with the form. The string and bool options share one setter pattern: normalize, compare with the
 * stored field, then on change set a dirty flag and raise an update event. When the WNP group
 * changes, Update_VE_Grupa_WNP looks up that group for the parent's year, copies the result into
 * tableAMSGrpWNPLink17, sets v_jest_grupa_WNP and rebinds the controls.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W {
	public partial class OnLine: Form {
	
		/// <summary>
		/// Leaves parent null. The group lookup reads parent.v0_rok whenever its data source is
		/// set, so parent must be assigned before that lookup runs.
		/// </summary>
		public OnLine() {
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// Assigns parent after InitializeComponent and before RegisterFields, so parent is already
		/// set when RegisterFields is called.
		/// </summary>
		public OnLine(PlusAnalit_zest_obr_i_stan_mat_W parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		
		/// <summary>
		/// Like every data-typed option here, this has no setter and the shown code never reassigns
		/// its backing field, so callers change the option by changing the returned object's
		/// members.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr {
			get { return data_VE_M_c_obr; }
		}
		private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca {
			get { return data_VE_Naz_m_ca; }
		}
		private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok {
			get { return data_VE_Rok; }
		}
		private DataRok data_VE_Rok = new DataRok();
		

		/// <summary>
		/// Returns the literal "U", the same text as format_VE_Porzadek. Keep the two equal if the
		/// format changes.
		/// </summary>
		public virtual string FormatVE_Porzadek {
			get { return "U"; }
		}
		public bool isDirty_VE_Porzadek;
		private const string format_VE_Porzadek="U";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Porzadek {
			get { return field_VE_Porzadek; }
			// Both the comparison and the stored value use the ZeroStr-normalized input, so two
			// inputs that normalize alike count as no change. Setting the same value twice marks
			// the option dirty and raises the event only on the first call.
			set {
				if (field_VE_Porzadek != Language.ZeroStr(value,"U")) {
					field_VE_Porzadek = Language.ZeroStr(value,"U");
					// The dirty flag is only ever set here and never cleared, so once true it
					// stays true until some other code resets it.
					isDirty_VE_Porzadek = true;
					// Raised after the field is updated, with null EventArgs, so handlers must
					// read the new value from VE_Porzadek rather than from the arguments.
					if (eventUpdate_VE_Porzadek != null) eventUpdate_VE_Porzadek(this, null);
				}
			}
		}
		/// <summary>
		/// Starts as the normalized empty string, so the first assignment of that same normalized
		/// value raises no event.
		/// </summary>
		public string field_VE_Porzadek = Language.ZeroStr("","U");

		public event System.EventHandler eventUpdate_VE_Porzadek;

		/// <summary>
		/// Two choices, each label beginning with its ordinal digit 1 or 2. The order of the
		/// entries matters if a control maps a selection index onto this array.
		/// </summary>
		public string[] range_VE_Porzadek = new string[] {"1 Zak.+Stan.+Mat.odp.","2 Mat.odp.+Zak.+Stan."};
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Miesiecznie {
			get { return data_VE_Miesiecznie; }
		}
		private DataTak_Nie_P data_VE_Miesiecznie = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Narastajaco {
			get { return data_VE_Narastajaco; }
		}
		private DataTak_Nie_P data_VE_Narastajaco = new DataTak_Nie_P();
		

		public virtual string FormatVE_MiesNaraat {
			get { return "U"; }
		}
		public bool isDirty_VE_MiesNaraat;
		private const string format_VE_MiesNaraat="U";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_MiesNaraat {
			get { return field_VE_MiesNaraat; }
			set {
				// Same pattern as VE_Porzadek: normalized value compared first, dirty flag set and
				// event raised only when the stored value actually changes.
				if (field_VE_MiesNaraat != Language.ZeroStr(value,"U")) {
					field_VE_MiesNaraat = Language.ZeroStr(value,"U");
					isDirty_VE_MiesNaraat = true;
					if (eventUpdate_VE_MiesNaraat != null) eventUpdate_VE_MiesNaraat(this, null);
				}
			}
		}
		public string field_VE_MiesNaraat = Language.ZeroStr("","U");

		public event System.EventHandler eventUpdate_VE_MiesNaraat;

		/// <summary>
		/// Two choices for this option, in the order they are listed.
		/// </summary>
		public string[] range_VE_MiesNaraat = new string[] {"Miesięcznie","Narastająco od pocz.roku"};
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_ST {
			get { return data_VE_ST; }
		}
		private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_WNP {
			get { return data_VE_WNP; }
		}
		private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik VE_Grupa_WNP {
			get { return data_VE_Grupa_WNP; }
		}
		private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();
		

		/// <summary>
		/// A bool option uses the format "X" to convert to and from text through Language.Str and
		/// Language.ValBool.
		/// </summary>
		public virtual string Formatv_jest_grupa_WNP {
			get { return "X"; }
		}
		public bool isDirty_v_jest_grupa_WNP;
		private const string format_v_jest_grupa_WNP="X";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa_WNP {
			get { return field_v_jest_grupa_WNP; }
			set {
				// Unlike the string options, the value is compared raw with no normalization step,
				// because a bool needs none.
				if (field_v_jest_grupa_WNP != value) {
					field_v_jest_grupa_WNP = value;
					isDirty_v_jest_grupa_WNP = true;
					// LoadTableRow17tableAMSGrpWNP assigns this property as its last step in
					// either branch, so any handler attached here sees tableAMSGrpWNPLink17
					// already filled or reset.
					if (eventUpdate_v_jest_grupa_WNP != null) eventUpdate_v_jest_grupa_WNP(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_grupa_WNP_String {
			// Text view of the same flag. The setter parses with ValBool and then goes through the
			// bool setter, so writing text that parses to the current value marks nothing dirty
			// and raises no event.
			get { return Language.Str(v_jest_grupa_WNP ,"X"); }
			set { v_jest_grupa_WNP = Language.ValBool(value,"X"); }
		}
		/// <summary>
		/// Public backing field: writing it directly skips the dirty flag and the update event.
		/// </summary>
		public bool field_v_jest_grupa_WNP;

		public event System.EventHandler eventUpdate_v_jest_grupa_WNP;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_S_Grupy {
			get { return data_VE_S_Grupy; }
		}
		private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_S_PodGrupy {
			get { return data_VE_S_PodGrupy; }
		}
		private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_S_Rodzaj {
			get { return data_VE_S_Rodzaj; }
		}
		private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Szeroki {
			get { return data_VE_Szeroki; }
		}
		private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Naglowki {
			get { return data_VE_Naglowki; }
		}
		private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Brutto {
			get { return data_VE_Brutto; }
		}
		private DataTak_Nie_P data_VE_Brutto = new DataTak_Nie_P();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Rozchodowane {
			get { return data_VE_Rozchodowane; }
		}
		private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();
		

		/// <summary>
		/// Options ending in OD and DO form pairs: the lower and upper bound of one range, matching
		/// the LabelOd and LabelDo columns.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakOD {
			get { return data_qZakOD; }
		}
		private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakDO {
			get { return data_qZakDO; }
		}
		private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTOD {
			get { return data_qKRSTOD; }
		}
		private DataKRST data_qKRSTOD = new DataKRST();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTDO {
			get { return data_qKRSTDO; }
		}
		private DataKRST data_qKRSTDO = new DataKRST();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrMajOD {
			get { return data_qGrMajOD; }
		}
		private DataSySlownik data_qGrMajOD = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrMajDO {
			get { return data_qGrMajDO; }
		}
		private DataSySlownik data_qGrMajDO = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRoMajOD {
			get { return data_qRoMajOD; }
		}
		private DataSySlownik data_qRoMajOD = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRoMajDO {
			get { return data_qRoMajDO; }
		}
		private DataSySlownik data_qRoMajDO = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWOD {
			get { return data_qSGWOD; }
		}
		private DataSySlownik data_qSGWOD = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWDO {
			get { return data_qSGWDO; }
		}
		private DataSySlownik data_qSGWDO = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzOD {
			get { return data_qRodzDzOD; }
		}
		private DataSySlownik data_qRodzDzOD = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzDO {
			get { return data_qRodzDzDO; }
		}
		private DataSySlownik data_qRodzDzDO = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTyoOD {
			get { return data_qTyoOD; }
		}
		private DataSySlownik data_qTyoOD = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTyoDO {
			get { return data_qTyoDO; }
		}
		private DataSySlownik data_qTyoDO = new DataSySlownik();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzOD {
			get { return data_qDzOD; }
		}
		private DataData data_qDzOD = new DataData();
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzDO {
			get { return data_qDzDO; }
		}
		private DataData data_qDzDO = new DataData();
		

		/// <summary>
		/// Unlike FormatVE_Porzadek, this getter returns the named constant, so the format is
		/// defined in one place.
		/// </summary>
		public virtual string Formatv_F7_Opcje {
			get { return format_v_F7_Opcje; }
		}
		public bool isDirty_v_F7_Opcje;
		private const string format_v_F7_Opcje="XXXXXXXX";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje {
			get { return field_v_F7_Opcje; }
			set {
				// The normalizing pattern uses the eight-character format "XXXXXXXX". Anything
				// assigned is compared and stored only after ZeroStr applies that format.
				if (field_v_F7_Opcje != Language.ZeroStr(value,"XXXXXXXX")) {
					field_v_F7_Opcje = Language.ZeroStr(value,"XXXXXXXX");
					isDirty_v_F7_Opcje = true;
					if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null);
				}
			}
		}
		public string field_v_F7_Opcje = Language.ZeroStr("","XXXXXXXX");

		public event System.EventHandler eventUpdate_v_F7_Opcje;

		public virtual string FormatvButtonOK {
			get { return format_vButtonOK; }
		}
		public bool isDirty_vButtonOK;
		private const string format_vButtonOK="XXXXXXX";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get { return field_vButtonOK; }
			set {
				// Same pattern with the seven-character format "XXXXXXX".
				if (field_vButtonOK != Language.ZeroStr(value,"XXXXXXX")) {
					field_vButtonOK = Language.ZeroStr(value,"XXXXXXX");
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
				}
			}
		}
		public string field_vButtonOK = Language.ZeroStr("","XXXXXXX");

		public event System.EventHandler eventUpdate_vButtonOK;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			get { return data_vOK; }
		}
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		
		/// <summary>
		/// Loads the group row before calling BindControls, so the controls show the refreshed link
		/// values and flag. Reversing the order would show stale data.
		/// </summary>
		private void Update_VE_Grupa_WNP(object sender, EventArgs e) {
			LoadTableRow17tableAMSGrpWNP();
			BindControls();
		}
		
		/// <summary>
		/// Queries with equal minimum and maximum bounds, which turns each range into an exact
		/// match. With parent year R and group symbol G, RokMin = RokMax = R and SyGrWNPMin =
		/// SyGrWNPMax = G.
		/// </summary>
		private void LoadTableRow17tableAMSGrpWNP() {
			if (DataSource17tableAMSGrpWNP != null) {
				// Reads parent.v0_rok, so parent must be non-null whenever the data source is set.
				DataSource17tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				// The source is re-initialized only after all four bounds are added, so the lookup
				// uses the complete set of bounds.
				DataSource17tableAMSGrpWNP.ReinitSource();
			}
			// When the data source is null, neither branch runs, and both the link fields and
			// v_jest_grupa_WNP keep their previous values.
			if (DataSource17tableAMSGrpWNP != null) {
				// Only row 0 is read. Any further rows returned for the same year and group are
				// ignored.
				if (DataSource17tableAMSGrpWNP.HasRow(0)) {
					var row = DataSource17tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink17.ReadIdentity(row);
					tableAMSGrpWNPLink17.ReadRok(row);
					tableAMSGrpWNPLink17.ReadSyGrWNP(row);
					tableAMSGrpWNPLink17.ReadNaGrWNP(row);
					// The flag is set after all Read calls, and its setter raises
					// eventUpdate_v_jest_grupa_WNP at once, so listeners see a fully populated
					// link.
					v_jest_grupa_WNP=true;
				}
				else {
					// Every link field is cleared, so values from a previously found group do not
					// linger when the new group has no row. Setting the flag false raises its
					// event only if it was true before.
					tableAMSGrpWNPLink17.ResetIdentity();
					tableAMSGrpWNPLink17.Rok=0L;
					tableAMSGrpWNPLink17.SyGrWNP="";
					tableAMSGrpWNPLink17.NaGrWNP="";
					v_jest_grupa_WNP=false;
				}
			}
		}
		[ParentProgram(false,true)]
		public PlusAnalit_zest_obr_i_stan_mat_W parent;
		
		/// <summary>
		/// While null, LoadTableRow17tableAMSGrpWNP skips both the query and the row copy.
		/// </summary>
		private DataEngine DataSource17tableAMSGrpWNP;
		
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr           ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusSGrupWNP                         ProgPlusSGrupWNP;
		public ZenteNor.AllPrograms.IP_Zaklady                            ProgP_Zaklady;
		public ZenteNor.AllPrograms.IPlusSKRST                            ProgPlusSKRST;
		public ZenteNor.AllPrograms.IP_SGrup                              ProgP_SGrup;
		public ZenteNor.AllPrograms.IP_SRoMaj                             ProgP_SRoMaj;
		public ZenteNor.AllPrograms.IP_SSGW                               ProgP_SSGW;
		public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci               ProgP_Rodzaje_dzialalnosci;
		public ZenteNor.AllPrograms.IP_STyp                               ProgP_STyp;
		public ZenteNor.AllPrograms.INacisnietoButtonOK                   ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz                ProgPlusiNacisnij_klawisz;
		public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC               ProgPlusWczytaj_Opcje_PROC;
		/// <summary>
		/// Holds the group row currently shown. It is created with the form and reused for every
		/// lookup rather than replaced.
		/// </summary>
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink17 = new RalsaDex.TableAMSGrpWNP();
		private System.ComponentModel.IContainer components;

		public WideLabel             LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		public NumberEditor          EditVE_M_c_obr_Miesiac;
		public WideLabel             LabelEmpty_Name;
		public TextEditor            EditVE_Naz_m_ca_Nazwa_miesiaca;
		public WideLabel             LabelEmpty_Name_1;
		public NumberEditor          EditVE_Rok_Rok;
		public WideLabel             Labelr_;
		public ExtendedPanel         PanelEmpty_Name;
		private ExtendedPanel        LineEmpty_Name;
		private ExtendedPanel        LineEmpty_Name_1;
		public WideLabel             LabelSrodki_trwale;
		public WideLabel             LabelZakres;
		public WideLabel             LabelOd;
		public WideLabel             LabelDo;
		public WideLabel             LabelWNP_Grupa_WNP;
		public TextEditor            EditVE_Grupa_WNP_SySlownik;
		public WideLabel             LabelZaklad;
		public NumberEditor          EditqZakOD_SY_zakladu_Z;
		public NumberEditor          EditqZakDO_SY_zakladu_Z;
		public TextEditor            EditEmpty_Name;
		public WideLabel             LabelSymbol_KRST;
		public NumberEditor          EditqKRSTOD_KRST;
		public NumberEditor          EditqKRSTDO_KRST;
		public WideLabel             LabelSumowac_grupe;
		public WideLabel             LabelGrupa_majatku;
		public TextEditor            EditqGrMajOD_SySlownik;
		public TextEditor            EditqGrMajDO_SySlownik;
		public WideLabel             LabelSumowac_podgrupe;
		public WideLabel             LabelRodzaj_majatku;
		public TextEditor            EditqRoMajOD_SySlownik;
		public TextEditor            EditqRoMajDO_SySlownik;
		public WideLabel             LabelSumowac_rodzaj;
		public WideLabel             LabelSposob_gosp_wykorz_;
		public TextEditor            EditqSGWOD_SySlownik;
		public TextEditor            EditqSGWDO_SySlownik;
		public WideLabel             LabelWydruk_szeroki;
		public WideLabel             LabelRodzaj_dzialalnosci;
		public TextEditor            EditqRodzDzOD_SySlownik;
		public TextEditor            EditqRodzDzDO_SySlownik;
		public WideLabel             LabelNaglowki_na_stronach;
		public WideLabel             LabelTyp_obiektu;
		public TextEditor            EditqTyoOD_SySlownik;
		public TextEditor            EditqTyoDO_SySlownik;
		public WideLabel             LabelStan_brutto;
		public WideLabel             LabelPrzyjete_do_ekspl_;
		public DateEditor            EditqDzOD_Data;
		public DateEditor            EditqDzDO_Data;
		public WideLabel             LabelRozchodowane_w;
		public WideLabel             Labelpoprz_miesiacach;
		/// <summary>
		/// Radio panels and check boxes whose names follow the option they display, such as
		/// VE_Porzadek and VE_MiesNaraat with their two-entry range arrays.
		/// </summary>
		public MultiRadioButton      RadioPanelVE_Porzadek;
		public MultiRadioButton      RadioPanelVE_MiesNaraat;
		public ExtendedCheckBox      CheckBoxVE_ST_Tak_Nie_P;
		public ExtendedCheckBox      CheckBoxVE_WNP_Tak_Nie_P;
		public WideButton            Button_;
		public WideButton            Button__1;
		public WideButton            Button__2;
		public WideButton            Button__3;
		public ExtendedCheckBox      CheckBoxVE_S_Grupy_Tak_Nie_P;
		public WideButton            Button__4;
		public WideButton            Button__5;
		public ExtendedCheckBox      CheckBoxVE_S_PodGrupy_Tak_Nie_P;
		public WideButton            Button__6;
		public WideButton            Button__7;
		public ExtendedCheckBox      CheckBoxVE_S_Rodzaj_Tak_Nie_P;
		public WideButton            Button__8;
		public WideButton            Button__9;
		public ExtendedCheckBox      CheckBoxVE_Szeroki_Tak_Nie_P;
		public WideButton            Button__10;
		public WideButton            Button__11;
		public ExtendedCheckBox      CheckBoxVE_Naglowki_Tak_Nie_P;
		public WideButton            Button__12;
		public WideButton            Button__13;
		public ExtendedCheckBox      CheckBoxVE_Brutto_Tak_Nie_P;
		public ExtendedCheckBox      CheckBoxVE_Rozchodowane_Tak_Nie_P;
		public WideButton            ButtonF7_Opcje;
		public WideButton            ButtonO_K_;
		public WideButton            ButtonAnuluj;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

	}
}
