/*
 * Holds the state of an options dialog: month, year, intangible group, plant group, from/to
 * ranges, check boxes and button values, each with a change event. RegisterUpdateHandlers connects
 * every value's change event to BindControls, so any change redraws the controls. The
 * intangible-group code is the exception: it goes through Update_VE_Grupa_WNP, which first looks
 * the code up for the parent's year and sets v_jest_grupa_WNP from the result. The plain string
 * and bool values keep a dirty flag set by their setters and raise their event only on a real
 * change. RegisterUpdateHandlers needs parent set, because it also subscribes to two of parent's
 * events, and UnregisterUpdateHandlers removes exactly the same set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// Masks passed with the matching values to Language.Str, ValBool and ZeroStr; changing one
		/// changes how that value is formatted and compared.
		/// </summary>
		private const string format_v_jest_grupa_WNP = @"X";
		private const string format_v_F7_Opcje = @"XXXXXXXX";
		private const string format_vButtonOK = @"XXXXXXX";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Backing store for v_jest_grupa_WNP. LoadTableRow14tableAMSGrpWNP writes it through the
		/// property, so the change event fires.
		/// </summary>
		public bool field_v_jest_grupa_WNP;
		/// <summary>
		/// Each dirty flag is set by its property's setter only when the value actually changes.
		/// </summary>
		public bool isDirty_v_jest_grupa_WNP;
		public bool isDirty_v_F7_Opcje;
		public bool isDirty_vButtonOK;
		/// <summary>
		/// Starts empty. Unlike v_F7_Opcje and vButtonOK it has no mask, so its setter compares the
		/// raw string.
		/// </summary>
		public string field_VE_Amortyzacja = "";
		public bool isDirty_VE_Amortyzacja;
		
		[ParentProgram(false, true)]
		public PlusSyntet_podm_zest_WP_UM_AM_W parent;
		
		/// <summary>
		/// May be null: every use in LoadTableRow14tableAMSGrpWNP checks it first and does nothing
		/// without it.
		/// </summary>
		private DataEngine DataSource14tableAMSGrpWNP;
		
		/// <summary>
		/// Holds the group row found by the last lookup, or cleared fields when none matched; its
		/// field events redraw the controls.
		/// </summary>
		public TableAMSGrpWNP tableAMSGrpWNPLink14 = new TableAMSGrpWNP();

		/// <summary>
		/// Each holder raises its own update event, which RegisterUpdateHandlers points at
		/// BindControls.
		/// </summary>
		private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
		private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
		private DataRok data_VE_Rok = new DataRok();
		private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
		private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();
		private DataGrZakl data_VE_GrpZakl = new DataGrZakl();
		private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new DataTak_Nie_P();
		/// <summary>
		/// From/to pairs for the plant, KRST, dictionary and date ranges; each end has its own
		/// holder and event.
		/// </summary>
		private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
		private DataKRST data_qKRSTOD = new DataKRST();
		private DataKRST data_qKRSTDO = new DataKRST();
		private DataSySlownik data_qGrMajOD = new DataSySlownik();
		private DataSySlownik data_qGrMajDO = new DataSySlownik();
		private DataSySlownik data_qRoMajOD = new DataSySlownik();
		private DataSySlownik data_qRoMajDO = new DataSySlownik();
		private DataSySlownik data_qSGWOD = new DataSySlownik();
		private DataSySlownik data_qSGWDO = new DataSySlownik();
		private DataSySlownik data_qRodzDzOD = new DataSySlownik();
		private DataSySlownik data_qRodzDzDO = new DataSySlownik();
		private DataSySlownik data_qTypOD = new DataSySlownik();
		private DataSySlownik data_qTypDO = new DataSySlownik();
		private DataData data_qDzOD = new DataData();
		private DataData data_qDzDO = new DataData();

		
		/// <summary>
		/// Both start as the empty string normalised through the same mask the setter uses, so
		/// setting an equivalent value first raises no event.
		/// </summary>
		public string field_v_F7_Opcje = Language.ZeroStr(@"", @"XXXXXXXX");
		public string field_vButtonOK = Language.ZeroStr(@"", @"XXXXXXX");
		
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public IPlusSGrupWNP ProgPlusSGrupWNP;
		public IP_Zaklady ProgP_Zaklady;
		public IPlusSKRST ProgPlusSKRST;
		public IP_SGrup ProgP_SGrup;
		public IP_SRoMaj ProgP_SRoMaj;
		public IP_SSGW ProgP_SSGW;
		public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
		public IP_STyp ProgP_STyp;
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		
		public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		public NumberEditor EditVE_M_c_obr_Miesiac;
		public WideLabel LabelEmpty_Name;
		public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public WideLabel LabelEmpty_Name_1;
		public NumberEditor EditVE_Rok_Rok;
		public WideLabel Labelr_;
		public TextEditor EditVE_Grupa_WNP_SySlownik;
		public WideLabel LabelGrupa_WNP;
		public TextEditor EditEmpty_Name;
		public WideLabel LabelGrupa_zakladow;
		public TextEditor EditVE_GrpZakl_GrZakl;
		
		public ExtendedPanel PanelEmpty_Name;
		private ExtendedPanel LineEmpty_Name;
		private ExtendedPanel LineEmpty_Name_1;
		
		public WideLabel LabelZakres;
		public WideLabel LabelOd;
		public WideLabel LabelDo;
		public WideLabel LabelZaklad;
		public NumberEditor EditqZakOD_SY_zakladu_Z;
		public NumberEditor EditqZakDO_SY_zakladu_Z;
		public WideLabel LabelSymbol_KRST;
		public NumberEditor EditqKRSTOD_KRST;
		public NumberEditor EditqKRSTDO_KRST;
		public WideLabel LabelGrupa_majatku;
		public TextEditor EditqGrMajOD_SySlownik;
		public TextEditor EditqGrMajDO_SySlownik;
		public WideLabel LabelRodzaj_majatku;
		public TextEditor EditqRoMajOD_SySlownik;
		public TextEditor EditqRoMajDO_SySlownik;
		public WideLabel LabelSposob_gosp_wykorz_;
		public TextEditor EditqSGWOD_SySlownik;
		public TextEditor EditqSGWDO_SySlownik;
		public WideLabel LabelRodzaj_dzialalnosci;
		public TextEditor EditqRodzDzOD_SySlownik;
		public TextEditor EditqRodzDzDO_SySlownik;
		public WideLabel LabelTyp_obiektu;
		public TextEditor EditqTypOD_SySlownik;
		public TextEditor EditqTypDO_SySlownik;
		public WideLabel LabelPrzyjete_do_ekspl_;
		public DateEditor EditqDzOD_Data;
		public DateEditor EditqDzDO_Data;
		
		public MultiRadioButton RadioPanelVE_Amortyzacja;
		public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public WideButton Button_;
		public WideButton Button__1;
		public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		public WideButton Button__2;
		public WideButton Button__3;
		public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
		public WideButton Button__4;
		public WideButton Button__5;
		public WideButton Button__6;
		public WideButton Button__7;
		public WideButton Button__8;
		public WideButton Button__9;
		public WideButton Button__10;
		public WideButton Button__11;
		public WideButton ButtonF7_Opcje;
		public WideButton Button__12;
		public WideButton Button__13;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		private IContainer components = null;

		public Online()
		{
			// In both constructors the designer controls exist before RegisterFields runs; the
			// second constructor also sets parent between the two calls.
			InitializeComponent();
			RegisterFields();
		}

		public Online(PlusSyntet_podm_zest_WP_UM_AM_W parentControl)
		{
			InitializeComponent();
			this.parent=parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Hidden keeps the Windows Forms designer from writing these runtime values into
		/// InitializeComponent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr
		{
			get { return data_VE_M_c_obr; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca
		{
			get { return data_VE_Naz_m_ca; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok
		{
			get { return data_VE_Rok; }
		}
		
		public event EventHandler eventUpdate_VE_Amortyzacja;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Amortyzacja
		{
			get { return field_VE_Amortyzacja; }
			set
			{
				// Notifies only when the text differs: setting the same text twice marks the value
				// dirty and raises the event once.
				if (field_VE_Amortyzacja!=value)
				{
					field_VE_Amortyzacja=value;
					isDirty_VE_Amortyzacja=true;
					if (eventUpdate_VE_Amortyzacja!=null) eventUpdate_VE_Amortyzacja(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_ST
		{
			get { return data_VE_ST; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_WNP
		{
			get { return data_VE_WNP; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik VE_Grupa_WNP
		{
			get { return data_VE_Grupa_WNP; }
		}
		
		public virtual string Formatv_jest_grupa_WNP
		{
			get { return format_v_jest_grupa_WNP; }
		}
		
		public event EventHandler eventUpdate_v_jest_grupa_WNP;
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa_WNP
		{
			get { return field_v_jest_grupa_WNP; }
			set
			{
				if (field_v_jest_grupa_WNP!=value)
				{
					field_v_jest_grupa_WNP=value;
					isDirty_v_jest_grupa_WNP=true;
					if (eventUpdate_v_jest_grupa_WNP!=null) eventUpdate_v_jest_grupa_WNP(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_grupa_WNP_String
		{
			// Reads and writes the flag as text through its mask. The setter goes through the bool
			// property, so it also sets the dirty flag and raises the event on a change.
			get { return Language.Str(v_jest_grupa_WNP, format_v_jest_grupa_WNP); }
			set { v_jest_grupa_WNP = Language.ValBool(value, format_v_jest_grupa_WNP, null, false); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataGrZakl VE_GrpZakl
		{
			get { return data_VE_GrpZakl; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Szeroki
		{
			get { return data_VE_Szeroki; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Naglowki
		{
			get { return data_VE_Naglowki; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Tylko_calk_umorz_
		{
			get { return data_VE_Tylko_calk_umorz_; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakOD
		{
			get { return data_qZakOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakDO
		{
			get { return data_qZakDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTOD
		{
			get { return data_qKRSTOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTDO
		{
			get { return data_qKRSTDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrMajOD
		{
			get { return data_qGrMajOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qGrMajDO
		{
			get { return data_qGrMajDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRoMajOD
		{
			get { return data_qRoMajOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRoMajDO
		{
			get { return data_qRoMajDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWOD
		{
			get { return data_qSGWOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qSGWDO
		{
			get { return data_qSGWDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzOD
		{
			get { return data_qRodzDzOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qRodzDzDO
		{
			get { return data_qRodzDzDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTypOD
		{
			get { return data_qTypOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qTypDO
		{
			get { return data_qTypDO; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzOD
		{
			get { return data_qDzOD; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData qDzDO
		{
			get { return data_qDzDO; }
		}
		
		public virtual string Formatv_F7_Opcje
		{
			get { return format_v_F7_Opcje; }
		}
		
		public event EventHandler eventUpdate_v_F7_Opcje;
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje
		{
			get { return field_v_F7_Opcje; }
			set
			{
				// The incoming text is normalised with the mask before both the comparison and the
				// store, so two inputs that normalise alike count as no change.
				if (field_v_F7_Opcje!=Language.ZeroStr(value,format_v_F7_Opcje))
				{
					field_v_F7_Opcje=Language.ZeroStr(value,format_v_F7_Opcje);
					isDirty_v_F7_Opcje=true;
					if (eventUpdate_v_F7_Opcje!=null) eventUpdate_v_F7_Opcje(this, null);
				}
			}
		}
		
		public virtual string FormatvButtonOK
		{
			get { return format_vButtonOK; }
		}
		
		public event EventHandler eventUpdate_vButtonOK;
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			set
			{
				// Same normalise-then-compare rule as v_F7_Opcje, with this value's own mask.
				if (field_vButtonOK!=Language.ZeroStr(value,format_vButtonOK))
				{
					field_vButtonOK=Language.ZeroStr(value,format_vButtonOK);
					isDirty_vButtonOK=true;
					if (eventUpdate_vButtonOK!=null) eventUpdate_vButtonOK(this, null);
				}
			}
		}

		/// <summary>
		/// Runs when the group code changes. The lookup comes first, so the BindControls call below
		/// sees the new flag and group row; the flag and row events may already have redrawn once.
		/// </summary>
		private void Update_VE_Grupa_WNP(object sender, EventArgs e)
		{
			LoadTableRow14tableAMSGrpWNP();
			BindControls();
		}

		/// <summary>
		/// An exact lookup of the group code within the year: Min and Max are bound to the same
		/// value, and only the first row found is read.
		/// </summary>
		private void LoadTableRow14tableAMSGrpWNP()
		{
// The year comes from parent.v0_rok, not from this form's VE_Rok, so changing VE_Rok does not redo
// the lookup.
if (DataSource14tableAMSGrpWNP!=null) DataSource14tableAMSGrpWNP.AddQuery(@"RokMin",tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
if (DataSource14tableAMSGrpWNP!=null) DataSource14tableAMSGrpWNP.AddQuery(@"RokMax",tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
if (DataSource14tableAMSGrpWNP!=null) DataSource14tableAMSGrpWNP.AddQuery(@"SyGrWNPMin",tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
if (DataSource14tableAMSGrpWNP!=null) DataSource14tableAMSGrpWNP.AddQuery(@"SyGrWNPMax",tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
// The re-query runs only after all four bounds have been bound to the current code and year.
if (DataSource14tableAMSGrpWNP!=null) DataSource14tableAMSGrpWNP.ReinitSource();
			// Without a source, the group row and v_jest_grupa_WNP keep their earlier values.
			if (DataSource14tableAMSGrpWNP!=null)
			{
				if (DataSource14tableAMSGrpWNP.HasRow(0))
				{
					DataRowView DataSourceDataRow14tableAMSGrpWNP=DataSource14tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink14.ReadIdentity(DataSourceDataRow14tableAMSGrpWNP);
					tableAMSGrpWNPLink14.ReadRok(DataSourceDataRow14tableAMSGrpWNP);
					tableAMSGrpWNPLink14.ReadSyGrWNP(DataSourceDataRow14tableAMSGrpWNP);
					tableAMSGrpWNPLink14.ReadNaGrWNP(DataSourceDataRow14tableAMSGrpWNP);
					// Set after the row fields have been read, so the flag's BindControls sees the
					// found name.
					this.v_jest_grupa_WNP = true;
				}
				else
				{
					// No match: the identity is reset, the year becomes 0, the code and name
					// become empty, and the flag turns false.
					tableAMSGrpWNPLink14.ResetIdentity();
					tableAMSGrpWNPLink14.Rok=0;
					tableAMSGrpWNPLink14.SyGrWNP="";
					tableAMSGrpWNPLink14.NaGrWNP="";
					this.v_jest_grupa_WNP = false;
				}
			}
		}

		/// <summary>
		/// Every call adds another subscription, so each call must be matched by one
		/// UnregisterUpdateHandlers call, or BindControls runs several times per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
			eventUpdate_VE_Amortyzacja += new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			// The group code is the only value with its own handler; it reaches BindControls
			// through Update_VE_Grupa_WNP after the lookup.
			VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler(Update_VE_Grupa_WNP);
			eventUpdate_v_jest_grupa_WNP += new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_NaGrWNP += new EventHandler(BindControls);
			VE_GrpZakl.eventUpdate_GrZakl += new EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
			qGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qDzOD.eventUpdate_Data += new EventHandler(BindControls);
			qDzDO.eventUpdate_Data += new EventHandler(BindControls);
			eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
			eventUpdate_vButtonOK += new EventHandler(BindControls);
			// These two subscriptions live on parent, which holds a reference to this form until
			// they are removed.
			parent.eventUpdate_v_1_zaklad += new EventHandler(BindControls);
			parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Removal works with fresh delegates because delegates to the same method on the same
		/// object compare equal; this list must mirror RegisterUpdateHandlers entry for entry.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			eventUpdate_VE_Amortyzacja -= new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			// Must name Update_VE_Grupa_WNP, as it was added; removing BindControls here would
			// leave the group handler attached.
			VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler(Update_VE_Grupa_WNP);
			eventUpdate_v_jest_grupa_WNP -= new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMSGrpWNPLink14.eventUpdate_NaGrWNP -= new EventHandler(BindControls);
			VE_GrpZakl.eventUpdate_GrZakl -= new EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
			qGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
			qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
			eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
			eventUpdate_vButtonOK -= new EventHandler(BindControls);
			// Removes the subscriptions held by parent, after which parent no longer calls
			// BindControls on this form.
			parent.eventUpdate_v_1_zaklad -= new EventHandler(BindControls);
			parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
		}
	}
}
