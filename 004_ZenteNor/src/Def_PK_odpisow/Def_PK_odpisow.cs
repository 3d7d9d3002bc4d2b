/*
 * Looks up one row of the AMParAmor table by a resolved year, then, from that row's month through
 * month 12, runs Wpisanie_rekordow_ODP once per month before opening the Browse task. Run pushes
 * an ExecutionControl onto FormStack and calls TaskInitialize, which settles the period, the year
 * held in v0_rok_s and the vWynik check result. It then calls InitDatabase to build the filtered
 * data source, and loops RowLoadData and RowInitialize, updating the table in each active mode.
 * v0_rok_s.Rok is the shared key: both DataInitialize and the eventUpdate_Rok handler rebuild the
 * query from it into tableAMParAmorLink17. Terminate and CloseForm then cascade to every child
 * program that was actually provided.
 */
using System;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Def_PK_odpisow
{   /*LES:@ DEF (PROGRAM) Def PK odpisow */
	/// <summary>
	/// Holds the parameters, working variables and child-program references of one program run. A
	/// caller obtains an instance through Provide or a constructor and then calls one of the Run
	/// overloads.
	/// </summary>
	public class Def_PK_odpisow:IDef_PK_odpisow
	{
		/// <summary>
		/// Display masks for the scalar fields. Each setter and each Run parameter passes through
		/// Language.ZeroStr with the matching mask, so the stored text is always in mask-normalised
		/// form.
		/// </summary>
		private const string format_PAR_Przedmiot = "U";
		private const string format_PAR_Klucz_Dod = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_P_Range = "X";
		private const string format_v0_przedmiot = "U";
		private const string format_v0_Klucz_dod = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_modyfikacja = "X";
		private const string format_v_uspr_SKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_uspr_NKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The same four-character mask also formats PAR_Rok.Rok for the external check call in
		/// TaskInitialize.
		/// </summary>
		private const string format_vOkresO = "####";
		private const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/* provides Run-time control over the data access, modification and storage */
		public ExecutionControl executionControl = null;
		/* field list for reflection */
		public FieldStack reflect = null;
		/* flag to detect the control to be reinitialized */
		/*D:@*/
		public bool isDirty_PAR_Przedmiot = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_PAR_Klucz_Dod = false;
		/*D:@*/
		public bool field_P_Range = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_P_Range = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_v0_przedmiot = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_v0_Klucz_dod = false;
		/*D:@*/
		public bool field_v_modyfikacja = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_v_modyfikacja = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_v_uspr_SKUP = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_v_uspr_NKUP = false;
		/*D:@*/
		public int field_vOkresO = 0;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_vOkresO = false;
		/* flag to detect the control to be reinitialized */
		public bool isDirty_vWynik = false;
		/* available programs at this level */
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent = null; /*PAFA:@*/
		/* database source for form-table relation */
		private DataEngine DataSource17tableAMParAmor = null;
		/// <summary>
		/// Child tasks. TaskPierwszy_link is started once in TaskInitialize, and TaskBrowse is
		/// recreated for every row in RowInitialize.
		/// </summary>
		public Pierwszy_link TaskPierwszy_link = null;
		public Browse TaskBrowse = null;
		/// <summary>
		/// Sub-program references stay null until ClassRepository provides them. Terminate,
		/// CloseForm and ProcessKeys test each one for null, so only the programs that were
		/// actually reached get cascaded to.
		/// </summary>
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR = null;
		public IPodajAktualnyOkresO ProgPodajAktualnyOkresO = null;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX = null;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR = null;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr = null;
		/// <summary>
		/// Reassigned for each month handled in RowInitialize, so after a row this field refers
		/// only to the last instance provided.
		/// </summary>
		public IWpisanie_rekordow_ODP ProgWpisanie_rekordow_ODP = null;
		/// <summary>
		/// Row buffer for the AMParAmor table. The query fills it, RowInitialize reads and
		/// overwrites MIES in it, Run writes it back with Update, and its columns are also exposed
		/// through reflect.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink17 = new TableAMParAmor();
		/* form-global fields */
		private DataRok data_PAR_Rok_S = new DataRok();
		private DataRok data_PAR_Rok = new DataRok();
		private DataMiesiac data_PAR_Mc = new DataMiesiac();
		/// <summary>
		/// Starts as the mask-normalised form of an empty string. The setter compares against this
		/// normalised form, not against the raw text.
		/// </summary>
		public string field_PAR_Przedmiot = Language.ZeroStr("", format_PAR_Przedmiot);
		/// <summary>
		/// Two codes kept on the instance alongside the field. No method of this class reads the
		/// array.
		/// </summary>
		public string[] range_PAR_Przedmiot = new string[] 
			{
				"ST", "WNP"
			};
		private DataStrona_Ksiegowa data_PAR_Strona = new DataStrona_Ksiegowa();
		public string field_PAR_Klucz_Dod = Language.ZeroStr("", format_PAR_Klucz_Dod);
		private DataRok data_v0_rok_s = new DataRok();
		private DataRok data_v0_rok = new DataRok();
		private DataMiesiac data_v0_mc = new DataMiesiac();
		public string field_v0_przedmiot = Language.ZeroStr("", format_v0_przedmiot);
		public string[] range_v0_przedmiot = new string[] 
			{
				"ST", "WNP"
			};
		private DataStrona_Ksiegowa data_v0_strona_konta = new DataStrona_Ksiegowa();
		public string field_v0_Klucz_dod = Language.ZeroStr("", format_v0_Klucz_dod);
		private DataNazwa_miesiaca data_v_nazwa_mies = new DataNazwa_miesiaca();
		public string field_v_uspr_SKUP = Language.ZeroStr("", format_v_uspr_SKUP);
		public string field_v_uspr_NKUP = Language.ZeroStr("", format_v_uspr_NKUP);
		public string field_vWynik = Language.ZeroStr("", format_vWynik);
		//constructor
		public Def_PK_odpisow()
		{
			// Both constructors build the reflection registry first, so every field is reachable
			// through reflect before Run starts.
			RegisterFields();
		}
		//constructor
		public Def_PK_odpisow(object parentControl)
		{
			// Kept as the parent reference that the runtime attribute on this field marks for
			// child programs.
			parent = parentControl;
			RegisterFields();
		}
		/*@PropertyGet:PAR_Rok_S(1/2) */
		public virtual DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}
		/*@PropertyGet:PAR_Rok(1/2) */
		public virtual DataRok PAR_Rok
		{
			get
			{
				return data_PAR_Rok;
			}
		}
		/*@PropertyGet:PAR_Mc(1/2) */
		public virtual DataMiesiac PAR_Mc
		{
			get
			{
				return data_PAR_Mc;
			}
		}
		/*@PropertyGet:PAR_Przedmiot(1/3) */
		public virtual string FormatPAR_Przedmiot
		{
			get
			{
				return format_PAR_Przedmiot;
			}
		}
		/*@PropertyGet:PAR_Przedmiot(2/3) */
		public virtual string PAR_Przedmiot
		{
			get
			{
				return field_PAR_Przedmiot;
			}
			/*@PropertySet:PAR_Przedmiot(1/5) */
			set
			{
				// The incoming value is normalised before the comparison, so input that normalises
				// to the current value changes nothing. Only a real change sets the dirty flag and
				// raises eventUpdate_PAR_Przedmiot, with null event args.
				if (field_PAR_Przedmiot != Language.ZeroStr(value, format_PAR_Przedmiot))
				{
					field_PAR_Przedmiot = Language.ZeroStr(value, format_PAR_Przedmiot);
					isDirty_PAR_Przedmiot = true;
					if (eventUpdate_PAR_Przedmiot != null)
					{
						eventUpdate_PAR_Przedmiot(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:PAR_Przedmiot(3/5) */
		/*@PropertyGet:PAR_Strona(1/2) */
		public virtual DataStrona_Ksiegowa PAR_Strona
		{
			get
			{
				return data_PAR_Strona;
			}
		}
		/*@PropertyGet:PAR_Klucz_Dod(1/3) */
		public virtual string FormatPAR_Klucz_Dod
		{
			get
			{
				return format_PAR_Klucz_Dod;
			}
		}
		/*@PropertyGet:PAR_Klucz_Dod(2/3) */
		public virtual string PAR_Klucz_Dod
		{
			get
			{
				return field_PAR_Klucz_Dod;
			}
			/*@PropertySet:PAR_Klucz_Dod(4/5) */
			set
			{
				// Same compare-normalise-flag-notify pattern as PAR_Przedmiot, using the
				// PAR_Klucz_Dod mask.
				if (field_PAR_Klucz_Dod != Language.ZeroStr(value, format_PAR_Klucz_Dod))
				{
					field_PAR_Klucz_Dod = Language.ZeroStr(value, format_PAR_Klucz_Dod);
					isDirty_PAR_Klucz_Dod = true;
					if (eventUpdate_PAR_Klucz_Dod != null)
					{
						eventUpdate_PAR_Klucz_Dod(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:PAR_Klucz_Dod(5/5) */
		/*@PropertyGet:P_Range(1/3) */
		public virtual string FormatP_Range
		{
			get
			{
				return format_P_Range;
			}
		}
		/*@PropertyGet:P_Range(2/3) */
		public virtual bool P_Range
		{
			get
			{
				return field_P_Range;
			}
			/*@PropertySet:P_Range(1/5) */
			set
			{
				// Booleans are compared directly with no mask. Assigning the value it already
				// holds leaves isDirty_P_Range false and raises no event.
				if (field_P_Range != value)
				{
					field_P_Range = value;
					isDirty_P_Range = true;
					if (eventUpdate_P_Range != null)
					{
						eventUpdate_P_Range(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:P_Range(3/5) */
		/*@ConvertString:P_Range */
		public virtual string P_Range_String
		{
			get
			{
				// Text view of P_Range through its one-character mask. Writing it goes through
				// ValBool and then the P_Range setter, so dirty tracking and the event still
				// apply.
				return Language.Str(P_Range,format_P_Range);
			}
			set
			{
				P_Range = Language.ValBool(value,format_P_Range);
			}
		}
		/*end*/
		/*@PropertyGet:v0_rok_s(1/2) */
		public virtual DataRok v0_rok_s
		{
			get
			{
				return data_v0_rok_s;
			}
		}
		/*@PropertyGet:v0_rok(1/2) */
		public virtual DataRok v0_rok
		{
			get
			{
				return data_v0_rok;
			}
		}
		/*@PropertyGet:v0_mc(1/2) */
		public virtual DataMiesiac v0_mc
		{
			get
			{
				return data_v0_mc;
			}
		}
		/*@PropertyGet:v0_przedmiot(1/3) */
		public virtual string Formatv0_przedmiot
		{
			get
			{
				return format_v0_przedmiot;
			}
		}
		/*@PropertyGet:v0_przedmiot(2/3) */
		public virtual string v0_przedmiot
		{
			get
			{
				return field_v0_przedmiot;
			}
			/*@PropertySet:v0_przedmiot(1/5) */
			set
			{
				// Normalises with the v0_przedmiot mask before comparing, as the PAR_Przedmiot
				// setter does.
				if (field_v0_przedmiot != Language.ZeroStr(value, format_v0_przedmiot))
				{
					field_v0_przedmiot = Language.ZeroStr(value, format_v0_przedmiot);
					isDirty_v0_przedmiot = true;
					if (eventUpdate_v0_przedmiot != null)
					{
						eventUpdate_v0_przedmiot(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:v0_przedmiot(3/5) */
		/*@PropertyGet:v0_strona_konta(1/2) */
		public virtual DataStrona_Ksiegowa v0_strona_konta
		{
			get
			{
				return data_v0_strona_konta;
			}
		}
		/*@PropertyGet:v0_Klucz_dod(1/3) */
		public virtual string Formatv0_Klucz_dod
		{
			get
			{
				return format_v0_Klucz_dod;
			}
		}
		/*@PropertyGet:v0_Klucz_dod(2/3) */
		public virtual string v0_Klucz_dod
		{
			get
			{
				return field_v0_Klucz_dod;
			}
			/*@PropertySet:v0_Klucz_dod(4/5) */
			set
			{
				if (field_v0_Klucz_dod != Language.ZeroStr(value, format_v0_Klucz_dod))
				{
					field_v0_Klucz_dod = Language.ZeroStr(value, format_v0_Klucz_dod);
					isDirty_v0_Klucz_dod = true;
					if (eventUpdate_v0_Klucz_dod != null)
					{
						eventUpdate_v0_Klucz_dod(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:v0_Klucz_dod(5/5) */
		/*@PropertyGet:v_modyfikacja(1/3) */
		public virtual string Formatv_modyfikacja
		{
			get
			{
				return format_v_modyfikacja;
			}
		}
		/*@PropertyGet:v_modyfikacja(2/3) */
		public virtual bool v_modyfikacja
		{
			get
			{
				return field_v_modyfikacja;
			}
			/*@PropertySet:v_modyfikacja(1/5) */
			set
			{
				// RowInitialize resets this flag to false for every row. RowLoadData reads it to
				// decide whether loading continues past the first row.
				if (field_v_modyfikacja != value)
				{
					field_v_modyfikacja = value;
					isDirty_v_modyfikacja = true;
					if (eventUpdate_v_modyfikacja != null)
					{
						eventUpdate_v_modyfikacja(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:v_modyfikacja(3/5) */
		/*@ConvertString:v_modyfikacja */
		public virtual string v_modyfikacja_String
		{
			get
			{
				return Language.Str(v_modyfikacja,format_v_modyfikacja);
			}
			set
			{
				v_modyfikacja = Language.ValBool(value,format_v_modyfikacja);
			}
		}
		/*end*/
		/*@PropertyGet:v_nazwa_mies(1/2) */
		public virtual DataNazwa_miesiaca v_nazwa_mies
		{
			get
			{
				return data_v_nazwa_mies;
			}
		}
		/*@PropertyGet:v_uspr_SKUP(1/3) */
		public virtual string Formatv_uspr_SKUP
		{
			get
			{
				return format_v_uspr_SKUP;
			}
		}
		/*@PropertyGet:v_uspr_SKUP(2/3) */
		public virtual string v_uspr_SKUP
		{
			get
			{
				return field_v_uspr_SKUP;
			}
			/*@PropertySet:v_uspr_SKUP(1/5) */
			set
			{
				// Standard setter pattern. The flag and the event fire only when the normalised
				// value differs.
				if (field_v_uspr_SKUP != Language.ZeroStr(value, format_v_uspr_SKUP))
				{
					field_v_uspr_SKUP = Language.ZeroStr(value, format_v_uspr_SKUP);
					isDirty_v_uspr_SKUP = true;
					if (eventUpdate_v_uspr_SKUP != null)
					{
						eventUpdate_v_uspr_SKUP(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:v_uspr_SKUP(3/5) */
		/*@PropertyGet:v_uspr_NKUP(1/3) */
		public virtual string Formatv_uspr_NKUP
		{
			get
			{
				return format_v_uspr_NKUP;
			}
		}
		/*@PropertyGet:v_uspr_NKUP(2/3) */
		public virtual string v_uspr_NKUP
		{
			get
			{
				return field_v_uspr_NKUP;
			}
			/*@PropertySet:v_uspr_NKUP(1/5) */
			set
			{
				if (field_v_uspr_NKUP != Language.ZeroStr(value, format_v_uspr_NKUP))
				{
					field_v_uspr_NKUP = Language.ZeroStr(value, format_v_uspr_NKUP);
					isDirty_v_uspr_NKUP = true;
					if (eventUpdate_v_uspr_NKUP != null)
					{
						eventUpdate_v_uspr_NKUP(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:v_uspr_NKUP(3/5) */
		/*@PropertyGet:vOkresO(1/3) */
		public virtual string FormatvOkresO
		{
			get
			{
				return format_vOkresO;
			}
		}
		/*@PropertyGet:vOkresO(2/3) */
		public virtual int vOkresO
		{
			get
			{
				return field_vOkresO;
			}
			/*@PropertySet:vOkresO(1/5) */
			set
			{
				// Holds the period returned by PodajAktualnyOkresO in TaskInitialize. Setting the
				// same integer again does not mark it dirty.
				if (field_vOkresO != value)
				{
					field_vOkresO = value;
					isDirty_vOkresO = true;
					if (eventUpdate_vOkresO != null)
					{
						eventUpdate_vOkresO(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:vOkresO(3/5) */
		/*@ConvertString:vOkresO */
		public virtual string vOkresO_String
		{
			get
			{
				return Language.Str(vOkresO,format_vOkresO);
			}
			set
			{
				// Parses the text with the four-character mask and routes the result through the
				// vOkresO setter.
				vOkresO = Language.ValInt(value,format_vOkresO);
			}
		}
		/*end*/
		/*@PropertyGet:vWynik(1/3) */
		public virtual string FormatvWynik
		{
			get
			{
				return format_vWynik;
			}
		}
		/*@PropertyGet:vWynik(2/3) */
		public virtual string vWynik
		{
			get
			{
				return field_vWynik;
			}
			/*@PropertySet:vWynik(1/5) */
			set
			{
				// Receives the string result of the external check in TaskInitialize. Like the
				// other setters, it normalises through its mask before comparing.
				if (field_vWynik != Language.ZeroStr(value, format_vWynik))
				{
					field_vWynik = Language.ZeroStr(value, format_vWynik);
					isDirty_vWynik = true;
					if (eventUpdate_vWynik != null)
					{
						eventUpdate_vWynik(this, null);
					}
				} /*LES:@ MDEF (METHOD) NewValue */
			}
		}
		/*@PropertySet:vWynik(3/5) */
		/*internal events */
		public event EventHandler eventUpdate_PAR_Przedmiot;
		/// <summary>
		/// One change event per scalar field, each raised only from its property setter. Direct
		/// writes to the backing field_ members, as Run with parameters does, raise none.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Klucz_Dod;
		public event EventHandler eventUpdate_P_Range;
		public event EventHandler eventUpdate_v0_przedmiot;
		public event EventHandler eventUpdate_v0_Klucz_dod;
		public event EventHandler eventUpdate_v_modyfikacja;
		public event EventHandler eventUpdate_v_uspr_SKUP;
		public event EventHandler eventUpdate_v_uspr_NKUP;
		public event EventHandler eventUpdate_vOkresO;
		public event EventHandler eventUpdate_vWynik;
		/*@Method:Update_v0_rok_s(1/2) */
		//Update event for v0_rok_s.Rok
		private void Update_v0_rok_s(object sender, EventArgs e)
		{
			// Fires when v0_rok_s.Rok reports a change, and re-reads the AMParAmor row for the new
			// year into tableAMParAmorLink17.
			LoadTableRow17tableAMParAmor();
		}
		/*@Method:Update_v0_rok_s(2/2) */
		/*@Method:LoadTableRow17tableAMParAmor(1/2) */
		//load table row variables from database
		private void LoadTableRow17tableAMParAmor()
		{
			// DataSource17tableAMParAmor is null until InitDatabase runs. Any year change before
			// that point, such as the assignment in TaskInitialize, leaves the buffer untouched.
			if (DataSource17tableAMParAmor!=null)
			{
				// Both bounds get the same prepared year, but the where filter set in InitDatabase
				// names only @Okres_obrotMin. The query therefore matches rows whose Okres_obrot
				// equals that one value.
				DataSource17tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink17.PrepareOkres_obrot(v0_rok_s.Rok));
				DataSource17tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink17.PrepareOkres_obrot(v0_rok_s.Rok));
				DataSource17tableAMParAmor.ReinitSource();
			}
			if (DataSource17tableAMParAmor!=null)
			{
				// Only the first matching row is read. Any further matches with the same
				// Okres_obrot are ignored.
				if (DataSource17tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView drv17 = DataSource17tableAMParAmor.ReadRow(0);
					
					tableAMParAmorLink17.ReadIdentity(drv17);
					tableAMParAmorLink17.ReadOkres_obrot(drv17);
					tableAMParAmorLink17.ReadData_BO(drv17);
					tableAMParAmorLink17.ReadData_BZ(drv17);
					tableAMParAmorLink17.ReadROK(drv17);
					tableAMParAmorLink17.ReadMIES(drv17);
				}
				else 
				{
					// With no match, the buffer is blanked to zero numbers and Dates.InitialDate.
					// A missing year therefore shows MIES 0, which RowInitialize treats like month
					// 1 or earlier.
					tableAMParAmorLink17.ResetIdentity();
					tableAMParAmorLink17.Okres_obrot = 0;
					tableAMParAmorLink17.Data_BO = Dates.InitialDate;
					tableAMParAmorLink17.Data_BZ = Dates.InitialDate;
					tableAMParAmorLink17.ROK = 0;
					tableAMParAmorLink17.MIES = 0;
				}
			}
		}
		/*@Method:LoadTableRow17tableAMParAmor(2/2) */
		/*@Method:RegisterUpdateHandlers(1/2) */
		private void RegisterUpdateHandlers()
		{
			// Attaches the year reload to v0_rok_s. Run attaches it before TaskInitialize, and
			// DataInitialize detaches and reattaches it around each load.
			v0_rok_s.eventUpdate_Rok += new EventHandler(Update_v0_rok_s);
		}
		/*@Method:RegisterUpdateHandlers(2/2) */
		/*@Method:UnregisterUpdateHandlers(1/2) */
		private void UnregisterUpdateHandlers()
		{
			// Removes a fresh delegate built from the same method and target. Delegate equality
			// makes this detach the handler added by RegisterUpdateHandlers.
			v0_rok_s.eventUpdate_Rok -= new EventHandler(Update_v0_rok_s);
		}
		/*@Method:UnregisterUpdateHandlers(2/2) */
		/*@Method:RegisterFields(1/2) */
		/* build data fields registry for reflection */
		private void RegisterFields()
		{
			// Registration order defines the field order in reflect, with parameters first, then
			// working variables, the table columns and the rest.
			reflect = new FieldStack(this,true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			// Each field registers four delegates: a getter, a setter through the property (dirty
			// flag plus event), a raw setter on the backing field, and a dirty probe.
			reflect.Register("PAR Przedmiot", null, typeof(string), new FieldStack.GetValue(delegate() { return PAR_Przedmiot; }), new FieldStack.SetValue(delegate(object val) { PAR_Przedmiot = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_PAR_Przedmiot = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_PAR_Przedmiot; })); //Neutral Field
			data_PAR_Strona.Register(reflect, "PAR Strona");
			reflect.Register("PAR Klucz Dod", null, typeof(string), new FieldStack.GetValue(delegate() { return PAR_Klucz_Dod; }), new FieldStack.SetValue(delegate(object val) { PAR_Klucz_Dod = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_PAR_Klucz_Dod = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_PAR_Klucz_Dod; })); //Neutral Field
			reflect.Register("P Range", null, typeof(bool), new FieldStack.GetValue(delegate() { return P_Range; }), new FieldStack.SetValue(delegate(object val) { P_Range = (bool)val; }), new FieldStack.SetValue(delegate(object val) { field_P_Range = (bool)val; }), new FieldStack.IsDirty(delegate() { return isDirty_P_Range; })); //Neutral Field
			data_v0_rok_s.Register(reflect, "v0-rok s");
			data_v0_rok.Register(reflect, "v0-rok");
			data_v0_mc.Register(reflect, "v0-mc");
			reflect.Register("v0-przedmiot", null, typeof(string), new FieldStack.GetValue(delegate() { return v0_przedmiot; }), new FieldStack.SetValue(delegate(object val) { v0_przedmiot = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_v0_przedmiot = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v0_przedmiot; })); //Neutral Field
			data_v0_strona_konta.Register(reflect, "v0-strona konta");
			reflect.Register("v0-Klucz dod", null, typeof(string), new FieldStack.GetValue(delegate() { return v0_Klucz_dod; }), new FieldStack.SetValue(delegate(object val) { v0_Klucz_dod = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_v0_Klucz_dod = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v0_Klucz_dod; })); //Neutral Field
			reflect.Register("v-modyfikacja", null, typeof(bool), new FieldStack.GetValue(delegate() { return v_modyfikacja; }), new FieldStack.SetValue(delegate(object val) { v_modyfikacja = (bool)val; }), new FieldStack.SetValue(delegate(object val) { field_v_modyfikacja = (bool)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v_modyfikacja; })); //Neutral Field
			// Table columns are registered by the table object itself, so reflect reads and writes
			// the live row buffer.
			tableAMParAmorLink17.RegisterOkres_obrot(reflect);
			tableAMParAmorLink17.RegisterData_BO(reflect);
			tableAMParAmorLink17.RegisterData_BZ(reflect);
			tableAMParAmorLink17.RegisterROK(reflect);
			tableAMParAmorLink17.RegisterMIES(reflect);
			data_v_nazwa_mies.Register(reflect, "v-nazwa mies");
			reflect.Register("v-uspr SKUP", null, typeof(string), new FieldStack.GetValue(delegate() { return v_uspr_SKUP; }), new FieldStack.SetValue(delegate(object val) { v_uspr_SKUP = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_v_uspr_SKUP = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v_uspr_SKUP; })); //Neutral Field
			reflect.Register("v-uspr NKUP", null, typeof(string), new FieldStack.GetValue(delegate() { return v_uspr_NKUP; }), new FieldStack.SetValue(delegate(object val) { v_uspr_NKUP = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_v_uspr_NKUP = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_v_uspr_NKUP; })); //Neutral Field
			reflect.Register("vOkresO", null, typeof(int), new FieldStack.GetValue(delegate() { return vOkresO; }), new FieldStack.SetValue(delegate(object val) { vOkresO = (int)val; }), new FieldStack.SetValue(delegate(object val) { field_vOkresO = (int)val; }), new FieldStack.IsDirty(delegate() { return isDirty_vOkresO; })); //Neutral Field
			reflect.Register("vWynik", null, typeof(string), new FieldStack.GetValue(delegate() { return vWynik; }), new FieldStack.SetValue(delegate(object val) { vWynik = (string)val; }), new FieldStack.SetValue(delegate(object val) { field_vWynik = (string)val; }), new FieldStack.IsDirty(delegate() { return isDirty_vWynik; })); //Neutral Field
		}
		/*@Method:RegisterFields(2/2) */
		/*@Method:ResetDirty(1/2) */
		//Reset dirty flags for unused database variables
		private void ResetDirty()
		{
			// Runs after every row load. Values that loading or handlers assigned then no longer
			// count as user changes.
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mc.isDirty_Miesiac = false;
			isDirty_PAR_Przedmiot = false;
			PAR_Strona.isDirty_Strona_Ksiegowa = false;
			isDirty_PAR_Klucz_Dod = false;
			isDirty_P_Range = false;
			v0_rok_s.isDirty_Rok = false;
			v0_rok.isDirty_Rok = false;
			v0_mc.isDirty_Miesiac = false;
			isDirty_v0_przedmiot = false;
			v0_strona_konta.isDirty_Strona_Ksiegowa = false;
			isDirty_v0_Klucz_dod = false;
			isDirty_v_modyfikacja = false;
			v_nazwa_mies.isDirty_Nazwa_miesiaca = false;
			isDirty_v_uspr_SKUP = false;
			isDirty_v_uspr_NKUP = false;
			isDirty_vOkresO = false;
			isDirty_vWynik = false;
			// Clears the table buffer's own dirty state as well, so the next Update starts from a
			// clean baseline.
			tableAMParAmorLink17.ResetDirty();
		}
		/*@Method:ResetDirty(2/2) */
		/*@Method:Provide(1/2) */
		public static Def_PK_odpisow Provide(object parentControl)
		{
			// Factory used by callers instead of the constructor. It always creates a new instance
			// tied to parentControl.
			return new Def_PK_odpisow(parentControl);
		}
		/*@Method:Provide(2/2) */
		/*@Method:TaskInitialize(1/2) */
		private void TaskInitialize()
		{
			// Records the start entry before any other work. TaskFinalize provides the matching
			// STOP program.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			ProgPodajAktualnyOkresO = ClassRepository.Repository.Provide<IPodajAktualnyOkresO>(this);
			// The current vOkresO is passed in, and the program's RET_OkresO replaces it
			// afterwards.
			ProgPodajAktualnyOkresO.Run(vOkresO);
			vOkresO = ProgPodajAktualnyOkresO.RET_OkresO;
			// The working year comes from the PAR_Rok_S parameter. A year of 0 means none was
			// given, and IPlusDaj_Rok_ZENREREX supplies one instead.
			v0_rok_s.Rok = PAR_Rok_S.Rok;
			if (v0_rok_s.Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_rok_s.Rok);
				v0_rok_s.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
			// Builds the argument from PAR_Rok (note: not v0_rok_s) formatted with the
			// four-character mask, a pipe, and PAR_Mc formatted with a two-character mask. Year Y
			// and month M thus become "Y|M" in their masked forms, and the function's result is
			// cast to string.
			vWynik = (string)External.ExecuteUserFunction("MELVONIAMagic.SprAMPKOdpis", new object[] { Language.Str(PAR_Rok.Rok,format_vOkresO)+"|"+Language.Str(PAR_Mc.Miesiac,"##") });
			// The result message is shown only when the current user name, upper-cased, equals
			// INFRA.
			if (Strings.StrEquals(Users.User(0).ToUpper(),"INFRA"))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("SprAMPKOdpis wynik="+vWynik);
			}
			// Pierwszy_link starts here, before InitDatabase. At this point
			// DataSource17tableAMParAmor is still null.
			TaskPierwszy_link = Pierwszy_link.Provide(this);
			TaskPierwszy_link.Run();
		}
		/*@Method:TaskInitialize(2/2) */
		/*@Method:TaskFinalize(1/2) */
		private void TaskFinalize()
		{
			// Provides and runs the STOP counterpart of the entry recorded at TaskInitialize. Run
			// then calls Terminate, which also terminates this instance.
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}
		/*@Method:TaskFinalize(2/2) */
		/*@Method:RowInitialize(1/2) */
		private void RowInitialize()
		{
			// The month number and name are resolved together. The program's P_Numer_miesiaca
			// overwrites MIES, so every month check below uses that value, not the value read from
			// the table.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int)tableAMParAmorLink17.MIES, v_nazwa_mies.Nazwa_miesiaca, true);
			tableAMParAmorLink17.MIES = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			v_nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			v_modyfikacja = false;
			// Each block runs for month m when MIES <= m. With MIES = 4 this gives months 4
			// through 12, nine calls in ascending order. MIES of 1 or less, including 0 from a
			// missing row, gives all twelve; MIES = 12 gives one; MIES above 12 gives none. ROK is
			// passed as both of the first two arguments.
			if(tableAMParAmorLink17.MIES<=1)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 1);
			}
			if(tableAMParAmorLink17.MIES<=2)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 2);
			}
			if(tableAMParAmorLink17.MIES<=3)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 3);
			}
			if(tableAMParAmorLink17.MIES<=4)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 4);
			}
			if(tableAMParAmorLink17.MIES<=5)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 5);
			}
			if(tableAMParAmorLink17.MIES<=6)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 6);
			}
			if(tableAMParAmorLink17.MIES<=7)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 7);
			}
			if(tableAMParAmorLink17.MIES<=8)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 8);
			}
			if(tableAMParAmorLink17.MIES<=9)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 9);
			}
			if(tableAMParAmorLink17.MIES<=10)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 10);
			}
			if(tableAMParAmorLink17.MIES<=11)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 11);
			}
			if(tableAMParAmorLink17.MIES<=12)
			{
				ProgWpisanie_rekordow_ODP = ClassRepository.Repository.Provide<IWpisanie_rekordow_ODP>(this);
				ProgWpisanie_rekordow_ODP.Run((int)tableAMParAmorLink17.ROK, (int)tableAMParAmorLink17.ROK, 12);
			}
			// Terminates any Browse left from a previous row before a new one is provided, so only
			// one Browse is held at a time.
			if (TaskBrowse != null)
			{
				TaskBrowse.Terminate();
			}
			TaskBrowse = Browse.Provide(this);
			TaskBrowse.Run();
		}
		/*@Method:RowInitialize(2/2) */
		/*@Method:InitDatabase(1/3) */
		private void InitDatabase()
		{
			// Column list, table creation, filter and sort key must all be set before GetSource.
			// The filter parameter @Okres_obrotMin is filled only later, by DataInitialize or
			// LoadTableRow17tableAMParAmor.
			tableAMParAmorLink17.SetFields("[Okres_obrot.],Data_BO,Data_BZ,ROK,MIES");
			tableAMParAmorLink17.CreateTable();
			tableAMParAmorLink17.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink17.SetOrder(tableAMParAmorLink17.GetKey(1,true));
			// From here on, year changes and row loads actually query the table.
			DataSource17tableAMParAmor = tableAMParAmorLink17.GetSource();
		}
		/*@Method:InitDatabase(3/3) */
		/*@Method:Run(1/3) */
		/* starts program Def_PK_odpisow */
		/*MAG:Z*/
		public virtual void Run()
		{
			// The ExecutionControl goes onto FormStack for the whole run and is removed only after
			// Terminate. RowLoadData relies on its CurrentDataRow and DisableKeys.
			executionControl = new ExecutionControl('M',true,true,true,true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// Must come after TaskInitialize, so the first RowLoadData queries with the year
			// TaskInitialize resolved.
			InitDatabase();
			// The loop continues while RowLoadData returns true. Row 0 always loads, and later
			// rows load only while v_modyfikacja is true when RowLoadData checks it.
			for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				// Each active mode (create, update, delete) writes the buffer through Update. If
				// several modes report true, Update runs once for each.
				if (executionControl.IsCreateMode)
				{
					tableAMParAmorLink17.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmorLink17.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmorLink17.Update();
				}
				// Lets the runtime process pending application events before the next row check.
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/*@Method:Run(2/3) */
		/* starts program Def_PK_odpisow with parameters */
		/* PARAM:PAR_Rok_S:int:I */
		/* PARAM:PAR_Rok:int:I */
		/* PARAM:PAR_Mc:int:I */
		/* PARAM:PAR_Przedmiot:string:I */
		/* PARAM:PAR_Strona:string:I */
		/* PARAM:PAR_Klucz_Dod:string:I */
		/* PARAM:P_Range:bool:I */
		/*MAG:X:P_Range*/
		/*MAG:Y:PAR_Przedmiot*/
		/*MAG:Y:PAR_Strona*/
		/*MAG:Z*/
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_Przedmiot, string ParamPAR_Strona, string ParamPAR_Klucz_Dod, bool? ParamP_Range)
		{			
			// A null nullable parameter leaves the existing value in place. Values are written to
			// the backing fields directly, so no dirty flag is set and no event fires.
			if(ParamPAR_Rok_S.HasValue){
				PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			}
			if(ParamPAR_Rok.HasValue){
				PAR_Rok.field_Rok = (int)ParamPAR_Rok;
			}
			if(ParamPAR_Mc.HasValue){
				PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
			}
			// String parameters are always applied, even when null, after normalisation through
			// the field's mask.
			this.field_PAR_Przedmiot = Language.ZeroStr(ParamPAR_Przedmiot,FormatPAR_Przedmiot);
			this.PAR_Strona.field_Strona_Ksiegowa = Language.ZeroStr(ParamPAR_Strona,PAR_Strona.FormatStrona_Ksiegowa);
			this.field_PAR_Klucz_Dod = Language.ZeroStr(ParamPAR_Klucz_Dod,FormatPAR_Klucz_Dod);
			if(ParamP_Range.HasValue){
				this.field_P_Range = (bool)ParamP_Range;
			}
			// After the parameters are seeded, this continues with the parameterless Run.
			this.Run();
		}
		/*@Method:Run(3/3) */
		/*@Method:Terminate(1/2) */
		public virtual void Terminate()
		{
			// Terminates each child that was provided, then detaches the year handler, closes
			// forms and drops the data source. Any later year change therefore no longer queries
			// the table.
			if (TaskPierwszy_link != null)
			{
				TaskPierwszy_link.Terminate();
			}
			if (TaskBrowse != null)
			{
				TaskBrowse.Terminate();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.Terminate();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgWpisanie_rekordow_ODP != null)
			{
				ProgWpisanie_rekordow_ODP.Terminate();
			}
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource17tableAMParAmor = null;
			// Clears the row identity so the buffer keeps no reference to the last row read.
			tableAMParAmorLink17.ResetIdentity();
		}
		/*@Method:Terminate(2/2) */
		/*@Method:CloseForm(1/2) */
		public virtual void CloseForm()
		{
			// Calls CloseForm on each non-null child, in the same order Terminate uses.
			if (TaskPierwszy_link != null)
			{
				TaskPierwszy_link.CloseForm();
			}
			if (TaskBrowse != null)
			{
				TaskBrowse.CloseForm();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.CloseForm();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgWpisanie_rekordow_ODP != null)
			{
				ProgWpisanie_rekordow_ODP.CloseForm();
			}
		}
		/*@Method:CloseForm(2/2) */
		/*@Method:RowLoadData(1/2) */
		/*LES:@ END();language language.logic */
		/*LES:@ END();program language.control */
		public virtual bool RowLoadData(int RowNumber)
		{
			bool status = false;
			bool loop_relation_l1_break_local;
			// Continuation depends on v_modyfikacja. Once a row has been loaded, a false value
			// ends the loop.
			loop_relation_l1_break_local = !(v_modyfikacja);
			// Keys are disabled while a row is being prepared, and every return path below
			// re-enables them.
			executionControl.DisableKeys = true;
			// Only the very first load, while CurrentDataRow is -1, skips the check. For example,
			// row 0 loads and sets CurrentDataRow to 0; RowInitialize sets v_modyfikacja to false;
			// so row 1 returns false unless v_modyfikacja has become true by then.
			if (executionControl.CurrentDataRow != -1)
			{
				if (loop_relation_l1_break_local)
				{
				
					executionControl.DisableKeys = false;
					return false;
				}
			}
			status = DataInitialize(RowNumber);
			// Records the row index whatever DataInitialize returned, so the check above applies
			// to the next call.
			executionControl.CurrentDataRow = RowNumber;
			if (status)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/*@Method:RowLoadData(2/2) */
		/*@Method:DataInitialize(1/2) */
		private bool DataInitialize(int RowNumber)
		{
			// Detaching the year handler keeps Update_v0_rok_s from re-running the same query
			// while this load is in progress. The handler is reattached before returning.
			UnregisterUpdateHandlers();
			tableAMParAmorLink17.ResetIdentity();
			if (DataSource17tableAMParAmor!=null)
			{
				// Rebuilds the query from the current v0_rok_s.Rok in the same way as
				// LoadTableRow17tableAMParAmor, then reads the first match or blanks the buffer.
				DataSource17tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink17.PrepareOkres_obrot(v0_rok_s.Rok));
				DataSource17tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink17.PrepareOkres_obrot(v0_rok_s.Rok));
				DataSource17tableAMParAmor.ReinitSource();
			}
			if (DataSource17tableAMParAmor!=null)
			{
				if (DataSource17tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView drv17 = DataSource17tableAMParAmor.ReadRow(0);
					
					tableAMParAmorLink17.ReadIdentity(drv17);
					tableAMParAmorLink17.ReadOkres_obrot(drv17);
					tableAMParAmorLink17.ReadData_BO(drv17);
					tableAMParAmorLink17.ReadData_BZ(drv17);
					tableAMParAmorLink17.ReadROK(drv17);
					tableAMParAmorLink17.ReadMIES(drv17);
				}
				else 
				{
					tableAMParAmorLink17.ResetIdentity();
					tableAMParAmorLink17.Okres_obrot = 0;
					tableAMParAmorLink17.Data_BO = Dates.InitialDate;
					tableAMParAmorLink17.Data_BZ = Dates.InitialDate;
					tableAMParAmorLink17.ROK = 0;
					tableAMParAmorLink17.MIES = 0;
				}
			}
			RegisterUpdateHandlers();
			// Returns true whether or not a row matched. An empty result still gives one pass
			// through RowInitialize, with MIES 0.
			return true;
		}
		/*@Method:DataInitialize(2/2) */
		/*@Method:ProcessKeys(1/2) */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Passes sendKeyBack to each non-null child in turn. The children's return values are
			// ignored, and this method itself returns false.
			if (TaskPierwszy_link != null)
			{
				TaskPierwszy_link.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (ProgPodajAktualnyOkresO != null)
			{
				ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}
			if (ProgWpisanie_rekordow_ODP != null)
			{
				ProgWpisanie_rekordow_ODP.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		/*@Method:ProcessKeys(2/2) */
	} /*@PAFA:@ */ /*LES:@ TAEnd();program Def PK odpisow*/
} /*MAG:Z*/
