/*
 * Drives a form that walks the rows of tableMPK_do_FK for one RokS and an inclusive Zaklad range,
 * runs sub-programs around them, and writes each row back according to the execution mode. Run
 * creates an ExecutionControl whose form-init step, InitializeForm, calls TaskInitialize, then
 * InitDatabase, then RowLoadData, RowInitialize, RowContent and RowFinalize for each row index
 * until no row loads, and ends with Terminate. All data holders and table columns share one
 * FieldStack, and their update events lead to BindControls, which repaints the single MPK editor
 * only while executionControl.BindControls is true. Keys reach ProcessKeys, which first lets each
 * child sub-program drain its keys and then handles close, cancel, exit, refresh and field
 * navigation. Terminate runs once: it finalizes the row and task, terminates the children,
 * detaches handlers and drops the data sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.AllPrograms;



namespace ZenteNor.Ksiegowanie_MPK_Do_FK_NowaFK
{
	/*=*/public class Ksiegowanie_MPK_Do_FK_NowaFK: Form, IKsiegowanie_MPK_Do_FK_NowaFK
	{

		// Fields

		public ExecutionControl executionControl;
		/// <summary>
		/// Filled once by RegisterFields in the constructors; every data holder, PAR_OkresO and
		/// every selected table column of this form is registered in it.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Row buffer for the main table: DataInitialize copies each row's columns into it, the MPK
		/// editor reads and writes its MPK column, and InitializeForm inserts, updates or deletes
		/// through it.
		/// </summary>
		public TableMPK_do_FK tableMPK_do_FK = new TableMPK_do_FK();
		/// <summary>
		/// Built in InitDatabase. When it is null, DataInitialize returns false for row 0 outside
		/// create mode, so the row loop in InitializeForm ends at once.
		/// </summary>
		public DataEngine DataSourcetableMPK_do_FK;

		/// <summary>
		/// The three Tableparamdod buffers (24, 30, 36) are set up the same way. Each has its own
		/// source, which DataInitialize re-queries for every row.
		/// </summary>
		public Tableparamdod tableparamdodLink24 = new Tableparamdod();
		private DataEngine DataSource24tableparamdod;

		public Tableparamdod tableparamdodLink30 = new Tableparamdod();
		private DataEngine DataSource30tableparamdod;

		public Tableparamdod tableparamdodLink36 = new Tableparamdod();
		private DataEngine DataSource36tableparamdod;

		/// <summary>
		/// Display mask for PAR_OkresO. PAR_OkresO_String uses it both to format the number as text
		/// and to parse text back into it.
		/// </summary>
		private const string format_PAR_OkresO = "####";

		/// <summary>
		/// Each data holder below is created with the form and registered under a name in
		/// RegisterFields. While handlers are registered, their update events all reach
		/// BindControls.
		/// </summary>
		DataRok data_PAR_RokS = new DataRok();
		DataRok data_PAR_Rok_AMOR = new DataRok();
		DataMiesiac data_PAR_Mc_AMOR = new DataMiesiac();
		DataRok data_PAR_Rok_do_FK = new DataRok();
		DataMiesiac data_PAR_M_c_do_FK = new DataMiesiac();
		DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
		DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();
		DataDowod data_PAR_NrDow_FK = new DataDowod();
		DataRejestr data_PAR_Rejestr = new DataRejestr();
		DataData data_PAR_Data_ksieg = new DataData();
		DataTresc data_PAR_Tresc = new DataTresc();
		/// <summary>
		/// Backing value for PAR_OkresO. Writing it directly, as Run with parameters does, skips
		/// both the dirty flag and eventUpdate_PAR_OkresO.
		/// </summary>
		public int field_PAR_OkresO;
		DataNr_kolejny data_v_Nr_kolejny = new DataNr_kolejny();
		/// <summary>
		/// Set by the PAR_OkresO setter on a real change and cleared by ResetDirty after each row
		/// load.
		/// </summary>
		public bool isDirty_PAR_OkresO;
		/// <summary>
		/// Assigned only by the constructor that takes a parent control; it stays null with the
		/// parameterless constructor.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// Child tasks and programs stay null until TaskInitialize, RowInitialize or TaskFinalize
		/// creates them. That is why ProcessKeys, Terminate and CloseForm test each one for null.
		/// </summary>
		public Pierwszy_wolny_nr_kol_FKDekMag TaskPierwszy_wolny_nr_kol_FKDekMag;

		public Link_Create_KDEK TaskLink_Create_KDEK;

		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		public IPlusOdblokowanie_FK ProgPlusOdblokowanie_FK;

		public IRoboczy_KDEK_do_XFK ProgRoboczy_KDEK_do_XFK;


		/// <summary>
		/// Builds the controls and registers the fields. Event handlers are attached only later by
		/// Run, so value changes made before Run never reach BindControls.
		/// </summary>
		public Ksiegowanie_MPK_Do_FK_NowaFK()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Same as the parameterless constructor, but the caller is stored in parent before the
		/// fields are registered.
		/// </summary>
		public Ksiegowanie_MPK_Do_FK_NowaFK(object parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}


		////////////////////////////////////////////////////////////////////////
		// The following data variables have window events or database events or are registered by sub programs.
		////////////////////////////////////////////////////////////////////////

		// DataRok

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataRok PAR_RokS
		{
			/*=*/get
			{
				return data_PAR_RokS;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataRok PAR_Rok_AMOR
		{
			/*=*/get
			{
				return data_PAR_Rok_AMOR;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataMiesiac PAR_Mc_AMOR
		{
			/*=*/get
			{
				return data_PAR_Mc_AMOR;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataRok PAR_Rok_do_FK
		{
			/*=*/get
			{
				return data_PAR_Rok_do_FK;
			}
		}

		// DataMiesiac

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataMiesiac PAR_M_c_do_FK
		{
			/*=*/get
			{
				return data_PAR_M_c_do_FK;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataSY_zakladu_Z PAR_Zakl_od
		{
			/*=*/get
			{
				return data_PAR_Zakl_od;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataSY_zakladu_Z PAR_Zakl_do
		{
			/*=*/get
			{
				return data_PAR_Zakl_do;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataDowod PAR_NrDow_FK
		{
			/*=*/get
			{
				return data_PAR_NrDow_FK;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataRejestr PAR_Rejestr
		{
			/*=*/get
			{
				return data_PAR_Rejestr;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataData PAR_Data_ksieg
		{
			/*=*/get
			{
				return data_PAR_Data_ksieg;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataTresc PAR_Tresc
		{
			/*=*/get
			{
				return data_PAR_Tresc;
			}
		}

		public virtual string FormatPAR_OkresO
		{
			/*=*/get
			{
				return format_PAR_OkresO;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual int PAR_OkresO
		{
			/*=*/get
			{
				return field_PAR_OkresO;
			}
			/*=*/set
			{
				// Only a real change marks the field dirty and raises the event. Setting 12 when
				// it already holds 12 does nothing; setting 13 sets isDirty_PAR_OkresO and, if
				// handlers are attached, calls BindControls.
				if (field_PAR_OkresO != value)
				{
					field_PAR_OkresO = value;
					this.isDirty_PAR_OkresO = true;
					if (eventUpdate_PAR_OkresO != null)
					{
						eventUpdate_PAR_OkresO(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string PAR_OkresO_String
		{
			/*=*/get
			{
				// Formats with the four-character mask. The setter parses with the same mask and
				// goes through PAR_OkresO, so text that parses to the current number raises no
				// event.
				return Language.Str(this.PAR_OkresO, format_PAR_OkresO);
			}
			/*=*/set
			{
				this.PAR_OkresO = Language.ValInt(value, format_PAR_OkresO);
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		/*=*/public virtual DataNr_kolejny v_Nr_kolejny
		{
			/*=*/get
			{
				return data_v_Nr_kolejny;
			}
		}



		// Events

		public event EventHandler eventUpdate_PAR_OkresO;



		// Event update handling

		private void RegisterUpdateHandlers()
		{
			// Wires every data holder and table column event to BindControls. This list must match
			// UnregisterUpdateHandlers line for line, because DataInitialize calls both for every
			// row; an unmatched += would add one more subscription per row.
			this.PAR_RokS.eventUpdate_Rok += BindControls;
			this.PAR_Rok_AMOR.eventUpdate_Rok += BindControls;
			this.PAR_Mc_AMOR.eventUpdate_Miesiac += BindControls;
			this.PAR_Rok_do_FK.eventUpdate_Rok += BindControls;
			this.PAR_M_c_do_FK.eventUpdate_Miesiac += BindControls;
			this.PAR_Zakl_od.eventUpdate_SY_zakladu_Z += BindControls;
			this.PAR_Zakl_do.eventUpdate_SY_zakladu_Z += BindControls;
			this.PAR_NrDow_FK.eventUpdate_Dowod += BindControls;
			this.PAR_Rejestr.eventUpdate_Rejestr += BindControls;
			this.PAR_Data_ksieg.eventUpdate_Data += BindControls;
			this.PAR_Tresc.eventUpdate_Tresc += BindControls;
			this.eventUpdate_PAR_OkresO += BindControls;
			this.v_Nr_kolejny.eventUpdate_Nr_kolejny += BindControls;
			this.tableMPK_do_FK.RokS.eventUpdate_Rok += BindControls;
			this.tableMPK_do_FK.eventUpdate_MPK += BindControls;
			this.tableMPK_do_FK.eventUpdate_GRZdarzI += BindControls;
			this.tableMPK_do_FK.eventUpdate_ZdarzZest10 += BindControls;
			this.tableMPK_do_FK.eventUpdate_WarAmorWN += BindControls;
			this.tableMPK_do_FK.eventUpdate_WarAmorMA += BindControls;
			this.tableMPK_do_FK.eventUpdate_RdAnalityk += BindControls;
			this.tableMPK_do_FK.eventUpdate_MaUrzadzenie += BindControls;
			this.tableMPK_do_FK.eventUpdate_Zaklad += BindControls;
			this.tableparamdodLink24.eventUpdate_Program += BindControls;
			this.tableparamdodLink24.RokS.eventUpdate_Rok += BindControls;
			this.tableparamdodLink24.eventUpdate_Parametr += BindControls;
			this.tableparamdodLink24.Alfa.eventUpdate_S_Opis += BindControls;
			this.tableparamdodLink30.eventUpdate_Program += BindControls;
			this.tableparamdodLink30.RokS.eventUpdate_Rok += BindControls;
			this.tableparamdodLink30.eventUpdate_Parametr += BindControls;
			this.tableparamdodLink30.Alfa.eventUpdate_S_Opis += BindControls;
			this.tableparamdodLink36.eventUpdate_Program += BindControls;
			this.tableparamdodLink36.RokS.eventUpdate_Rok += BindControls;
			this.tableparamdodLink36.eventUpdate_Parametr += BindControls;
			this.tableparamdodLink36.Alfa.eventUpdate_S_Opis += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			// Mirror of RegisterUpdateHandlers. It is used while a row is read in DataInitialize
			// and when the form terminates.
			this.PAR_RokS.eventUpdate_Rok -= BindControls;
			this.PAR_Rok_AMOR.eventUpdate_Rok -= BindControls;
			this.PAR_Mc_AMOR.eventUpdate_Miesiac -= BindControls;
			this.PAR_Rok_do_FK.eventUpdate_Rok -= BindControls;
			this.PAR_M_c_do_FK.eventUpdate_Miesiac -= BindControls;
			this.PAR_Zakl_od.eventUpdate_SY_zakladu_Z -= BindControls;
			this.PAR_Zakl_do.eventUpdate_SY_zakladu_Z -= BindControls;
			this.PAR_NrDow_FK.eventUpdate_Dowod -= BindControls;
			this.PAR_Rejestr.eventUpdate_Rejestr -= BindControls;
			this.PAR_Data_ksieg.eventUpdate_Data -= BindControls;
			this.PAR_Tresc.eventUpdate_Tresc -= BindControls;
			this.eventUpdate_PAR_OkresO -= BindControls;
			this.v_Nr_kolejny.eventUpdate_Nr_kolejny -= BindControls;
			this.tableMPK_do_FK.RokS.eventUpdate_Rok -= BindControls;
			this.tableMPK_do_FK.eventUpdate_MPK -= BindControls;
			this.tableMPK_do_FK.eventUpdate_GRZdarzI -= BindControls;
			this.tableMPK_do_FK.eventUpdate_ZdarzZest10 -= BindControls;
			this.tableMPK_do_FK.eventUpdate_WarAmorWN -= BindControls;
			this.tableMPK_do_FK.eventUpdate_WarAmorMA -= BindControls;
			this.tableMPK_do_FK.eventUpdate_RdAnalityk -= BindControls;
			this.tableMPK_do_FK.eventUpdate_MaUrzadzenie -= BindControls;
			this.tableMPK_do_FK.eventUpdate_Zaklad -= BindControls;
			this.tableparamdodLink24.eventUpdate_Program -= BindControls;
			this.tableparamdodLink24.RokS.eventUpdate_Rok -= BindControls;
			this.tableparamdodLink24.eventUpdate_Parametr -= BindControls;
			this.tableparamdodLink24.Alfa.eventUpdate_S_Opis -= BindControls;
			this.tableparamdodLink30.eventUpdate_Program -= BindControls;
			this.tableparamdodLink30.RokS.eventUpdate_Rok -= BindControls;
			this.tableparamdodLink30.eventUpdate_Parametr -= BindControls;
			this.tableparamdodLink30.Alfa.eventUpdate_S_Opis -= BindControls;
			this.tableparamdodLink36.eventUpdate_Program -= BindControls;
			this.tableparamdodLink36.RokS.eventUpdate_Rok -= BindControls;
			this.tableparamdodLink36.eventUpdate_Parametr -= BindControls;
			this.tableparamdodLink36.Alfa.eventUpdate_S_Opis -= BindControls;
		}

		// Field registration for field access via database classes

		private void RegisterFields()
		{
			// The FieldStack must exist before any Register call below, since each of them adds to
			// it.
			this.reflect = new FieldStack(this, true);

			// Names are passed exactly as written, including spaces, dots and dashes. Each string
			// is the key under which its value is registered, so editing one changes that key.
			this.data_PAR_RokS.Register(this.reflect, "PAR RokS");
			this.data_PAR_Rok_AMOR.Register(this.reflect, "PAR Rok AMOR");
			this.data_PAR_Mc_AMOR.Register(this.reflect, "PAR Mc  AMOR");
			this.data_PAR_Rok_do_FK.Register(this.reflect, "PAR Rok do FK");
			this.data_PAR_M_c_do_FK.Register(this.reflect, "PAR M-c do FK");
			this.data_PAR_Zakl_od.Register(this.reflect, "PAR Zakl.od");
			this.data_PAR_Zakl_do.Register(this.reflect, "PAR Zakl.do");
			this.data_PAR_NrDow_FK.Register(this.reflect, "PAR NrDow FK");
			this.data_PAR_Rejestr.Register(this.reflect, "PAR Rejestr");
			this.data_PAR_Data_ksieg.Register(this.reflect, "PAR Data ksieg");
			this.data_PAR_Tresc.Register(this.reflect, "PAR Tresc");
			// PAR_OkresO has no data-holder class, so it is registered by hand with four parts: a
			// getter, a setter that goes through the property (dirty flag and event), a raw setter
			// that writes only the backing field, and a dirty-flag reader.
			this.reflect.Register("PAR OkresO", null, typeof(int), () => this.PAR_OkresO, val => this.PAR_OkresO = (int) val, val => this.field_PAR_OkresO = (int) val, () => this.isDirty_PAR_OkresO);
			this.data_v_Nr_kolejny.Register(this.reflect, "v-Nr kolejny");
			// Table columns register themselves through one method per column. The list matches
			// the columns selected in InitDatabase.
			this.tableMPK_do_FK.RegisterRokS(this.reflect);
			this.tableMPK_do_FK.RegisterMPK(this.reflect);
			this.tableMPK_do_FK.RegisterGRZdarzI(this.reflect);
			this.tableMPK_do_FK.RegisterZdarzZest10(this.reflect);
			this.tableMPK_do_FK.RegisterWarAmorWN(this.reflect);
			this.tableMPK_do_FK.RegisterWarAmorMA(this.reflect);
			this.tableMPK_do_FK.RegisterRdAnalityk(this.reflect);
			this.tableMPK_do_FK.RegisterMaUrzadzenie(this.reflect);
			this.tableMPK_do_FK.RegisterZaklad(this.reflect);
			this.tableparamdodLink24.RegisterProgram(this.reflect);
			this.tableparamdodLink24.RegisterRokS(this.reflect);
			this.tableparamdodLink24.RegisterParametr(this.reflect);
			this.tableparamdodLink24.RegisterAlfa(this.reflect);
			this.tableparamdodLink30.RegisterProgram(this.reflect);
			this.tableparamdodLink30.RegisterRokS(this.reflect);
			this.tableparamdodLink30.RegisterParametr(this.reflect);
			this.tableparamdodLink30.RegisterAlfa(this.reflect);
			this.tableparamdodLink36.RegisterProgram(this.reflect);
			this.tableparamdodLink36.RegisterRokS(this.reflect);
			this.tableparamdodLink36.RegisterParametr(this.reflect);
			this.tableparamdodLink36.RegisterAlfa(this.reflect);
		}



		// Dirty flag reset handler

		private void ResetDirty()
		{
			// Clears the dirty flag of every value, so after a row load only later edits count as
			// dirty. The table buffers clear their own flags.
			this.PAR_RokS.isDirty_Rok = false;
			this.PAR_Rok_AMOR.isDirty_Rok = false;
			this.PAR_Mc_AMOR.isDirty_Miesiac = false;
			this.PAR_Rok_do_FK.isDirty_Rok = false;
			this.PAR_M_c_do_FK.isDirty_Miesiac = false;
			this.PAR_Zakl_od.isDirty_SY_zakladu_Z = false;
			this.PAR_Zakl_do.isDirty_SY_zakladu_Z = false;
			this.PAR_NrDow_FK.isDirty_Dowod = false;
			this.PAR_Rejestr.isDirty_Rejestr = false;
			this.PAR_Data_ksieg.isDirty_Data = false;
			this.PAR_Tresc.isDirty_Tresc = false;
			this.isDirty_PAR_OkresO = false;
			this.v_Nr_kolejny.isDirty_Nr_kolejny = false;
			this.tableMPK_do_FK.ResetDirty();
			this.tableparamdodLink24.ResetDirty();
			this.tableparamdodLink30.ResetDirty();
			this.tableparamdodLink36.ResetDirty();
		}

		/// <summary>
		/// Factory used in place of the constructor; the parent control ends up in parent.
		/// </summary>
		public static Ksiegowanie_MPK_Do_FK_NowaFK Provide(object parentControl)
		{
			return new Ksiegowanie_MPK_Do_FK_NowaFK(parentControl);
		}

		private void TaskInitialize()
		{
			// Binding is off while the sub-programs run, so their changes to shared values do not
			// repaint the form. It is turned back on at the end of this method.
			this.executionControl.BindControls = false;

			// Ewidencja księgowa AMOR ==> Tworzenie MAGIC DW i dekretów

			this.ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// The single argument is built by concatenation in a fixed order: a literal prefix,
			// then Rok_AMOR, Mc_AMOR, Zakl_od, Zakl_do, Rok_do_FK, M_c_do_FK, NrDow_FK, Rejestr,
			// Data_ksieg as DD.MM.YYYY, and RokS. Each numeric part is formatted by its own mask,
			// so reordering the parts or changing a mask changes the string the sub-program
			// receives.
			this.ProgP_Zapis_kroku_dokumentTRANS.Run
			(
				"FKK"
				+ Language.Str(this.PAR_Rok_AMOR.Rok, "#4")
				+ Language.Str(this.PAR_Mc_AMOR.Miesiac, "#2")
				+ Language.Str(this.PAR_Zakl_od.SY_zakladu_Z, "#3P0Z0")
				+ Language.Str(this.PAR_Zakl_do.SY_zakladu_Z, "#3P0Z0")
				+ Language.Str(this.PAR_Rok_do_FK.Rok, "#4")
				+ Language.Str(this.PAR_M_c_do_FK.Miesiac, "#2")
				+ this.PAR_NrDow_FK.Dowod
				+ this.PAR_Rejestr.Rejestr
				+ Dates.DateToString(this.PAR_Data_ksieg.Data, "DD.MM.YYYY")
				+ Language.Str(this.PAR_RokS.Rok, "#4")
			);
			// Every sub-program call is followed by ProcessKeys, so keys queued during that call
			// are handled before the next step starts.
			this.ProcessKeys(true);

			// Daj_parametry_Wpisz_domyslne ==> Rodzaje dokumentów do ks.dod.z MPK

			this.ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// Passed the literal program name AMOR, the current RokS and a fixed parameter name;
			// the trailing false is passed through unchanged.
			this.ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", this.PAR_RokS.Rok, "A_DODZDMPK", false);
			this.ProcessKeys(true);

			// Pierwszy wolny nr kolejny FKDekMag
			this.TaskPierwszy_wolny_nr_kol_FKDekMag = Pierwszy_wolny_nr_kol_FKDekMag.Provide(this);
			// Unlike the repository-provided programs, this task is built by its own Provide
			// factory and is run without arguments.
			this.TaskPierwszy_wolny_nr_kol_FKDekMag.Run();
			this.ProcessKeys(true);

			// The message is shown only when the current user name, upper-cased, equals
			// SUPERVISOR, so letter case in the user name does not matter.
			if (Strings.StrEquals(Users.User(0).ToUpper(), "SUPERVISOR"))
			{

				// Plus i Komunikat (Plus zabezp.)

				this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				this.ProgPlusiKomunikat_Plus_zabezp_.Run("Można obejrzeć AMMPKdoFK przed księgowaniem");
				this.ProcessKeys(true);
			}

			this.executionControl.BindControls = true;
		}

		public virtual void TaskFinalize()
		{
			// This guard makes the body run once. The last line clears IsActive, and Terminate
			// also clears it after calling this method.
			if (!this.executionControl.IsActive)
			{
				return;
			}

			// Same supervisor-only message pattern as in TaskInitialize, shown once the processing
			// is done.
			if (Strings.StrEquals(Users.User(0).ToUpper(), "SUPERVISOR"))
			{

				// Plus i Komunikat (Plus zabezp.)

				this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				this.ProgPlusiKomunikat_Plus_zabezp_.Run("MagicFKDowNag i MagicDekrety - utworzone!");
				this.ProcessKeys(true);
			}

			// Plus, Odblokowanie FK
			this.ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
			// The sub-program receives Rok_AMOR and Mc_AMOR and exposes its own PAR_Rok and
			// PAR_M_c. The next two lines copy those back through the holders' setters, so they
			// must stay after Run.
			this.ProgPlusOdblokowanie_FK.Run(this.PAR_Rok_AMOR.Rok, this.PAR_Mc_AMOR.Miesiac);
			this.PAR_Rok_AMOR.Rok = this.ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
			this.PAR_Mc_AMOR.Miesiac = this.ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
			this.ProcessKeys(true);

			// Roboczy KDEK do XFK
			this.ProgRoboczy_KDEK_do_XFK = ClassRepository.Repository.Provide<IRoboczy_KDEK_do_XFK>(this);
			this.ProgRoboczy_KDEK_do_XFK.Run();
			this.ProcessKeys(true);

			this.executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord lets RowFinalize do its work once for this row. RowFinalize
			// sets the flag again, so the later call from Terminate does nothing.
			this.executionControl.FinalizeRecord = false;
			// Hides the cursor-park control that ProcessKeys passes to CanAcceptKeys.
			this.recordInitControl.Visible = false;

			// Link_Create - Wnioski o dokon.dekret.amort.

			if (this.tableMPK_do_FK.WarAmorWN != 0 || this.tableMPK_do_FK.WarAmorMA != 0)
			{
				// Only rows with a non-zero WarAmorWN or WarAmorMA start Link_Create_KDEK: WN 0
				// and MA 15.20 runs it, while both 0 skips it. Each such row puts a new task
				// object in the field.
				this.TaskLink_Create_KDEK = Link_Create_KDEK.Provide(this);
				this.TaskLink_Create_KDEK.Run();
				this.ProcessKeys(true);
			}

			// Runs even when the branch above did not, so keys queued during row setup are
			// drained.
			this.ProcessKeys(true);
		}

		public virtual void RowContent()
		{

			// This step only drains pending keys.
			this.ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord works as a once-per-row latch; RowInitialize clears it.
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;

			this.ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// InitDatabase runs at start-up and again on cancel or view refresh in ProcessKeys.
			// Each time, the mode is restored before the tables are rebuilt.
			this.executionControl.RestoreCurrentMode();

			// Tabela powiązań.
			this.tableMPK_do_FK.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,WarAmorWN,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad");
			this.tableMPK_do_FK.CreateTable();

			// A row matches when its RokS equals PAR_RokS and its Zaklad falls in an inclusive
			// range. With Zakl_od 3 and Zakl_do 5, rows of that RokS with Zaklad 3, 4 or 5 load.
			this.tableMPK_do_FK.SetWhereFilter("(RokS = @RokSMin) AND (Zaklad >= @ZakladMin) AND (Zaklad <= @ZakladMax)");

			// A custom sort from the execution control takes priority; otherwise the table's first
			// key is used.
			this.tableMPK_do_FK.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableMPK_do_FK.GetKey(1, true)));

			this.DataSourcetableMPK_do_FK = this.tableMPK_do_FK.GetSource();
			if (this.DataSourcetableMPK_do_FK != null)
			{
				// Parameters are bound only when a source exists. InitSource runs after all of
				// them have been added.
				this.DataSourcetableMPK_do_FK.AddQuery("RokSMin", this.tableMPK_do_FK.PrepareRokS(this.PAR_RokS.Rok));
				this.DataSourcetableMPK_do_FK.AddQuery("RokSMax", this.tableMPK_do_FK.PrepareRokS(this.PAR_RokS.Rok));
				this.DataSourcetableMPK_do_FK.AddQuery("ZakladMin", this.tableMPK_do_FK.PrepareZaklad(this.PAR_Zakl_od.SY_zakladu_Z));
				this.DataSourcetableMPK_do_FK.AddQuery("ZakladMax", this.tableMPK_do_FK.PrepareZaklad(this.PAR_Zakl_do.SY_zakladu_Z));
				this.DataSourcetableMPK_do_FK.InitSource();
			}

			// Tabela parametrów dodatkowych.
			this.tableparamdodLink24.SetFields("Program,RokS,Parametr,Alfa");
			// The paramdod buffers only get fields, filter and order here. Their query parameters
			// are added, and their sources reinitialized, for each row in DataInitialize.
			this.tableparamdodLink24.CreateTable();

			this.tableparamdodLink24.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin)");

			this.tableparamdodLink24.SetOrder(this.tableparamdodLink24.GetKey(1, true));

			// May be null; DataInitialize then leaves this buffer untouched for every row.
			this.DataSource24tableparamdod = this.tableparamdodLink24.GetSource();

			// Tabela parametrów dodatkowych.
			this.tableparamdodLink30.SetFields("Program,RokS,Parametr,Alfa");
			this.tableparamdodLink30.CreateTable();

			this.tableparamdodLink30.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin)");

			this.tableparamdodLink30.SetOrder(this.tableparamdodLink30.GetKey(1, true));

			this.DataSource30tableparamdod = this.tableparamdodLink30.GetSource();

			// Tabela parametrów dodatkowych.
			this.tableparamdodLink36.SetFields("Program,RokS,Parametr,Alfa");
			this.tableparamdodLink36.CreateTable();

			this.tableparamdodLink36.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin)");

			this.tableparamdodLink36.SetOrder(this.tableparamdodLink36.GetKey(1, true));

			this.DataSource36tableparamdod = this.tableparamdodLink36.GetSource();
		}

		public virtual void Run()
		{
			// A fresh ExecutionControl is created for each Run. PerformGUI becomes its navigation
			// flow, InitializeForm its form-init step and Terminate its terminate step.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = this.InitializeForm;
			this.executionControl.TerminateMethod = this.Terminate;
			// Handlers are attached before the dialog opens, so value changes made during
			// InitializeForm repaint through BindControls once binding is enabled.
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}

		public virtual void Run(int? ParamPAR_RokS, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_do_FK, int? ParamPAR_M_c_do_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, string ParamPAR_NrDow_FK, string ParamPAR_Rejestr, DateTime? ParamPAR_Data_ksieg, string ParamPAR_Tresc, int? ParamPAR_OkresO)
		{
			// Parameters write the backing fields directly, so no dirty flags or update events
			// arise, and handlers are not attached yet in any case. A nullable argument without a
			// value keeps the current value.
			if (ParamPAR_RokS.HasValue) this.PAR_RokS.field_Rok = ParamPAR_RokS.Value;
			if (ParamPAR_Rok_AMOR.HasValue) this.PAR_Rok_AMOR.field_Rok = ParamPAR_Rok_AMOR.Value;
			if (ParamPAR_Mc_AMOR.HasValue) this.PAR_Mc_AMOR.field_Miesiac = ParamPAR_Mc_AMOR.Value;
			if (ParamPAR_Rok_do_FK.HasValue) this.PAR_Rok_do_FK.field_Rok = ParamPAR_Rok_do_FK.Value;
			if (ParamPAR_M_c_do_FK.HasValue) this.PAR_M_c_do_FK.field_Miesiac = ParamPAR_M_c_do_FK.Value;
			if (ParamPAR_Zakl_od.HasValue) this.PAR_Zakl_od.field_SY_zakladu_Z = ParamPAR_Zakl_od.Value;
			if (ParamPAR_Zakl_do.HasValue) this.PAR_Zakl_do.field_SY_zakladu_Z = ParamPAR_Zakl_do.Value;
			// The three string parameters have no HasValue check. They always pass through
			// Language.ZeroStr with the holder's own format before being stored.
			this.PAR_NrDow_FK.field_Dowod = Language.ZeroStr(ParamPAR_NrDow_FK, this.PAR_NrDow_FK.FormatDowod);
			this.PAR_Rejestr.field_Rejestr = Language.ZeroStr(ParamPAR_Rejestr, this.PAR_Rejestr.FormatRejestr);
			if (ParamPAR_Data_ksieg.HasValue) this.PAR_Data_ksieg.field_Data = ParamPAR_Data_ksieg.Value;
			this.PAR_Tresc.field_Tresc = Language.ZeroStr(ParamPAR_Tresc, this.PAR_Tresc.FormatTresc);
			if (ParamPAR_OkresO.HasValue) this.field_PAR_OkresO = ParamPAR_OkresO.Value;
			// All parameters are in place before Run builds the execution control and opens the
			// dialog.
			this.Run();
		}

		/*=*/public virtual void Terminate()
		{
			// IsTerminating makes the body run once, even though InitializeForm, OnClosed and
			// ProcessKeys can all call Terminate.
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;

			// The row is finalized before the task, and both before the children are terminated,
			// because TaskFinalize still runs sub-programs.
			this.RowFinalize();
			this.TaskFinalize();

			if (this.TaskPierwszy_wolny_nr_kol_FKDekMag  != null) this.TaskPierwszy_wolny_nr_kol_FKDekMag.Terminate();
			if (this.TaskLink_Create_KDEK  != null) this.TaskLink_Create_KDEK.Terminate();
			if (this.ProgP_Zapis_kroku_dokumentTRANS != null) this.ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			if (this.ProgDaj_parametry_Wpisz_domyslne != null) this.ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (this.ProgPlusOdblokowanie_FK != null) this.ProgPlusOdblokowanie_FK.Terminate();
			if (this.ProgRoboczy_KDEK_do_XFK != null) this.ProgRoboczy_KDEK_do_XFK.Terminate();
			// Clearing IsActive here also stops the click handler from refocusing controls.
			this.executionControl.IsActive = false;

			// Handlers are detached before the form closes, so later value changes no longer call
			// BindControls on a closing form.
			this.UnregisterUpdateHandlers();
			this.CloseForm();

			// Sources are dropped and buffer identities reset last, after the form has been
			// closed.
			this.DataSourcetableMPK_do_FK = null;
			this.tableMPK_do_FK.ResetIdentity();
			this.DataSource24tableparamdod = null;
			this.tableparamdodLink24.ResetIdentity();
			this.DataSource30tableparamdod = null;
			this.tableparamdodLink30.ResetIdentity();
			this.DataSource36tableparamdod = null;
			this.tableparamdodLink36.ResetIdentity();

		}

		protected override void OnClosed(EventArgs e)
		{
			// The flag is set before Terminate, so CloseForm, reached through Terminate, does not
			// call Close on a form that is already closing.
			this.executionControl.IsOnClosed = true;

			this.Terminate();

			// Focus returns to the parent form before the base close processing.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// Children close first. This form closes itself only when it is still visible and the
			// close did not start from OnClosed.
			if (this.TaskPierwszy_wolny_nr_kol_FKDekMag  != null) this.TaskPierwszy_wolny_nr_kol_FKDekMag.CloseForm();
			if (this.TaskLink_Create_KDEK  != null) this.TaskLink_Create_KDEK.CloseForm();
			if (this.ProgP_Zapis_kroku_dokumentTRANS != null) this.ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			if (this.ProgDaj_parametry_Wpisz_domyslne != null) this.ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (this.ProgPlusOdblokowanie_FK != null) this.ProgPlusOdblokowanie_FK.CloseForm();
			if (this.ProgRoboczy_KDEK_do_XFK != null) this.ProgRoboczy_KDEK_do_XFK.CloseForm();
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				this.Close();
			}
		}

		void Ksiegowanie_MPK_Do_FK_NowaFK_Click(object sender, EventArgs e)
		{
			// Clicks on the form refocus the current control, but only while the form is active.
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}


		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled and binding is off while the row is read, so the column writes in
			// DataInitialize do not repaint. Both are restored on either path.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;

			bool dataInit = this.DataInitialize(RowNumber);
			// CurrentDataRow is recorded even when the row does not load.
			this.executionControl.CurrentDataRow = RowNumber;
			bool eofFlag = false;

			this.executionControl.BindControls = true;

			if (dataInit && !eofFlag)
			{
				// On success the form is repainted and the dirty flags are cleared, so the freshly
				// read values count as clean. It is repainted again once keys are enabled.
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}

			// On failure only the flags are cleared. Returning false ends the InitializeForm loop,
			// or makes cancel and refresh terminate the form.
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached while the buffers are filled and reattached on every exit
			// path; both early returns call RegisterUpdateHandlers before returning false.
			UnregisterUpdateHandlers();
			// Outside create mode the row comes from the source. In create mode the main buffer is
			// reset to empty values instead.
			if (!this.executionControl.IsCreateMode)
			{
				// ==========================================
				// Retrieve all key fields from corresponding 
				// database tables. Note that there is no
				// automated mechanism to capture key fields
				// available. This code reads only the fields
				// that have been previously selected.
				// ==========================================

				this.tableMPK_do_FK.ResetIdentity();
				this.tableparamdodLink24.ResetIdentity();
				this.tableparamdodLink30.ResetIdentity();
				this.tableparamdodLink36.ResetIdentity();

				// A null source, or a RowNumber past the last row, both mean no row. With three
				// matching rows, calls with 0, 1 and 2 succeed and 3 returns false.
				if (this.DataSourcetableMPK_do_FK == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableMPK_do_FK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				// The row is read once, and its identity plus each selected column is copied into
				// the buffer.
				DataRowView dataRow643 = this.DataSourcetableMPK_do_FK.ReadRow(RowNumber);

				// Read all key fields from tableMPK_do_FK into the text box data area.

				this.tableMPK_do_FK.ReadIdentity(dataRow643);
				this.tableMPK_do_FK.ReadRokS(dataRow643);
				this.tableMPK_do_FK.ReadMPK(dataRow643);
				this.tableMPK_do_FK.ReadGRZdarzI(dataRow643);
				this.tableMPK_do_FK.ReadZdarzZest10(dataRow643);
				this.tableMPK_do_FK.ReadWarAmorWN(dataRow643);
				this.tableMPK_do_FK.ReadWarAmorMA(dataRow643);
				this.tableMPK_do_FK.ReadRdAnalityk(dataRow643);
				this.tableMPK_do_FK.ReadMaUrzadzenie(dataRow643);
				this.tableMPK_do_FK.ReadZaklad(dataRow643);

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource24tableparamdod != null)
				{
					// Each paramdod buffer is re-queried for every row with Program AMOR and RokS
					// 0, and its source reinitialized. Only its first row, if there is one, is
					// read.
					this.DataSource24tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink24.PrepareProgram("AMOR"));
					this.DataSource24tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink24.PrepareProgram("AMOR"));
					this.DataSource24tableparamdod.AddQuery("RokSMin", this.tableparamdodLink24.PrepareRokS(0));
					this.DataSource24tableparamdod.AddQuery("RokSMax", this.tableparamdodLink24.PrepareRokS(0));
					this.DataSource24tableparamdod.ReinitSource();
				}
				if (this.DataSource24tableparamdod != null)
				{
					if (this.DataSource24tableparamdod.HasRow(0))
					{
						DataRowView dataRow644 = this.DataSource24tableparamdod.ReadRow(0);
						this.tableparamdodLink24.ReadIdentity(dataRow644);
						this.tableparamdodLink24.ReadProgram(dataRow644);
						this.tableparamdodLink24.ReadRokS(dataRow644);
						this.tableparamdodLink24.ReadParametr(dataRow644);
						this.tableparamdodLink24.ReadAlfa(dataRow644);
					}
					else
					{
						// When no row matches, the buffer is cleared to empty strings and zero, so
						// nothing from the previous row remains.
						this.tableparamdodLink24.ResetIdentity();
						this.tableparamdodLink24.Program = "";
						this.tableparamdodLink24.RokS.Rok = 0;
						this.tableparamdodLink24.Parametr = "";
						this.tableparamdodLink24.Alfa.S_Opis = "";
					}
				}

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource30tableparamdod != null)
				{
					this.DataSource30tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink30.PrepareProgram("AMOR"));
					this.DataSource30tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink30.PrepareProgram("AMOR"));
					this.DataSource30tableparamdod.AddQuery("RokSMin", this.tableparamdodLink30.PrepareRokS(0));
					this.DataSource30tableparamdod.AddQuery("RokSMax", this.tableparamdodLink30.PrepareRokS(0));
					this.DataSource30tableparamdod.ReinitSource();
				}
				if (this.DataSource30tableparamdod != null)
				{
					if (this.DataSource30tableparamdod.HasRow(0))
					{
						DataRowView dataRow645 = this.DataSource30tableparamdod.ReadRow(0);
						this.tableparamdodLink30.ReadIdentity(dataRow645);
						this.tableparamdodLink30.ReadProgram(dataRow645);
						this.tableparamdodLink30.ReadRokS(dataRow645);
						this.tableparamdodLink30.ReadParametr(dataRow645);
						this.tableparamdodLink30.ReadAlfa(dataRow645);
					}
					else
					{
						this.tableparamdodLink30.ResetIdentity();
						this.tableparamdodLink30.Program = "";
						this.tableparamdodLink30.RokS.Rok = 0;
						this.tableparamdodLink30.Parametr = "";
						this.tableparamdodLink30.Alfa.S_Opis = "";
					}
				}

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource36tableparamdod != null)
				{
					this.DataSource36tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink36.PrepareProgram("AMOR"));
					this.DataSource36tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink36.PrepareProgram("AMOR"));
					this.DataSource36tableparamdod.AddQuery("RokSMin", this.tableparamdodLink36.PrepareRokS(0));
					this.DataSource36tableparamdod.AddQuery("RokSMax", this.tableparamdodLink36.PrepareRokS(0));
					this.DataSource36tableparamdod.ReinitSource();
				}
				if (this.DataSource36tableparamdod != null)
				{
					if (this.DataSource36tableparamdod.HasRow(0))
					{
						DataRowView dataRow646 = this.DataSource36tableparamdod.ReadRow(0);
						this.tableparamdodLink36.ReadIdentity(dataRow646);
						this.tableparamdodLink36.ReadProgram(dataRow646);
						this.tableparamdodLink36.ReadRokS(dataRow646);
						this.tableparamdodLink36.ReadParametr(dataRow646);
						this.tableparamdodLink36.ReadAlfa(dataRow646);
					}
					else
					{
						this.tableparamdodLink36.ResetIdentity();
						this.tableparamdodLink36.Program = "";
						this.tableparamdodLink36.RokS.Rok = 0;
						this.tableparamdodLink36.Parametr = "";
						this.tableparamdodLink36.Alfa.S_Opis = "";
					}
				}
			}

			else
			{
				// In create mode, identities are reset and every main column is set to its empty
				// value: empty strings, 0, decimal zero and false.
				this.tableMPK_do_FK.ResetIdentity();
				this.tableparamdodLink24.ResetIdentity();
				this.tableparamdodLink30.ResetIdentity();
				this.tableparamdodLink36.ResetIdentity();

				this.tableMPK_do_FK.RokS.Rok = 0;
				this.tableMPK_do_FK.MPK = "";
				this.tableMPK_do_FK.GRZdarzI = "";
				this.tableMPK_do_FK.ZdarzZest10 = "";
				this.tableMPK_do_FK.WarAmorWN = default(decimal);
				this.tableMPK_do_FK.WarAmorMA = default(decimal);
				this.tableMPK_do_FK.RdAnalityk = "";
				this.tableMPK_do_FK.MaUrzadzenie = false;
				this.tableMPK_do_FK.Zaklad = 0;

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource24tableparamdod != null)
				{
					// The paramdod lookups here match those outside create mode.
					this.DataSource24tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink24.PrepareProgram("AMOR"));
					this.DataSource24tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink24.PrepareProgram("AMOR"));
					this.DataSource24tableparamdod.AddQuery("RokSMin", this.tableparamdodLink24.PrepareRokS(0));
					this.DataSource24tableparamdod.AddQuery("RokSMax", this.tableparamdodLink24.PrepareRokS(0));
					this.DataSource24tableparamdod.ReinitSource();
				}
				if (this.DataSource24tableparamdod != null)
				{
					if (this.DataSource24tableparamdod.HasRow(0))
					{
						DataRowView dataRow647 = this.DataSource24tableparamdod.ReadRow(0);
						this.tableparamdodLink24.ReadIdentity(dataRow647);
						this.tableparamdodLink24.ReadProgram(dataRow647);
						this.tableparamdodLink24.ReadRokS(dataRow647);
						this.tableparamdodLink24.ReadParametr(dataRow647);
						this.tableparamdodLink24.ReadAlfa(dataRow647);
					}
					else
					{
						this.tableparamdodLink24.ResetIdentity();
						this.tableparamdodLink24.Program = "";
						this.tableparamdodLink24.RokS.Rok = 0;
						this.tableparamdodLink24.Parametr = "";
						this.tableparamdodLink24.Alfa.S_Opis = "";
					}
				}

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource30tableparamdod != null)
				{
					this.DataSource30tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink30.PrepareProgram("AMOR"));
					this.DataSource30tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink30.PrepareProgram("AMOR"));
					this.DataSource30tableparamdod.AddQuery("RokSMin", this.tableparamdodLink30.PrepareRokS(0));
					this.DataSource30tableparamdod.AddQuery("RokSMax", this.tableparamdodLink30.PrepareRokS(0));
					this.DataSource30tableparamdod.ReinitSource();
				}
				if (this.DataSource30tableparamdod != null)
				{
					if (this.DataSource30tableparamdod.HasRow(0))
					{
						DataRowView dataRow648 = this.DataSource30tableparamdod.ReadRow(0);
						this.tableparamdodLink30.ReadIdentity(dataRow648);
						this.tableparamdodLink30.ReadProgram(dataRow648);
						this.tableparamdodLink30.ReadRokS(dataRow648);
						this.tableparamdodLink30.ReadParametr(dataRow648);
						this.tableparamdodLink30.ReadAlfa(dataRow648);
					}
					else
					{
						this.tableparamdodLink30.ResetIdentity();
						this.tableparamdodLink30.Program = "";
						this.tableparamdodLink30.RokS.Rok = 0;
						this.tableparamdodLink30.Parametr = "";
						this.tableparamdodLink30.Alfa.S_Opis = "";
					}
				}

				// Read all key fields from tableparamdod into the text box data area.

				if (this.DataSource36tableparamdod != null)
				{
					this.DataSource36tableparamdod.AddQuery("ProgramMin", this.tableparamdodLink36.PrepareProgram("AMOR"));
					this.DataSource36tableparamdod.AddQuery("ProgramMax", this.tableparamdodLink36.PrepareProgram("AMOR"));
					this.DataSource36tableparamdod.AddQuery("RokSMin", this.tableparamdodLink36.PrepareRokS(0));
					this.DataSource36tableparamdod.AddQuery("RokSMax", this.tableparamdodLink36.PrepareRokS(0));
					this.DataSource36tableparamdod.ReinitSource();
				}
				if (this.DataSource36tableparamdod != null)
				{
					if (this.DataSource36tableparamdod.HasRow(0))
					{
						DataRowView dataRow649 = this.DataSource36tableparamdod.ReadRow(0);
						this.tableparamdodLink36.ReadIdentity(dataRow649);
						this.tableparamdodLink36.ReadProgram(dataRow649);
						this.tableparamdodLink36.ReadRokS(dataRow649);
						this.tableparamdodLink36.ReadParametr(dataRow649);
						this.tableparamdodLink36.ReadAlfa(dataRow649);
					}
					else
					{
						this.tableparamdodLink36.ResetIdentity();
						this.tableparamdodLink36.Program = "";
						this.tableparamdodLink36.RokS.Rok = 0;
						this.tableparamdodLink36.Parametr = "";
						this.tableparamdodLink36.Alfa.S_Opis = "";
					}
				}
			}

			// Reached on both branches; the handlers detached at the start are reattached before
			// success is reported.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles queued keys one at a time and calls itself after each handled key until the
		/// buffer is empty. Two queued keys lead to three nested calls, the last returning false at
		/// the empty-buffer check. Any return inside the try skips the recursive call, and the
		/// finally always re-enables keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Children drain their own keys first, in a fixed order, before this form looks at
				// the buffer.
				if (this.TaskPierwszy_wolny_nr_kol_FKDekMag  != null) this.TaskPierwszy_wolny_nr_kol_FKDekMag.ProcessKeys(sendKeyBack);
				if (this.TaskLink_Create_KDEK  != null) this.TaskLink_Create_KDEK.ProcessKeys(sendKeyBack);
				if (this.ProgP_Zapis_kroku_dokumentTRANS != null) this.ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
				if (this.ProgDaj_parametry_Wpisz_domyslne != null) this.ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				if (this.ProgPlusOdblokowanie_FK != null) this.ProgPlusOdblokowanie_FK.ProcessKeys(sendKeyBack);
				if (this.ProgRoboczy_KDEK_do_XFK != null) this.ProgRoboczy_KDEK_do_XFK.ProcessKeys(sendKeyBack);
				// When the runtime refuses keys, the whole buffer is cleared and nothing is sent
				// back.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;

				// The buffer is peeked first, so an empty buffer returns without taking anything;
				// only then is the key removed.
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program sees the key first. If it handles the key, key becomes null and
				// every check below skips it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				// Each handled event sets key to null, so at most one branch acts on a key and it
				// is not sent back.
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and view refresh both rebuild the sources and reload from row 0. If
					// no row loads, the form terminates.
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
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
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not take the key itself.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// With sendKeyBack false, as from ProcessCmdKey, a successful move returns
						// true at once, so the caller treats the key as consumed. This return also
						// skips the recursive call.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					key = null;
				}
				
				// Whatever the global handler leaves is sent back only when sendKeyBack is true;
				// otherwise it is dropped.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}

			// retries to process additional events that have occured during execution of a given keyboard event.

			this.ProcessKeys(sendKeyBack);
			// Only the next-field branch returns true; every other path ends here or at an earlier
			// return false.
			return false;
		}


		private void InitializeForm()
		{
			// The execution control stays on the form stack for the whole run and is removed after
			// Terminate.
			FormStack.Stack.Add(this.executionControl);
			// Order matters. InitDatabase reads PAR_RokS and the Zaklad range when it binds
			// parameters, and it runs after TaskInitialize has run its sub-programs.
			this.TaskInitialize();
			this.InitDatabase();
			// Loops over rows by index until RowLoadData fails. The loop counter is the row number
			// passed on to DataInitialize.
			for (int loop = 0; ; loop++)
			{
				if (!this.RowLoadData(loop))
				{
					break;
				}
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				// The mode flags are tested one after another, and each branch writes through the
				// same buffers.
				if (this.executionControl.IsCreateMode)
				{
					// Add new, Save
					this.tableMPK_do_FK.Insert();
					this.tableparamdodLink24.Update();
					this.tableparamdodLink30.Update();
					this.tableparamdodLink36.Update();
				}
				if (this.executionControl.IsUpdateMode)
				{
					// Save, Delete
					this.tableMPK_do_FK.Update();
					this.tableparamdodLink24.Update();
					this.tableparamdodLink30.Update();
					this.tableparamdodLink36.Update();
					this.tableMPK_do_FK.Delete();
				}
				if (this.executionControl.IsDeleteMode)
				{
					// Delete, Refresh
					this.tableMPK_do_FK.Delete();
					this.tableparamdodLink24.Update();
					this.tableparamdodLink30.Update();
					this.tableparamdodLink36.Update();
				}
				// Called once per row, after that row's writes.
				this.executionControl.ApplicationEvents();
			}
			// Terminate runs its body only once because of IsTerminating. The Close below reaches
			// OnClosed and Terminate again, which then does nothing more.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if (this.Visible)
			{
				this.Close();
			}

		}

		void Ksiegowanie_MPK_Do_FK_NowaFK_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{

			// Only reaching the finalize control (tab index 44) does anything. It recurses once
			// with tab index 0, which does not match, and then moves focus to the first control;
			// the method returns true in every case.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}


			return true;
		}

		void Ksiegowanie_MPK_Do_FK_NowaFK_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		// ============================================
		// Bind events from all controls to the program.
		// ============================================


		// Called when a data value is changed and the text box needs to be repainted.

		public virtual void BindControls(object sender, EventArgs e)
		{
			// Event adapter used by every subscription in RegisterUpdateHandlers.
			this.BindControls();
		}

		private void BindControls()
		{
			// After an executive command "Run" has been issued from another program, this.executionControl can be null.
			// That is because the form closes completely when the user is done with data entry.
			if (this.executionControl == null)
			{
				return;
			}

			// Binding is off during TaskInitialize and while rows are read, so repaint requests
			// then do nothing.
			if (!this.executionControl.BindControls)
			{
				return;
			}


			// Hides the window's control box on every repaint.
			this.ControlBox = false;


			// The editor is read-only in select mode and shows the buffer's MPK.
			// SetTextIfDifferent leaves the text alone when it already matches.
			this.EdittableMPK_do_FK_MPK.ReadOnly = this.executionControl.IsSelectMode;
			string updateDataTableMPK_do_FK_MPK = this.tableMPK_do_FK.MPK;
			this.EdittableMPK_do_FK_MPK.SetTextIfDifferent(updateDataTableMPK_do_FK_MPK);

			Runtime.UpdateActiveControl(this);

		}

		private void EdittableMPK_do_FK_MPK_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			// The status line is cleared only when focus has actually moved to a different
			// control.
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableMPK_do_FK_MPK_Validated(object sender, EventArgs e)
		{
			// Text is copied to the buffer only when binding is on, the editor is enabled and
			// writable, and the user changed it. The flow runs regardless.
			if (this.executionControl.BindControls)
			{
				if (this.EdittableMPK_do_FK_MPK.Enabled && !this.EdittableMPK_do_FK_MPK.ReadOnly)
				{
					if (this.EdittableMPK_do_FK_MPK.IsUserModified)
					{
						this.tableMPK_do_FK.MPK = this.EdittableMPK_do_FK_MPK.Text;
					}
				}
			}

			// Previous and current controls are recorded before ExecuteFlow, so the flow sees the
			// move from this editor to the newly active control.
			this.executionControl.PreviousControl = this.EdittableMPK_do_FK_MPK;
			this.executionControl.CurrentControl = this.ActiveControl;

			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


















		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		// ============================================
		// Windows Form Designer controls settings.
		// ============================================
		#region Windows Form Designer controls settings (do not modify content of this region)

		/*=*/protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		/*=*/{
			/*=*/if (Keyboard.IgnoreNextKey(keyData))
			/*=*/{
				/*=*/return base.ProcessCmdKey(ref msg, keyData);
			/*=*/}
			/*=*/Keyboard.KeyPress(keyData);
			/*=*/if (this.ProcessKeys(false))
			/*=*/{
				/*=*/return true;
			/*=*/}
			/*=*/return base.ProcessCmdKey(ref msg, keyData);
		/*=*/}

		/*=*/protected override void Dispose(bool disposing)
		/*=*/{
			/*=*/if (disposing)
			/*=*/{
				/*=*/if (components != null)
				/*=*/{
					/*=*/components.Dispose();
				/*=*/}
			/*=*/}
			/*=*/base.Dispose(disposing);
		/*=*/}
		/*=*/private System.ComponentModel.IContainer components;
		/*=*/private void InitializeComponent()
		/*=*/{
			/*=*/this.EdittableMPK_do_FK_MPK = new KMPRuntime.UI.TextEditor();
			/*=*/this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			/*=*/this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			/*=*/this.SuspendLayout();
			/*=*/// 
			/*=*/// EdittableMPK_do_FK_MPK
			/*=*/// 
			/*=*/this.EdittableMPK_do_FK_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			/*=*/this.EdittableMPK_do_FK_MPK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			/*=*/this.EdittableMPK_do_FK_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			/*=*/this.EdittableMPK_do_FK_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
			/*=*/this.EdittableMPK_do_FK_MPK.Location = new System.Drawing.Point(15, 13);
			/*=*/this.EdittableMPK_do_FK_MPK.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			/*=*/this.EdittableMPK_do_FK_MPK.Name = "EdittableMPK_do_FK_MPK";
			/*=*/this.EdittableMPK_do_FK_MPK.Size = new System.Drawing.Size(145, 15);
			/*=*/this.EdittableMPK_do_FK_MPK.TabIndex = 16;
			/*=*/this.EdittableMPK_do_FK_MPK.TabStop = true;
			/*=*/this.EdittableMPK_do_FK_MPK.Enter += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Enter);
			/*=*/this.EdittableMPK_do_FK_MPK.Validated += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Validated);
			/*=*/// 
			/*=*/// recordFinalizeControl
			/*=*/// 
			/*=*/this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			/*=*/this.recordFinalizeControl.Name = "recordFinalizeControl";
			/*=*/this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			/*=*/this.recordFinalizeControl.TabIndex = 44;
			/*=*/this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			/*=*/// 
			/*=*/// recordInitControl
			/*=*/// 
			/*=*/this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			/*=*/this.recordInitControl.Name = "recordInitControl";
			/*=*/this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			/*=*/this.recordInitControl.TabIndex = 0;
			/*=*/// 
			/*=*/// Ksiegowanie_MPK_Do_FK_NowaFK
			/*=*/// 
			/*=*/this.AutoScroll = true;
			/*=*/this.BackColor = System.Drawing.SystemColors.ButtonFace;
			/*=*/this.ClientSize = new System.Drawing.Size(174, 42);
			/*=*/this.Controls.Add(this.EdittableMPK_do_FK_MPK);
			/*=*/this.Controls.Add(this.recordFinalizeControl);
			/*=*/this.Controls.Add(this.recordInitControl);
			/*=*/this.ForeColor = System.Drawing.SystemColors.WindowText;
			/*=*/this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			/*=*/this.KeyPreview = true;
			/*=*/this.Location = new System.Drawing.Point(270, 202);
			/*=*/this.MaximizeBox = false;
			/*=*/this.MinimizeBox = false;
			/*=*/this.MinimumSize = new System.Drawing.Size(1, 1);
			/*=*/this.Name = "Ksiegowanie_MPK_Do_FK_NowaFK";
			/*=*/this.ShowInTaskbar = false;
			/*=*/this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			/*=*/this.Text = "Proszę czekać";
			/*=*/this.Click += new System.EventHandler(this.Ksiegowanie_MPK_Do_FK_NowaFK_Click);
			/*=*/this.Shown += new System.EventHandler(this.Ksiegowanie_MPK_Do_FK_NowaFK_Shown);
			/*=*/this.ResumeLayout(false);
			/*=*/this.PerformLayout();

		}

		/*=*/public KMPRuntime.UI.TextEditor EdittableMPK_do_FK_MPK;

		/*=*/public KMPRuntime.UI.CursorParkControl recordInitControl;
		/*=*/public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		#endregion Windows Form Designer controls settings (do not modify content of this region)
	}
}
