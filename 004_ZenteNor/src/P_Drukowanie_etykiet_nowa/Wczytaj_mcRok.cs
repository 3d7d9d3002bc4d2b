/*
 * Windows Forms dialog class that holds a month, a year, several text values and paired OD/DO
 * values, and exposes them to the KMPRuntime runtime. Both constructors build the controls and
 * then register every value with a FieldStack, so the runtime can read, write and dirty-check each
 * one by name. String values are stored only after normalising them with their format mask through
 * KMPRuntime.Lang.Language.ZeroStr. A real change sets a dirty flag and raises an update event,
 * and RegisterUpdateHandlers routes those events to BindControls. TaskInitialize fills in the
 * starting values and sets three flags on the parent program; it needs executionControl and parent
 * to be set first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
	public partial class Wczytaj_mcRok : System.Windows.Forms.Form
	{
		/// <summary>
		/// Masks passed to ZeroStr for the matching string value; a value set through its property
		/// is always stored in its masked form. Changing a mask therefore changes both the stored
		/// text and what the setter treats as equal.
		/// </summary>
		private const string format_v1SyMod = "XXXXXXX";
		private const string format_qNrInwOD = "XXXXXXXXXX";
		private const string format_qNrInwDO = "XXXXXXXXXX";
		private const string format_vPokaz = "XXXXXXXXXXXXXXX";
		private const string format_vDrukuj = "XXXXXXXXXXXXXXX";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based accessor for every value on this form; it is created in RegisterFields, so it
		/// is non-null after either constructor returns.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set to true by the matching property setter only when the masked value actually changes,
		/// and cleared by ResetDirty; being public, other code can also set them.
		/// </summary>
		public bool isDirty_v1SyMod;
		public bool isDirty_qNrInwOD;
		public bool isDirty_qNrInwDO;
		public bool isDirty_vPokaz;
		public bool isDirty_vDrukuj;

		/// <summary>
		/// Back-reference to the owning program; the parameterless constructor leaves it null, and
		/// TaskInitialize dereferences it.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Drukowanie_etykiet_nowa parent;

		private KMPRuntime.Database.DataEngine DataSource5tableAMParAmor;

		public AllPrograms.IP_Zaklady ProgP_Zaklady;

		public AllPrograms.IPlusSKRST ProgPlusSKRST;

		public AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;

		public AllPrograms.IP_SGrup ProgP_SGrup;

		public AllPrograms.IP_SRoMaj ProgP_SRoMaj;

		public AllPrograms.IP_SSGW ProgP_SSGW;

		public AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;

		public AllPrograms.IP_STyp ProgP_STyp;

		public AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;

		/// <summary>
		/// Backing delegates for the custom eventUpdate_* events; the setters invoke them directly,
		/// and RegisterUpdateHandlers adds BindControls to them without going through the event
		/// accessors.
		/// </summary>
		private System.EventHandler updateHandler_v1SyMod;
		private System.EventHandler updateHandler_qNrInwOD;
		private System.EventHandler updateHandler_qNrInwDO;
		private System.EventHandler updateHandler_vPokaz;
		private System.EventHandler updateHandler_vDrukuj;
		/// <summary>
		/// Only three columns of this table (Okres_obrot, ROK, MIES) are registered, watched for
		/// updates and included in the dirty handling below.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink5 = new RalsaDex.TableAMParAmor();

		/// <summary>
		/// Data holders are created once and exposed through get-only properties, so the instance
		/// never changes; this keeps the event subscriptions and FieldStack registrations made
		/// against them valid for the form's lifetime.
		/// </summary>
		private RalsaDex.DataMiesiac data_v1Mies = new RalsaDex.DataMiesiac();

		private RalsaDex.DataRok data_v1Rok = new RalsaDex.DataRok();

		private RalsaDex.DataKonto_anal_ data_v1SymodNum = new RalsaDex.DataKonto_anal_();

		/// <summary>
		/// Starts as the masked form of an empty string, so the first setter call with an empty
		/// value counts as no change and raises no event.
		/// </summary>
		public string field_v1SyMod = KMPRuntime.Lang.Language.ZeroStr("", format_v1SyMod);

		/// <summary>
		/// OD/DO values come in pairs of the same holder type, one low and one high; TaskInitialize
		/// gives each OD a low default and each DO a high default.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();

		private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();

		private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();

		private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();

		public string field_qNrInwOD = KMPRuntime.Lang.Language.ZeroStr("", format_qNrInwOD);

		public string field_qNrInwDO = KMPRuntime.Lang.Language.ZeroStr("", format_qNrInwDO);

		private RalsaDex.DataSySlownik data_qGrupaMajOD = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qGrupaMajDO = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qRodzMajOD = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qRodzMajDO = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qTyoOD = new RalsaDex.DataSySlownik();

		private RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();

		public string field_vPokaz = KMPRuntime.Lang.Language.ZeroStr("", format_vPokaz);

		public string field_vDrukuj = KMPRuntime.Lang.Language.ZeroStr("", format_vDrukuj);
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Editor controls reuse the names of the values they belong to, for example
		/// EditqZakOD_SY_zakladu_Z pairs with qZakOD.SY_zakladu_Z.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelDane_wg_stanu_za_miesrok;
		public KMPRuntime.UI.NumberEditor Editv1Mies_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.NumberEditor Editv1Rok_Rok;
		public KMPRuntime.UI.WideLabel LabelMaterialnie_odpowiedzialny_puste_wszyscy;
		public KMPRuntime.UI.TextEditor Editv1SyMod;
		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
		public KMPRuntime.UI.WideLabel LabelZakres;
		public KMPRuntime.UI.WideLabel LabelOd;
		public KMPRuntime.UI.WideLabel LabelDo;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
		public KMPRuntime.UI.WideLabel LabelNr_inwentarzowy;
		public KMPRuntime.UI.TextEditor EditqNrInwOD;
		public KMPRuntime.UI.TextEditor EditqNrInwDO;
		public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
		public KMPRuntime.UI.TextEditor EditqGrupaMajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqGrupaMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
		public KMPRuntime.UI.TextEditor EditqRodzMajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRodzMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
		public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
		public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
		public KMPRuntime.UI.TextEditor EditqTyoOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.WideButton Button__14;
		public KMPRuntime.UI.WideButton Button__15;
		public KMPRuntime.UI.WideButton ButtonPokaz_wybrane;
		public KMPRuntime.UI.WideButton ButtonDrukuj_wybrane;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// InitializeComponent runs before RegisterFields, so the controls exist before any value
		/// is registered.
		/// </summary>
		public Wczytaj_mcRok()
		{
			InitializeComponent();
			RegisterFields();
		}


		public Wczytaj_mcRok(P_Drukowanie_etykiet_nowa parentControl)
		{
			// parent is assigned before RegisterFields, so it is already set when the registration
			// runs.
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Hidden from designer serialization, so the Windows Forms designer writes no code for
		/// this runtime-only value.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac v1Mies
		{
			get
			{
				return data_v1Mies;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok v1Rok
		{
			get
			{
				return data_v1Rok;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ v1SymodNum
		{
			get
			{
				return data_v1SymodNum;
			}
		}

		/// <summary>
		/// Exposes the mask so callers can normalise a value the same way the setter does before
		/// comparing.
		/// </summary>
		public virtual string Formatv1SyMod
		{
			get
			{
				return format_v1SyMod;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v1SyMod
		{
			get
			{
				return field_v1SyMod;
			}
			set
			{
				// The incoming value is masked before the comparison, so two inputs that mask to
				// the same string count as equal. For an equal value nothing happens: the dirty
				// flag keeps its state and no event fires. Handlers receive null EventArgs, so
				// they must not read that argument.
				if ( field_v1SyMod != KMPRuntime.Lang.Language.ZeroStr(value, format_v1SyMod) )
				{
					field_v1SyMod = KMPRuntime.Lang.Language.ZeroStr(value, format_v1SyMod);
					isDirty_v1SyMod = true;
					if ( updateHandler_v1SyMod != null ) updateHandler_v1SyMod(this, null);
					return;
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD
		{
			get
			{
				return data_qZakOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO
		{
			get
			{
				return data_qZakDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD
		{
			get
			{
				return data_qKRSTOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO
		{
			get
			{
				return data_qKRSTDO;
			}
		}

		public virtual string FormatqNrInwOD
		{
			get
			{
				return format_qNrInwOD;
			}
		}

		/// <summary>
		/// Same mask-compare, store, mark-dirty and notify sequence as v1SyMod, using its own mask,
		/// flag and handler.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string qNrInwOD
		{
			get
			{
				return field_qNrInwOD;
			}
			set
			{
				if ( field_qNrInwOD != KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwOD) )
				{
					field_qNrInwOD = KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwOD);
					isDirty_qNrInwOD = true;
					if ( updateHandler_qNrInwOD != null ) updateHandler_qNrInwOD(this, null);
					return;
				}
			}
		}

		public virtual string FormatqNrInwDO
		{
			get
			{
				return format_qNrInwDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string qNrInwDO
		{
			get
			{
				return field_qNrInwDO;
			}
			set
			{
				if ( field_qNrInwDO != KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwDO) )
				{
					field_qNrInwDO = KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwDO);
					isDirty_qNrInwDO = true;
					if ( updateHandler_qNrInwDO != null ) updateHandler_qNrInwDO(this, null);
					return;
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrupaMajOD
		{
			get
			{
				return data_qGrupaMajOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrupaMajDO
		{
			get
			{
				return data_qGrupaMajDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzMajOD
		{
			get
			{
				return data_qRodzMajOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzMajDO
		{
			get
			{
				return data_qRodzMajDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD
		{
			get
			{
				return data_qSGWOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO
		{
			get
			{
				return data_qSGWDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD
		{
			get
			{
				return data_qRodzDzOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO
		{
			get
			{
				return data_qRodzDzDO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTyoOD
		{
			get
			{
				return data_qTyoOD;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO
		{
			get
			{
				return data_qTypDO;
			}
		}

		public virtual string FormatvPokaz
		{
			get
			{
				return format_vPokaz;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vPokaz
		{
			get
			{
				return field_vPokaz;
			}
			set
			{
				if ( field_vPokaz != KMPRuntime.Lang.Language.ZeroStr(value, format_vPokaz) )
				{
					field_vPokaz = KMPRuntime.Lang.Language.ZeroStr(value, format_vPokaz);
					isDirty_vPokaz = true;
					if ( updateHandler_vPokaz != null ) updateHandler_vPokaz(this, null);
					return;
				}
			}
		}

		public virtual string FormatvDrukuj
		{
			get
			{
				return format_vDrukuj;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vDrukuj
		{
			get
			{
				return field_vDrukuj;
			}
			set
			{
				if ( field_vDrukuj != KMPRuntime.Lang.Language.ZeroStr(value, format_vDrukuj) )
				{
					field_vDrukuj = KMPRuntime.Lang.Language.ZeroStr(value, format_vDrukuj);
					isDirty_vDrukuj = true;
					if ( updateHandler_vDrukuj != null ) updateHandler_vDrukuj(this, null);
					return;
				}
			}
		}




		/// <summary>
		/// Explicit add and remove accessors that write the private delegate field, so the setter
		/// can invoke it and RegisterUpdateHandlers can subscribe to it directly.
		/// </summary>
		public event System.EventHandler eventUpdate_v1SyMod
		{
			add
			{
				updateHandler_v1SyMod += value;
			}

			remove
			{
				updateHandler_v1SyMod -= value;
			}
		}

		public event System.EventHandler eventUpdate_qNrInwOD
		{
			add
			{
				updateHandler_qNrInwOD += value;
			}

			remove
			{
				updateHandler_qNrInwOD -= value;
			}
		}

		public event System.EventHandler eventUpdate_qNrInwDO
		{
			add
			{
				updateHandler_qNrInwDO += value;
			}

			remove
			{
				updateHandler_qNrInwDO -= value;
			}
		}

		public event System.EventHandler eventUpdate_vPokaz
		{
			add
			{
				updateHandler_vPokaz += value;
			}

			remove
			{
				updateHandler_vPokaz -= value;
			}
		}

		public event System.EventHandler eventUpdate_vDrukuj
		{
			add
			{
				updateHandler_vDrukuj += value;
			}

			remove
			{
				updateHandler_vDrukuj -= value;
			}
		}



		/// <summary>
		/// Routes every update event on this form to BindControls, covering the data holders, the
		/// four string values and the three table columns. Each call adds another subscription, so
		/// calling it twice makes BindControls run twice per change until UnregisterUpdateHandlers
		/// is called a matching number of times.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			v1Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			v1Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			v1SymodNum.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			// The internal delegate field is used here instead of the eventUpdate_v1SyMod
			// accessor; the effect is the same subscription.
			updateHandler_v1SyMod += new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_Okres_obrot += new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_ROK += new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_MIES += new System.EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new System.EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new System.EventHandler(BindControls);
			updateHandler_qNrInwOD += new System.EventHandler(BindControls);
			updateHandler_qNrInwDO += new System.EventHandler(BindControls);
			qGrupaMajOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qGrupaMajDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qTyoOD.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			updateHandler_vPokaz += new System.EventHandler(BindControls);
			updateHandler_vDrukuj += new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Must list exactly the same events as RegisterUpdateHandlers; any entry left out stays
		/// wired to BindControls.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Removing a freshly created delegate works because delegate removal matches on target
			// and method, not on the delegate instance.
			v1Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			v1Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			v1SymodNum.eventUpdate_Konto_anal_ -= new System.EventHandler(BindControls);
			updateHandler_v1SyMod -= new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_Okres_obrot -= new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_ROK -= new System.EventHandler(BindControls);
			tableAMParAmorLink5.eventUpdate_MIES -= new System.EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new System.EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new System.EventHandler(BindControls);
			updateHandler_qNrInwOD -= new System.EventHandler(BindControls);
			updateHandler_qNrInwDO -= new System.EventHandler(BindControls);
			qGrupaMajOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qGrupaMajDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qTyoOD.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			updateHandler_vPokaz -= new System.EventHandler(BindControls);
			updateHandler_vDrukuj -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Registers each value with a new FieldStack under the name its property uses. Any value
		/// added to the form must also be added to RegisterUpdateHandlers,
		/// UnregisterUpdateHandlers, ResetDirty and IsDirty, or it will be left out of binding or
		/// dirty tracking.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);

			data_v1Mies.Register(reflect, "v1Mies");

			data_v1Rok.Register(reflect, "v1Rok");

			data_v1SymodNum.Register(reflect, "v1SymodNum");

			// Four delegates per string value: a getter, a setter through the property (masks,
			// marks dirty and notifies), a raw setter that writes the backing field directly and
			// skips masking, the flag and the event, and a dirty query.
			reflect.Register("v1SyMod", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return v1SyMod; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { v1SyMod = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_v1SyMod = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v1SyMod; }));

			// The linked table registers its own columns with the same FieldStack, so they can be
			// reached by name alongside this form's values.
			tableAMParAmorLink5.RegisterOkres_obrot(reflect);
			tableAMParAmorLink5.RegisterROK(reflect);
			tableAMParAmorLink5.RegisterMIES(reflect);

			data_qZakOD.Register(reflect, "qZakOD");

			data_qZakDO.Register(reflect, "qZakDO");

			data_qKRSTOD.Register(reflect, "qKRSTOD");

			data_qKRSTDO.Register(reflect, "qKRSTDO");

			reflect.Register("qNrInwOD", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return qNrInwOD; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { qNrInwOD = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_qNrInwOD = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_qNrInwOD; }));

			reflect.Register("qNrInwDO", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return qNrInwDO; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { qNrInwDO = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_qNrInwDO = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_qNrInwDO; }));

			data_qGrupaMajOD.Register(reflect, "qGrupaMajOD");

			data_qGrupaMajDO.Register(reflect, "qGrupaMajDO");

			data_qRodzMajOD.Register(reflect, "qRodzMajOD");

			data_qRodzMajDO.Register(reflect, "qRodzMajDO");

			data_qSGWOD.Register(reflect, "qSGWOD");

			data_qSGWDO.Register(reflect, "qSGWDO");

			data_qRodzDzOD.Register(reflect, "qRodzDzOD");

			data_qRodzDzDO.Register(reflect, "qRodzDzDO");

			data_qTyoOD.Register(reflect, "qTyoOD");

			data_qTypDO.Register(reflect, "qTypDO");

			reflect.Register("vPokaz", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return vPokaz; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { vPokaz = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_vPokaz = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_vPokaz; }));

			reflect.Register("vDrukuj", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return vDrukuj; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { vDrukuj = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => { field_vDrukuj = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_vDrukuj; }));
		}

		/// <summary>
		/// Clears every flag that IsDirty reads, including the table's own flags; the two lists
		/// must stay in step.
		/// </summary>
		private void ResetDirty()
		{
			v1Mies.isDirty_Miesiac = false;
			v1Rok.isDirty_Rok = false;
			v1SymodNum.isDirty_Konto_anal_ = false;
			isDirty_v1SyMod = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			isDirty_qNrInwOD = false;
			isDirty_qNrInwDO = false;
			qGrupaMajOD.isDirty_SySlownik = false;
			qGrupaMajDO.isDirty_SySlownik = false;
			qRodzMajOD.isDirty_SySlownik = false;
			qRodzMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTyoOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			isDirty_vPokaz = false;
			isDirty_vDrukuj = false;
			tableAMParAmorLink5.ResetDirty();
		}

		/// <summary>
		/// Returns true if any value has changed since the last ResetDirty. Because || stops at the
		/// first true, nothing after the first dirty value is evaluated. For example, if
		/// isDirty_qNrInwOD is true, tableAMParAmorLink5.IsDirty() is never called.
		/// </summary>
		private bool IsDirty()
		{
			var rslt0 = false;
			rslt0 = rslt0 || v1Mies.isDirty_Miesiac;
			rslt0 = rslt0 || v1Rok.isDirty_Rok;
			rslt0 = rslt0 || v1SymodNum.isDirty_Konto_anal_;
			rslt0 = rslt0 || isDirty_v1SyMod;
			rslt0 = rslt0 || qZakOD.isDirty_SY_zakladu_Z;
			rslt0 = rslt0 || qZakDO.isDirty_SY_zakladu_Z;
			rslt0 = rslt0 || qKRSTOD.isDirty_KRST;
			rslt0 = rslt0 || qKRSTDO.isDirty_KRST;
			rslt0 = rslt0 || isDirty_qNrInwOD;
			rslt0 = rslt0 || isDirty_qNrInwDO;
			rslt0 = rslt0 || qGrupaMajOD.isDirty_SySlownik;
			rslt0 = rslt0 || qGrupaMajDO.isDirty_SySlownik;
			rslt0 = rslt0 || qRodzMajOD.isDirty_SySlownik;
			rslt0 = rslt0 || qRodzMajDO.isDirty_SySlownik;
			rslt0 = rslt0 || qSGWOD.isDirty_SySlownik;
			rslt0 = rslt0 || qSGWDO.isDirty_SySlownik;
			rslt0 = rslt0 || qRodzDzOD.isDirty_SySlownik;
			rslt0 = rslt0 || qRodzDzDO.isDirty_SySlownik;
			rslt0 = rslt0 || qTyoOD.isDirty_SySlownik;
			rslt0 = rslt0 || qTypDO.isDirty_SySlownik;
			rslt0 = rslt0 || isDirty_vPokaz;
			rslt0 = rslt0 || isDirty_vDrukuj;
			// Table flags come last and are checked only when every field above is clean.
			rslt0 = rslt0 || tableAMParAmorLink5.IsDirty();
			return rslt0;
		}


		/// <summary>
		/// Factory that uses the parent-taking constructor, so the returned form already has parent
		/// set and its fields registered.
		/// </summary>
		public static Wczytaj_mcRok Provide(P_Drukowanie_etykiet_nowa parentControl)
		{
			return new Wczytaj_mcRok(parentControl);
		}

		/// <summary>
		/// Sets the starting state of the form: every OD/DO pair gets its low and high default, and
		/// the parent's vPokaz, vDrukuj and vKoniec flags are set. executionControl and parent must
		/// be assigned before this runs.
		/// </summary>
		private void TaskInitialize()
		{
			// The assignments below raise update events that are wired to BindControls when
			// RegisterUpdateHandlers has run. The runtime's BindControls flag is off for the whole
			// batch and is switched back on only after the last assignment.
			executionControl.BindControls = false;
			// Numeric pairs start at 0 for OD and 999 for DO. Text and dictionary pairs start
			// empty for OD and as a run of Z characters for DO.
			qZakOD.SY_zakladu_Z = 0;
			qZakDO.SY_zakladu_Z = 999;
			qKRSTOD.KRST = 0;
			qKRSTDO.KRST = 999;
			// Because the field already holds the masked empty string, this assignment usually
			// counts as no change and leaves isDirty_qNrInwOD false.
			qNrInwOD = "";
			qNrInwDO = "ZZZZZZZZZZ";
			qGrupaMajOD.SySlownik = "";
			qGrupaMajDO.SySlownik = "ZZZZZZ";
			qRodzMajOD.SySlownik = "";
			qRodzMajDO.SySlownik = "ZZZZZZ";
			qSGWOD.SySlownik = "";
			qSGWDO.SySlownik = "ZZZZZZ";
			qRodzDzOD.SySlownik = "";
			qRodzDzDO.SySlownik = "ZZZZZZ";
			qTyoOD.SySlownik = "";
			qTypDO.SySlownik = "ZZZZZZ";
			// Writes to the parent program's values, not to this form's own vPokaz and vDrukuj
			// strings.
			parent.vPokaz.Tak_Nie_P = false;
			parent.vDrukuj.Tak_Nie_P = false;
			parent.vKoniec.Tak_Nie_P = true;
			// Restored last, so it is back on even though several assignments above may have
			// raised events.
			executionControl.BindControls = true;
		}


	}


}
