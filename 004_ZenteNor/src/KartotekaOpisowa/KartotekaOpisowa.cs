/*
 * Drives one record-card task around a single parameter row in tableAMParAmorLink19, keyed by
 * year. Every PAR_ and v field has a backing field, a dirty flag and a change event, and is also
 * registered with a FieldStack so the runtime can reach it by name. Run pushes an ExecutionControl
 * onto FormStack and calls TaskInitialize to resolve the year, start the first-record task and
 * load defaults. It then calls InitDatabase to build the query and loops rows through RowLoadData
 * and DataInitialize, starting the list task and calling Update on each pass. While the loop runs,
 * a change to v0_Rok reloads the parameter row for that year, and Terminate then shuts down every
 * child task and program and detaches the data source.
 */
using System;
using System.Collections;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.KartotekaOpisowa
{
    public class KartotekaOpisowa: IKartotekaOpisowa
    {

		/// <summary>
		/// Shared by every query path. InitDatabase sets its columns, filter and order;
		/// LoadTableRow19tableAMParAmor and DataInitialize read row 0 into it; the Run loop calls
		/// Update on it; Terminate resets its identity. Its Okres_obrot and WzorNrInw columns are
		/// also registered in the FieldStack.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink19 = new TableAMParAmor();

		/// <summary>
		/// Each format constant is used both to format and to parse its field (Language.Str on
		/// read, ValInt, ValBool or ZeroStr on write), and the FormatX properties return it, so one
		/// field always converts in both directions with the same pattern.
		/// </summary>
		private const string format_PAR_Rok = "####";
		private const string format_PAR_KRST = "###Z0";
		private const string format_PAR_NrInw = "UUUUUUUUUU";
		private const string format_PAR_Nazwa = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		private const string format_PAR_SyZak = "###P0Z0";
		private const string format_PAR_SyStan = "#######P0Z0";
		private const string format_PAR_SyMod = "#######P0Z0";
		private const string format_PAR_GrNum = "UUU";
		private const string format_PAR_NrDok = "######";
		private const string format_PAR_MilaroCalk = "X";
		private const string format_v0_modyfikacja = "X";
		private const string format_v0_Rok = "####";
		private const string format_v0_GrNum = "UUU";
		private const string format_v0_NrDok = "######";
		private const string format_v0_Klucz = "#";
		private const string format_v_Tryb = "X";
		private const string format_vJestParAmor = "X";
		private const string format_v_KontrPrzec = "X";
		/// <summary>
		/// A new instance is created on every Run and lives on FormStack until Run ends.
		/// RowLoadData reads its CurrentDataRow and toggles DisableKeys, and the Run loop uses its
		/// mode flags.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields, which both constructors call, so it is set as soon as the
		/// object exists.
		/// </summary>
		public FieldStack reflect;
		
		public int field_PAR_Rok;
		public virtual string FormatPAR_Rok { get { return format_PAR_Rok; } }
		public bool isDirty_PAR_Rok;
		/// <summary>
		/// The setter writes only when the value actually differs, then sets the dirty flag and
		/// raises the event. Assigning the current value raises nothing and leaves the flag as it
		/// was. Only ResetDirty clears the flag. All int and bool properties below follow the same
		/// pattern.
		/// </summary>
		public virtual int PAR_Rok
		{
			get { return field_PAR_Rok; }
			set { 
				if (field_PAR_Rok != value)
				{
					field_PAR_Rok = value;
					isDirty_PAR_Rok = true;
					if(eventUpdate_PAR_Rok != null) {eventUpdate_PAR_Rok(this, null);}
				}
			}
		}
		/// <summary>
		/// Goes through PAR_Rok rather than the field, so text that parses to the current value
		/// raises no event and marks nothing dirty.
		/// </summary>
		public virtual string PAR_Rok_String
		{
			get { return Language.Str(PAR_Rok, format_PAR_Rok); }
			set { PAR_Rok = Language.ValInt(value, format_PAR_Rok, null, 0); }
		}

		
		public int field_PAR_KRST;
		public virtual string FormatPAR_KRST { get { return format_PAR_KRST; } }
		public bool isDirty_PAR_KRST;
		public virtual int PAR_KRST
		{
			get { return field_PAR_KRST; }
			set { 
				if (field_PAR_KRST != value)
				{
					field_PAR_KRST = value;
					isDirty_PAR_KRST = true;
					if(eventUpdate_PAR_KRST != null) {eventUpdate_PAR_KRST(this, null);}
				}
			}
		}
		public virtual string PAR_KRST_String
		{
			get { return Language.Str(PAR_KRST, format_PAR_KRST); }
			set { PAR_KRST = Language.ValInt(value, format_PAR_KRST, null, 0); }
		}

		/// <summary>
		/// Starts as ZeroStr's result for an empty input under this format, the same normalised
		/// form the setter stores, so the field and any assigned value are always compared in that
		/// form.
		/// </summary>
		public string field_PAR_NrInw = Language.ZeroStr(@"", format_PAR_NrInw);
		public virtual string FormatPAR_NrInw { get { return format_PAR_NrInw; } }
		public bool isDirty_PAR_NrInw;
		/// <summary>
		/// The incoming value is normalised with ZeroStr before the comparison and again before it
		/// is stored. Two inputs that normalise to the same text therefore count as no change, and
		/// no event is raised.
		/// </summary>
		public virtual string PAR_NrInw
		{
			get { return field_PAR_NrInw; }
			set { if (field_PAR_NrInw != Language.ZeroStr(value, format_PAR_NrInw)) {
				field_PAR_NrInw = Language.ZeroStr(value, format_PAR_NrInw);
				isDirty_PAR_NrInw = true;
				if(eventUpdate_PAR_NrInw != null) {eventUpdate_PAR_NrInw(this, null);}
				} }
		}

		public string field_PAR_Nazwa = Language.ZeroStr(@"", format_PAR_Nazwa);
		public virtual string FormatPAR_Nazwa { get { return format_PAR_Nazwa; } }
		public bool isDirty_PAR_Nazwa;
		public virtual string PAR_Nazwa
		{
			get { return field_PAR_Nazwa; }
			set { if (field_PAR_Nazwa != Language.ZeroStr(value, format_PAR_Nazwa)) {
				field_PAR_Nazwa = Language.ZeroStr(value, format_PAR_Nazwa);
				isDirty_PAR_Nazwa = true;
				if(eventUpdate_PAR_Nazwa != null) {eventUpdate_PAR_Nazwa(this, null);}
				} }
		}

		
		public int field_PAR_SyZak;
		public virtual string FormatPAR_SyZak { get { return format_PAR_SyZak; } }
		public bool isDirty_PAR_SyZak;
		public virtual int PAR_SyZak
		{
			get { return field_PAR_SyZak; }
			set { 
				if (field_PAR_SyZak != value)
				{
					field_PAR_SyZak = value;
					isDirty_PAR_SyZak = true;
					if(eventUpdate_PAR_SyZak != null) {eventUpdate_PAR_SyZak(this, null);}
				}
			}
		}
		public virtual string PAR_SyZak_String
		{
			get { return Language.Str(PAR_SyZak, format_PAR_SyZak); }
			set { PAR_SyZak = Language.ValInt(value, format_PAR_SyZak, null, 0); }
		}

		
		public int field_PAR_SyStan;
		public virtual string FormatPAR_SyStan { get { return format_PAR_SyStan; } }
		public bool isDirty_PAR_SyStan;
		public virtual int PAR_SyStan
		{
			get { return field_PAR_SyStan; }
			set { 
				if (field_PAR_SyStan != value)
				{
					field_PAR_SyStan = value;
					isDirty_PAR_SyStan = true;
					if(eventUpdate_PAR_SyStan != null) {eventUpdate_PAR_SyStan(this, null);}
				}
			}
		}
		public virtual string PAR_SyStan_String
		{
			get { return Language.Str(PAR_SyStan, format_PAR_SyStan); }
			set { PAR_SyStan = Language.ValInt(value, format_PAR_SyStan, null, 0); }
		}

		
		public int field_PAR_SyMod;
		public virtual string FormatPAR_SyMod { get { return format_PAR_SyMod; } }
		public bool isDirty_PAR_SyMod;
		public virtual int PAR_SyMod
		{
			get { return field_PAR_SyMod; }
			set { 
				if (field_PAR_SyMod != value)
				{
					field_PAR_SyMod = value;
					isDirty_PAR_SyMod = true;
					if(eventUpdate_PAR_SyMod != null) {eventUpdate_PAR_SyMod(this, null);}
				}
			}
		}
		public virtual string PAR_SyMod_String
		{
			get { return Language.Str(PAR_SyMod, format_PAR_SyMod); }
			set { PAR_SyMod = Language.ValInt(value, format_PAR_SyMod, null, 0); }
		}

		public string field_PAR_GrNum = Language.ZeroStr(@"", format_PAR_GrNum);
		public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } }
		public bool isDirty_PAR_GrNum;
		public virtual string PAR_GrNum
		{
			get { return field_PAR_GrNum; }
			set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) {
				field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum);
				isDirty_PAR_GrNum = true;
				if(eventUpdate_PAR_GrNum != null) {eventUpdate_PAR_GrNum(this, null);}
				} }
		}

		
		public int field_PAR_NrDok;
		public virtual string FormatPAR_NrDok { get { return format_PAR_NrDok; } }
		public bool isDirty_PAR_NrDok;
		public virtual int PAR_NrDok
		{
			get { return field_PAR_NrDok; }
			set { 
				if (field_PAR_NrDok != value)
				{
					field_PAR_NrDok = value;
					isDirty_PAR_NrDok = true;
					if(eventUpdate_PAR_NrDok != null) {eventUpdate_PAR_NrDok(this, null);}
				}
			}
		}
		public virtual string PAR_NrDok_String
		{
			get { return Language.Str(PAR_NrDok, format_PAR_NrDok); }
			set { PAR_NrDok = Language.ValInt(value, format_PAR_NrDok, null, 0); }
		}

		
		/// <summary>
		/// Decides in TaskInitialize both the sort key and which first-record task runs. The
		/// FieldStack knows it only under the name "PAR_Milaro/Calk".
		/// </summary>
		public bool field_PAR_MilaroCalk;
		public virtual string FormatPAR_MilaroCalk { get { return format_PAR_MilaroCalk; } }
		public bool isDirty_PAR_MilaroCalk;
		public virtual bool PAR_MilaroCalk
		{
			get { return field_PAR_MilaroCalk; }
			set { 
				if (field_PAR_MilaroCalk != value)
				{
					field_PAR_MilaroCalk = value;
					isDirty_PAR_MilaroCalk = true;
					if(eventUpdate_PAR_MilaroCalk != null) {eventUpdate_PAR_MilaroCalk(this, null);}
				}
			}
		}
		public virtual string PAR_MilaroCalk_String
		{
			get { return Language.Str(PAR_MilaroCalk, format_PAR_MilaroCalk); }
			set { PAR_MilaroCalk = Language.ValBool(value, format_PAR_MilaroCalk, null, false); }
		}

		
		/// <summary>
		/// Acts as the row loop's continue flag. TaskInitialize sets it true and RowInitialize sets
		/// it false at the start of every row. Once a row has been loaded, RowLoadData stops the
		/// loop whenever it is false.
		/// </summary>
		public bool field_v0_modyfikacja;
		public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } }
		public bool isDirty_v0_modyfikacja;
		public virtual bool v0_modyfikacja
		{
			get { return field_v0_modyfikacja; }
			set { 
				if (field_v0_modyfikacja != value)
				{
					field_v0_modyfikacja = value;
					isDirty_v0_modyfikacja = true;
					if(eventUpdate_v0_modyfikacja != null) {eventUpdate_v0_modyfikacja(this, null);}
				}
			}
		}
		public virtual string v0_modyfikacja_String
		{
			get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); }
			set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja, null, false); }
		}

		
		/// <summary>
		/// Setting this raises eventUpdate_v0_Rok, which reloads the parameter row while the
		/// handler is attached. During TaskInitialize the data source is still null, so year
		/// changes made there do not query. The first load comes from DataInitialize for row 0.
		/// </summary>
		public int field_v0_Rok;
		public virtual string Formatv0_Rok { get { return format_v0_Rok; } }
		public bool isDirty_v0_Rok;
		public virtual int v0_Rok
		{
			get { return field_v0_Rok; }
			set { 
				if (field_v0_Rok != value)
				{
					field_v0_Rok = value;
					isDirty_v0_Rok = true;
					if(eventUpdate_v0_Rok != null) {eventUpdate_v0_Rok(this, null);}
				}
			}
		}
		public virtual string v0_Rok_String
		{
			get { return Language.Str(v0_Rok, format_v0_Rok); }
			set { v0_Rok = Language.ValInt(value, format_v0_Rok, null, 0); }
		}

		public string field_v0_GrNum = Language.ZeroStr(@"", format_v0_GrNum);
		public virtual string Formatv0_GrNum { get { return format_v0_GrNum; } }
		public bool isDirty_v0_GrNum;
		public virtual string v0_GrNum
		{
			get { return field_v0_GrNum; }
			set { if (field_v0_GrNum != Language.ZeroStr(value, format_v0_GrNum)) {
				field_v0_GrNum = Language.ZeroStr(value, format_v0_GrNum);
				isDirty_v0_GrNum = true;
				if(eventUpdate_v0_GrNum != null) {eventUpdate_v0_GrNum(this, null);}
				} }
		}

		
		public int field_v0_NrDok;
		public virtual string Formatv0_NrDok { get { return format_v0_NrDok; } }
		public bool isDirty_v0_NrDok;
		public virtual int v0_NrDok
		{
			get { return field_v0_NrDok; }
			set { 
				if (field_v0_NrDok != value)
				{
					field_v0_NrDok = value;
					isDirty_v0_NrDok = true;
					if(eventUpdate_v0_NrDok != null) {eventUpdate_v0_NrDok(this, null);}
				}
			}
		}
		public virtual string v0_NrDok_String
		{
			get { return Language.Str(v0_NrDok, format_v0_NrDok); }
			set { v0_NrDok = Language.ValInt(value, format_v0_NrDok, null, 0); }
		}

		
		/// <summary>
		/// Set in TaskInitialize to 6 or 1 according to PAR_MilaroCalk.
		/// </summary>
		public int field_v0_Klucz;
		public virtual string Formatv0_Klucz { get { return format_v0_Klucz; } }
		public bool isDirty_v0_Klucz;
		public virtual int v0_Klucz
		{
			get { return field_v0_Klucz; }
			set { 
				if (field_v0_Klucz != value)
				{
					field_v0_Klucz = value;
					isDirty_v0_Klucz = true;
					if(eventUpdate_v0_Klucz != null) {eventUpdate_v0_Klucz(this, null);}
				}
			}
		}
		public virtual string v0_Klucz_String
		{
			get { return Language.Str(v0_Klucz, format_v0_Klucz); }
			set { v0_Klucz = Language.ValInt(value, format_v0_Klucz, null, 0); }
		}

		public string field_v_Tryb = Language.ZeroStr(@"", format_v_Tryb);
		public virtual string Formatv_Tryb { get { return format_v_Tryb; } }
		public bool isDirty_v_Tryb;
		public virtual string v_Tryb
		{
			get { return field_v_Tryb; }
			set { if (field_v_Tryb != Language.ZeroStr(value, format_v_Tryb)) {
				field_v_Tryb = Language.ZeroStr(value, format_v_Tryb);
				isDirty_v_Tryb = true;
				if(eventUpdate_v_Tryb != null) {eventUpdate_v_Tryb(this, null);}
				} }
		}

		
		/// <summary>
		/// Records whether the query for v0_Rok found a parameter row: true when row 0 exists,
		/// false when it does not. It is left unchanged while the data source is null.
		/// </summary>
		public bool field_vJestParAmor;
		public virtual string FormatvJestParAmor { get { return format_vJestParAmor; } }
		public bool isDirty_vJestParAmor;
		public virtual bool vJestParAmor
		{
			get { return field_vJestParAmor; }
			set { 
				if (field_vJestParAmor != value)
				{
					field_vJestParAmor = value;
					isDirty_vJestParAmor = true;
					if(eventUpdate_vJestParAmor != null) {eventUpdate_vJestParAmor(this, null);}
				}
			}
		}
		/// <summary>
		/// The getter maps true to the first entry and false to the second. The setter passes this
		/// same array to ValBool as its range argument.
		/// </summary>
		public string[] range_vJestParAmor = new string[] {"Tak", "Nie"};
		public virtual string vJestParAmor_String
		{
			get {
			if(vJestParAmor) {return "Tak";}
			if(!vJestParAmor) {return "Nie";}
			return ""; }
			set { vJestParAmor = Language.ValBool(value, format_vJestParAmor, range_vJestParAmor, false); }
		}

		
		/// <summary>
		/// Passed to the defaults program in TaskInitialize and then overwritten with that
		/// program's RET_LOG.Tak_Nie_P result.
		/// </summary>
		public bool field_v_KontrPrzec;
		public virtual string Formatv_KontrPrzec { get { return format_v_KontrPrzec; } }
		public bool isDirty_v_KontrPrzec;
		public virtual bool v_KontrPrzec
		{
			get { return field_v_KontrPrzec; }
			set { 
				if (field_v_KontrPrzec != value)
				{
					field_v_KontrPrzec = value;
					isDirty_v_KontrPrzec = true;
					if(eventUpdate_v_KontrPrzec != null) {eventUpdate_v_KontrPrzec(this, null);}
				}
			}
		}
		public virtual string v_KontrPrzec_String
		{
			get { return Language.Str(v_KontrPrzec, format_v_KontrPrzec); }
			set { v_KontrPrzec = Language.ValBool(value, format_v_KontrPrzec, null, false); }
		}

		[ParentProgram(true, true)]
		public Object parent;
		/// <summary>
		/// Stays null until InitDatabase and is set back to null by Terminate. Every use checks for
		/// null first, so year changes before InitDatabase or after Terminate run no query.
		/// </summary>
		private DataEngine DataSource19tableAMParAmor;

		/// <summary>
		/// Child tasks and programs are created on demand through Provide. Terminate, CloseForm and
		/// ProcessKeys act only on those that are non-null.
		/// </summary>
		public Pierwszy_link_DOK TaskPierwszy_link_DOK;
		public Pierwszy_link_KRST TaskPierwszy_link_KRST;
		public KartotekaOpisowaObslugaWykazu TaskKartotekaOpisowaObslugaWykazu;
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public IPlusSKRST ProgPlusSKRST;

		public event System.EventHandler eventUpdate_PAR_Rok;
		public event System.EventHandler eventUpdate_PAR_KRST;
		public event System.EventHandler eventUpdate_PAR_NrInw;
		public event System.EventHandler eventUpdate_PAR_Nazwa;
		public event System.EventHandler eventUpdate_PAR_SyZak;
		public event System.EventHandler eventUpdate_PAR_SyStan;
		public event System.EventHandler eventUpdate_PAR_SyMod;
		public event System.EventHandler eventUpdate_PAR_GrNum;
		public event System.EventHandler eventUpdate_PAR_NrDok;
		public event System.EventHandler eventUpdate_PAR_MilaroCalk;
		public event System.EventHandler eventUpdate_v0_modyfikacja;
		public event System.EventHandler eventUpdate_v0_Rok;
		public event System.EventHandler eventUpdate_v0_GrNum;
		public event System.EventHandler eventUpdate_v0_NrDok;
		public event System.EventHandler eventUpdate_v0_Klucz;
		public event System.EventHandler eventUpdate_v_Tryb;
		public event System.EventHandler eventUpdate_vJestParAmor;
		public event System.EventHandler eventUpdate_v_KontrPrzec;

		/// <summary>
		/// The only update handler in this class. It turns any change of v0_Rok into a reload of
		/// the parameter row.
		/// </summary>
		private void Update_v0_Rok(object sender, System.EventArgs e)
		{
			LoadTableRow19tableAMParAmor();
		}

		/// <summary>
		/// Sets both the Min and the Max query parameters to the same prepared year, reinitialises
		/// the source and reads row 0. If a row is found, the table's identity and its two columns
		/// are read and vJestParAmor becomes true. If not, the identity is reset, Okres_obrot
		/// becomes 0, WzorNrInw is cleared and vJestParAmor becomes false. Setting vJestParAmor
		/// raises only its own event, so no reload recursion follows.
		/// </summary>
		private void LoadTableRow19tableAMParAmor()
		{
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink19.PrepareOkres_obrot(v0_Rok));}
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink19.PrepareOkres_obrot(v0_Rok));}
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.ReinitSource();}
			if(DataSource19tableAMParAmor != null)
			{
				if(DataSource19tableAMParAmor.HasRow(0))
				{
					DataRowView __row = DataSource19tableAMParAmor.ReadRow(0);
					tableAMParAmorLink19.ReadIdentity(__row);
					tableAMParAmorLink19.ReadOkres_obrot(__row);
					tableAMParAmorLink19.ReadWzorNrInw(__row);
					vJestParAmor = true;
				}
				else
				{
					tableAMParAmorLink19.ResetIdentity();
					tableAMParAmorLink19.Okres_obrot = 0;
					tableAMParAmorLink19.WzorNrInw = "";
					vJestParAmor = false;
				}
			}
		}

		/// <summary>
		/// Calls must be balanced with UnregisterUpdateHandlers. Each += adds another delegate, and
		/// a second subscription would run the reload twice for every change of v0_Rok.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_v0_Rok += new EventHandler(Update_v0_Rok);
		}

		/// <summary>
		/// Removing a new delegate for the same method on the same instance matches the existing
		/// one by target and method, so one subscription is removed.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_v0_Rok -= new EventHandler(Update_v0_Rok);
		}

		/// <summary>
		/// Registers every field with the FieldStack under its runtime name. Each entry has a
		/// getter, a setter that runs the property logic and events, a raw setter that skips them,
		/// and a dirty check. PAR_MilaroCalk is registered as "PAR_Milaro/Calk", so lookups must use that
		/// spelling.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("PAR_Rok", null, typeof(int), () => PAR_Rok, val => PAR_Rok = (int)val, val => field_PAR_Rok = (int)val, () => isDirty_PAR_Rok);
			reflect.Register("PAR_KRST", null, typeof(int), () => PAR_KRST, val => PAR_KRST = (int)val, val => field_PAR_KRST = (int)val, () => isDirty_PAR_KRST);
			reflect.Register("PAR_NrInw", null, typeof(string), () => PAR_NrInw, val => PAR_NrInw = (string)val, val => field_PAR_NrInw = (string)val, () => isDirty_PAR_NrInw);
			reflect.Register("PAR_Nazwa", null, typeof(string), () => PAR_Nazwa, val => PAR_Nazwa = (string)val, val => field_PAR_Nazwa = (string)val, () => isDirty_PAR_Nazwa);
			reflect.Register("PAR_SyZak", null, typeof(int), () => PAR_SyZak, val => PAR_SyZak = (int)val, val => field_PAR_SyZak = (int)val, () => isDirty_PAR_SyZak);
			reflect.Register("PAR_SyStan", null, typeof(int), () => PAR_SyStan, val => PAR_SyStan = (int)val, val => field_PAR_SyStan = (int)val, () => isDirty_PAR_SyStan);
			reflect.Register("PAR_SyMod", null, typeof(int), () => PAR_SyMod, val => PAR_SyMod = (int)val, val => field_PAR_SyMod = (int)val, () => isDirty_PAR_SyMod);
			reflect.Register("PAR_GrNum", null, typeof(string), () => PAR_GrNum, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
			reflect.Register("PAR_NrDok", null, typeof(int), () => PAR_NrDok, val => PAR_NrDok = (int)val, val => field_PAR_NrDok = (int)val, () => isDirty_PAR_NrDok);
			reflect.Register("PAR_Milaro/Calk", null, typeof(bool), () => PAR_MilaroCalk, val => PAR_MilaroCalk = (bool)val, val => field_PAR_MilaroCalk = (bool)val, () => isDirty_PAR_MilaroCalk);
			reflect.Register("v0_modyfikacja", null, typeof(bool), () => v0_modyfikacja, val => v0_modyfikacja = (bool)val, val => field_v0_modyfikacja = (bool)val, () => isDirty_v0_modyfikacja);
			reflect.Register("v0_Rok", null, typeof(int), () => v0_Rok, val => v0_Rok = (int)val, val => field_v0_Rok = (int)val, () => isDirty_v0_Rok);
			reflect.Register("v0_GrNum", null, typeof(string), () => v0_GrNum, val => v0_GrNum = (string)val, val => field_v0_GrNum = (string)val, () => isDirty_v0_GrNum);
			reflect.Register("v0_NrDok", null, typeof(int), () => v0_NrDok, val => v0_NrDok = (int)val, val => field_v0_NrDok = (int)val, () => isDirty_v0_NrDok);
			reflect.Register("v0_Klucz", null, typeof(int), () => v0_Klucz, val => v0_Klucz = (int)val, val => field_v0_Klucz = (int)val, () => isDirty_v0_Klucz);
			reflect.Register("v_Tryb", null, typeof(string), () => v_Tryb, val => v_Tryb = (string)val, val => field_v_Tryb = (string)val, () => isDirty_v_Tryb);
			reflect.Register("vJestParAmor", null, typeof(bool), () => vJestParAmor, val => vJestParAmor = (bool)val, val => field_vJestParAmor = (bool)val, () => isDirty_vJestParAmor);
			// The two table columns are registered through the table link's own methods and sit
			// between vJestParAmor and v_KontrPrzec in the stack.
			tableAMParAmorLink19.RegisterOkres_obrot(reflect);
			tableAMParAmorLink19.RegisterWzorNrInw(reflect);
			reflect.Register("v_KontrPrzec", null, typeof(bool), () => v_KontrPrzec, val => v_KontrPrzec = (bool)val, val => field_v_KontrPrzec = (bool)val, () => isDirty_v_KontrPrzec);
		}

		/// <summary>
		/// Clears all 18 flags of this class and then the table link's flags. RowLoadData calls it
		/// after every DataInitialize, successful or not, so changes made while a row loads never
		/// count as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Rok = false;
			isDirty_PAR_KRST = false;
			isDirty_PAR_NrInw = false;
			isDirty_PAR_Nazwa = false;
			isDirty_PAR_SyZak = false;
			isDirty_PAR_SyStan = false;
			isDirty_PAR_SyMod = false;
			isDirty_PAR_GrNum = false;
			isDirty_PAR_NrDok = false;
			isDirty_PAR_MilaroCalk = false;
			isDirty_v0_modyfikacja = false;
			isDirty_v0_Rok = false;
			isDirty_v0_GrNum = false;
			isDirty_v0_NrDok = false;
			isDirty_v0_Klucz = false;
			isDirty_v_Tryb = false;
			isDirty_vJestParAmor = false;
			isDirty_v_KontrPrzec = false;
			tableAMParAmorLink19.ResetDirty();
		}

		/// <summary>
		/// Factory that takes the parent control; it sets parent just as the matching constructor
		/// does.
		/// </summary>
		public static KartotekaOpisowa Provide(Object parentControl)
		{
			return new KartotekaOpisowa(parentControl);
		}

		/// <summary>
		/// Leaves parent null; the FieldStack is still registered.
		/// </summary>
		public KartotekaOpisowa()
		{
			RegisterFields();
		}

		public KartotekaOpisowa(Object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Steps run in a fixed order: the start program, then the year, then the first-record
		/// task, then defaults. If PAR_Rok is 0, v0_Rok comes from the year program, but PAR_Rok
		/// itself stays 0 until the defaults program sets it. That program receives PAR_Rok, not
		/// v0_Rok, so with PAR_Rok 0 it is given 0.
		/// </summary>
		private void TaskInitialize()
		{
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide <IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			v0_Rok = PAR_Rok;
			if(PAR_Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide <IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok);
				v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.@Rok;
			}
			
			// Set true so that the loop's continue test passes on the first row.
			v0_modyfikacja = true;
			// The sort key and the first-record task both follow PAR_MilaroCalk: key 6 with the
			// lookup by document when set, key 1 with the lookup by asset category otherwise. The
			// two if blocks below are mutually exclusive, so exactly one of those tasks runs.
			v0_Klucz = PAR_MilaroCalk ? 6 : 1;
			v_Tryb = "Q";
			if(PAR_MilaroCalk)
			{
				TaskPierwszy_link_DOK = Pierwszy_link_DOK.Provide(this);
				TaskPierwszy_link_DOK.Run();
			}
			if(!PAR_MilaroCalk)
			{
				TaskPierwszy_link_KRST = Pierwszy_link_KRST.Provide(this);
				TaskPierwszy_link_KRST.Run();
			}
			// Runs after the first-record task and updates PAR_Rok and v_KontrPrzec from its
			// result objects.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide <IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok, "KONTRPRZEC", v_KontrPrzec);
			PAR_Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.@Rok;
			v_KontrPrzec = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.@Tak_Nie_P;
		}

		/// <summary>
		/// Runs the stop program, then puts a Tab key into the keyboard queue through
		/// Keyboard.KeyPut.
		/// </summary>
		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide <IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			Keyboard.KeyPut(EventDefs.KeyTab);
		}

		/// <summary>
		/// Clears the continue flag for this row. Any list task left from an earlier row is
		/// terminated before a new one is provided, so only one list task is live at a time.
		/// </summary>
		private void RowInitialize()
		{
			v0_modyfikacja = false;
			if (TaskKartotekaOpisowaObslugaWykazu != null) { TaskKartotekaOpisowaObslugaWykazu.Terminate(); }
			TaskKartotekaOpisowaObslugaWykazu = KartotekaOpisowaObslugaWykazu.Provide(this);
			TaskKartotekaOpisowaObslugaWykazu.Run();
		}

		/// <summary>
		/// Builds the query definition in order: columns, table, filter on the Min parameter, then
		/// sort key 1. Only after that is the data source taken. The query parameters themselves
		/// are filled later by DataInitialize and LoadTableRow19tableAMParAmor.
		/// </summary>
		private void InitDatabase()
		{
			tableAMParAmorLink19.SetFields("[Okres_obrot.],WzorNrInw");
			tableAMParAmorLink19.CreateTable();
			tableAMParAmorLink19.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink19.SetOrder(tableAMParAmorLink19.GetKey(1, true));
			DataSource19tableAMParAmor = tableAMParAmorLink19.GetSource();
		}

		/// <summary>
		/// The handler is attached before TaskInitialize, but InitDatabase runs after it, so the
		/// v0_Rok changes made during initialisation find no data source and do not query. Teardown
		/// runs TaskFinalize, then Terminate, then removes the control from FormStack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl(commandLine: 'Q', newMode: true, updateMode:true, deleteMode:true, queryMode:true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			
			// The loop runs until RowLoadData returns false. Row 0 is loaded first, and each
			// further pass depends on the continue flag and the Esc check in RowLoadData.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				
				// Create, update and delete modes all make the same Update call. When none of the
				// three modes is active, no write happens.
				if(executionControl.IsCreateMode) {tableAMParAmorLink19.Update();}
				if(executionControl.IsUpdateMode) {tableAMParAmorLink19.Update();}
				if(executionControl.IsDeleteMode) {tableAMParAmorLink19.Update();}
				// end of task body
				executionControl.ApplicationEvents();
			}

			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Nullable value parameters are applied only when they are non-null, so a null keeps the
		/// field's current value. String parameters are always written through ZeroStr. All writes
		/// go straight to the fields, so no event fires and no flag is set, and Run then continues
		/// as usual.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamPAR_SyMod, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamPAR_MilaroCalk)
		{
			if (ParamPAR_Rok != null) {field_PAR_Rok = ParamPAR_Rok.Value;}
			if (ParamPAR_KRST != null) {field_PAR_KRST = ParamPAR_KRST.Value;}
			field_PAR_NrInw = Language.ZeroStr(ParamPAR_NrInw, FormatPAR_NrInw);
			field_PAR_Nazwa = Language.ZeroStr(ParamPAR_Nazwa, FormatPAR_Nazwa);
			if (ParamPAR_SyZak != null) {field_PAR_SyZak = ParamPAR_SyZak.Value;}
			if (ParamPAR_SyStan != null) {field_PAR_SyStan = ParamPAR_SyStan.Value;}
			if (ParamPAR_SyMod != null) {field_PAR_SyMod = ParamPAR_SyMod.Value;}
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_NrDok != null) {field_PAR_NrDok = ParamPAR_NrDok.Value;}
			if (ParamPAR_MilaroCalk != null) {field_PAR_MilaroCalk = ParamPAR_MilaroCalk.Value;}
			Run();
		}

		/// <summary>
		/// Shuts down every non-null child, detaches the v0_Rok handler and closes forms. It then
		/// drops the data source, so later year changes cannot query, and resets the table
		/// identity.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskPierwszy_link_DOK != null) {TaskPierwszy_link_DOK.Terminate();}
			if (TaskPierwszy_link_KRST != null) {TaskPierwszy_link_KRST.Terminate();}
			if (TaskKartotekaOpisowaObslugaWykazu != null) {TaskKartotekaOpisowaObslugaWykazu.Terminate();}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();}
			if (ProgPlusDaj_Rok_ZENREREX != null) {ProgPlusDaj_Rok_ZENREREX.Terminate();}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {ProgDaj_parametry_Wpisz_domyslne.Terminate();}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();}
			if (ProgPlusSKRST != null) {ProgPlusSKRST.Terminate();}
			UnregisterUpdateHandlers();
			CloseForm(); // in case of terminating after exception
			DataSource19tableAMParAmor = null;
			tableAMParAmorLink19.ResetIdentity();
		}

		/// <summary>
		/// Forwards CloseForm to each non-null child task and program in the same order that
		/// Terminate uses.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskPierwszy_link_DOK != null) {TaskPierwszy_link_DOK.CloseForm();}
			if (TaskPierwszy_link_KRST != null) {TaskPierwszy_link_KRST.CloseForm();}
			if (TaskKartotekaOpisowaObslugaWykazu != null) {TaskKartotekaOpisowaObslugaWykazu.CloseForm();}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();}
			if (ProgPlusDaj_Rok_ZENREREX != null) {ProgPlusDaj_Rok_ZENREREX.CloseForm();}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {ProgDaj_parametry_Wpisz_domyslne.CloseForm();}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();}
			if (ProgPlusSKRST != null) {ProgPlusSKRST.CloseForm();}
		}

		/// <summary>
		/// Keys are disabled while a row loads and re-enabled on every return path. The exit test
		/// applies only once CurrentDataRow is not -1. Because the || short-circuits, Esc is polled
		/// only when v0_modyfikacja is true. Example: row 0 loads; RowInitialize clears the flag;
		/// on row 1 CurrentDataRow is 0 and the flag is false, so the loop ends unless the flag was
		/// set true again during the row.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnFalse;
			returnFalse = !v0_modyfikacja;
			returnFalse = returnFalse || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (returnFalse)
				{
					executionControl.DisableKeys = false;
					return false; 
				}
			}
			// CurrentDataRow is updated whether or not the load succeeded. The DataInitialize
			// shown here returns true in every case, so here false comes only from the early exit.
			bool initialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (initialized)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		
		/// <summary>
		/// Runs the same query as LoadTableRow19tableAMParAmor, but with the v0_Rok handler
		/// detached and the table identity reset up front. With a null data source the identity is
		/// therefore still cleared and vJestParAmor keeps its previous value. The handler is
		/// re-attached before returning true.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			//PAR
			tableAMParAmorLink19.ResetIdentity();
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink19.PrepareOkres_obrot(v0_Rok));}
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink19.PrepareOkres_obrot(v0_Rok));}
			if(DataSource19tableAMParAmor != null) {DataSource19tableAMParAmor.ReinitSource();}
			if(DataSource19tableAMParAmor != null)
			{
				if(DataSource19tableAMParAmor.HasRow(0))
				{
					DataRowView __row = DataSource19tableAMParAmor.ReadRow(0);
					tableAMParAmorLink19.ReadIdentity(__row);
					tableAMParAmorLink19.ReadOkres_obrot(__row);
					tableAMParAmorLink19.ReadWzorNrInw(__row);
					vJestParAmor = true;
				}
				else
				{
					tableAMParAmorLink19.ResetIdentity();
					tableAMParAmorLink19.Okres_obrot = 0;
					tableAMParAmorLink19.WzorNrInw = "";
					vJestParAmor = false;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Forwards the key to each non-null child listed here, ignores their results and returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskPierwszy_link_DOK != null) {TaskPierwszy_link_DOK.ProcessKeys(sendKeyBack);}
			if (TaskPierwszy_link_KRST != null) {TaskPierwszy_link_KRST.ProcessKeys(sendKeyBack);}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);}
			if (ProgPlusDaj_Rok_ZENREREX != null) {ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);}
			if (ProgDaj_parametry_Wpisz_domyslne != null) {ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);}
			if (ProgPlusSKRST != null) {ProgPlusSKRST.ProcessKeys(sendKeyBack);}
			return false;
		}
    }
}
