/*
 * Shows a form over rows of tableAMNKaSTra, along with six linked table buffers. Each linked
 * buffer is paired with the DataEngine of the same number. Change handlers on main-table and
 * link-1 fields either reload linked rows or recompute derived values: v_AktSyZak, v_AktSyStan and
 * v_AktSyMod get their effective values, and v_CenaCzSkl gets a computed price. Every handler then
 * calls BindControls so the controls show the new state. The string variables are normalized
 * through ZeroStr with a fixed format, and each setter marks its dirty flag and raises its update
 * event only when the normalized value actually changes. Handlers that read parent.v_WielePrzerz
 * need parent to be set, and only the one-argument constructor sets it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using AMNKaSrodkaTrwalego = RalsaDex.TableAMNKaSTra;
using AM_Kategoria_SrTrw = RalsaDex.TableDokPrzerz;
using AM_CzesciSkladowe = RalsaDex.TableAMCzSkl;
using AMOpisKartotek = RalsaDex.TableKaOpis;
using KontaAmortyzacji_zrodla_ = RalsaDex.TableDefKontMPK;
using ZdarzeniaSR_MPK_SR = RalsaDex.TableDefZdarzMPK;
using PlusKaOpis = RalsaDex.TableKaOpis;
using JakiMAterial = RalsaDex.DataTak_Nie_P;
using SyntetykaZakladuZrodla_ = RalsaDex.DataSY_zakladu_Z;
using SyntetykaStanuZrodla_ = RalsaDex.DataKonto_anal_;
using SyntetykaModernizacjiZrodla_ = RalsaDex.DataKonto_anal_;
using CenaSklSkl = RalsaDex.DataCena;
using JakiZalyTestCzySaRekordy2 = RalsaDex.DataTak_Nie_P;

namespace ZenteNor.P_KaOpis_PRZEG
{
	/// <summary>
	/// This is the generated main form frame.
	/// Class: Browse
	/// </summary>
	public partial class Browse : System.Windows.Forms.Form
	{
		// Singelton
		private static Browse singleton;
		
		// Execution Control
		public ExecutionControl executionControl;
		
		// Reflective Reference
		public KMPRuntime.Lang.FieldStack reflect;
	    /// <summary>
	    /// Each isDirty flag is set to true by its matching setter whenever the stored value
	    /// changes. Nothing in this file clears them, so they record "changed at least once" until
	    /// other code resets them.
	    /// </summary>
	    public bool isDirty_v_ZMIENNE_START = false;
		/// <summary>
		/// This format string is passed to ZeroStr by the v_ZMIENNE_START setter and returned by
		/// Formatv_ZMIENNE_START. Changing it changes how both stored and incoming values are
		/// normalized.
		/// </summary>
		private const string format_v_ZMIENNE_START = "X";
	    public bool isDirty_v_ZMIENNE_STOP = false;
		private const string format_v_ZMIENNE_STOP = "X";
	    public bool isDirty_v_KL_F10_Mies_ = false;
		private const string format_v_KL_F10_Mies_ = "XXXXXXXXXXXXXXX";
	    public bool isDirty_v_KL_F5_Definicja = false;
		private const string format_v_KL_F5_Definicja = "XXXXXX";
	    public bool isDirty_v_KL_F6_Druk = false;
		private const string format_v_KL_F6_Druk = "XXXXXXX";
	    public bool isDirty_v_KL_F7_Opis = false;
		private const string format_v_KL_F7_Opis = "XXXXXXX";
	    public bool isDirty_v_KL_F8_Konta = false;
		private const string format_v_KL_F8_Konta = "XXXXXXXX";
	    public bool isDirty_v_KL_F9_Klucz = false;
		private const string format_v_KL_F9_Klucz = "XXXXX";
	    public bool isDirty_v_KL_SF7_Szuk = false;
		private const string format_v_KL_SF7_Szuk = "XXXXXXXX";
	    /// <summary>
	    /// This is the public backing field of vs_sa_rekordy. Writing it directly bypasses the
	    /// setter, so isDirty_vs_sa_rekordy is not set and eventUpdate_vs_sa_rekordy does not fire.
	    /// </summary>
	    public bool field_vs_sa_rekordy = false;
	    public bool isDirty_vs_sa_rekordy = false;
		private const string format_vs_sa_rekordy = "X";
		
		// Table Definitions
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		/// <summary>
		/// The number in each buffer name matches its DataSource engine and its LoadTableRow
		/// method. TableKaOpis appears twice (59 and 110) as separate instances, so two different
		/// rows of that table can be held at the same time.
		/// </summary>
		public TableDokPrzerz tableDokPrzerzLink1 = new TableDokPrzerz();
		public TableAMCzSkl tableAMCzSklLink13 = new TableAMCzSkl();
		public TableKaOpis tableKaOpisLink59 = new TableKaOpis();
		public TableDefKontMPK tableDefKontMPKLink81 = new TableDefKontMPK();
		public TableDefZdarzMPK tableDefZdarzMPKLink93 = new TableDefZdarzMPK();
		public TableKaOpis tableKaOpisLink110 = new TableKaOpis();

		// Parent Control
		[ParentProgram(false, true)]
		public P_KaOpis_PRZEG parent;

		// Data Engines
		public DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// These engines are not created in this file. LoadTableRow13tableAMCzSkl checks its engine
		/// for null and skips both the query and the read when it is unset.
		/// </summary>
		DataEngine DataSource1tableDokPrzerz;
		DataEngine DataSource13tableAMCzSkl;
		DataEngine DataSource59tableKaOpis;
		DataEngine DataSource81tableDefKontMPK;
		DataEngine DataSource93tableDefZdarzMPK;
		DataEngine DataSource110tableKaOpis;
		
		// Task References
		public Klucz TaskKlucz;
		/// <summary>
		/// These are references to the sub-tasks and programs this form can open. None of them are
		/// assigned or used in the code here.
		/// </summary>
		public Szukaj TaskSzukaj;
		public Narastaj_ TaskNarastaj_;
		public Rok_Mies TaskRok_Mies;
		public Filtr TaskFiltr;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IKartotekaOpisowa ProgKartotekaOpisowa;
		public ZenteNor.AllPrograms.ICzesci_skladowe ProgCzesci_skladowe;
		public ZenteNor.AllPrograms.IPlusKaOpis_WYDR ProgPlusKaOpis_WYDR;
		public ZenteNor.AllPrograms.IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
	
		private System.ComponentModel.IContainer components;

		// Embedded Controls
		public KMPRuntime.UI.TextEditor Editparent_v_naglowek;
		public KMPRuntime.UI.WideButton Button_15;
		public KMPRuntime.UI.WideButton Button_7;
		public KMPRuntime.UI.WideButton Button_7_1;
		public KMPRuntime.UI.WideButton Button_8;
		public KMPRuntime.UI.WideButton Button_5;
		public KMPRuntime.UI.WideButton Button_8_1;
		public KMPRuntime.UI.WideButton ButtonSF6_Cz_skl_;
		/// <summary>
		/// After RegisterFields, the constructors point the grid back at this form through
		/// parentTask.
		/// </summary>
		private BrowseTable TableBrowse;
		public KMPRuntime.UI.WideButton ButtonF3_Filtr;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		// Data And Format References
		private JakiMAterial data_vJest1 = new JakiMAterial();
		/// <summary>
		/// These properties are getter-only. The wrapped objects are never replaced, so callers
		/// change their contents in place. Hidden keeps the designer from serializing them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest1
		{
			get
			{
				return data_vJest1;
			}
		}
		private JakiMAterial data_vJest2 = new JakiMAterial();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest2
		{
			get
			{
				return data_vJest2;
			}
		}
		/// <summary>
		/// The field starts as an empty string run through ZeroStr with the same format the setter
		/// uses, so it begins in the same normalized form the setter stores.
		/// </summary>
		public string field_v_ZMIENNE_START = "".ZeroStr("X");
		public virtual string Formatv_ZMIENNE_START
		{
			get
			{
				return format_v_ZMIENNE_START;
			}
		}
		/// <summary>
		/// The event is raised after both the field and the dirty flag are updated, with this as
		/// the sender and null event args. Handlers therefore read the new value.
		/// </summary>
		public event EventHandler eventUpdate_v_ZMIENNE_START;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ZMIENNE_START
		{
			get
			{
				return field_v_ZMIENNE_START;
			}
			set
			{
				// The incoming value is normalized before it is compared. A value equal to the
				// stored one after normalization leaves the dirty flag unset and fires no event.
				if(field_v_ZMIENNE_START != value.ZeroStr(format_v_ZMIENNE_START))
				{
		            field_v_ZMIENNE_START = value.ZeroStr(format_v_ZMIENNE_START);
		            isDirty_v_ZMIENNE_START = true;
					if(eventUpdate_v_ZMIENNE_START != null)
					{
						eventUpdate_v_ZMIENNE_START(this, null);
					}
				}
			}
		}

		private JakiMAterial data_vJest3 = new JakiMAterial();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest3
		{
			get
			{
				return data_vJest3;
			}
		}
		private JakiMAterial data_vJest4 = new JakiMAterial();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest4
		{
			get
			{
				return data_vJest4;
			}
		}
		private JakiMAterial data_vJest5 = new JakiMAterial();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest5
		{
			get
			{
				return data_vJest5;
			}
		}
		/// <summary>
		/// This holds the effective value chosen by the handlers below. It comes either from the
		/// main row or from the link-1 row, depending on parent.v_WielePrzerz and Nr_kolejny.
		/// </summary>
		private SyntetykaZakladuZrodla_ data_v_AktSyZak = new SyntetykaZakladuZrodla_();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SyntetykaZakladuZrodla_ v_AktSyZak
		{
			get
			{
				return data_v_AktSyZak;
			}
		}
		private SyntetykaStanuZrodla_ data_v_AktSyStan = new SyntetykaStanuZrodla_();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SyntetykaStanuZrodla_ v_AktSyStan
		{
			get
			{
				return data_v_AktSyStan;
			}
		}
		private SyntetykaModernizacjiZrodla_ data_v_AktSyMod = new SyntetykaModernizacjiZrodla_();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SyntetykaModernizacjiZrodla_ v_AktSyMod
		{
			get
			{
				return data_v_AktSyMod;
			}
		}
		/// <summary>
		/// This holds the price computed by the IloCzSkl, Ilo and WPBrutto handlers. It is 0 unless
		/// IloCzSkl equals 1.
		/// </summary>
		private CenaSklSkl data_v_CenaCzSkl = new CenaSklSkl();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual CenaSklSkl v_CenaCzSkl
		{
			get
			{
				return data_v_CenaCzSkl;
			}
		}
		private JakiMAterial data_vJest6 = new JakiMAterial();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual JakiMAterial vJest6
		{
			get
			{
				return data_vJest6;
			}
		}
		/// <summary>
		/// The field starts normalized with the same "X" format its setter applies.
		/// </summary>
		public string field_v_ZMIENNE_STOP = "".ZeroStr("X");
		public virtual string Formatv_ZMIENNE_STOP
		{
			get
			{
				return format_v_ZMIENNE_STOP;
			}
		}
		public event EventHandler eventUpdate_v_ZMIENNE_STOP;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ZMIENNE_STOP
		{
			get
			{
				return field_v_ZMIENNE_STOP;
			}
			set
			{
				if(field_v_ZMIENNE_STOP != value.ZeroStr(format_v_ZMIENNE_STOP))
				{
		            field_v_ZMIENNE_STOP = value.ZeroStr(format_v_ZMIENNE_STOP);
		            isDirty_v_ZMIENNE_STOP = true;
					if(eventUpdate_v_ZMIENNE_STOP != null)
					{
						eventUpdate_v_ZMIENNE_STOP(this, null);
					}
				}
			}
		}
		public string field_v_KL_F10_Mies_ = "".ZeroStr("XXXXXXXXXXXXXXX");
		public virtual string Formatv_KL_F10_Mies_
		{
			get
			{
				return format_v_KL_F10_Mies_;
			}
		}
		public event EventHandler eventUpdate_v_KL_F10_Mies_;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F10_Mies_
		{
			get
			{
				return field_v_KL_F10_Mies_;
			}
			set
			{
				if(field_v_KL_F10_Mies_ != value.ZeroStr(format_v_KL_F10_Mies_))
				{
		            field_v_KL_F10_Mies_ = value.ZeroStr(format_v_KL_F10_Mies_);
		            isDirty_v_KL_F10_Mies_ = true;
					if(eventUpdate_v_KL_F10_Mies_ != null)
					{
						eventUpdate_v_KL_F10_Mies_(this, null);
					}
				}
			}
		}
		public string field_v_KL_F5_Definicja = "".ZeroStr("XXXXXX");
		public virtual string Formatv_KL_F5_Definicja
		{
			get
			{
				return format_v_KL_F5_Definicja;
			}
		}
		public event EventHandler eventUpdate_v_KL_F5_Definicja;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F5_Definicja
		{
			get
			{
				return field_v_KL_F5_Definicja;
			}
			set
			{
				if(field_v_KL_F5_Definicja != value.ZeroStr(format_v_KL_F5_Definicja))
				{
		            field_v_KL_F5_Definicja = value.ZeroStr(format_v_KL_F5_Definicja);
		            isDirty_v_KL_F5_Definicja = true;
					if(eventUpdate_v_KL_F5_Definicja != null)
					{
						eventUpdate_v_KL_F5_Definicja(this, null);
					}
				}
			}
		}
		/// <summary>
		/// This getter and the setter below use the literal "XXXXXXX" rather than
		/// format_v_KL_F6_Druk. Editing that constant alone would not change how this property
		/// formats; the F7, F8 and SF7 properties behave the same way.
		/// </summary>
		public string field_v_KL_F6_Druk = "".ZeroStr("XXXXXXX");
		public virtual string Formatv_KL_F6_Druk
		{
			get
			{
				return "XXXXXXX";
			}
		}
		public event EventHandler eventUpdate_v_KL_F6_Druk;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F6_Druk
		{
			get
			{
				return field_v_KL_F6_Druk;
			}
			set
			{
				if(field_v_KL_F6_Druk != value.ZeroStr("XXXXXXX"))
				{
		            field_v_KL_F6_Druk = value.ZeroStr("XXXXXXX");
		            isDirty_v_KL_F6_Druk = true;
					if(eventUpdate_v_KL_F6_Druk != null)
					{
						eventUpdate_v_KL_F6_Druk(this, null);
					}
				}
			}
		}
		public string field_v_KL_F7_Opis = "".ZeroStr("XXXXXXX");
		public virtual string Formatv_KL_F7_Opis
		{
			get
			{
				return "XXXXXXX";
			}
		}
		public event EventHandler eventUpdate_v_KL_F7_Opis;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F7_Opis
		{
			get
			{
				return field_v_KL_F7_Opis;
			}
			set
			{
				if(field_v_KL_F7_Opis != value.ZeroStr("XXXXXXX"))
				{
		            field_v_KL_F7_Opis = value.ZeroStr("XXXXXXX");
		            isDirty_v_KL_F7_Opis = true;
					if(eventUpdate_v_KL_F7_Opis != null)
					{
						eventUpdate_v_KL_F7_Opis(this, null);
					}
				}
			}
		}
		public string field_v_KL_F8_Konta = "".ZeroStr("XXXXXXXX");
		public virtual string Formatv_KL_F8_Konta
		{
			get
			{
				return "XXXXXXXX";
			}
		}
		public event EventHandler eventUpdate_v_KL_F8_Konta;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F8_Konta
		{
			get
			{
				return field_v_KL_F8_Konta;
			}
			set
			{
				if(field_v_KL_F8_Konta != value.ZeroStr("XXXXXXXX"))
				{
		            field_v_KL_F8_Konta = value.ZeroStr("XXXXXXXX");
		            isDirty_v_KL_F8_Konta = true;
					if(eventUpdate_v_KL_F8_Konta != null)
					{
						eventUpdate_v_KL_F8_Konta(this, null);
					}
				}
			}
		}
		public string field_v_KL_F9_Klucz = "".ZeroStr("XXXXX");
		public virtual string Formatv_KL_F9_Klucz
		{
			get
			{
				return format_v_KL_F9_Klucz;
			}
		}
		public event EventHandler eventUpdate_v_KL_F9_Klucz;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_F9_Klucz
		{
			get
			{
				return field_v_KL_F9_Klucz;
			}
			set
			{
				if(field_v_KL_F9_Klucz != value.ZeroStr(format_v_KL_F9_Klucz))
				{
		            field_v_KL_F9_Klucz = value.ZeroStr(format_v_KL_F9_Klucz);
		            isDirty_v_KL_F9_Klucz = true;
					if(eventUpdate_v_KL_F9_Klucz != null)
					{
						eventUpdate_v_KL_F9_Klucz(this, null);
					}
				}
			}
		}
		public string field_v_KL_SF7_Szuk = "".ZeroStr("XXXXXXXX");
		public virtual string Formatv_KL_SF7_Szuk
		{
			get
			{
				return "XXXXXXXX";
			}
		}
		public event EventHandler eventUpdate_v_KL_SF7_Szuk;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_KL_SF7_Szuk
		{
			get
			{
				return field_v_KL_SF7_Szuk;
			}
			set
			{
				if(field_v_KL_SF7_Szuk != value.ZeroStr("XXXXXXXX"))
				{
		            field_v_KL_SF7_Szuk = value.ZeroStr("XXXXXXXX");
		            isDirty_v_KL_SF7_Szuk = true;
					if(eventUpdate_v_KL_SF7_Szuk != null)
					{
						eventUpdate_v_KL_SF7_Szuk(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Unlike the string properties, this bool is stored without normalization. Only a real
		/// change from true to false or back sets the dirty flag and raises the event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_sa_rekordy
		{
			get
			{
				return field_vs_sa_rekordy;
			}
			set
			{
				if(field_vs_sa_rekordy != value)
				{
		            field_vs_sa_rekordy = value;
		            isDirty_vs_sa_rekordy = true;
					if(eventUpdate_vs_sa_rekordy != null)
					{
						eventUpdate_vs_sa_rekordy(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_sa_rekordy_String
		{
			get
			{
				// The string form converts through Str and ValBool with format "X". The setter
				// assigns through vs_sa_rekordy, so conversions from text still mark the flag
				// dirty and fire the event.
				return vs_sa_rekordy.Str("X");
			}
			set
			{
				vs_sa_rekordy = value.ValBool("X", null, false);
			}
		}
		public virtual string Formatvs_sa_rekordy
		{
			get
			{
				return format_vs_sa_rekordy;
			}
		}
		public event EventHandler eventUpdate_vs_sa_rekordy;
		
		/// <summary>
		/// InitializeComponent must run first, because it creates TableBrowse before parentTask is
		/// assigned. This constructor leaves parent unset, so handlers reading parent.v_WielePrzerz
		/// need it assigned later.
		/// </summary>
		public Browse()
		{
			InitializeComponent();
			
			RegisterFields();
			
			TableBrowse.parentTask = this;
		}

		public Browse(P_KaOpis_PRZEG parentControl)
		{
			InitializeComponent();
			// Parent is assigned before RegisterFields, so anything registered there can already
			// reach the parent program.
			this.parent = parentControl;
			
			RegisterFields();
			
			TableBrowse.parentTask = this;
		}

		/// <summary>
		/// The condition parses as (!W || (W &amp;&amp; Nr == 0)), because &amp;&amp; binds tighter
		/// than || and ?: has the lowest precedence. With W false, or with W true and Nr_kolejny 0,
		/// the main row's SyZak, SyStan and SyMod are used. With W true and Nr_kolejny 3, the
		/// PartSy values of the link-1 row are used instead. Each result is cast to int.
		/// </summary>
		private void Update_NrKolTableDokPrzerzLink1(object sender, EventArgs e)
		{
			v_AktSyZak.SY_zakladu_Z = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyZak : tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z);
			v_AktSyStan.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyStan : tableDokPrzerzLink1.PartSyStan.Konto_anal_);
			v_AktSyMod.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyMod : tableDokPrzerzLink1.PartSyMod.Konto_anal_);
			BindControls();
		}

		/// <summary>
		/// Only the zakład value is recomputed, using the same selection rule. A change to
		/// PartSyZak cannot affect the other two derived values.
		/// </summary>
		private void Update_PartSyZakTableDokPrzerzLink1(object sender, EventArgs e)
		{
			v_AktSyZak.SY_zakladu_Z = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyZak : tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z);
			BindControls();
		}

		private void Update_PartSyStanTableDokPrzerzLink1(object sender, EventArgs e)
		{
			v_AktSyStan.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyStan : tableDokPrzerzLink1.PartSyStan.Konto_anal_);
			BindControls();
		}

		private void Update_PartSyModTableDokPrzerzLink1(object sender, EventArgs e)
		{
			v_AktSyMod.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyMod : tableDokPrzerzLink1.PartSyMod.Konto_anal_);
			BindControls();
		}

		/// <summary>
		/// When IloCzSkl is 1, the price is Numbers.div of WPBrutto by the component row's Ilo; any
		/// other IloCzSkl gives 0. For example, IloCzSkl 1, WPBrutto 1000 and Ilo 4 give the
		/// quotient of 1000 and 4, while IloCzSkl 2 gives 0. Two other handlers repeat this
		/// formula, so all three must be changed together.
		/// </summary>
		private void Update_IloCzSklTableAMNKaSTra(object sender, EventArgs e)
		{
			v_CenaCzSkl.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Numbers.div(tableAMNKaSTra.WPBrutto, tableAMCzSklLink13.Ilo) : 0;
			BindControls();
		}

		private void Update_IloTableAMCzSklLink13(object sender, EventArgs e)
		{
			v_CenaCzSkl.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Numbers.div(tableAMNKaSTra.WPBrutto, tableAMCzSklLink13.Ilo) : 0;
			BindControls();
		}

		/// <summary>
		/// A KRST change reloads links 13, 59, 81, 93 and 110 but not link 1. BindControls runs
		/// last so the controls show the reloaded buffers.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow13tableAMCzSkl();
			LoadTableRow59tableKaOpis();
			LoadTableRow81tableDefKontMPK();
			LoadTableRow93tableDefZdarzMPK();
			LoadTableRow110tableKaOpis();
			BindControls();
		}

		private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
		{
			// An inventory-number change reloads all six linked buffers, link 1 included, before
			// rebinding.
			LoadTableRow1tableDokPrzerz();
			LoadTableRow13tableAMCzSkl();
			LoadTableRow59tableKaOpis();
			LoadTableRow81tableDefKontMPK();
			LoadTableRow93tableDefZdarzMPK();
			LoadTableRow110tableKaOpis();
			BindControls();
		}

		private void Update_RokTableAMNKaSTra(object sender, EventArgs e)
		{
			// A Rok change reloads links 1, 13, 81 and 93 but not the two TableKaOpis links. Rok
			// is one of the keys LoadTableRow13tableAMCzSkl filters on, so that buffer must be
			// reloaded here.
			LoadTableRow1tableDokPrzerz();
			LoadTableRow13tableAMCzSkl();
			LoadTableRow81tableDefKontMPK();
			LoadTableRow93tableDefZdarzMPK();
			BindControls();
		}

		private void Update_MiesiacTableAMNKaSTra(object sender, EventArgs e)
		{
			// A Miesiac change reloads the same four links as the Rok handler.
			LoadTableRow1tableDokPrzerz();
			LoadTableRow13tableAMCzSkl();
			LoadTableRow81tableDefKontMPK();
			LoadTableRow93tableDefZdarzMPK();
			BindControls();
		}

		private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
		{
			// This uses the same selection rule as the link-1 handlers. A change to the main row's
			// SyZak only shows up in v_AktSyZak when the main row is the chosen source.
			v_AktSyZak.SY_zakladu_Z = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyZak : tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z);
			BindControls();
		}

		private void Update_SyStanTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AktSyStan.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyStan : tableDokPrzerzLink1.PartSyStan.Konto_anal_);
			BindControls();
		}

		private void Update_SyModTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AktSyMod.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyMod : tableDokPrzerzLink1.PartSyMod.Konto_anal_);
			BindControls();
		}

		private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e)
		{
			// This uses the same price formula as the IloCzSkl and Ilo handlers.
			v_CenaCzSkl.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Numbers.div(tableAMNKaSTra.WPBrutto, tableAMCzSklLink13.Ilo) : 0;
			BindControls();
		}

		/// <summary>
		/// The component buffer is refreshed by filtering on the current main row's Rok, Miesiac,
		/// KRST and NrInw. The first matching row is then copied into tableAMCzSklLink13, or the
		/// buffer is reset, and vJest2 records which of the two happened.
		/// </summary>
		private void LoadTableRow13tableAMCzSkl()
		{
		   if(DataSource13tableAMCzSkl != null)
			{
			   // Each Min and Max pair gets the same prepared value, which collapses the range to
			   // an exact match. KRST 5, for example, gives KRSTMin 5 and KRSTMax 5 after
			   // PrepareKRST. ReinitSource then re-runs the query with all eight bounds.
			   DataSource13tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink13.PrepareRok(tableAMNKaSTra.Rok));
			   DataSource13tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink13.PrepareRok(tableAMNKaSTra.Rok));
			   DataSource13tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink13.PrepareMiesiac(tableAMNKaSTra.Miesiac));
			   DataSource13tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink13.PrepareMiesiac(tableAMNKaSTra.Miesiac));
			   DataSource13tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink13.PrepareKRST(tableAMNKaSTra.KRST));
			   DataSource13tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink13.PrepareKRST(tableAMNKaSTra.KRST));
			   DataSource13tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
			   DataSource13tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
			   DataSource13tableAMCzSkl.ReinitSource();
			}
		   // If the engine is null, neither branch runs. The buffer then keeps whatever values it
		   // already held, and vJest2 keeps its previous state.
		   if(DataSource13tableAMCzSkl != null)
			{
			   // Only row 0 is read. Any further rows matching the same key are ignored.
			   if(DataSource13tableAMCzSkl.HasRow(0))
				{
				   DataRowView dataRow = DataSource13tableAMCzSkl.ReadRow(0);
				   // The identity and every field are copied from the same row, so the buffer
				   // never mixes values from two rows.
				   tableAMCzSklLink13.ReadIdentity(dataRow);
				   tableAMCzSklLink13.ReadRok(dataRow);
				   tableAMCzSklLink13.ReadMiesiac(dataRow);
				   tableAMCzSklLink13.ReadKRST(dataRow);
				   tableAMCzSklLink13.ReadNrInw(dataRow);
				   tableAMCzSklLink13.ReadNrCzSkl(dataRow);
				   tableAMCzSklLink13.ReadIlo(dataRow);
				   vJest2.Tak_Nie_P = true;
				}
			   else
				{
				   // When nothing matches, every field is cleared to 0 or an empty string. This
				   // means the price formula sees Ilo as 0 rather than a stale count.
				   tableAMCzSklLink13.ResetIdentity();
				   tableAMCzSklLink13.Rok = 0;
				   tableAMCzSklLink13.Miesiac = 0;
				   tableAMCzSklLink13.KRST = 0;
				   tableAMCzSklLink13.NrInw = "";
				   tableAMCzSklLink13.NrCzSkl = 0;
				   tableAMCzSklLink13.Ilo = 0;
				   // vJest2 false marks that no component row exists for the current main row.
				   vJest2.Tak_Nie_P = false;
				}
			}
		}
	}
}
