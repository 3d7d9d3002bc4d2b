/*
 * Builds one printed line of the parent Wydruk report. Run first writes a fixed prefix into
 * parent.v_linia from the inventory number and its picture. It then reads column-definition rows
 * from tableDefPrzegl and appends each chosen field, formatted by its type and picture, at a
 * moving column position held in v_i. Rows flagged for summing also run a Sumuj task. The order is
 * fixed: TaskInitialize, then InitDatabase, then the row loop, then Terminate, with
 * executionControl on FormStack for the whole run.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	public class Linia_i_suma
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set by the v_NrInw_PIC setter only when the value really changes, and cleared by
		/// ResetDirty each time RowLoadData finishes.
		/// </summary>
		public bool isDirty_v_NrInw_PIC;
		private const string format_v_NrInw_PIC = "XXXXXXXXXXXX";
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		public DataEngine DataSourcetableDefPrzegl;
		public Sumuj TaskSumuj;
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		private System.EventHandler updateHandler_v_NrInw_PIC;
		public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
		/// <summary>
		/// Column cursor for the line being built: TaskInitialize starts it at 27 and RowInitialize
		/// moves it past each appended column.
		/// </summary>
		private RalsaDex.DataNr_kolejny data_v_i = new RalsaDex.DataNr_kolejny();
		public string field_v_NrInw_PIC = Language.ZeroStr("", format_v_NrInw_PIC);
		
		public Linia_i_suma()
		{
			RegisterFields();
		}
		
		public Linia_i_suma(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual RalsaDex.DataNr_kolejny v_i
		{
			get
			{
				return data_v_i;
			}
		}
		
		public virtual string Formatv_NrInw_PIC
		{
			get
			{
				return format_v_NrInw_PIC;
			}
		}
		
		public virtual string v_NrInw_PIC
		{
			get
			{
				return field_v_NrInw_PIC;
			}
			set
			{
				// Both the comparison and the store go through ZeroStr with the same format, so
				// assigning a value that normalises to the current text neither marks the field
				// dirty nor raises eventUpdate_v_NrInw_PIC.
				if (field_v_NrInw_PIC != Language.ZeroStr(value, format_v_NrInw_PIC))
				{
					field_v_NrInw_PIC = Language.ZeroStr(value, format_v_NrInw_PIC);
					isDirty_v_NrInw_PIC = true;
					if (updateHandler_v_NrInw_PIC != null)
					{
						updateHandler_v_NrInw_PIC(this, null);
					}
				}
			}
		}
		
		public event System.EventHandler eventUpdate_v_NrInw_PIC {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_NrInw_PIC += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_NrInw_PIC -= value;
			}
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			{
				tableDefPrzegl.RegisterBAZA(reflect);
				tableDefPrzegl.RegisterSymbol(reflect);
				tableDefPrzegl.RegisterNrKolumny(reflect);
				tableDefPrzegl.RegisterPoleZBazy(reflect);
				tableDefPrzegl.RegisterPicturea(reflect);
				tableDefPrzegl.RegisterSzerKolumny(reflect);
				tableDefPrzegl.RegisterPodsumowywac(reflect);
				data_v_i.Register(reflect, "v-i");
				// Getter, setter, a raw setter that writes the backing field directly (skipping
				// ZeroStr, the dirty flag and the update event), and the dirty-flag reader.
				reflect.Register("v-NrInw (PIC)", (string)null, typeof(string), delegate() {
					return v_NrInw_PIC;
				}, delegate(object val) {
					v_NrInw_PIC = (string)val;
				}, delegate(object val) {
					field_v_NrInw_PIC = (string)val;
				}, delegate() {
					return isDirty_v_NrInw_PIC;
				});
			}
		}
		
		private void ResetDirty()
		{
			v_i.isDirty_Nr_kolejny = false;
			isDirty_v_NrInw_PIC = false;
			tableDefPrzegl.ResetDirty();
		}
		
		public static Linia_i_suma Provide(Wydruk parentControl)
		{
			return new Linia_i_suma(parentControl);
		}
		
		private void TaskInitialize()
		{
			v_i.Nr_kolejny = 27;
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			// The picture program gets the inventory number, the number pattern and the current
			// picture text; its PAR_VAR, PAR_PIC and RET_STRING results are copied back right
			// after, so all three may change.
			ProgPlusiPicture_PROC.Run(parent.tableAMNKaSTra.NrInw, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_NrInw_PIC);
			{
				parent.tableAMNKaSTra.NrInw = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_NrInw_PIC = ProgPlusiPicture_PROC.RET_STRING;
				// Prefix is LP formatted with #6, then SyRodzWNP when WskWNP is set or else KRST
				// formatted with #3P0 between spaces, then the first 12 characters of the pictured
				// number.
				parent.v_linia = Language.Str(parent.parent.parent.v_LP, "#6") + " " + ((parent.tableAMNKaSTra.WskWNP) ? (parent.tableAMNKaSTra.SyRodzWNP) : (" " + Language.Str(parent.tableAMNKaSTra.KRST, "#3P0") + "  ")) + " " + Strings.SSubstring(v_NrInw_PIC, 1, 12) + " ";
			}
		}
		
		private void RowInitialize()
		{
			{
				// Cuts parent.v_linia at the current column and appends the field numbered
				// FieldNum(117) plus PoleZBazy minus one: type N goes through Language.Str with
				// the trimmed picture, D through Dates.DateToString, L prints T or N, and anything
				// else is read as a string. With PoleZBazy 3 the field is FieldNum(117)+2.
				parent.v_linia = Strings.SSubstring(parent.v_linia, 1, v_i.Nr_kolejny) + ((Strings.StrEquals(reflect.FieldType(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), "N")) ? (Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), Strings.STrim(tableDefPrzegl.Picturea.Tresc))) : ((Strings.StrEquals(reflect.FieldType(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), "D")) ? (Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), Strings.STrim(tableDefPrzegl.Picturea.Tresc))) : ((Strings.StrEquals(reflect.FieldType(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), "L")) ? ((reflect.FieldGetCurr<bool>(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)) ? ("T") : ("N")) : (reflect.FieldGetCurr<string>(reflect.FieldNum(117) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1))))) + " ";
				// Skips the column width plus one separator space: with v_i at 27 and SzerKolumny
				// 10 the next field starts at 38.
				v_i.Nr_kolejny = v_i.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
				// A new Sumuj task is provided for each flagged row; TaskSumuj holds only the
				// latest one for Terminate, CloseForm and ProcessKeys.
				if (tableDefPrzegl.Podsumowywac.Tak_Nie_P)
				{
					TaskSumuj = ZenteNor.PlusKaOpis_WYDR.Sumuj.Provide(this);
					TaskSumuj.Run();
				}
			}
		}
		
		private void InitDatabase()
		{
			{
				executionControl.RestoreCurrentMode();
				tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
				tableDefPrzegl.CreateTable();
				// BAZA and Symbol are compared only when their Option parameter is not 1;
				// NrKolumny must be at least NrKolumnyMin, which is set to 1 below.
				tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
				tableDefPrzegl.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableDefPrzegl.GetKey(1, true)));
				DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
				// With no source, DataInitialize returns false outside create mode, so the loop
				// processes no rows.
				if (DataSourcetableDefPrzegl != null)
				{
					// Min and Max get the same value for both BAZA and Symbol, and the filter
					// compares only against Min.
					DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
					DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
					DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
					DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
					DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
					DataSourcetableDefPrzegl.InitSource();
				}
			}
		}
		
		public virtual void Run()
		{
			{
				executionControl = new ExecutionControl('M', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				TaskInitialize();
				InitDatabase();
				// RowLoadData fills the row and decides whether to go on; the loop stops at the
				// end of the source or when Esc is pressed.
				for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
				{
					RowInitialize();
					// The three mode checks are independent, so each set mode runs its own write
					// for the row.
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
				FormStack.Stack.Remove(executionControl);
			}
		}
		
		/// <summary>
		/// Only children that were created are terminated; TaskSumuj stays null if no row had
		/// Podsumowywac set.
		/// </summary>
		public virtual void Terminate()
		{
			{
				if (TaskSumuj != null)
				{
					TaskSumuj.Terminate();
				}
				if (ProgPlusiPicture_PROC != null)
				{
					ProgPlusiPicture_PROC.Terminate();
				}
			}
		}
		
		public virtual void CloseForm()
		{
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
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool Continue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool EndProgram = false;
			// Esc is polled after the row is read, so it ends the loop even when a row was found.
			EndProgram |= Keyboard.PoolEscKey();
			if (Continue && !EndProgram)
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
		/// Outside create mode, returns false when there is no source or no row at RowNumber, else
		/// copies every column of that row into tableDefPrzegl. In create mode it blanks the
		/// columns and always returns true.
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
				else
				{
					if (!DataSourcetableDefPrzegl.HasRow(RowNumber))
					{
						return false;
					}
				}
				DataRowView DataRow = DataSourcetableDefPrzegl.ReadRow(RowNumber);
				tableDefPrzegl.ReadIdentity(DataRow);
				tableDefPrzegl.ReadBAZA(DataRow);
				tableDefPrzegl.ReadSymbol(DataRow);
				tableDefPrzegl.ReadNrKolumny(DataRow);
				tableDefPrzegl.ReadPoleZBazy(DataRow);
				tableDefPrzegl.ReadPicturea(DataRow);
				tableDefPrzegl.ReadSzerKolumny(DataRow);
				tableDefPrzegl.ReadPodsumowywac(DataRow);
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
		
		/// <summary>
		/// Forwards the key to each existing child and ignores their results; this method always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			{
				if (TaskSumuj != null)
				{
					TaskSumuj.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiPicture_PROC != null)
				{
					ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
				}
				return false;
			}
		}
	}
}
