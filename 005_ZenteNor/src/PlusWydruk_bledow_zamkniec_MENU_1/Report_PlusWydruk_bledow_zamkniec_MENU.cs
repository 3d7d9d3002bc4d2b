/*
 * Defines fixed-column text layouts for single printout lines, plus two programs that start a new
 * page. Each Report_ class writes the strings in an OutputRecord's Data array into positioned
 * fields in Generate. In Read, it parses the same positions back into variables reached through
 * its Wydruk parent. Pocz_STRONY_1 (owned by a Wydruk) and Pocz_STRONY (owned by a Selekcja) share
 * one sequence: push an ExecutionControl and run a short row loop. TaskFinalize then bumps the
 * shared page counter, calls the page-header subprogram, appends the header record and resets the
 * line counter. Terminate runs before the control is popped.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1
{
	/* report */
	public class Report_Wydruk_Rekord_ADOK : TextOutputForm
	{
		/// <summary>
		/// Owner whose variables Read fills. It stays null with the parameterless constructor, so
		/// Read needs the one-argument constructor, while Generate uses only the record.
		/// </summary>
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Rekord_ADOK() {}
		
		public Report_Wydruk_Rekord_ADOK(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// 273 columns by one row. The widest field starts at column 42 with width 60, so it ends
		/// at column 101.
		/// </summary>
		protected override int[] GetSize() { return new int[] { 273, 1 }; }
		
		protected override void Generate(OutputRecord record)
		{
			// Data[0] to Data[7] go to fields left to right. Each is cast to String, so a record
			// for this layout needs eight string entries.
			TextField(1, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Center);
			TextField(7, 0, 3, 1, (String)record.Data[1]);
			TextField(11, 0, 3, 1, (String)record.Data[2]);
			TextField(15, 0, 6, 1, (String)record.Data[3], HorizontalAlign.Center);
			TextField(22, 0, 3, 1, (String)record.Data[4], HorizontalAlign.Center);
			TextField(26, 0, 12, 1, (String)record.Data[5]);
			TextField(39, 0, 2, 1, (String)record.Data[6], HorizontalAlign.Center);
			TextField(42, 0, 60, 1, (String)record.Data[7]);
		}
		
		/// <summary>
		/// Reverses Generate column by column. Fields that have a Format counterpart are parsed
		/// with Language.ValStr in that format; the rest go to *_String setters as read. The first
		/// field is stored three parent levels up, in the same v_LP_String every record layout
		/// sets.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
			parent.v_GrNum = Language.ValStr(TextRead(7, 0, 3, 1), parent.Formatv_GrNum);
			parent.v_SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(11, 0, 3, 1), parent.v_SyDok.FormatSY_dokumentu_Z);
			parent.v_NrDok.NR_dokumentu_String = TextRead(15, 0, 6, 1);
			parent.v_KRST.KRST_String = TextRead(22, 0, 3, 1);
			parent.v_NrInw.S_Indeks = Language.ValStr(TextRead(26, 0, 12, 1), parent.v_NrInw.FormatS_Indeks);
			parent.tableRaport.NrBledu_String = TextRead(39, 0, 2, 1);
			parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(42, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		}
	}
	
	/* report */
	public class Report_Wydruk_Rekord_AROZ : TextOutputForm
	{
		/// <summary>
		/// Owner for Read; null when built without a parent.
		/// </summary>
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Rekord_AROZ() {}
		
		public Report_Wydruk_Rekord_AROZ(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize() { return new int[] { 273, 1 }; }
		
		/// <summary>
		/// Uses the same columns as ADOK from 22 onward plus column 1, leaving columns 7 to 21
		/// blank. It takes five string entries.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Center);
			TextField(22, 0, 3, 1, (String)record.Data[1], HorizontalAlign.Center);
			TextField(26, 0, 12, 1, (String)record.Data[2]);
			TextField(39, 0, 2, 1, (String)record.Data[3], HorizontalAlign.Center);
			TextField(42, 0, 60, 1, (String)record.Data[4]);
		}
		
		/// <summary>
		/// Restores only the five columns Generate wrote, with the same parsing rules as the ADOK
		/// layout.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
			parent.v_KRST.KRST_String = TextRead(22, 0, 3, 1);
			parent.v_NrInw.S_Indeks = Language.ValStr(TextRead(26, 0, 12, 1), parent.v_NrInw.FormatS_Indeks);
			parent.tableRaport.NrBledu_String = TextRead(39, 0, 2, 1);
			parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(42, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		}
	}
	
	/* report */
	public class Report_Wydruk_Rekord_AKST : TextOutputForm
	{
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Rekord_AKST() {}
		
		public Report_Wydruk_Rekord_AKST(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize() { return new int[] { 273, 1 }; }
		
		/// <summary>
		/// Adds a 4-wide field at column 8 and a 2-wide field at column 13 to the shared tail
		/// columns. It takes seven string entries.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Center);
			TextField(8, 0, 4, 1, (String)record.Data[1], HorizontalAlign.Center);
			TextField(13, 0, 2, 1, (String)record.Data[2], HorizontalAlign.Center);
			TextField(22, 0, 3, 1, (String)record.Data[3], HorizontalAlign.Center);
			TextField(26, 0, 12, 1, (String)record.Data[4]);
			TextField(39, 0, 2, 1, (String)record.Data[5], HorizontalAlign.Center);
			TextField(42, 0, 60, 1, (String)record.Data[6]);
		}
		
		/// <summary>
		/// The two extra columns go to the _String setters of v_Rok and v_m_c without format
		/// parsing.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
			parent.v_Rok.Rok_String = TextRead(8, 0, 4, 1);
			parent.v_m_c.Miesiac_String = TextRead(13, 0, 2, 1);
			parent.v_KRST.KRST_String = TextRead(22, 0, 3, 1);
			parent.v_NrInw.S_Indeks = Language.ValStr(TextRead(26, 0, 12, 1), parent.v_NrInw.FormatS_Indeks);
			parent.tableRaport.NrBledu_String = TextRead(39, 0, 2, 1);
			parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(42, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		}
	}
	
	/* report */
	public class Report_Wydruk_Rekord_OOOO : TextOutputForm
	{
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Rekord_OOOO() {}
		
		public Report_Wydruk_Rekord_OOOO(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize() { return new int[] { 273, 1 }; }
		
		/// <summary>
		/// Same positions and entry count as the AROZ layout.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Center);
			TextField(22, 0, 3, 1, (String)record.Data[1], HorizontalAlign.Center);
			TextField(26, 0, 12, 1, (String)record.Data[2]);
			TextField(39, 0, 2, 1, (String)record.Data[3], HorizontalAlign.Center);
			TextField(42, 0, 60, 1, (String)record.Data[4]);
		}
		
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
			parent.v_KRST.KRST_String = TextRead(22, 0, 3, 1);
			parent.v_NrInw.S_Indeks = Language.ValStr(TextRead(26, 0, 12, 1), parent.v_NrInw.FormatS_Indeks);
			parent.tableRaport.NrBledu_String = TextRead(39, 0, 2, 1);
			parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(42, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		}
	}
	
	/* report */
	public class Report_Wydruk_Linia_pusta_5 : TextOutputForm
	{
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Linia_pusta_5() {}
		
		public Report_Wydruk_Linia_pusta_5(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize() { return new int[] { 273, 1 }; }
		
		/// <summary>
		/// Writes no fields, so appending this layout emits one empty 273-column row.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
		}
		
		public override void Read()
		{
		}
	}
	
	/* report */
	public class Report_Wydruk_Sekcja : TextOutputForm
	{
		private Wydruk parent;
		
		// Constructor without parent
		public Report_Wydruk_Sekcja() {}
		
		public Report_Wydruk_Sekcja(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Two rows: a heading row and a rule row.
		/// </summary>
		protected override int[] GetSize() { return new int[] { 273, 2 }; }
		
		protected override void Generate(OutputRecord record)
		{
			// Data[0] is the only record entry used. It is placed from column 12, 60 wide.
			TextField(12, 0, 60, 1, (String)record.Data[0]);
			// Fixed dash rule in a 103-wide field from column 0, which covers the record layouts'
			// columns 1 to 101.
			TextField(0, 1, 103, 1, "-------------------------------------------------------------------------------------------------------");
		}
		
		public override void Read()
		{
		}
	}
	
	/* program */
	public class Pocz_STRONY_1
	{
		/// <summary>
		/// Pushed onto FormStack for the length of Run. RowLoadData reads and sets its
		/// CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Owning Wydruk. Shared page counters live at parent.parent.parent and the output at
		/// parent.parent.IODrukarkaEkranPlik, so this must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		/// <summary>
		/// Page-header subprogram. It is null until TaskFinalize creates it, which is why
		/// Terminate, CloseForm and ProcessKeys check it.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		
		// Constructor
		public Pocz_STRONY_1()
		{
			RegisterFields();
		}
		public Pocz_STRONY_1(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		
		/// <summary>
		/// Factory equivalent to the one-argument constructor.
		/// </summary>
		public static Pocz_STRONY_1 Provide(Wydruk parentControl)
		{
			return new Pocz_STRONY_1(parentControl);
		}
		
		private void TaskFinalize()
		{
			// The page number is raised before the header runs, so it receives the new page; for
			// example, after page 3 it is called with 4.
			parent.parent.parent.v_NR_Strony_wydruku = ((parent.parent.parent.v_NR_Strony_wydruku) + (1));
			// Resolved from ClassRepository with this program as requester, each time a page
			// starts.
			ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
			ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.v_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
			// Copies the subprogram's outputs back, so any change it makes becomes the shared
			// state. That includes the header line it returns in RET_Linia_2.
			parent.parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
			parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
			parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
			// Appends the page-start layout. It carries the page number in a "####" picture, the
			// character from Language.ToOldChar(12), the symbol in a nine-U picture, and the
			// timestamp and header line in long X pictures.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony_1), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
			// The line counter restarts at the header length, so line counting for the page begins
			// below the header.
			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_STRONY;
		}
		
		/// <summary>
		/// Order matters. The control is pushed before the loop, TaskFinalize runs once after it,
		/// and Terminate releases the subprogram before the control is popped.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Trace with CurrentDataRow at -1: row 0 loads and the body runs once. Row 1 then sees
			// CurrentDataRow 0 and returns false. If CurrentDataRow is not -1 at entry, the body
			// never runs.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			
			TaskFinalize();

			Terminate();

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Ends the subprogram, then calls CloseForm, which asks it to close its form. Both steps
		/// are skipped while it is null.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads and are re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool RowLoading;
			bool UserWantsToEscape = true;
			// UserWantsToEscape starts true, so the || short-circuits and Keyboard.PoolEscKey is
			// not called. Once a row has been recorded, the escape branch is always taken.
			UserWantsToEscape = UserWantsToEscape || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (UserWantsToEscape)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			RowLoading = DataInitialize(RowNumber);
			// Recorded even when loading fails, so any later call takes the escape branch.
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoading)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// No data source: every row reports loaded, so only the escape check bounds the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys to the header subprogram when present. Its result is ignored and false is
		/// returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
	
	/* program */
	public class Pocz_STRONY
	{
		/// <summary>
		/// Same role as in Pocz_STRONY_1: pushed for Run and used by RowLoadData.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Owning Selekcja. Shared counters sit one level nearer than in Pocz_STRONY_1, at
		/// parent.parent, and output goes to parent.IODrukarkaEkranPlik.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;
		
		/// <summary>
		/// Null until TaskFinalize, hence the null checks below.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		
		// Constructor
		public Pocz_STRONY()
		{
			RegisterFields();
		}
		public Pocz_STRONY(Selekcja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		
		/// <summary>
		/// Factory equivalent to the one-argument constructor.
		/// </summary>
		public static Pocz_STRONY Provide(Selekcja parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}
		
		private void TaskFinalize()
		{
			// Same page-start sequence as Pocz_STRONY_1, one parent level shallower. The counter
			// rises before the header subprogram sees it.
			parent.parent.v_NR_Strony_wydruku = ((parent.parent.v_NR_Strony_wydruku) + (1));
			ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
			ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.v_NR_Strony_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
			// Outputs copied back so the subprogram's changes persist in the shared state.
			parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
			parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
			parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
			// Emits the same page-start layout type as Pocz_STRONY_1, but into the Selekcja's own
			// output.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony_1), new object[] { Language.Str(parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
			// Line counting for the page resumes below the header.
			parent.parent.v_NR_Lini = parent.parent.v_dl_nagl_STRONY;
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Runs the body at most once, by the same trace as in Pocz_STRONY_1.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			
			TaskFinalize();

			Terminate();

			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Subprogram Terminate, then CloseForm, each skipped while it is null.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool RowLoading;
			bool UserWantsToEscape = true;
			// Always true, so PoolEscKey is not evaluated and a recorded row ends the loop.
			UserWantsToEscape = UserWantsToEscape || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (UserWantsToEscape)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			RowLoading = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoading)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Always reports a loaded row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys when the subprogram exists and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
