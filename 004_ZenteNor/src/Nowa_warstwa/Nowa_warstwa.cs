/*
 * Runs a modal window that works out a current month and year from an old year and reads a stored
 * on/off option. It then starts a fixed series of child tasks one after another, each with this
 * form as parent, followed by two deletion programs for the new year and a final parameter task.
 * Provide hands out one shared instance, and Run builds the ExecutionControl and shows the dialog.
 * InitializeForm drives TaskInitialize, then a single-row RowInitialize/RowContent/RowFinalize
 * pass, then Terminate. Bound values sit in Data* holders and two bool fields whose change events
 * all route to BindControls, and keys are buffered and drained through ProcessKeys.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.Nowa_warstwa
{
	/// <summary>
	/// The form is both the window and the controller of this step: it owns the child task
	/// references, the bound values and the key loop, and implements INowa_warstwa.
	/// </summary>
	public class Nowa_warstwa : Form, INowa_warstwa
	{
		/// <summary>
		/// Format strings handed to Language.Str and Language.ValBool when the two bool values are
		/// turned to and from text; FormatPAR_Zerowac and Formatv_wykazub also return them.
		/// </summary>
		private const string format_PAR_Zerowac = "X";
		private const string format_v_wykazub = "X";
		/// <summary>
		/// Shared instance handed out by Provide; OnClosed sets it back to null so the next Provide
		/// builds a fresh form.
		/// </summary>
		private static Nowa_warstwa singleton;
		/// <summary>
		/// Created anew by each Run and null until then; BindControls checks for null, but most
		/// other methods use it unchecked and so expect Run to have been called.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based access to the bound values, rebuilt by RegisterFields on construction and on
		/// every ResetData.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing field and change flag of PAR_Zerowac. The flag is set only by the property
		/// setter and cleared by ResetDirty, so direct writes to the field (Run with parameters,
		/// ResetData, the raw FieldStack setter) leave it untouched.
		/// </summary>
		public bool field_PAR_Zerowac;
		public bool isDirty_PAR_Zerowac;
		/// <summary>
		/// Same pairing for v_wykazub, whose value decides in RowInitialize whether three extra
		/// tasks are started.
		/// </summary>
		public bool field_v_wykazub;
		public bool isDirty_v_wykazub;
		/// <summary>
		/// Object that opened the form, set by the constructor or by Provide when an existing form
		/// is reused; Provide compares it with a new opener.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Child tasks started in RowInitialize; each is terminated before being replaced, and
		/// Terminate, CloseForm and ProcessKeys visit each one that is not null.
		/// </summary>
		public Sezonowe TaskSezonowe;
		public StawkiWar TaskStawkiWar;
		public KaOpis TaskKaOpis;
		public StosNR_dok_ TaskStosNR_dok_;
		public STyp TaskSTyp;
		public Zaklady TaskZaklady;
		public StanKoszt TaskStanKoszt;
		public MatOdp TaskMatOdp;
		public Dostaw TaskDostaw;
		public SDok TaskSDok;
		public SOperacji TaskSOperacji;
		public SSGW TaskSSGW;
		public SDotacji TaskSDotacji;
		public RodzWNP TaskRodzWNP;
		public SGrupWNP TaskSGrupWNP;
		public RodzDz TaskRodzDz;
		public RoMaj TaskRoMaj;
		public SGrupRoMaj TaskSGrupRoMaj;
		public SGrup TaskSGrup;
		public SPodGrup TaskSPodGrup;
		public SKRST TaskSKRST;
		public SDSP TaskSDSP;
		public StAmor TaskStAmor;
		public SMPK TaskSMPK;
		public ParDefPk302 TaskParDefPk302;
		public RodzInw TaskRodzInw;
		public ParPKOdpis333 TaskParPKOdpis333;
		public ParPKOdpis334 TaskParPKOdpis334;
		public ParAMOR TaskParAMOR;
		public Zapis_ADM TaskZapis_ADM;
		public WykazUb TaskWykazUb;
		public RoUb TaskRoUb;
		public RoCesji TaskRoCesji;
		public AMKatUbezp TaskAMKatUbezp;
		public AMNKaSTraBA TaskAMNKaSTraBA;
		/// <summary>
		/// Helper programs obtained from ClassRepository: the first two run in TaskInitialize and
		/// return values through their RET properties, and the last two run in RowInitialize with
		/// the new year.
		/// </summary>
		public IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IUsuwanie_zapisow_z_KaOpis ProgUsuwanie_zapisow_z_KaOpis;
		public IUsuwanie_zapisow_z_DefKontMPK ProgUsuwanie_zapisow_z_DefKontMPK;
		private IContainer components;
		public KMPRuntime.UI.WideLabel LabelSezonowe;
		public KMPRuntime.UI.WideLabel LabelDSP;
		public KMPRuntime.UI.WideLabel LabelStawki_wart_;
		public KMPRuntime.UI.WideLabel LabelStawki_am_;
		public KMPRuntime.UI.WideLabel LabelKart_opisowa;
		public KMPRuntime.UI.WideLabel LabelKonta_MPK;
		public KMPRuntime.UI.WideLabel LabelNumery_dok_;
		public KMPRuntime.UI.WideLabel LabelSl_rodz_inw_;
		public KMPRuntime.UI.WideLabel LabelSl_typow;
		public KMPRuntime.UI.WideLabel LabelPar_def_PK;
		public KMPRuntime.UI.WideLabel LabelSl_zakladow;
		public KMPRuntime.UI.WideLabel LabelPar_PK_odpisu;
		public KMPRuntime.UI.WideLabel LabelSl_stan_koszt_;
		public KMPRuntime.UI.WideLabel LabelSl_kont;
		public KMPRuntime.UI.WideLabel LabelSl_mater_odp_;
		public KMPRuntime.UI.WideLabel LabelWykaz_ubezp_;
		public KMPRuntime.UI.WideLabel LabelSl_dostawcow;
		public KMPRuntime.UI.WideLabel LabelKart_ubezp_;
		public KMPRuntime.UI.WideLabel LabelSl_dokumentow;
		public KMPRuntime.UI.WideLabel LabelKart_cesji;
		public KMPRuntime.UI.WideLabel LabelSl_operacji;
		public KMPRuntime.UI.WideLabel LabelRodz_ubezp_;
		public KMPRuntime.UI.WideLabel LabelSl_sp_gosp_wyk_;
		public KMPRuntime.UI.WideLabel LabelRodz_cesji;
		public KMPRuntime.UI.WideLabel LabelSl_dofinansowan;
		public KMPRuntime.UI.WideLabel LabelSl_rodz_WNP;
		public KMPRuntime.UI.WideLabel LabelSl_grup_WNP;
		public KMPRuntime.UI.WideLabel LabelSl_rodz_dzial_;
		public KMPRuntime.UI.WideLabel LabelSl_rodz_maj_;
		public KMPRuntime.UI.WideLabel LabelSl_gr_rodz_maj;
		public KMPRuntime.UI.WideLabel LabelSl_grup;
		public KMPRuntime.UI.WideLabel LabelParametry;
		public KMPRuntime.UI.WideLabel LabelSl_podgrup;
		public KMPRuntime.UI.WideLabel LabelSl_KRST;
		/// <summary>
		/// Off-screen park controls. recordInitControl is shown while RowInitialize runs and is
		/// passed to CanAcceptKeys, and recordFinalizeControl's TabIndex is what PerformGUI watches
		/// for.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Value holders for the parameters and working values. Each raises its own update event,
		/// which RegisterUpdateHandlers hooks to BindControls, and ResetData resets them in place
		/// rather than replacing them, so the references the properties give out stay the same
		/// objects.
		/// </summary>
		private DataRok data_PAR_Rok_S_Stary = new DataRok();
		private DataRok data_PAR_Rok_S_Nowy = new DataRok();
		private DataData data_PAR_Data_BO = new DataData();
		private DataData data_PAR_Data_BZ = new DataData();
		private DataTytul data_PAR_Nazwa = new DataTytul();
		private DataMiesiac data_v_akt_mc = new DataMiesiac();
		private DataRok data_v_akt_rok = new DataRok();

		/// <summary>
		/// Builds the controls and registers the bound values; parent stays null here.
		/// </summary>
		public Nowa_warstwa()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Stores the opener in parent, which Provide later compares with a new opener.
		/// </summary>
		public Nowa_warstwa(object parentControl)
		{
			InitializeComponent();
			parent = parentControl;

			RegisterFields();
		}

		/// <summary>
		/// Raised by the matching setter only when the value actually changes;
		/// RegisterUpdateHandlers hooks BindControls to both events.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Zerowac;

		public event EventHandler eventUpdate_v_wykazub;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_S_Stary
		{
			get { return data_PAR_Rok_S_Stary; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_S_Nowy
		{
			get { return data_PAR_Rok_S_Nowy; }
		}

		/// <summary>
		/// Exposes the format constant so outside code can format the value the same way
		/// PAR_Zerowac_String does.
		/// </summary>
		public virtual string FormatPAR_Zerowac
		{
			get { return format_PAR_Zerowac; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PAR_Zerowac
		{
			get { return field_PAR_Zerowac; }
			// Setting the same value again does nothing: no dirty flag and no event. Example:
			// changing false to true sets isDirty_PAR_Zerowac and raises eventUpdate_PAR_Zerowac
			// once, and a second assignment of true is ignored.
			set
			{
				if (field_PAR_Zerowac != value)
				{
					field_PAR_Zerowac = value;
					isDirty_PAR_Zerowac = true;
					if (eventUpdate_PAR_Zerowac != null)
					{
						eventUpdate_PAR_Zerowac(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of PAR_Zerowac. The setter parses with Language.ValBool and assigns through
		/// the property, so a change still marks the value dirty and raises the event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Zerowac_String
		{
			get { return KMPRuntime.Lang.Language.Str(PAR_Zerowac, format_PAR_Zerowac); }
			set { PAR_Zerowac = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Zerowac, null, false); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData PAR_Data_BO
		{
			get { return data_PAR_Data_BO; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData PAR_Data_BZ
		{
			get { return data_PAR_Data_BZ; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTytul PAR_Nazwa
		{
			get { return data_PAR_Nazwa; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_akt_mc
		{
			get { return data_v_akt_mc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_akt_rok
		{
			get { return data_v_akt_rok; }
		}

		public virtual string Formatv_wykazub
		{
			get { return format_v_wykazub; }
		}

		/// <summary>
		/// Same change-only rule as PAR_Zerowac. TaskInitialize sets this value while binding is
		/// switched off, so the event it raises reaches BindControls but returns at once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wykazub
		{
			get { return field_v_wykazub; }
			set
			{
				if (field_v_wykazub != value)
				{
					field_v_wykazub = value;
					isDirty_v_wykazub = true;
					if (eventUpdate_v_wykazub != null)
					{
						eventUpdate_v_wykazub(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of v_wykazub, formatted and parsed with the same calls as PAR_Zerowac_String.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wykazub_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_wykazub, format_v_wykazub); }
			set { v_wykazub = KMPRuntime.Lang.Language.ValBool(value, format_v_wykazub, null, false); }
		}

		/// <summary>
		/// Hooks every bound value's update event to BindControls. Calls must pair with
		/// UnregisterUpdateHandlers: a second call without a removal attaches the handler twice, so
		/// each change would rebind twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			PAR_Rok_S_Stary.eventUpdate_Rok += new EventHandler(BindControls);
			PAR_Rok_S_Nowy.eventUpdate_Rok += new EventHandler(BindControls);
			eventUpdate_PAR_Zerowac += new EventHandler(BindControls);
			PAR_Data_BO.eventUpdate_Data += new EventHandler(BindControls);
			PAR_Data_BZ.eventUpdate_Data += new EventHandler(BindControls);
			PAR_Nazwa.eventUpdate_Tytul += new EventHandler(BindControls);
			v_akt_mc.eventUpdate_Miesiac += new EventHandler(BindControls);
			v_akt_rok.eventUpdate_Rok += new EventHandler(BindControls);
			eventUpdate_v_wykazub += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removes one subscription per event; delegate removal matches by target and method, so
		/// these new delegate instances find the ones added above.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			PAR_Rok_S_Stary.eventUpdate_Rok -= new EventHandler(BindControls);
			PAR_Rok_S_Nowy.eventUpdate_Rok -= new EventHandler(BindControls);
			eventUpdate_PAR_Zerowac -= new EventHandler(BindControls);
			PAR_Data_BO.eventUpdate_Data -= new EventHandler(BindControls);
			PAR_Data_BZ.eventUpdate_Data -= new EventHandler(BindControls);
			PAR_Nazwa.eventUpdate_Tytul -= new EventHandler(BindControls);
			v_akt_mc.eventUpdate_Miesiac -= new EventHandler(BindControls);
			v_akt_rok.eventUpdate_Rok -= new EventHandler(BindControls);
			eventUpdate_v_wykazub -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Builds a new FieldStack on each call, dropping the one from an earlier call. Each bool
		/// is registered with four delegates: a getter, a setter through the property (change
		/// check, dirty flag, event), a raw setter that writes only the field, and a dirty query.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S_Stary.Register(reflect, "PAR Rok S Stary");
			data_PAR_Rok_S_Nowy.Register(reflect, "PAR Rok S Nowy");
			reflect.Register("PAR Zerowac", null, typeof(bool),
				new FieldStack.GetValue(() => PAR_Zerowac),
				new FieldStack.SetValue(val => { PAR_Zerowac = (bool)val; }),
				new FieldStack.SetValue(val => { field_PAR_Zerowac = (bool)val; }),
				new FieldStack.IsDirty(() => isDirty_PAR_Zerowac));
			data_PAR_Data_BO.Register(reflect, "PAR Data BO");
			data_PAR_Data_BZ.Register(reflect, "PAR Data BZ");
			data_PAR_Nazwa.Register(reflect, "PAR Nazwa");
			data_v_akt_mc.Register(reflect, "v-akt mc");
			data_v_akt_rok.Register(reflect, "v-akt rok");
			reflect.Register("v-wykazub", null, typeof(bool),
				new FieldStack.GetValue(() => v_wykazub),
				new FieldStack.SetValue(val => { v_wykazub = (bool)val; }),
				new FieldStack.SetValue(val => { field_v_wykazub = (bool)val; }),
				new FieldStack.IsDirty(() => isDirty_v_wykazub));
		}

		/// <summary>
		/// Clears every change flag; RowLoadData calls it after loading so freshly loaded values do
		/// not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok_S_Stary.isDirty_Rok = false;
			PAR_Rok_S_Nowy.isDirty_Rok = false;
			isDirty_PAR_Zerowac = false;
			PAR_Data_BO.isDirty_Data = false;
			PAR_Data_BZ.isDirty_Data = false;
			PAR_Nazwa.isDirty_Tytul = false;
			v_akt_mc.isDirty_Miesiac = false;
			v_akt_rok.isDirty_Rok = false;
			isDirty_v_wykazub = false;
		}

		/// <summary>
		/// Returns the shared form. A new one is built when none exists, when Runtime.CheckParent
		/// returns true for the old and new opener, or when the existing form is hidden. Otherwise
		/// the visible form is re-enabled, takes the new opener and has its values reset.
		/// </summary>
		public static Nowa_warstwa Provide(object parentControl)
		{
			if (singleton == null || KMPRuntime.Lang.Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
			{
				if (singleton != null && singleton.Visible)
				{
					// Closing runs OnClosed, which nulls singleton and terminates the old form
					// before the new instance is stored.
					singleton.Close();
				}
				singleton = new Nowa_warstwa(parentControl);
			}
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Returns a reused form to its starting state. Handlers are detached while the holders are
		/// reset, so update events raised meanwhile cannot reach BindControls, and the bools are
		/// written through their fields, which raises no event. Then the flags are cleared, the
		/// handlers reattached and a new FieldStack built.
		/// </summary>
		private void ResetData()
		{
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			PAR_Rok_S_Stary.Reset();
			PAR_Rok_S_Nowy.Reset();
			field_PAR_Zerowac = false;
			PAR_Data_BO.Reset();
			PAR_Data_BZ.Reset();
			PAR_Nazwa.Reset();
			v_akt_mc.Reset();
			v_akt_rok.Reset();
			field_v_wykazub = false;
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// Runs before the row loop with binding switched off, so value changes made here are
		/// ignored by BindControls. The first program gets the old year plus the current year and
		/// month, and its results replace v_akt_rok and v_akt_mc. The second gets the two key
		/// strings, the old year and the current v_wykazub, and its logical result becomes the
		/// v_wykazub that RowInitialize then reads.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = ClassRepository.Repository.Provide<IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);
			ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(new int?(PAR_Rok_S_Stary.Rok), new int?(v_akt_rok.Rok), new int?(v_akt_mc.Miesiac));
			v_akt_rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok;
			v_akt_mc.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac;
			// Lets child tasks and the key buffer react before the next program runs.
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new int?(PAR_Rok_S_Stary.Rok), "WYKAZUB", new bool?(v_wykazub));
			v_wykazub = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Only the first call does anything; Terminate calls it again, and by then IsActive is
		/// already false.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Starts each child task in a fixed order, each time ending any earlier instance first,
		/// and processes pending keys after each start. FinalizeRecord is cleared so that the
		/// following RowFinalize does its work once.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (TaskSezonowe != null)
			{
				TaskSezonowe.Terminate();
			}
			TaskSezonowe = Sezonowe.Provide(this);
			TaskSezonowe.Run();
			ProcessKeys(true);
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.Terminate();
			}
			TaskStawkiWar = StawkiWar.Provide(this);
			TaskStawkiWar.Run();
			ProcessKeys(true);
			if (TaskKaOpis != null)
			{
				TaskKaOpis.Terminate();
			}
			TaskKaOpis = KaOpis.Provide(this);
			TaskKaOpis.Run();
			ProcessKeys(true);
			if (TaskStosNR_dok_ != null)
			{
				TaskStosNR_dok_.Terminate();
			}
			TaskStosNR_dok_ = StosNR_dok_.Provide(this);
			TaskStosNR_dok_.Run();
			ProcessKeys(true);
			if (TaskSTyp != null)
			{
				TaskSTyp.Terminate();
			}
			TaskSTyp = STyp.Provide(this);
			TaskSTyp.Run();
			ProcessKeys(true);
			if (TaskZaklady != null)
			{
				TaskZaklady.Terminate();
			}
			TaskZaklady = Zaklady.Provide(this);
			TaskZaklady.Run();
			ProcessKeys(true);
			if (TaskStanKoszt != null)
			{
				TaskStanKoszt.Terminate();
			}
			TaskStanKoszt = StanKoszt.Provide(this);
			TaskStanKoszt.Run();
			ProcessKeys(true);
			if (TaskMatOdp != null)
			{
				TaskMatOdp.Terminate();
			}
			TaskMatOdp = MatOdp.Provide(this);
			TaskMatOdp.Run();
			ProcessKeys(true);
			if (TaskDostaw != null)
			{
				TaskDostaw.Terminate();
			}
			TaskDostaw = Dostaw.Provide(this);
			TaskDostaw.Run();
			ProcessKeys(true);
			if (TaskSDok != null)
			{
				TaskSDok.Terminate();
			}
			TaskSDok = SDok.Provide(this);
			TaskSDok.Run();
			ProcessKeys(true);
			if (TaskSOperacji != null)
			{
				TaskSOperacji.Terminate();
			}
			TaskSOperacji = SOperacji.Provide(this);
			TaskSOperacji.Run();
			ProcessKeys(true);
			if (TaskSSGW != null)
			{
				TaskSSGW.Terminate();
			}
			TaskSSGW = SSGW.Provide(this);
			TaskSSGW.Run();
			ProcessKeys(true);
			if (TaskSDotacji != null)
			{
				TaskSDotacji.Terminate();
			}
			TaskSDotacji = SDotacji.Provide(this);
			TaskSDotacji.Run();
			ProcessKeys(true);
			if (TaskRodzWNP != null)
			{
				TaskRodzWNP.Terminate();
			}
			TaskRodzWNP = RodzWNP.Provide(this);
			TaskRodzWNP.Run();
			ProcessKeys(true);
			if (TaskSGrupWNP != null)
			{
				TaskSGrupWNP.Terminate();
			}
			TaskSGrupWNP = SGrupWNP.Provide(this);
			TaskSGrupWNP.Run();
			ProcessKeys(true);
			if (TaskRodzDz != null)
			{
				TaskRodzDz.Terminate();
			}
			TaskRodzDz = RodzDz.Provide(this);
			TaskRodzDz.Run();
			ProcessKeys(true);
			if (TaskRoMaj != null)
			{
				TaskRoMaj.Terminate();
			}
			TaskRoMaj = RoMaj.Provide(this);
			TaskRoMaj.Run();
			ProcessKeys(true);
			if (TaskSGrupRoMaj != null)
			{
				TaskSGrupRoMaj.Terminate();
			}
			TaskSGrupRoMaj = SGrupRoMaj.Provide(this);
			TaskSGrupRoMaj.Run();
			ProcessKeys(true);
			if (TaskSGrup != null)
			{
				TaskSGrup.Terminate();
			}
			TaskSGrup = SGrup.Provide(this);
			TaskSGrup.Run();
			ProcessKeys(true);
			if (TaskSPodGrup != null)
			{
				TaskSPodGrup.Terminate();
			}
			TaskSPodGrup = SPodGrup.Provide(this);
			TaskSPodGrup.Run();
			ProcessKeys(true);
			if (TaskSKRST != null)
			{
				TaskSKRST.Terminate();
			}
			TaskSKRST = SKRST.Provide(this);
			TaskSKRST.Run();
			ProcessKeys(true);
			if (TaskSDSP != null)
			{
				TaskSDSP.Terminate();
			}
			TaskSDSP = SDSP.Provide(this);
			TaskSDSP.Run();
			ProcessKeys(true);
			if (TaskStAmor != null)
			{
				TaskStAmor.Terminate();
			}
			TaskStAmor = StAmor.Provide(this);
			TaskStAmor.Run();
			ProcessKeys(true);
			if (TaskSMPK != null)
			{
				TaskSMPK.Terminate();
			}
			TaskSMPK = SMPK.Provide(this);
			TaskSMPK.Run();
			ProcessKeys(true);
			if (TaskParDefPk302 != null)
			{
				TaskParDefPk302.Terminate();
			}
			TaskParDefPk302 = ParDefPk302.Provide(this);
			TaskParDefPk302.Run();
			ProcessKeys(true);
			if (TaskRodzInw != null)
			{
				TaskRodzInw.Terminate();
			}
			TaskRodzInw = RodzInw.Provide(this);
			TaskRodzInw.Run();
			ProcessKeys(true);
			if (TaskParPKOdpis333 != null)
			{
				TaskParPKOdpis333.Terminate();
			}
			TaskParPKOdpis333 = ParPKOdpis333.Provide(this);
			TaskParPKOdpis333.Run();
			ProcessKeys(true);
			if (TaskParPKOdpis334 != null)
			{
				TaskParPKOdpis334.Terminate();
			}
			TaskParPKOdpis334 = ParPKOdpis334.Provide(this);
			TaskParPKOdpis334.Run();
			ProcessKeys(true);
			// The next three tasks start only when v_wykazub, set in TaskInitialize, is true.
			if (v_wykazub)
			{
				if (TaskWykazUb != null)
				{
					TaskWykazUb.Terminate();
				}
				TaskWykazUb = WykazUb.Provide(this);
				TaskWykazUb.Run();
				ProcessKeys(true);
				if (TaskRoUb != null)
				{
					TaskRoUb.Terminate();
				}
				TaskRoUb = RoUb.Provide(this);
				TaskRoUb.Run();
				ProcessKeys(true);
				if (TaskRoCesji != null)
				{
					TaskRoCesji.Terminate();
				}
				TaskRoCesji = RoCesji.Provide(this);
				TaskRoCesji.Run();
				ProcessKeys(true);
			}
			// Both deletion programs get the new year, whereas the TaskInitialize programs work
			// from the old year.
			if (ProgUsuwanie_zapisow_z_KaOpis != null)
			{
				ProgUsuwanie_zapisow_z_KaOpis.Terminate();
			}
			ProgUsuwanie_zapisow_z_KaOpis = ClassRepository.Repository.Provide<IUsuwanie_zapisow_z_KaOpis>(this);
			ProgUsuwanie_zapisow_z_KaOpis.Run(new int?(PAR_Rok_S_Nowy.Rok));
			ProcessKeys(true);
			if (ProgUsuwanie_zapisow_z_DefKontMPK != null)
			{
				ProgUsuwanie_zapisow_z_DefKontMPK.Terminate();
			}
			ProgUsuwanie_zapisow_z_DefKontMPK = ClassRepository.Repository.Provide<IUsuwanie_zapisow_z_DefKontMPK>(this);
			ProgUsuwanie_zapisow_z_DefKontMPK.Run(new int?(PAR_Rok_S_Nowy.Rok));
			ProcessKeys(true);
			if (TaskParAMOR != null)
			{
				TaskParAMOR.Terminate();
			}
			TaskParAMOR = ParAMOR.Provide(this);
			TaskParAMOR.Run();
			// recordInitControl stays visible for the whole start sequence and is hidden only
			// after the last task has been started.
			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// No per-row editing happens here; it only processes pending keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// Guarded by FinalizeRecord so that Terminate, which calls it again after InitializeForm
		/// already has, does not repeat the work.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Builds a fresh ExecutionControl with PerformGUI as the flow handler, InitializeForm run
		/// at form start and Terminate at shutdown. Handlers are attached before ShowDialog so
		/// value changes during the dialog rebind the controls.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Copies each supplied argument straight into its backing field, so nothing is marked
		/// dirty and no update event fires; a null argument keeps the current value. PAR_Nazwa is
		/// the exception: it is always overwritten with the result of Language.ZeroStr, even for a
		/// null argument. v_akt_rok has no argument and is worked out in TaskInitialize.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S_Stary, int? ParamPAR_Rok_S_Nowy, bool? ParamPAR_Zerowac, DateTime? ParamPAR_Data_BO, DateTime? ParamPAR_Data_BZ, string ParamPAR_Nazwa, int? Paramv_akt_mc)
		{
			if (ParamPAR_Rok_S_Stary.HasValue)
			{
				PAR_Rok_S_Stary.field_Rok = ParamPAR_Rok_S_Stary.Value;
			}
			if (ParamPAR_Rok_S_Nowy.HasValue)
			{
				PAR_Rok_S_Nowy.field_Rok = ParamPAR_Rok_S_Nowy.Value;
			}
			if (ParamPAR_Zerowac.HasValue)
			{
				field_PAR_Zerowac = ParamPAR_Zerowac.Value;
			}
			if (ParamPAR_Data_BO.HasValue)
			{
				PAR_Data_BO.field_Data = ParamPAR_Data_BO.Value;
			}
			if (ParamPAR_Data_BZ.HasValue)
			{
				PAR_Data_BZ.field_Data = ParamPAR_Data_BZ.Value;
			}
			PAR_Nazwa.field_Tytul = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatTytul);
			if (Paramv_akt_mc.HasValue)
			{
				v_akt_mc.field_Miesiac = Paramv_akt_mc.Value;
			}
			Run();
		}

		/// <summary>
		/// Guarded by IsTerminating because several paths reach it: the key loop, InitializeForm,
		/// and OnClosed, which runs after CloseForm closes the form. The order is: finish the row
		/// and the task, terminate each child and program, mark inactive, detach handlers, then
		/// close.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskSezonowe != null)
			{
				TaskSezonowe.Terminate();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.Terminate();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.Terminate();
			}
			if (TaskStosNR_dok_ != null)
			{
				TaskStosNR_dok_.Terminate();
			}
			if (TaskSTyp != null)
			{
				TaskSTyp.Terminate();
			}
			if (TaskZaklady != null)
			{
				TaskZaklady.Terminate();
			}
			if (TaskStanKoszt != null)
			{
				TaskStanKoszt.Terminate();
			}
			if (TaskMatOdp != null)
			{
				TaskMatOdp.Terminate();
			}
			if (TaskDostaw != null)
			{
				TaskDostaw.Terminate();
			}
			if (TaskSDok != null)
			{
				TaskSDok.Terminate();
			}
			if (TaskSOperacji != null)
			{
				TaskSOperacji.Terminate();
			}
			if (TaskSSGW != null)
			{
				TaskSSGW.Terminate();
			}
			if (TaskSDotacji != null)
			{
				TaskSDotacji.Terminate();
			}
			if (TaskRodzWNP != null)
			{
				TaskRodzWNP.Terminate();
			}
			if (TaskSGrupWNP != null)
			{
				TaskSGrupWNP.Terminate();
			}
			if (TaskRodzDz != null)
			{
				TaskRodzDz.Terminate();
			}
			if (TaskRoMaj != null)
			{
				TaskRoMaj.Terminate();
			}
			if (TaskSGrupRoMaj != null)
			{
				TaskSGrupRoMaj.Terminate();
			}
			if (TaskSGrup != null)
			{
				TaskSGrup.Terminate();
			}
			if (TaskSPodGrup != null)
			{
				TaskSPodGrup.Terminate();
			}
			if (TaskSKRST != null)
			{
				TaskSKRST.Terminate();
			}
			if (TaskSDSP != null)
			{
				TaskSDSP.Terminate();
			}
			if (TaskStAmor != null)
			{
				TaskStAmor.Terminate();
			}
			if (TaskSMPK != null)
			{
				TaskSMPK.Terminate();
			}
			if (TaskParDefPk302 != null)
			{
				TaskParDefPk302.Terminate();
			}
			if (TaskRodzInw != null)
			{
				TaskRodzInw.Terminate();
			}
			if (TaskParPKOdpis333 != null)
			{
				TaskParPKOdpis333.Terminate();
			}
			if (TaskParPKOdpis334 != null)
			{
				TaskParPKOdpis334.Terminate();
			}
			if (TaskParAMOR != null)
			{
				TaskParAMOR.Terminate();
			}
			if (TaskZapis_ADM != null)
			{
				TaskZapis_ADM.Terminate();
			}
			if (TaskWykazUb != null)
			{
				TaskWykazUb.Terminate();
			}
			if (TaskRoUb != null)
			{
				TaskRoUb.Terminate();
			}
			if (TaskRoCesji != null)
			{
				TaskRoCesji.Terminate();
			}
			if (TaskAMKatUbezp != null)
			{
				TaskAMKatUbezp.Terminate();
			}
			if (TaskAMNKaSTraBA != null)
			{
				TaskAMNKaSTraBA.Terminate();
			}
			if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
			{
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			if (ProgUsuwanie_zapisow_z_KaOpis != null)
			{
				ProgUsuwanie_zapisow_z_KaOpis.Terminate();
			}
			if (ProgUsuwanie_zapisow_z_DefKontMPK != null)
			{
				ProgUsuwanie_zapisow_z_DefKontMPK.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		/// <summary>
		/// Clears singleton so Provide will build a new form. IsOnClosed is set before Terminate so
		/// CloseForm does not call Close on a form already closing, and if Terminate has already
		/// run, its guard returns at once.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes every child's form first, then this one, but only when it is visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskSezonowe != null)
			{
				TaskSezonowe.CloseForm();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.CloseForm();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.CloseForm();
			}
			if (TaskStosNR_dok_ != null)
			{
				TaskStosNR_dok_.CloseForm();
			}
			if (TaskSTyp != null)
			{
				TaskSTyp.CloseForm();
			}
			if (TaskZaklady != null)
			{
				TaskZaklady.CloseForm();
			}
			if (TaskStanKoszt != null)
			{
				TaskStanKoszt.CloseForm();
			}
			if (TaskMatOdp != null)
			{
				TaskMatOdp.CloseForm();
			}
			if (TaskDostaw != null)
			{
				TaskDostaw.CloseForm();
			}
			if (TaskSDok != null)
			{
				TaskSDok.CloseForm();
			}
			if (TaskSOperacji != null)
			{
				TaskSOperacji.CloseForm();
			}
			if (TaskSSGW != null)
			{
				TaskSSGW.CloseForm();
			}
			if (TaskSDotacji != null)
			{
				TaskSDotacji.CloseForm();
			}
			if (TaskRodzWNP != null)
			{
				TaskRodzWNP.CloseForm();
			}
			if (TaskSGrupWNP != null)
			{
				TaskSGrupWNP.CloseForm();
			}
			if (TaskRodzDz != null)
			{
				TaskRodzDz.CloseForm();
			}
			if (TaskRoMaj != null)
			{
				TaskRoMaj.CloseForm();
			}
			if (TaskSGrupRoMaj != null)
			{
				TaskSGrupRoMaj.CloseForm();
			}
			if (TaskSGrup != null)
			{
				TaskSGrup.CloseForm();
			}
			if (TaskSPodGrup != null)
			{
				TaskSPodGrup.CloseForm();
			}
			if (TaskSKRST != null)
			{
				TaskSKRST.CloseForm();
			}
			if (TaskSDSP != null)
			{
				TaskSDSP.CloseForm();
			}
			if (TaskStAmor != null)
			{
				TaskStAmor.CloseForm();
			}
			if (TaskSMPK != null)
			{
				TaskSMPK.CloseForm();
			}
			if (TaskParDefPk302 != null)
			{
				TaskParDefPk302.CloseForm();
			}
			if (TaskRodzInw != null)
			{
				TaskRodzInw.CloseForm();
			}
			if (TaskParPKOdpis333 != null)
			{
				TaskParPKOdpis333.CloseForm();
			}
			if (TaskParPKOdpis334 != null)
			{
				TaskParPKOdpis334.CloseForm();
			}
			if (TaskParAMOR != null)
			{
				TaskParAMOR.CloseForm();
			}
			if (TaskZapis_ADM != null)
			{
				TaskZapis_ADM.CloseForm();
			}
			if (TaskWykazUb != null)
			{
				TaskWykazUb.CloseForm();
			}
			if (TaskRoUb != null)
			{
				TaskRoUb.CloseForm();
			}
			if (TaskRoCesji != null)
			{
				TaskRoCesji.CloseForm();
			}
			if (TaskAMKatUbezp != null)
			{
				TaskAMKatUbezp.CloseForm();
			}
			if (TaskAMNKaSTraBA != null)
			{
				TaskAMNKaSTraBA.CloseForm();
			}
			if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
			{
				ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
			if (ProgUsuwanie_zapisow_z_KaOpis != null)
			{
				ProgUsuwanie_zapisow_z_KaOpis.CloseForm();
			}
			if (ProgUsuwanie_zapisow_z_DefKontMPK != null)
			{
				ProgUsuwanie_zapisow_z_DefKontMPK.CloseForm();
			}
			if (this.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form while it is active puts focus back on the control the flow considers
		/// current.
		/// </summary>
		private void Nowa_warstwa_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// When the form is activated while inactive, ExecutionControl re-initialises the dialog.
		/// </summary>
		private void Nowa_warstwa_Activated(object sender, EventArgs e)
		{
			if (!executionControl.IsActive)
			{
				executionControl.ReinitDialog(this);
			}
		}

		/// <summary>
		/// Loads the single row. Because singleRow is true, any call after CurrentDataRow has been
		/// set returns false without loading, so only the first call in a run can succeed. Example:
		/// InitializeForm calls with 0, which loads, stores 0 and returns true; its next call with
		/// 1 returns false and ends the loop. Later cancel or refresh keys call with 0, get false
		/// and terminate the form. Keys stay disabled for the whole call and are re-enabled on
		/// every return.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool loaded;
			bool singleRow = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (singleRow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while data loads so update events raised meanwhile are ignored;
			// controls are bound once before ResetDirty and once after.
			executionControl.BindControls = false;
			loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (loaded)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Has no data source and only renews the update handlers: Unregister removes one
		/// subscription per event and Register adds one, so a single subscription stays single and
		/// a missing one is added.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Passes the call to each child task and the two TaskInitialize programs first, then takes
		/// at most one key from the buffer. It returns false when CanAcceptKeys refuses (clearing
		/// the whole buffer) or when the buffer is empty. A key it takes is offered to the main
		/// program, then matched against close, cancel, exit, refresh and field-move events;
		/// whatever is left goes to GlobalEventHandler and, with sendKeyBack set, back to the
		/// system.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskSezonowe != null)
				{
					TaskSezonowe.ProcessKeys(sendKeyBack);
				}
				if (TaskStawkiWar != null)
				{
					TaskStawkiWar.ProcessKeys(sendKeyBack);
				}
				if (TaskKaOpis != null)
				{
					TaskKaOpis.ProcessKeys(sendKeyBack);
				}
				if (TaskStosNR_dok_ != null)
				{
					TaskStosNR_dok_.ProcessKeys(sendKeyBack);
				}
				if (TaskSTyp != null)
				{
					TaskSTyp.ProcessKeys(sendKeyBack);
				}
				if (TaskZaklady != null)
				{
					TaskZaklady.ProcessKeys(sendKeyBack);
				}
				if (TaskStanKoszt != null)
				{
					TaskStanKoszt.ProcessKeys(sendKeyBack);
				}
				if (TaskMatOdp != null)
				{
					TaskMatOdp.ProcessKeys(sendKeyBack);
				}
				if (TaskDostaw != null)
				{
					TaskDostaw.ProcessKeys(sendKeyBack);
				}
				if (TaskSDok != null)
				{
					TaskSDok.ProcessKeys(sendKeyBack);
				}
				if (TaskSOperacji != null)
				{
					TaskSOperacji.ProcessKeys(sendKeyBack);
				}
				if (TaskSSGW != null)
				{
					TaskSSGW.ProcessKeys(sendKeyBack);
				}
				if (TaskSDotacji != null)
				{
					TaskSDotacji.ProcessKeys(sendKeyBack);
				}
				if (TaskRodzWNP != null)
				{
					TaskRodzWNP.ProcessKeys(sendKeyBack);
				}
				if (TaskSGrupWNP != null)
				{
					TaskSGrupWNP.ProcessKeys(sendKeyBack);
				}
				if (TaskRodzDz != null)
				{
					TaskRodzDz.ProcessKeys(sendKeyBack);
				}
				if (TaskRoMaj != null)
				{
					TaskRoMaj.ProcessKeys(sendKeyBack);
				}
				if (TaskSGrupRoMaj != null)
				{
					TaskSGrupRoMaj.ProcessKeys(sendKeyBack);
				}
				if (TaskSGrup != null)
				{
					TaskSGrup.ProcessKeys(sendKeyBack);
				}
				if (TaskSPodGrup != null)
				{
					TaskSPodGrup.ProcessKeys(sendKeyBack);
				}
				if (TaskSKRST != null)
				{
					TaskSKRST.ProcessKeys(sendKeyBack);
				}
				if (TaskSDSP != null)
				{
					TaskSDSP.ProcessKeys(sendKeyBack);
				}
				if (TaskStAmor != null)
				{
					TaskStAmor.ProcessKeys(sendKeyBack);
				}
				if (TaskSMPK != null)
				{
					TaskSMPK.ProcessKeys(sendKeyBack);
				}
				if (TaskParDefPk302 != null)
				{
					TaskParDefPk302.ProcessKeys(sendKeyBack);
				}
				if (TaskRodzInw != null)
				{
					TaskRodzInw.ProcessKeys(sendKeyBack);
				}
				if (TaskParPKOdpis333 != null)
				{
					TaskParPKOdpis333.ProcessKeys(sendKeyBack);
				}
				if (TaskParPKOdpis334 != null)
				{
					TaskParPKOdpis334.ProcessKeys(sendKeyBack);
				}
				if (TaskParAMOR != null)
				{
					TaskParAMOR.ProcessKeys(sendKeyBack);
				}
				if (TaskZapis_ADM != null)
				{
					TaskZapis_ADM.ProcessKeys(sendKeyBack);
				}
				if (TaskWykazUb != null)
				{
					TaskWykazUb.ProcessKeys(sendKeyBack);
				}
				if (TaskRoUb != null)
				{
					TaskRoUb.ProcessKeys(sendKeyBack);
				}
				if (TaskRoCesji != null)
				{
					TaskRoCesji.ProcessKeys(sendKeyBack);
				}
				if (TaskAMKatUbezp != null)
				{
					TaskAMKatUbezp.ProcessKeys(sendKeyBack);
				}
				if (TaskAMNKaSTraBA != null)
				{
					TaskAMNKaSTraBA.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC != null)
				{
					ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgDaj_parametry_Wpisz_domyslne != null)
				{
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				}
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the loop without removing anything; only
				// then is the key taken out.
				string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// Each handled branch sets key to null, and that null is what the later checks and
				// the final send-back test see.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel and refresh both try to reload row 0; since RowLoadData allows only one
				// load per run, after the first row they end the form instead.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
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
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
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
				// A field-move key is left to the active control when that control accepts it.
				// Otherwise previous field becomes Shift+Tab, and next field moves focus directly.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// The only true return: with sendKeyBack false (the ProcessCmdKey and KeyDown
					// paths) and focus moved, the caller learns the key was used, so ProcessCmdKey
					// does not pass it to the base class.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					KMPRuntime.Lang.Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Keys are re-enabled on every exit from the try block, including the early
				// returns.
				executionControl.DisableKeys = false;
			}
			// Goes on to the next buffered key, one key per call; the early returns above are what
			// stop this recursion.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Entry point run by ExecutionControl at form start; the form stays on FormStack for the
		/// whole run. Example: with CurrentDataRow starting at -1, row 0 loads and the three row
		/// steps run once, then row 1 fails to load, the loop ends and Terminate runs.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
		}

		private void Nowa_warstwa_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Flow callback for focus moves. Reaching recordFinalizeControl's tab index (13 in
		/// InitializeComponent) wraps around: the call repeats for index 0 and focus goes to the
		/// form's first control. Any other index does nothing, and the result is always true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Puts the key in the buffer and processes it without sending unhandled keys back.
		/// </summary>
		private void Nowa_warstwa_KeyDown(object sender, KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler signature for the update events; forwards to the private overload.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run has created executionControl or while binding is switched off
		/// (TaskInitialize, RowLoadData). Otherwise it hides the window's control box and lets
		/// Runtime refresh the active control.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			ControlBox = false;
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Runs the flow only when the validated control differs from the one recorded last, so
		/// validating the same control twice does not run the flow twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys the keyboard layer says to skip go straight to default handling. Other keys are
		/// recorded and processed, and a key that ProcessKeys reports as used is swallowed.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes the designer components, when there are any, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the labels in two columns at x 0 and 175, 13 pixels per row, with TabStop off
		/// so they never take focus. The two park controls sit at -500,-500, outside the visible
		/// area, and recordFinalizeControl has TabIndex 13, which PerformGUI compares against.
		/// KeyPreview is on so the form sees key presses before its controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelSezonowe = new KMPRuntime.UI.WideLabel();
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelStawki_wart_ = new KMPRuntime.UI.WideLabel();
			this.LabelStawki_am_ = new KMPRuntime.UI.WideLabel();
			this.LabelKart_opisowa = new KMPRuntime.UI.WideLabel();
			this.LabelKonta_MPK = new KMPRuntime.UI.WideLabel();
			this.LabelNumery_dok_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_rodz_inw_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_typow = new KMPRuntime.UI.WideLabel();
			this.LabelPar_def_PK = new KMPRuntime.UI.WideLabel();
			this.LabelSl_zakladow = new KMPRuntime.UI.WideLabel();
			this.LabelPar_PK_odpisu = new KMPRuntime.UI.WideLabel();
			this.LabelSl_stan_koszt_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_kont = new KMPRuntime.UI.WideLabel();
			this.LabelSl_mater_odp_ = new KMPRuntime.UI.WideLabel();
			this.LabelWykaz_ubezp_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_dostawcow = new KMPRuntime.UI.WideLabel();
			this.LabelKart_ubezp_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_dokumentow = new KMPRuntime.UI.WideLabel();
			this.LabelKart_cesji = new KMPRuntime.UI.WideLabel();
			this.LabelSl_operacji = new KMPRuntime.UI.WideLabel();
			this.LabelRodz_ubezp_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_sp_gosp_wyk_ = new KMPRuntime.UI.WideLabel();
			this.LabelRodz_cesji = new KMPRuntime.UI.WideLabel();
			this.LabelSl_dofinansowan = new KMPRuntime.UI.WideLabel();
			this.LabelSl_rodz_WNP = new KMPRuntime.UI.WideLabel();
			this.LabelSl_grup_WNP = new KMPRuntime.UI.WideLabel();
			this.LabelSl_rodz_dzial_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_rodz_maj_ = new KMPRuntime.UI.WideLabel();
			this.LabelSl_gr_rodz_maj = new KMPRuntime.UI.WideLabel();
			this.LabelSl_grup = new KMPRuntime.UI.WideLabel();
			this.LabelParametry = new KMPRuntime.UI.WideLabel();
			this.LabelSl_podgrup = new KMPRuntime.UI.WideLabel();
			this.LabelSl_KRST = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSezonowe
			// 
			this.LabelSezonowe.AllowBreak = true;
			this.LabelSezonowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezonowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSezonowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezonowe.Location = new System.Drawing.Point(0, 0);
			this.LabelSezonowe.Name = "LabelSezonowe";
			this.LabelSezonowe.Size = new System.Drawing.Size(40, 13);
			this.LabelSezonowe.TabIndex = 0;
			this.LabelSezonowe.TabStop = false;
			this.LabelSezonowe.Text = "Sezonowe";
			// 
			// LabelDSP
			// 
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(175, 0);
			this.LabelDSP.Name = "LabelDSP";
			this.LabelDSP.Size = new System.Drawing.Size(15, 13);
			this.LabelDSP.TabIndex = 0;
			this.LabelDSP.TabStop = false;
			this.LabelDSP.Text = "DSP";
			// 
			// LabelStawki_wart_
			// 
			this.LabelStawki_wart_.AllowBreak = true;
			this.LabelStawki_wart_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStawki_wart_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelStawki_wart_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStawki_wart_.Location = new System.Drawing.Point(0, 13);
			this.LabelStawki_wart_.Name = "LabelStawki_wart_";
			this.LabelStawki_wart_.Size = new System.Drawing.Size(60, 13);
			this.LabelStawki_wart_.TabIndex = 0;
			this.LabelStawki_wart_.TabStop = false;
			this.LabelStawki_wart_.Text = "Stawki wart.";
			// 
			// LabelStawki_am_
			// 
			this.LabelStawki_am_.AllowBreak = true;
			this.LabelStawki_am_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStawki_am_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelStawki_am_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStawki_am_.Location = new System.Drawing.Point(175, 13);
			this.LabelStawki_am_.Name = "LabelStawki_am_";
			this.LabelStawki_am_.Size = new System.Drawing.Size(50, 13);
			this.LabelStawki_am_.TabIndex = 0;
			this.LabelStawki_am_.TabStop = false;
			this.LabelStawki_am_.Text = "Stawki am.";
			// 
			// LabelKart_opisowa
			// 
			this.LabelKart_opisowa.AllowBreak = true;
			this.LabelKart_opisowa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKart_opisowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKart_opisowa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKart_opisowa.Location = new System.Drawing.Point(0, 26);
			this.LabelKart_opisowa.Name = "LabelKart_opisowa";
			this.LabelKart_opisowa.Size = new System.Drawing.Size(60, 13);
			this.LabelKart_opisowa.TabIndex = 0;
			this.LabelKart_opisowa.TabStop = false;
			this.LabelKart_opisowa.Text = "Kart.opisowa";
			// 
			// LabelKonta_MPK
			// 
			this.LabelKonta_MPK.AllowBreak = true;
			this.LabelKonta_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKonta_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKonta_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKonta_MPK.Location = new System.Drawing.Point(175, 26);
			this.LabelKonta_MPK.Name = "LabelKonta_MPK";
			this.LabelKonta_MPK.Size = new System.Drawing.Size(45, 13);
			this.LabelKonta_MPK.TabIndex = 0;
			this.LabelKonta_MPK.TabStop = false;
			this.LabelKonta_MPK.Text = "Konta MPK";
			// 
			// LabelNumery_dok_
			// 
			this.LabelNumery_dok_.AllowBreak = true;
			this.LabelNumery_dok_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNumery_dok_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNumery_dok_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNumery_dok_.Location = new System.Drawing.Point(0, 39);
			this.LabelNumery_dok_.Name = "LabelNumery_dok_";
			this.LabelNumery_dok_.Size = new System.Drawing.Size(55, 13);
			this.LabelNumery_dok_.TabIndex = 0;
			this.LabelNumery_dok_.TabStop = false;
			this.LabelNumery_dok_.Text = "Numery dok.";
			// 
			// LabelSl_rodz_inw_
			// 
			this.LabelSl_rodz_inw_.AllowBreak = true;
			this.LabelSl_rodz_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_rodz_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_rodz_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_rodz_inw_.Location = new System.Drawing.Point(175, 39);
			this.LabelSl_rodz_inw_.Name = "LabelSl_rodz_inw_";
			this.LabelSl_rodz_inw_.Size = new System.Drawing.Size(60, 13);
			this.LabelSl_rodz_inw_.TabIndex = 0;
			this.LabelSl_rodz_inw_.TabStop = false;
			this.LabelSl_rodz_inw_.Text = "Sł.rodz.inw.";
			// 
			// LabelSl_typow
			// 
			this.LabelSl_typow.AllowBreak = true;
			this.LabelSl_typow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_typow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_typow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_typow.Location = new System.Drawing.Point(0, 52);
			this.LabelSl_typow.Name = "LabelSl_typow";
			this.LabelSl_typow.Size = new System.Drawing.Size(40, 13);
			this.LabelSl_typow.TabIndex = 0;
			this.LabelSl_typow.TabStop = false;
			this.LabelSl_typow.Text = "Sł.typów";
			// 
			// LabelPar_def_PK
			// 
			this.LabelPar_def_PK.AllowBreak = true;
			this.LabelPar_def_PK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPar_def_PK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelPar_def_PK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPar_def_PK.Location = new System.Drawing.Point(175, 52);
			this.LabelPar_def_PK.Name = "LabelPar_def_PK";
			this.LabelPar_def_PK.Size = new System.Drawing.Size(50, 13);
			this.LabelPar_def_PK.TabIndex = 0;
			this.LabelPar_def_PK.TabStop = false;
			this.LabelPar_def_PK.Text = "Par.def.PK";
			// 
			// LabelSl_zakladow
			// 
			this.LabelSl_zakladow.AllowBreak = true;
			this.LabelSl_zakladow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_zakladow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_zakladow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_zakladow.Location = new System.Drawing.Point(0, 65);
			this.LabelSl_zakladow.Name = "LabelSl_zakladow";
			this.LabelSl_zakladow.Size = new System.Drawing.Size(55, 13);
			this.LabelSl_zakladow.TabIndex = 0;
			this.LabelSl_zakladow.TabStop = false;
			this.LabelSl_zakladow.Text = "Sł.zakładów";
			// 
			// LabelPar_PK_odpisu
			// 
			this.LabelPar_PK_odpisu.AllowBreak = true;
			this.LabelPar_PK_odpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPar_PK_odpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelPar_PK_odpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPar_PK_odpisu.Location = new System.Drawing.Point(175, 65);
			this.LabelPar_PK_odpisu.Name = "LabelPar_PK_odpisu";
			this.LabelPar_PK_odpisu.Size = new System.Drawing.Size(65, 13);
			this.LabelPar_PK_odpisu.TabIndex = 0;
			this.LabelPar_PK_odpisu.TabStop = false;
			this.LabelPar_PK_odpisu.Text = "Par.PK.odpisu";
			// 
			// LabelSl_stan_koszt_
			// 
			this.LabelSl_stan_koszt_.AllowBreak = true;
			this.LabelSl_stan_koszt_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_stan_koszt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_stan_koszt_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_stan_koszt_.Location = new System.Drawing.Point(0, 78);
			this.LabelSl_stan_koszt_.Name = "LabelSl_stan_koszt_";
			this.LabelSl_stan_koszt_.Size = new System.Drawing.Size(70, 13);
			this.LabelSl_stan_koszt_.TabIndex = 0;
			this.LabelSl_stan_koszt_.TabStop = false;
			this.LabelSl_stan_koszt_.Text = "Sł.stan.koszt.";
			// 
			// LabelSl_kont
			// 
			this.LabelSl_kont.AllowBreak = true;
			this.LabelSl_kont.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_kont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_kont.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_kont.Location = new System.Drawing.Point(175, 78);
			this.LabelSl_kont.Name = "LabelSl_kont";
			this.LabelSl_kont.Size = new System.Drawing.Size(35, 13);
			this.LabelSl_kont.TabIndex = 0;
			this.LabelSl_kont.TabStop = false;
			this.LabelSl_kont.Text = "Sł.kont";
			// 
			// LabelSl_mater_odp_
			// 
			this.LabelSl_mater_odp_.AllowBreak = true;
			this.LabelSl_mater_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_mater_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_mater_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_mater_odp_.Location = new System.Drawing.Point(0, 91);
			this.LabelSl_mater_odp_.Name = "LabelSl_mater_odp_";
			this.LabelSl_mater_odp_.Size = new System.Drawing.Size(65, 13);
			this.LabelSl_mater_odp_.TabIndex = 0;
			this.LabelSl_mater_odp_.TabStop = false;
			this.LabelSl_mater_odp_.Text = "Sł.mater.odp.";
			// 
			// LabelWykaz_ubezp_
			// 
			this.LabelWykaz_ubezp_.AllowBreak = true;
			this.LabelWykaz_ubezp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWykaz_ubezp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelWykaz_ubezp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWykaz_ubezp_.Location = new System.Drawing.Point(175, 91);
			this.LabelWykaz_ubezp_.Name = "LabelWykaz_ubezp_";
			this.LabelWykaz_ubezp_.Size = new System.Drawing.Size(60, 13);
			this.LabelWykaz_ubezp_.TabIndex = 0;
			this.LabelWykaz_ubezp_.TabStop = false;
			this.LabelWykaz_ubezp_.Text = "Wykaz ubezp.";
			// 
			// LabelSl_dostawcow
			// 
			this.LabelSl_dostawcow.AllowBreak = true;
			this.LabelSl_dostawcow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_dostawcow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_dostawcow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_dostawcow.Location = new System.Drawing.Point(0, 104);
			this.LabelSl_dostawcow.Name = "LabelSl_dostawcow";
			this.LabelSl_dostawcow.Size = new System.Drawing.Size(60, 13);
			this.LabelSl_dostawcow.TabIndex = 0;
			this.LabelSl_dostawcow.TabStop = false;
			this.LabelSl_dostawcow.Text = "Sł.dostawców";
			// 
			// LabelKart_ubezp_
			// 
			this.LabelKart_ubezp_.AllowBreak = true;
			this.LabelKart_ubezp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKart_ubezp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKart_ubezp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKart_ubezp_.Location = new System.Drawing.Point(175, 104);
			this.LabelKart_ubezp_.Name = "LabelKart_ubezp_";
			this.LabelKart_ubezp_.Size = new System.Drawing.Size(60, 13);
			this.LabelKart_ubezp_.TabIndex = 0;
			this.LabelKart_ubezp_.TabStop = false;
			this.LabelKart_ubezp_.Text = "Kart. ubezp.";
			// 
			// LabelSl_dokumentow
			// 
			this.LabelSl_dokumentow.AllowBreak = true;
			this.LabelSl_dokumentow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_dokumentow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_dokumentow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_dokumentow.Location = new System.Drawing.Point(0, 117);
			this.LabelSl_dokumentow.Name = "LabelSl_dokumentow";
			this.LabelSl_dokumentow.Size = new System.Drawing.Size(65, 13);
			this.LabelSl_dokumentow.TabIndex = 0;
			this.LabelSl_dokumentow.TabStop = false;
			this.LabelSl_dokumentow.Text = "Sł.dokumentów";
			// 
			// LabelKart_cesji
			// 
			this.LabelKart_cesji.AllowBreak = true;
			this.LabelKart_cesji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKart_cesji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKart_cesji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKart_cesji.Location = new System.Drawing.Point(175, 117);
			this.LabelKart_cesji.Name = "LabelKart_cesji";
			this.LabelKart_cesji.Size = new System.Drawing.Size(55, 13);
			this.LabelKart_cesji.TabIndex = 0;
			this.LabelKart_cesji.TabStop = false;
			this.LabelKart_cesji.Text = "Kart. cesji";
			// 
			// LabelSl_operacji
			// 
			this.LabelSl_operacji.AllowBreak = true;
			this.LabelSl_operacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_operacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_operacji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_operacji.Location = new System.Drawing.Point(0, 130);
			this.LabelSl_operacji.Name = "LabelSl_operacji";
			this.LabelSl_operacji.Size = new System.Drawing.Size(55, 13);
			this.LabelSl_operacji.TabIndex = 0;
			this.LabelSl_operacji.TabStop = false;
			this.LabelSl_operacji.Text = "Sł.operacji";
			// 
			// LabelRodz_ubezp_
			// 
			this.LabelRodz_ubezp_.AllowBreak = true;
			this.LabelRodz_ubezp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodz_ubezp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodz_ubezp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodz_ubezp_.Location = new System.Drawing.Point(175, 130);
			this.LabelRodz_ubezp_.Name = "LabelRodz_ubezp_";
			this.LabelRodz_ubezp_.Size = new System.Drawing.Size(60, 13);
			this.LabelRodz_ubezp_.TabIndex = 0;
			this.LabelRodz_ubezp_.TabStop = false;
			this.LabelRodz_ubezp_.Text = "Rodz. ubezp.";
			// 
			// LabelSl_sp_gosp_wyk_
			// 
			this.LabelSl_sp_gosp_wyk_.AllowBreak = true;
			this.LabelSl_sp_gosp_wyk_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_sp_gosp_wyk_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_sp_gosp_wyk_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_sp_gosp_wyk_.Location = new System.Drawing.Point(0, 143);
			this.LabelSl_sp_gosp_wyk_.Name = "LabelSl_sp_gosp_wyk_";
			this.LabelSl_sp_gosp_wyk_.Size = new System.Drawing.Size(75, 13);
			this.LabelSl_sp_gosp_wyk_.TabIndex = 0;
			this.LabelSl_sp_gosp_wyk_.TabStop = false;
			this.LabelSl_sp_gosp_wyk_.Text = "Sł.sp.gosp.wyk.";
			// 
			// LabelRodz_cesji
			// 
			this.LabelRodz_cesji.AllowBreak = true;
			this.LabelRodz_cesji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodz_cesji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodz_cesji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodz_cesji.Location = new System.Drawing.Point(175, 143);
			this.LabelRodz_cesji.Name = "LabelRodz_cesji";
			this.LabelRodz_cesji.Size = new System.Drawing.Size(55, 13);
			this.LabelRodz_cesji.TabIndex = 0;
			this.LabelRodz_cesji.TabStop = false;
			this.LabelRodz_cesji.Text = "Rodz. cesji";
			// 
			// LabelSl_dofinansowan
			// 
			this.LabelSl_dofinansowan.AllowBreak = true;
			this.LabelSl_dofinansowan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_dofinansowan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_dofinansowan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_dofinansowan.Location = new System.Drawing.Point(0, 156);
			this.LabelSl_dofinansowan.Name = "LabelSl_dofinansowan";
			this.LabelSl_dofinansowan.Size = new System.Drawing.Size(75, 13);
			this.LabelSl_dofinansowan.TabIndex = 0;
			this.LabelSl_dofinansowan.TabStop = false;
			this.LabelSl_dofinansowan.Text = "Sł.dofinansowań";
			// 
			// LabelSl_rodz_WNP
			// 
			this.LabelSl_rodz_WNP.AllowBreak = true;
			this.LabelSl_rodz_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_rodz_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_rodz_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_rodz_WNP.Location = new System.Drawing.Point(0, 169);
			this.LabelSl_rodz_WNP.Name = "LabelSl_rodz_WNP";
			this.LabelSl_rodz_WNP.Size = new System.Drawing.Size(55, 13);
			this.LabelSl_rodz_WNP.TabIndex = 0;
			this.LabelSl_rodz_WNP.TabStop = false;
			this.LabelSl_rodz_WNP.Text = "Sł.rodz.WNP";
			// 
			// LabelSl_grup_WNP
			// 
			this.LabelSl_grup_WNP.AllowBreak = true;
			this.LabelSl_grup_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_grup_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_grup_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_grup_WNP.Location = new System.Drawing.Point(0, 182);
			this.LabelSl_grup_WNP.Name = "LabelSl_grup_WNP";
			this.LabelSl_grup_WNP.Size = new System.Drawing.Size(55, 13);
			this.LabelSl_grup_WNP.TabIndex = 0;
			this.LabelSl_grup_WNP.TabStop = false;
			this.LabelSl_grup_WNP.Text = "Sł.grup WNP";
			// 
			// LabelSl_rodz_dzial_
			// 
			this.LabelSl_rodz_dzial_.AllowBreak = true;
			this.LabelSl_rodz_dzial_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_rodz_dzial_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_rodz_dzial_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_rodz_dzial_.Location = new System.Drawing.Point(0, 195);
			this.LabelSl_rodz_dzial_.Name = "LabelSl_rodz_dzial_";
			this.LabelSl_rodz_dzial_.Size = new System.Drawing.Size(70, 13);
			this.LabelSl_rodz_dzial_.TabIndex = 0;
			this.LabelSl_rodz_dzial_.TabStop = false;
			this.LabelSl_rodz_dzial_.Text = "Sł.rodz.dział.";
			// 
			// LabelSl_rodz_maj_
			// 
			this.LabelSl_rodz_maj_.AllowBreak = true;
			this.LabelSl_rodz_maj_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_rodz_maj_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_rodz_maj_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_rodz_maj_.Location = new System.Drawing.Point(0, 208);
			this.LabelSl_rodz_maj_.Name = "LabelSl_rodz_maj_";
			this.LabelSl_rodz_maj_.Size = new System.Drawing.Size(60, 13);
			this.LabelSl_rodz_maj_.TabIndex = 0;
			this.LabelSl_rodz_maj_.TabStop = false;
			this.LabelSl_rodz_maj_.Text = "Sł.rodz.maj.";
			// 
			// LabelSl_gr_rodz_maj
			// 
			this.LabelSl_gr_rodz_maj.AllowBreak = true;
			this.LabelSl_gr_rodz_maj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_gr_rodz_maj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_gr_rodz_maj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_gr_rodz_maj.Location = new System.Drawing.Point(0, 221);
			this.LabelSl_gr_rodz_maj.Name = "LabelSl_gr_rodz_maj";
			this.LabelSl_gr_rodz_maj.Size = new System.Drawing.Size(70, 13);
			this.LabelSl_gr_rodz_maj.TabIndex = 0;
			this.LabelSl_gr_rodz_maj.TabStop = false;
			this.LabelSl_gr_rodz_maj.Text = "Sł.gr.rodz.maj";
			// 
			// LabelSl_grup
			// 
			this.LabelSl_grup.AllowBreak = true;
			this.LabelSl_grup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_grup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_grup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_grup.Location = new System.Drawing.Point(0, 234);
			this.LabelSl_grup.Name = "LabelSl_grup";
			this.LabelSl_grup.Size = new System.Drawing.Size(35, 13);
			this.LabelSl_grup.TabIndex = 0;
			this.LabelSl_grup.TabStop = false;
			this.LabelSl_grup.Text = "Sł.grup";
			// 
			// LabelParametry
			// 
			this.LabelParametry.AllowBreak = true;
			this.LabelParametry.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelParametry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelParametry.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelParametry.Location = new System.Drawing.Point(175, 234);
			this.LabelParametry.Name = "LabelParametry";
			this.LabelParametry.Size = new System.Drawing.Size(45, 13);
			this.LabelParametry.TabIndex = 0;
			this.LabelParametry.TabStop = false;
			this.LabelParametry.Text = "Parametry";
			// 
			// LabelSl_podgrup
			// 
			this.LabelSl_podgrup.AllowBreak = true;
			this.LabelSl_podgrup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_podgrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_podgrup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_podgrup.Location = new System.Drawing.Point(0, 247);
			this.LabelSl_podgrup.Name = "LabelSl_podgrup";
			this.LabelSl_podgrup.Size = new System.Drawing.Size(50, 13);
			this.LabelSl_podgrup.TabIndex = 0;
			this.LabelSl_podgrup.TabStop = false;
			this.LabelSl_podgrup.Text = "Sł.podgrup";
			// 
			// LabelSl_KRST
			// 
			this.LabelSl_KRST.AllowBreak = true;
			this.LabelSl_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSl_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSl_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSl_KRST.Location = new System.Drawing.Point(0, 260);
			this.LabelSl_KRST.Name = "LabelSl_KRST";
			this.LabelSl_KRST.Size = new System.Drawing.Size(35, 13);
			this.LabelSl_KRST.TabIndex = 0;
			this.LabelSl_KRST.TabStop = false;
			this.LabelSl_KRST.Text = "Sł.KRŚT";
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 13;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Nowa_warstwa
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(390, 273);
			this.Controls.Add(this.LabelSl_KRST);
			this.Controls.Add(this.LabelSl_podgrup);
			this.Controls.Add(this.LabelParametry);
			this.Controls.Add(this.LabelSl_grup);
			this.Controls.Add(this.LabelSl_gr_rodz_maj);
			this.Controls.Add(this.LabelSl_rodz_maj_);
			this.Controls.Add(this.LabelSl_rodz_dzial_);
			this.Controls.Add(this.LabelSl_grup_WNP);
			this.Controls.Add(this.LabelSl_rodz_WNP);
			this.Controls.Add(this.LabelSl_dofinansowan);
			this.Controls.Add(this.LabelRodz_cesji);
			this.Controls.Add(this.LabelSl_sp_gosp_wyk_);
			this.Controls.Add(this.LabelRodz_ubezp_);
			this.Controls.Add(this.LabelSl_operacji);
			this.Controls.Add(this.LabelKart_cesji);
			this.Controls.Add(this.LabelSl_dokumentow);
			this.Controls.Add(this.LabelKart_ubezp_);
			this.Controls.Add(this.LabelSl_dostawcow);
			this.Controls.Add(this.LabelWykaz_ubezp_);
			this.Controls.Add(this.LabelSl_mater_odp_);
			this.Controls.Add(this.LabelSl_kont);
			this.Controls.Add(this.LabelSl_stan_koszt_);
			this.Controls.Add(this.LabelPar_PK_odpisu);
			this.Controls.Add(this.LabelSl_zakladow);
			this.Controls.Add(this.LabelPar_def_PK);
			this.Controls.Add(this.LabelSl_typow);
			this.Controls.Add(this.LabelSl_rodz_inw_);
			this.Controls.Add(this.LabelNumery_dok_);
			this.Controls.Add(this.LabelKonta_MPK);
			this.Controls.Add(this.LabelKart_opisowa);
			this.Controls.Add(this.LabelStawki_am_);
			this.Controls.Add(this.LabelStawki_wart_);
			this.Controls.Add(this.LabelDSP);
			this.Controls.Add(this.LabelSezonowe);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(115, 62);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Nowa_warstwa";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Nowa warstwa";
			this.Activated += new System.EventHandler(this.Nowa_warstwa_Activated);
			this.Click += new System.EventHandler(this.Nowa_warstwa_Click);
			this.Shown += new System.EventHandler(this.Nowa_warstwa_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
