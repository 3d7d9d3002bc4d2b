/*
 * Produces text output for a selection run. The Report_* classes are text output forms that place
 * prepared strings on 273-wide rows and parse rows back into the parent program's line buffers.
 * Selekcja drives the run: it opens a text output engine and points TableROB_Opcje at the options
 * file. In TaskInitialize it can let a range-building procedure rewrite the parent's selection
 * parameters, then it obtains two working file paths, shows a wait text and starts Dokoper_ROB.
 * After the row loop starts Wydruk, TaskFinalize hands both working paths to IPlusiKasuj_ROB,
 * every held child is terminated, and only then is the buffered output generated. All state is
 * shared through the parent program's public fields.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// One-row form: Generate writes a single string, and Read parses the same area into
	/// parent.L1.Linia_wydruku.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L1 : TextOutputForm
	{
		/// <summary>
		/// Null when the parameterless constructor is used, so Read needs the constructor that
		/// takes the parent, or it throws NullReferenceException.
		/// </summary>
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L1()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L1(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The second value matches the number of rows Generate fills: 1 here, 3 in the
			// Przerwanie_wydruku form, 2 in KONIEC.
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			// Field at column 0, row 0, 272 wide; Data[0] must be a string or null, or the cast
			// throws InvalidCastException.
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			// Reads back the same 272-wide area and converts it with the target field's own format
			// before storing it.
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L1.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.L2.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L2 : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L2()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L2(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.L2.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L2.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.L3.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L3 : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L3()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L3(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.L3.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L3.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.L4.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L4 : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L4()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L4(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.L4.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L4.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.L5.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L5 : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L5()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L5(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.L5.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L5.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.L6.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_L6 : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_L6()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_L6(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L6.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Same layout as the L1 form; Read stores into parent.v_linia.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_Linia : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_Linia()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_Linia(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
		}

		public override void Read()
		{
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.v_linia.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Three-row form; record.Data needs at least three entries, one per row.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_Przerwanie_wydruku : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_Przerwanie_wydruku()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_Przerwanie_wydruku(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,3};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
			TextField(0,1,272,1,(string)record.Data[1]);
			TextField(0,2,272,1,(string)record.Data[2]);
		}

		public override void Read()
		{
			// Both reads assign L1.Linia_wydruku, so after Read it holds the parsed text of row 2;
			// row 1 is written but not read back.
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0,0,272,1),parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0,2,272,1),parent.L1.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Two-row form whose second row is 270 wide instead of 272.
	/// </summary>
	public class Report_PlusDziennik_dla_obiektu_W_KONIEC : TextOutputForm
	{
		PlusDziennik_dla_obiektu_W parent;

		public Report_PlusDziennik_dla_obiektu_W_KONIEC()
		{
		}

		public Report_PlusDziennik_dla_obiektu_W_KONIEC(PlusDziennik_dla_obiektu_W parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273,2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]);
			TextField(0,1,270,1,(string)record.Data[1]);
		}

		public override void Read()
		{
			// Only row 1 is read back, into v_Linia_nagl_strony, using the same 270 width as
			// Generate.
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0,1,270,1),parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	/// <summary>
	/// Runs the selection: sets up output and data sources, starts child tasks and programs, then
	/// tears them down in a fixed order inside Run.
	/// </summary>
	public class Selekcja
	{
		/// <summary>
		/// Replaced on each Run and pushed onto FormStack for the run's duration.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Exists only between the start of Run and the Generate call near its end; null outside a
		/// run.
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		[ParentProgram(false,true)]
		public PlusDziennik_dla_obiektu_W parent;
		/// <summary>
		/// Each child field holds the most recently provided instance; Terminate, CloseForm and
		/// ProcessKeys act only on non-null ones.
		/// </summary>
		public Wydruk TaskWydruk;
		public Dokoper_ROB TaskDokoper_ROB;
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

		public Selekcja()
		{
			RegisterFields();
		}

		public Selekcja(PlusDziennik_dla_obiektu_W parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		void RegisterFields()
		{
			// Both constructors call this, so reflect is set whatever way the object is built.
			reflect = new FieldStack(this,false);
		}

		public static Selekcja Provide(PlusDziennik_dla_obiektu_W parentControl)
		{
			return new Selekcja(parentControl);
		}

		/// <summary>
		/// The range-building procedure runs only when parent.v_Czy_Opcja is set; the working-file,
		/// wait-text and Dokoper_ROB steps always run.
		/// </summary>
		void TaskInitialize()
		{
			if(parent.v_Czy_Opcja)
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				// Value fields are wrapped in Nullable to match the procedure's signature; the
				// options path, the selection bounds, the upper-cased user name, v_wybr_Opcja and
				// the ESC flag are all passed in.
				ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik,new Nullable<int>(parent.v0_rok.Rok),new Nullable<int>(parent.P_mc_do.Miesiac),new Nullable<int>(parent.P_rok_do.Rok),new Nullable<bool>(parent.P_ST.Tak_Nie_P),new Nullable<bool>(parent.P_WNP.Tak_Nie_P),new Nullable<int>(parent.P_zakl_od.SY_zakladu_Z),new Nullable<int>(parent.P_zakl_do.SY_zakladu_Z),new Nullable<int>(parent.P_StanKosz_od.Konto_anal_),new Nullable<int>(parent.P_StanKosz_do.Konto_anal_),new Nullable<int>(parent.P_KRST_od),new Nullable<int>(parent.P_KRST_do),parent.P_NrInw_od.S_Indeks,parent.P_NrInw_do.S_Indeks,"",Strings.Repeat("z",10),parent.P_RoMaj_od.SySlownik,parent.P_RoMaj_do.SySlownik,parent.P_SSGW_od.SySlownik,parent.P_SSGW_do.SySlownik,parent.P_RodzDz_od.SySlownik,parent.P_RodzDz_do.SySlownik,parent.P_Typ_od.SySlownik,parent.P_Typ_do.SySlownik,new Nullable<DateTime>(parent.P_DzEkspl_od.Data),new Nullable<DateTime>(parent.P_DzEkspl_do.Data),Users.User(0).ToUpper(),parent.v_wybr_Opcja,new Nullable<bool>(parent.v_Czy_nacis_ESC),"M");
				// Every returned value is copied back, so the parent's selection and
				// v_Czy_nacis_ESC reflect whatever the procedure changed.
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				parent.P_mc_do.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				parent.P_rok_do.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
				parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
				parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
				parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
				parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
				parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			// The current path goes in and RET_Plik_roboczy replaces it, so parent.v_plik_rob
			// holds the returned working path.
			ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_rob.Pelny_plik);
			parent.v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			// Reassigning the field drops the first instance, so later Terminate and CloseForm
			// reach only this second one.
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run(parent.v_Plik_MatOdp.Pelny_plik);
			parent.v_Plik_MatOdp.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			// Any instance left from an earlier call is terminated before being replaced.
			if(ProgPlusiCentr != null)
			    ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			// The procedure is passed a please-wait text.
			ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
			if(TaskDokoper_ROB != null)
			    TaskDokoper_ROB.Terminate();
			TaskDokoper_ROB = Dokoper_ROB.Provide(this);
			TaskDokoper_ROB.Run();
		}

		/// <summary>
		/// Mirrors the two naming calls in TaskInitialize: each working path is passed to
		/// IPlusiKasuj_ROB and replaced by its returned P_Plik_roboczy. Again only the second
		/// instance stays referenced.
		/// </summary>
		void TaskFinalize()
		{
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(parent.v_plik_rob.Pelny_plik);
			parent.v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(parent.v_Plik_MatOdp.Pelny_plik);
			parent.v_Plik_MatOdp.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
		}

		/// <summary>
		/// Called once per loaded row; a Wydruk left from the previous row is terminated first.
		/// </summary>
		void RowInitialize()
		{
			if(TaskWydruk != null)
			    TaskWydruk.Terminate();
			TaskWydruk = Wydruk.Provide(this);
			TaskWydruk.Run();
		}

		private void InitDatabaseNames()
		{
			// Run calls this before TaskInitialize, so the table source uses the options path as
			// it stood before the range-building procedure can rewrite it.
			RalsaDex.TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q',true,true,true,true);
			// The output path is trimmed with Strings.STrim before use.
			IODrukarkaEkranPlik = new TextOutputEngine(this,Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);

			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			// RowLoadData(0) loads the first row; the next call sees CurrentDataRow != -1 with
			// breakFlag true and returns false, so the body runs at most once.
			for(int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Order matters: working files are handed off, children terminated and closed, the
			// control removed from FormStack, and only then is output generated and the table
			// source reset.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if(IODrukarkaEkranPlik != null)
				IODrukarkaEkranPlik.Generate();
			IODrukarkaEkranPlik = null;
			RalsaDex.TableROB_Opcje.ResetSource();
		}

		/// <summary>
		/// Terminates each held child, then calls CloseForm, so every non-null child gets both
		/// calls.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskWydruk != null)
			    TaskWydruk.Terminate();
			if(TaskDokoper_ROB != null)
			    TaskDokoper_ROB.Terminate();
			if(ProgPlusBudowanie_zakresu_PROC != null)
			    ProgPlusBudowanie_zakresu_PROC.Terminate();
			if(ProgPlusiNazwa_ROB_losowy != null)
			    ProgPlusiNazwa_ROB_losowy.Terminate();
			if(ProgPlusiCentr != null)
			    ProgPlusiCentr.Terminate();
			if(ProgPlusiKasuj_ROB != null)
			    ProgPlusiKasuj_ROB.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(TaskWydruk != null)
			    TaskWydruk.CloseForm();
			if(TaskDokoper_ROB != null)
			    TaskDokoper_ROB.CloseForm();
			if(ProgPlusBudowanie_zakresu_PROC != null)
			    ProgPlusBudowanie_zakresu_PROC.CloseForm();
			if(ProgPlusiNazwa_ROB_losowy != null)
			    ProgPlusiNazwa_ROB_losowy.CloseForm();
			if(ProgPlusiCentr != null)
			    ProgPlusiCentr.CloseForm();
			if(ProgPlusiKasuj_ROB != null)
			    ProgPlusiKasuj_ROB.CloseForm();
		}

		/// <summary>
		/// DisableKeys is set on entry and cleared on every return path. The result is
		/// DataInitialize's value, which is always true, unless a row was already loaded.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnCode;
			bool breakFlag = true;

			// breakFlag starts true, so the || short-circuits: PoolEscKey is not called and
			// breakFlag stays true.
			breakFlag = breakFlag || Keyboard.PoolEscKey();
			if(executionControl.CurrentDataRow != -1)
			{
				if(breakFlag)
				{
					executionControl.DisableKeys = false;
					return false;
				}

			}

			returnCode = DataInitialize(RowNumber);
			// Recording the row number is what makes the next call return false through the check
			// above.
			executionControl.CurrentDataRow = RowNumber;
			if(returnCode)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// No data to load; always reports a row available.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards the flag to the range-building, naming and IPlusiKasuj_ROB children only, and
		/// always returns false whatever they do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusBudowanie_zakresu_PROC != null)
			    ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			if(ProgPlusiNazwa_ROB_losowy != null)
			    ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
			if(ProgPlusiKasuj_ROB != null)
			    ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
