/*
 * Builds one fixed-width text line per report entry, and runs a summing task for each column
 * flagged for totals. Run pushes an ExecutionControl onto FormStack. TaskInitialize then passes
 * the NrInw value through the IPlusiPicture_PROC program and writes the line's fixed prefix into
 * parent.v_linia. InitDatabase opens the tableDefPrzegl rows, filtered by the grandparent's
 * PAR_Baza and PAR_Ident_ values. Each loaded row then appends one formatted field value at the
 * running position v_i. The parent's v_linia is the shared state that every step reads and
 * rewrites.
 */
namespace ZenteNor.PlusDokOper_WYDR {
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Report;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using KMPRuntime;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	using TSQL = System.Data.SqlClient.SqlParameter;
	using System.Windows.Forms;

	public class Linia_i_suma
	{
		#region Local fields		

		/// <summary>
		/// Twelve-character picture: the v_NrInw_PIC setter normalises every value through it, and
		/// TaskInitialize takes 12 characters of the result.
		/// </summary>
		private const string format_v_NrInw_PIC = "XXXXXXXXXXXX";
		
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		/// <summary>
		/// Set only by the v_NrInw_PIC setter when the normalised value changes; ResetDirty clears
		/// it after every row load.
		/// </summary>
		public bool isDirty_v_NrInw_PIC;
		
		[ParentProgram(false, true)]
		public Wydruk_ parent;
		
		public DataEngine DataSourcetableDefPrzegl;
		
		public Sumuj TaskSumuj;
		
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
		
		private DataNr_kolejny data_v_i = new DataNr_kolejny();
		
		public string field_v_NrInw_PIC = Language.ZeroStr("", format_v_NrInw_PIC);
		
		#endregion
		
		public Linia_i_suma()
		{
			RegisterFields();
		}
		
		public Linia_i_suma(Wydruk_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataNr_kolejny v_i
		{
			get { return data_v_i; }
		}
		
		public virtual string Formatv_NrInw_PIC
		{
			get { return format_v_NrInw_PIC; }
		}
		
		public virtual string v_NrInw_PIC
		{
			get { return field_v_NrInw_PIC; }
			set
			{
				// Compares after normalising through ZeroStr, so a value that differs only before
				// normalising neither marks the field dirty nor raises eventUpdate_v_NrInw_PIC.
				if (field_v_NrInw_PIC != Language.ZeroStr(value, format_v_NrInw_PIC))
				{
					field_v_NrInw_PIC = Language.ZeroStr(value, format_v_NrInw_PIC);
					isDirty_v_NrInw_PIC = true;
					if (eventUpdate_v_NrInw_PIC != null)
					{
						eventUpdate_v_NrInw_PIC(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_v_NrInw_PIC;
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefPrzegl.RegisterBAZA(reflect);
			tableDefPrzegl.RegisterSymbol(reflect);
			tableDefPrzegl.RegisterNrKolumny(reflect);
			tableDefPrzegl.RegisterPoleZBazy(reflect);
			tableDefPrzegl.RegisterPicturea(reflect);
			tableDefPrzegl.RegisterSzerKolumny(reflect);
			tableDefPrzegl.RegisterPodsumowywac(reflect);
			data_v_i.Register(reflect, "v-i");
			// The first setter goes through the property, so it marks the field dirty and raises
			// the event; the second writes the backing field directly and does neither.
			reflect.Register("v-NrInw (PIC)", (string)null, typeof(string),
				new FieldStack.GetValue(() => v_NrInw_PIC),
				new FieldStack.SetValue(val => { v_NrInw_PIC = (string)val; }),
				new FieldStack.SetValue(val => { field_v_NrInw_PIC = (string)val; }),
				new FieldStack.IsDirty(() => isDirty_v_NrInw_PIC));
		}
		
		/// <summary>
		/// Clears the change flags of v_i, v_NrInw_PIC and the table, so change tracking starts
		/// fresh for the next row.
		/// </summary>
		private void ResetDirty()
		{
			v_i.isDirty_Nr_kolejny = false;
			isDirty_v_NrInw_PIC = false;
			tableDefPrzegl.ResetDirty();
		}
		
		public static Linia_i_suma Provide(Wydruk_ parentControl)
		{
			return new Linia_i_suma(parentControl);
		}
		
		private void TaskInitialize()
		{
			// Start position for the first appended column: RowInitialize cuts parent.v_linia at
			// this length before it appends anything.
			v_i.Nr_kolejny = 27;
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			// The three arguments are read back afterwards from PAR_VAR, PAR_PIC and RET_STRING,
			// so any change the program makes to them reaches the parent tables and v_NrInw_PIC.
			ProgPlusiPicture_PROC.Run(parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks, parent.parent.parent.tableAMParAmorLink79.WzorNrInw, v_NrInw_PIC);
			parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink79.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_NrInw_PIC = ProgPlusiPicture_PROC.RET_STRING;
			// The prefix is v_LP formatted with "#6", then either the SyRodzWNP text when WskWNP
			// is set or the KRST value formatted with "#3P0" between spaces, then 12 characters of
			// v_NrInw_PIC.
			parent.v_linia = parent.parent.parent.v_LP.Str("#6") + " " + (parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P ? parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik : " " + parent.tableROB_DokOper_Dzienik.KRST.KRST.Str("#3P0") + "  ") + " " + v_NrInw_PIC.SSubstring(1, 12) + " ";
		}
		
		/// <summary>
		/// Called once for each row that RowLoadData has loaded into the table fields.
		/// </summary>
		private void RowInitialize()
		{
			// PoleZBazy picks a field in reflect, counted from reflect.FieldNum(97): PoleZBazy 1
			// is that field itself and 3 is two further on. Its type code picks the format: N uses
			// the Picturea text as a number picture, D uses it as a date picture, L prints T or N,
			// and any other code is read as a string. The line is cut at v_i first, so anything
			// past that position is replaced.
			parent.v_linia = parent.v_linia.SSubstring(1, v_i.Nr_kolejny) + (reflect.FieldType(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1).StrEquals("N") ? reflect.FieldGetCurr<object>(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1).Str(tableDefPrzegl.Picturea.Tresc.STrim()) : (reflect.FieldType(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1).StrEquals("D") ? reflect.FieldGetCurr<DateTime>(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1).DateToString(tableDefPrzegl.Picturea.Tresc.STrim()) : (reflect.FieldType(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1).StrEquals("L") ? (reflect.FieldGetCurr<Boolean>(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)) ? "T" : "N" : reflect.FieldGetCurr<string>(reflect.FieldNum(97) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)))) + " ";
			// Moves past this column plus one separator: starting from 27 with SzerKolumny 10, the
			// next column starts at 38.
			v_i.Nr_kolejny += tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			if (tableDefPrzegl.Podsumowywac.Tak_Nie_P)
			{
				// A new Sumuj task is created for each flagged row. TaskSumuj keeps only the
				// latest one, and only that one is reached by Terminate, CloseForm and
				// ProcessKeys.
				TaskSumuj = Sumuj.Provide(this);
				TaskSumuj.Run();
			}
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
			tableDefPrzegl.CreateTable();
			// Each "@...MinOption = 1" alternative drops its equality test. NrKolumny must be at
			// least NrKolumnyMin, which is bound to 1 below.
			tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
			tableDefPrzegl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
			DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
			// If GetSource returns null, no parameters are bound, and DataInitialize later reports
			// no row, so outside create mode Run's row loop never runs.
			if (DataSourcetableDefPrzegl != null)
			{
				DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(new Decimal(1)));
				DataSourcetableDefPrzegl.InitSource();
			}
		}
		
		/// <summary>
		/// Returns true only when a row was loaded and Esc was not pressed. On both exits keys are
		/// re-enabled and dirty flags are cleared.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			var IsDataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			var shouldExit = false;
			shouldExit |= Keyboard.PoolEscKey();
			if (IsDataLoaded && !shouldExit)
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
		/// Outside create mode, returns false when there is no source or no row at RowNumber. In
		/// create mode the fields are cleared and true is returned for every RowNumber, so Run's
		/// loop then ends only on Esc.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableDefPrzegl.ResetIdentity();
				if (DataSourcetableDefPrzegl == null)
				{
					return false;
				}
				
				// If no records exist then exit.
				if (!DataSourcetableDefPrzegl.HasRow(RowNumber))
				{
					return false;
				}
				
				// Load the resultset row into the table.
				var tableRow = DataSourcetableDefPrzegl.ReadRow(RowNumber);
				tableDefPrzegl.ReadIdentity(tableRow);
				tableDefPrzegl.ReadBAZA(tableRow);
				tableDefPrzegl.ReadSymbol(tableRow);
				tableDefPrzegl.ReadNrKolumny(tableRow);
				tableDefPrzegl.ReadPoleZBazy(tableRow);
				tableDefPrzegl.ReadPicturea(tableRow);
				tableDefPrzegl.ReadSzerKolumny(tableRow);
				tableDefPrzegl.ReadPodsumowywac(tableRow);
			}
			else
			{
				tableDefPrzegl.ResetIdentity();
				tableDefPrzegl.BAZA.SySlownik = "";
				tableDefPrzegl.Symbol.Operator = "";
				tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
				tableDefPrzegl.PoleZBazy.Nr_kolejny = 0;
				tableDefPrzegl.Picturea.Tresc = "";
				tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
				tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
			}
			return true;
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// TaskInitialize must run before the loop, because it sets the starting v_i and the
			// line prefix that every row builds on.
			TaskInitialize();
			InitDatabase();
			
			// Each pass loads a row, appends its column, then writes it back for each mode flag
			// that is set.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableDefPrzegl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDefPrzegl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDefPrzegl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			// The control stays on FormStack for the whole loop and is removed only after the
			// child tasks are terminated.
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// Child references stay null until TaskInitialize or a flagged row sets them, so only
			// the tasks that were created are terminated.
			if (TaskSumuj != null)
			{
				TaskSumuj.Terminate();
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskSumuj != null)
			{
				TaskSumuj.CloseForm();
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.CloseForm();
			}
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskSumuj != null)
			{
				TaskSumuj.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			}
			// Returns false whatever the child tasks do with the key.
			return false;
		}
	}
}
