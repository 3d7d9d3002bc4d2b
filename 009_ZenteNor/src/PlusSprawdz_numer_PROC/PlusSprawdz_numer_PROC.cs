/*
 * Decides whether the PAR_NrInw value may be treated as new by setting RET_OK_nowy, which starts
 * true and is cleared when another KaOpis row of the same year carries the same number.
 * PlusSprawdz_numer_PROC.Run first gets the year and the STARTNRINW count (v_ile) from two called
 * programs. It then loads the AMParAmor row for that year, and for at most one row pass it may
 * derive a KRST range and run Szukaj_1. Szukaj_1 reads the parent's public members through its
 * parent field, scans KaOpis rows in that year and range, and writes parent.RET_OK_nowy.
 * RokPlusMies_ustal runs only if RET_OK_nowy is still true after the scan.
 */
namespace ZenteNor.PlusSprawdz_numer_PROC
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using ZenteNor;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;

	/// <summary>
	/// Holds the input parameters, the RET_OK_nowy result, working variables and the AMParAmor row.
	/// Szukaj_1 reads and writes these members directly, so they stay public or are exposed through
	/// public properties.
	/// </summary>
	public class PlusSprawdz_numer_PROC : ZenteNor.AllPrograms.IPlusSprawdz_numer_PROC
	{
		/// <summary>
		/// The text form of RET_OK_nowy, used by RET_OK_nowy_String both to format the value and to
		/// parse it back.
		/// </summary>
		private const string format_RET_OK_nowy = "X";

		private const string format_v_ile = "###";

		/// <summary>
		/// Created anew by each Run and kept on FormStack only while that Run is executing.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields from both constructors, so every instance has the field registry
		/// before Run.
		/// </summary>
		public FieldStack reflect;

		// PAR input parameters
		private DataKRST data_PAR_KRST = new DataKRST();
		private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
		private DataRok data_PAR_Rok_S = new DataRok();
		private DataSY_dokumentu_Z data_PAR_GrNum = new DataSY_dokumentu_Z();
		private DataNR_dokumentu data_PAR_NrDok = new DataNR_dokumentu();

		// RET output parameters
		public bool field_RET_OK_nowy;
		/// <summary>
		/// Set by the RET_OK_nowy setter only on a real change, and cleared by ResetDirty on each
		/// row load.
		/// </summary>
		public bool isDirty_RET_OK_nowy;

		// v declared variables
		private DataS_Indeks data_v_NrInw_1 = new DataS_Indeks();
		private DataS_Indeks data_v_NrInw_2 = new DataS_Indeks();
		private DataKRST data_v_KRST_Od = new DataKRST();
		private DataKRST data_v_KRST_Do = new DataKRST();
		/// <summary>
		/// Loaded from the STARTNRINW parameter in TaskInitialize; it chooses the KRST range width
		/// in RowInitialize and the substring offset used by Szukaj_1.
		/// </summary>
		public int field_v_ile;
		public bool isDirty_v_ile;

		// v0 implicitly declared variables
		private DataRok data_v0_Rok = new DataRok();

		// tableAMParAmor
		public TableAMParAmor tableAMParAmorLink16 = new TableAMParAmor();
		/// <summary>
		/// Stays null until InitDatabase runs, so every year-driven reload before that point is
		/// skipped by the null checks.
		/// </summary>
		private DataEngine DataSource16tableAMParAmor;

		// sub tasks and called programs
		public Szukaj_1 TaskSzukaj_1;
		/// <summary>
		/// Child tasks are created per row in RowInitialize and may never be created, which is why
		/// Terminate, CloseForm and ProcessKeys test them for null.
		/// </summary>
		public RokPlusMies_ustal TaskRokPlusMies_ustal;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		// parent program
		[ParentProgram(true, true)]
		public object parent;

		public PlusSprawdz_numer_PROC()
		{
			RegisterFields();
		}

		/// <summary>
		/// Stores the caller as parent and registers fields; Provide uses this overload.
		/// </summary>
		public PlusSprawdz_numer_PROC(object parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		// PAR KRST
		public virtual DataKRST PAR_KRST
		{
			get
			{
				return data_PAR_KRST;
			}
		}

		// PAR NrInw
		public virtual DataS_Indeks PAR_NrInw
		{
			get
			{
				return data_PAR_NrInw;
			}
		}

		// PAR Rok S
		public virtual DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}

		// PAR GrNum
		public virtual DataSY_dokumentu_Z PAR_GrNum
		{
			get
			{
				return data_PAR_GrNum;
			}
		}

		// PAR NrDok
		public virtual DataNR_dokumentu PAR_NrDok
		{
			get
			{
				return data_PAR_NrDok;
			}
		}

		// "X"
		public virtual string FormatRET_OK_nowy
		{
			get
			{
				return format_RET_OK_nowy;
			}
		}

		// RET OK-nowy
		public virtual bool RET_OK_nowy
		{
			get
			{
				return this.field_RET_OK_nowy;
			}
			// Assigning the current value does nothing, so the dirty flag and
			// eventUpdate_RET_OK_nowy fire only on an actual change.
			set
			{
				if (this.field_RET_OK_nowy != value)
				{
					this.field_RET_OK_nowy = value;
					isDirty_RET_OK_nowy = true;
					if (this.eventUpdate_RET_OK_nowy != null)
					{
						eventUpdate_RET_OK_nowy(this, null);
					}
				}
			}
		}

		// RET OK-nowy, "X"
		public virtual string RET_OK_nowy_String
		{
			get
			{
				return Language.Str(RET_OK_nowy, format_RET_OK_nowy);
			}
			set
			{
				// Parses the text against the "X" format; the result passes through the property
				// setter, so dirty marking and the update event still apply.
				RET_OK_nowy = Language.ValBool(value, "X", null, false);
			}
		}

		// v NrInw 1
		public virtual DataS_Indeks v_NrInw_1
		{
			get
			{
				return data_v_NrInw_1;
			}
		}

		// v NrInw 2
		public virtual DataS_Indeks v_NrInw_2
		{
			get
			{
				return data_v_NrInw_2;
			}
		}

		// v-KRST Od
		public virtual DataKRST v_KRST_Od
		{
			get
			{
				return data_v_KRST_Od;
			}
		}

		// v-KRST Do
		public virtual DataKRST v_KRST_Do
		{
			get
			{
				return data_v_KRST_Do;
			}
		}

		// "###"
		public virtual string Formatv_ile
		{
			get
			{
				return format_v_ile;
			}
		}

		// v-ile
		public virtual int v_ile
		{
			get
			{
				return this.field_v_ile;
			}
			set
			{
				if (this.field_v_ile != value)
				{
					this.field_v_ile = value;
					isDirty_v_ile = true;
					if (this.eventUpdate_v_ile != null)
					{
						eventUpdate_v_ile(this, null);
					}
				}
			}
		}

		// v-ile, "###"
		public virtual string v_ile_String
		{
			get
			{
				return Language.Str(v_ile, format_v_ile);
			}
			set
			{
				// Parsed with the "###" format and routed through v_ile, so the dirty flag and
				// event apply as for a direct assignment.
				v_ile = Language.ValInt(value, format_v_ile, null, 0);
			}
		}

		// v0-Rok
		public virtual DataRok v0_Rok
		{
			get
			{
				return data_v0_Rok;
			}
		}


		// RET OK-nowy
		public event EventHandler eventUpdate_RET_OK_nowy;

		// v-ile
		public event EventHandler eventUpdate_v_ile;

		/// <summary>
		/// Hooked to v0_Rok's update event, so any change of the year while registered re-reads the
		/// AMParAmor row for the new year.
		/// </summary>
		private void Update_v0_Rok(object sender, EventArgs e)
		{
			LoadTableRow16tableAMParAmor();
		}

		// table AMParAmor
		private void LoadTableRow16tableAMParAmor()
		{
			if (DataSource16tableAMParAmor != null)
			{
				// Both query values are the current year, so the lookup targets the single
				// Okres_obrot equal to v0_Rok.Rok.
				DataSource16tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink16.PrepareOkres_obrot((decimal)(v0_Rok.Rok)));
				DataSource16tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink16.PrepareOkres_obrot((decimal)(v0_Rok.Rok)));
				DataSource16tableAMParAmor.ReinitSource();
			}
			if (DataSource16tableAMParAmor != null)
			{
				// Only row 0 is read, the first row in key order.
				if (DataSource16tableAMParAmor.HasRow(0))
				{
					DataRowView dr = DataSource16tableAMParAmor.ReadRow(0);
					tableAMParAmorLink16.ReadIdentity(dr);
					tableAMParAmorLink16.ReadOkres_obrot(dr);
					tableAMParAmorLink16.ReadDlugNrInw(dr);
					tableAMParAmorLink16.ReadNumNrInw(dr);
					tableAMParAmorLink16.ReadNrInwUniq(dr);
					tableAMParAmorLink16.ReadWzorNrInw(dr);
					tableAMParAmorLink16.ReadROK(dr);
					tableAMParAmorLink16.ReadMIES(dr);
				}
				else
				{
					// With no row for the year, every column gets a default; NumNrInw and
					// NrInwUniq both become false, so RowInitialize skips the number search.
					tableAMParAmorLink16.ResetIdentity();
					tableAMParAmorLink16.Okres_obrot = 0;
					tableAMParAmorLink16.DlugNrInw = 0;
					tableAMParAmorLink16.NumNrInw = false;
					tableAMParAmorLink16.NrInwUniq = false;
					tableAMParAmorLink16.WzorNrInw = "";
					tableAMParAmorLink16.ROK = 0;
					tableAMParAmorLink16.MIES = 0;
				}
			}
		}

		/// <summary>
		/// Paired with UnregisterUpdateHandlers; DataInitialize removes the handler while it loads
		/// and adds it back afterward, so its year work starts no reload.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			v0_Rok.eventUpdate_Rok += new EventHandler(Update_v0_Rok);
		}

		private void UnregisterUpdateHandlers()
		{
			v0_Rok.eventUpdate_Rok -= new EventHandler(Update_v0_Rok);
		}

		/// <summary>
		/// Every variable and table column is registered with reflect under its display name; the
		/// scalar fields also provide a getter, an event-raising setter, a raw setter and a dirty
		/// probe.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);

			data_PAR_KRST.Register(reflect, "PAR KRST");
			data_PAR_NrInw.Register(reflect, "PAR NrInw");
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_GrNum.Register(reflect, "PAR GrNum");
			data_PAR_NrDok.Register(reflect, "PAR NrDok");

			// The second setter writes field_RET_OK_nowy directly, bypassing the dirty flag and
			// update event that the first setter goes through.
			reflect.Register("RET OK-nowy",
				null,
				typeof(bool),
				delegate() { return RET_OK_nowy; },
				delegate(object val) { RET_OK_nowy = (bool)val; },
				delegate(object val) { field_RET_OK_nowy = (bool)val; },
				delegate() { return isDirty_RET_OK_nowy; });

			data_v_NrInw_1.Register(reflect, "v NrInw 1");
			data_v_NrInw_2.Register(reflect, "v NrInw 2");
			data_v_KRST_Od.Register(reflect, "v-KRST Od");
			data_v_KRST_Do.Register(reflect, "v-KRST Do");

			reflect.Register("v-ile",
				null,
				typeof(int),
				delegate() { return v_ile; },
				delegate(object val) { v_ile = (int)val; },
				delegate(object val) { field_v_ile = (int)val; },
				delegate() { return isDirty_v_ile; });

			data_v0_Rok.Register(reflect, "v0-Rok");
			tableAMParAmorLink16.RegisterOkres_obrot(reflect);
			tableAMParAmorLink16.RegisterDlugNrInw(reflect);
			tableAMParAmorLink16.RegisterNumNrInw(reflect);
			tableAMParAmorLink16.RegisterNrInwUniq(reflect);
			tableAMParAmorLink16.RegisterWzorNrInw(reflect);
			tableAMParAmorLink16.RegisterROK(reflect);
			tableAMParAmorLink16.RegisterMIES(reflect);
		}

		/// <summary>
		/// Clears the dirty flag of every parameter, variable and table column, so the flags then
		/// show only changes made during the current row.
		/// </summary>
		private void ResetDirty()
		{
			PAR_KRST.isDirty_KRST = false;
			PAR_NrInw.isDirty_S_Indeks = false;
			PAR_Rok_S.isDirty_Rok = false;
			PAR_GrNum.isDirty_SY_dokumentu_Z = false;
			PAR_NrDok.isDirty_NR_dokumentu = false;
			isDirty_RET_OK_nowy = false;
			v_NrInw_1.isDirty_S_Indeks = false;
			v_NrInw_2.isDirty_S_Indeks = false;
			v_KRST_Od.isDirty_KRST = false;
			v_KRST_Do.isDirty_KRST = false;
			isDirty_v_ile = false;
			v0_Rok.isDirty_Rok = false;
			tableAMParAmorLink16.ResetDirty();
		}

		// Constructor
		public static PlusSprawdz_numer_PROC Provide(object parentControl)
		{
			return new PlusSprawdz_numer_PROC(parentControl);
		}

		//
		// InitializeTasks algorithm
		//
		private void TaskInitialize()
		{
			// The year is resolved first because both the parameter lookup and all later queries
			// depend on v0_Rok.Rok.
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(v0_Rok.Rok);
			// Setting v0_Rok.Rok here raises Update_v0_Rok, but DataSource16tableAMParAmor is
			// still null, so no table read happens yet.
			this.v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// Requests the AMOR/STARTNRINW parameter for the year; the current v_ile is passed as
			// the value and the result is read back from RET_NUM.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_Rok.Rok, "STARTNRINW", false, (decimal)v_ile);
			this.v0_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
			this.v_ile = (int)ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota;
			// Result starts as true on every Run, overriding any ParamRET_OK_nowy value, and only
			// Szukaj_1 can clear it.
			RET_OK_nowy = true;
		}

		//
		// LoadRowAlgorithm algorithm
		//
		private void RowInitialize()
		{
			// z_algorytm_na_liczeniu_numeru
			if ((tableAMParAmorLink16.NumNrInw) && (tableAMParAmorLink16.NrInwUniq) && (this.v_ile < 4))
			{
				// Builds the lower KRST bound from v_ile. Example with KRST 427 rendered as "427":
				// v_ile 0 gives 0, v_ile 1 takes "4" to give 400, v_ile 2 takes "42" to give 420,
				// and any other value below 4 uses 427 itself.
				v_KRST_Od.KRST = ((this.v_ile == 0 ? 0 : (this.v_ile == 1 ? (int)Language.Val(Strings.LeftSubstring(Language.Str(PAR_KRST.KRST, "#3P0Z0"), 1), "#") * 100 : (this.v_ile == 2 ? (int)Language.Val(Strings.LeftSubstring(Language.Str(PAR_KRST.KRST, "#3P0Z0"), 2), "##") * 10 : PAR_KRST.KRST))));
				// Upper bound matching the lower one: for KRST 427, v_ile 0 gives 999, 1 gives
				// 499, 2 gives 429 and other values give 427, so the range narrows as v_ile grows.
				v_KRST_Do.KRST = ((this.v_ile == 0 ? 999 : (this.v_ile == 1 ? ((int)Language.Val(Strings.LeftSubstring(Language.Str(PAR_KRST.KRST, "#3P0Z0"), 1), "#") * 100 + 99) : (this.v_ile == 2 ? ((int)Language.Val(Strings.LeftSubstring(Language.Str(PAR_KRST.KRST, "#3P0Z0"), 2), "##") * 10 + 9) : PAR_KRST.KRST))));
				// Szukaj_1 reads v_KRST_Od, v_KRST_Do, v0_Rok and v_ile from this instance, so
				// both bounds must be set before it runs.
				TaskSzukaj_1 = Szukaj_1.Provide(this);
				TaskSzukaj_1.Run();
				// False here means Szukaj_1 found the same number on another document.
				if (RET_OK_nowy)
				{
					TaskRokPlusMies_ustal = RokPlusMies_ustal.Provide(this);
					TaskRokPlusMies_ustal.Run();
				}
			}
		}

		private void InitDatabase()
		{
			// Fixes the AMParAmor columns read later; Okres_obrot is bracketed because its name
			// ends with a dot.
			tableAMParAmorLink16.SetFields("[Okres_obrot.],DlugNrInw,NumNrInw,NrInwUniq,WzorNrInw,ROK,MIES");
			tableAMParAmorLink16.CreateTable();
			// The filter uses only @Okres_obrotMin, supplied as the current year by
			// LoadTableRow16tableAMParAmor and DataInitialize.
			tableAMParAmorLink16.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink16.SetOrder(tableAMParAmorLink16.GetKey(1, true));
			DataSource16tableAMParAmor = tableAMParAmorLink16.GetSource();
		}


		// Run Program
		public virtual void Run()
		{
			// A new control is created on every Run, so no row or mode state carries over from an
			// earlier Run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			// TaskInitialize must come before InitDatabase and the row loop, because the queries
			// use the year and v_ile it sets.
			TaskInitialize();
			InitDatabase();
			// RowLoadData stops at the first call made after CurrentDataRow was set, so the body
			// runs at most once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					// Update is called in create, update and delete mode alike.
					tableAMParAmorLink16.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmorLink16.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmorLink16.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate unregisters the year handler, so it runs before the control leaves
			// FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Run Program
		public virtual void Run(int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamRET_OK_nowy)
		{
			if (ParamPAR_KRST != null)
			{
				// Parameters go to the raw fields, which sets no dirty flag and raises no event; a
				// null argument keeps the existing value.
				PAR_KRST.field_KRST = (int)ParamPAR_KRST;
			}
			PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
			if (ParamPAR_Rok_S != null)
			{
				PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			}
			PAR_GrNum.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_GrNum, PAR_GrNum.FormatSY_dokumentu_Z);
			if (ParamPAR_NrDok != null)
			{
				PAR_NrDok.field_NR_dokumentu = (int)ParamPAR_NrDok;
			}
			if (ParamRET_OK_nowy != null)
			{
				// Stored raw, but TaskInitialize sets RET_OK_nowy to true before any row work.
				this.field_RET_OK_nowy = (bool)ParamRET_OK_nowy;
			}
			Run();
		}

		// Finalize
		public virtual void Terminate()
		{
			// Child tasks and called programs that were created are terminated, then the year
			// handler is removed.
			if (TaskSzukaj_1 != null)
			{
				TaskSzukaj_1.Terminate();
			}
			if (TaskRokPlusMies_ustal != null)
			{
				TaskRokPlusMies_ustal.Terminate();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			UnregisterUpdateHandlers();
		}

		// Close Form
		public virtual void CloseForm()
		{
			if (TaskSzukaj_1 != null)
			{
				TaskSzukaj_1.CloseForm();
			}
			if (TaskRokPlusMies_ustal != null)
			{
				TaskRokPlusMies_ustal.CloseForm();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
		}

		//
		// LoadRow algorithm
		//
		// return true  - data loaded into program variables 
		// return false - no data loaded
		//
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while a row loads and enabled again on every exit path.
			executionControl.DisableKeys = true;
			// break_loop
			bool breakLoop = true;
			// After the first call CurrentDataRow holds 0, so a second call (RowNumber 1) returns
			// false; breakLoop is always true.
			if (executionControl.CurrentDataRow != -1)
			{
				if (breakLoop)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool result;
			result = DataInitialize(RowNumber);
			// Recorded even when loading fails, so the next call stops the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		//
		// DataInitialize algorithm
		//
		private bool DataInitialize(int RowNumber)
		{
			// Removed so that loading the AMParAmor row cannot start a second reload through
			// Update_v0_Rok.
			UnregisterUpdateHandlers();
			tableAMParAmorLink16.ResetIdentity();
			if (DataSource16tableAMParAmor != null)
			{
				DataSource16tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink16.PrepareOkres_obrot((decimal)(v0_Rok.Rok)));
				DataSource16tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink16.PrepareOkres_obrot((decimal)(v0_Rok.Rok)));
				DataSource16tableAMParAmor.ReinitSource();
			}

			if (DataSource16tableAMParAmor != null)
			{
				if (DataSource16tableAMParAmor.HasRow(0))
				{
					DataRowView dr = DataSource16tableAMParAmor.ReadRow(0);
					tableAMParAmorLink16.ReadIdentity(dr);
					tableAMParAmorLink16.ReadOkres_obrot(dr);
					tableAMParAmorLink16.ReadDlugNrInw(dr);
					tableAMParAmorLink16.ReadNumNrInw(dr);
					tableAMParAmorLink16.ReadNrInwUniq(dr);
					tableAMParAmorLink16.ReadWzorNrInw(dr);
					tableAMParAmorLink16.ReadROK(dr);
					tableAMParAmorLink16.ReadMIES(dr);
				}
				else
				{
					tableAMParAmorLink16.ResetIdentity();
					tableAMParAmorLink16.Okres_obrot = 0;
					tableAMParAmorLink16.DlugNrInw = 0;
					tableAMParAmorLink16.NumNrInw = false;
					tableAMParAmorLink16.NrInwUniq = false;
					tableAMParAmorLink16.WzorNrInw = "";
					tableAMParAmorLink16.ROK = 0;
					tableAMParAmorLink16.MIES = 0;
				}
			}
			RegisterUpdateHandlers();
			// Always true, so the outcome of RowLoadData depends only on the CurrentDataRow check.
			return true;
		}

		//
		// KEY processor
		//
		// return sendKeyBack = True - the key should be passed to underlying programs
		//
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Forwards the key to each child that exists; their return values are ignored.
			if (TaskSzukaj_1 != null)
			{
				TaskSzukaj_1.ProcessKeys(sendKeyBack);
			}
			if (TaskRokPlusMies_ustal != null)
			{
				TaskRokPlusMies_ustal.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			// Always false, so the key is never passed back.
			return false;
		}

	}

	/// <summary>
	/// Scans KaOpis rows for the parent's year and KRST range, and stops after the first row whose
	/// number matches PAR_NrInw but belongs to a different document.
	/// </summary>
	public class Szukaj_1
	{
		/// <summary>
		/// The text form of v_koniec used by v_koniec_String.
		/// </summary>
		private const string format_v_koniec = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		// v declared variables
		public bool field_v_koniec;
		/// <summary>
		/// Set by the setter on change, cleared by ResetDirty on each row load.
		/// </summary>
		public bool isDirty_v_koniec;

		// tableKaOpis
		public TableKaOpis tableKaOpis = new TableKaOpis();
		/// <summary>
		/// Public and left null until InitDatabase assigns it.
		/// </summary>
		public DataEngine DataSourcetableKaOpis;

		// parent program
		[ParentProgram(false, true)]
		public PlusSprawdz_numer_PROC parent;

		public Szukaj_1()
		{
			RegisterFields();
		}

		/// <summary>
		/// The parent is typed as PlusSprawdz_numer_PROC because RowInitialize and InitDatabase
		/// read its public members directly.
		/// </summary>
		public Szukaj_1(PlusSprawdz_numer_PROC parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		// "X"
		public virtual string Formatv_koniec
		{
			get
			{
				return format_v_koniec;
			}
		}

		// v-koniec
		public virtual bool v_koniec
		{
			get
			{
				return this.field_v_koniec;
			}
			// Setting true ends the scan, because RowLoadData checks v_koniec before loading the
			// next row.
			set
			{
				if (this.field_v_koniec != value)
				{
					this.field_v_koniec = value;
					isDirty_v_koniec = true;
					if (this.eventUpdate_v_koniec != null)
					{
						eventUpdate_v_koniec(this, null);
					}
				}
			}
		}

		// v-koniec, "X"
		public virtual string v_koniec_String
		{
			get
			{
				return Language.Str(v_koniec, format_v_koniec);
			}
			set
			{
				v_koniec = Language.ValBool(value, "X", null, false);
			}
		}


		// v-koniec
		public event EventHandler eventUpdate_v_koniec;

		private void RegisterFields()
		{
			// The second argument is false here, while the parent's FieldStack is built with true.
			reflect = new FieldStack(this, false);

			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterNrInw(reflect);

			reflect.Register("v-koniec",
				null,
				typeof(bool),
				delegate() { return v_koniec; },
				delegate(object val) { v_koniec = (bool)val; },
				delegate(object val) { field_v_koniec = (bool)val; },
				delegate() { return isDirty_v_koniec; });

			tableKaOpis.RegisterGrNum(reflect);
			tableKaOpis.RegisterNrDok(reflect);
		}

		/// <summary>
		/// Resets only this task's flag and the KaOpis columns, not the parent's flags.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_koniec = false;
			tableKaOpis.ResetDirty();
		}

		// Constructor
		public static Szukaj_1 Provide(PlusSprawdz_numer_PROC parentControl)
		{
			return new Szukaj_1(parentControl);
		}

		//
		// LoadRowAlgorithm algorithm
		//
		private void RowInitialize()
		{
			// porownaj_indeksy_alg
			if (Language.Val(Strings.SSubstring(tableKaOpis.NrInw.S_Indeks, this.parent.v_ile + 1, this.parent.tableAMParAmorLink16.DlugNrInw - this.parent.v_ile), Strings.Repeat("#", (int)(this.parent.tableAMParAmorLink16.DlugNrInw - this.parent.v_ile))) == Language.Val(Strings.SSubstring(parent.PAR_NrInw.S_Indeks, this.parent.v_ile + 1, this.parent.tableAMParAmorLink16.DlugNrInw - this.parent.v_ile), Strings.Repeat("#", (int)(this.parent.tableAMParAmorLink16.DlugNrInw - this.parent.v_ile))))
			{
				// istnieja_dok_rozchodu_OF_ten_sam_nr
				if ((this.parent.PAR_Rok_S.Rok != tableKaOpis.RokS.Rok) || (!Strings.StrEquals(parent.PAR_GrNum.SY_dokumentu_Z, tableKaOpis.GrNum)) || (this.parent.PAR_NrDok.NR_dokumentu != tableKaOpis.NrDok.NR_dokumentu))
				{
					// nowy_do_kartoteki=false
					parent.RET_OK_nowy = false;
					// koniec_alg_porow_indeksow
					v_koniec = true;
				}
			}
		}

		private void InitDatabase()
		{
			// Restores the mode before the sort choice below reads IsCustomSort.
			executionControl.RestoreCurrentMode();
			tableKaOpis.SetFields("RokS,KRST,NrInw,GrNum,NrDok,SyZak,SyStan,SyMod");
			tableKaOpis.CreateTable();
			// Rows are limited to the parent's year and an inclusive KRST range, so the scan
			// covers v_KRST_Od to v_KRST_Do.
			tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// A custom sort from executionControl wins, and otherwise key 1 ascending is used,
			// which sets the order in which matches are met.
			tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(1, true));
			DataSourcetableKaOpis = tableKaOpis.GetSource();
			if (DataSourcetableKaOpis != null)
			{
				// Query values are taken when InitDatabase runs, so later changes to the parent's
				// year or bounds do not affect this scan.
				DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS((decimal)(parent.v0_Rok.Rok)));
				DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS((decimal)(parent.v0_Rok.Rok)));
				DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST((decimal)(parent.v_KRST_Od.KRST)));
				DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST((decimal)(parent.v_KRST_Do.KRST)));
				DataSourcetableKaOpis.InitSource();
			}
		}

		// Run Program
		public virtual void Run()
		{
			// Each Szukaj_1 is new per parent row, so v_koniec starts false.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// Compares the row's number with PAR_NrInw from position v_ile+1 over
				// DlugNrInw-v_ile characters, parsed as numbers with a mask of that many "#".
				// Example: v_ile 2 and DlugNrInw 6 compare four characters from position 3. On a
				// match where year, GrNum or NrDok differ, RET_OK_nowy is cleared and v_koniec is
				// set, so a row of the same document never counts.
				RowInitialize();
				// These mode operations run after RowInitialize even on the row that set v_koniec,
				// because the stop takes effect only on the next RowLoadData.
				if (executionControl.IsCreateMode)
				{
					tableKaOpis.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaOpis.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaOpis.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate is empty here; the parent calls it again from its own Terminate.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Finalize
		public virtual void Terminate()
		{
		}

		// Close Form
		public virtual void CloseForm()
		{
		}

		//
		// LoadRow algorithm
		//
		// return true  - data loaded into program variables 
		// return false - no data loaded
		//
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// break_loop
			if (executionControl.CurrentDataRow != -1)
			{
				// The loop ends either when v_koniec is set or when DataInitialize runs out of
				// rows.
				if (v_koniec)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool result;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		//
		// DataInitialize algorithm
		//
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, the row at RowNumber is read, and false is returned when no
			// source or no such row exists.
			if (!executionControl.IsCreateMode)
			{
				tableKaOpis.ResetIdentity();
				if (DataSourcetableKaOpis == null)
				{
					return false;
				}
				// Past the last row this returns false and the scan ends without a conflict,
				// leaving RET_OK_nowy unchanged.
				if (!DataSourcetableKaOpis.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView dr = DataSourcetableKaOpis.ReadRow(RowNumber);
				tableKaOpis.ReadIdentity(dr);
				tableKaOpis.ReadRokS(dr);
				tableKaOpis.ReadKRST(dr);
				tableKaOpis.ReadNrInw(dr);
				tableKaOpis.ReadGrNum(dr);
				tableKaOpis.ReadNrDok(dr);
			}
			else
			{
				// In create mode every column is blanked and true is returned, so only v_koniec
				// can stop the loop.
				tableKaOpis.ResetIdentity();
				tableKaOpis.RokS.Rok = 0;
				tableKaOpis.KRST.KRST = 0;
				tableKaOpis.NrInw.S_Indeks = "";
				tableKaOpis.GrNum = "";
				tableKaOpis.NrDok.NR_dokumentu = 0;
			}
			return true;
		}

		//
		// KEY processor
		//
		// return sendKeyBack = True - the key should be passed to underlying programs
		//
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Always false; this task forwards nothing.
			return false;
		}

	}
}
