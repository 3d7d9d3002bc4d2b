/*
 * Looks up a logical name in the Sciezki table and writes one of its path columns to the runtime
 * configuration under MAGIC_LOGICAL_NAMES. Run puts a mode 'Q' ExecutionControl on the stack, and
 * InitDatabase builds a filtered, ordered data source. DataInitialize reads each row that
 * RowLoadData accepts. RowInitialize then picks the column chosen by P_1_B_2_Nast_3_Ar and passes
 * it to InitData.ConfigPut. After that, the control's mode may insert, update or delete the row,
 * and Terminate drops the source. Parameters, table columns and v_Sciezka share one FieldStack.
 */
namespace ZenteNor.PlusiUstaw_sciezki_NAZWALOGPROC
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	using RalsaDex;

	public class PlusiUstaw_sciezki_NAZWALOGPROC : IPlusiUstaw_sciezki_NAZWALOGPROC 
	{

		private const string format_P_Nazwa_Logiczna = "XXXXXXXXXXXXXXX";
		private const string format_P_1_B_2_Nast_3_Ar = "UU";

		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool isDirty_P_Nazwa_Logiczna;
		public bool isDirty_P_1_B_2_Nast_3_Ar;
		/// <summary>
		/// Holds the current row's identity and columns. DataInitialize fills it, and Insert,
		/// Update and Delete work from it.
		/// </summary>
		public TableSciezki tableSciezki = new TableSciezki();
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Null until InitDatabase runs and again after Terminate. DataInitialize treats null as
		/// having no rows.
		/// </summary>
		public DataEngine DataSourcetableSciezki;
		private System.EventHandler handlerUpdate_P_Nazwa_Logiczna;
		private System.EventHandler handlerUpdate_P_1_B_2_Nast_3_Ar;

		public  string field_P_Nazwa_Logiczna = Language.ZeroStr("", format_P_Nazwa_Logiczna);
		public  string field_P_1_B_2_Nast_3_Ar = Language.ZeroStr("", format_P_1_B_2_Nast_3_Ar);
		/// <summary>
		/// Work variable for the trimmed path chosen for the current row.
		/// </summary>
		private DataPelny_plik data_v_Sciezka = new DataPelny_plik();
		
		public PlusiUstaw_sciezki_NAZWALOGPROC() 
		{
			RegisterFields();
		}

		public PlusiUstaw_sciezki_NAZWALOGPROC(object parentControl) 
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatP_Nazwa_Logiczna
		{
			get{ return format_P_Nazwa_Logiczna; }
		}

		public virtual string P_Nazwa_Logiczna
		{
			get{ return field_P_Nazwa_Logiczna;}
			set 
			{
				// Compares and stores the ZeroStr-normalised value, so only a change after
				// normalisation marks it dirty and raises the event.
				if(field_P_Nazwa_Logiczna != Language.ZeroStr(value, format_P_Nazwa_Logiczna))
				{
					field_P_Nazwa_Logiczna = Language.ZeroStr(value, format_P_Nazwa_Logiczna);
					isDirty_P_Nazwa_Logiczna = true;
					if(handlerUpdate_P_Nazwa_Logiczna != null) handlerUpdate_P_Nazwa_Logiczna(this, null); 
				}
			}
		}

		public virtual string FormatP_1_B_2_Nast_3_Ar
		{
			get{ return format_P_1_B_2_Nast_3_Ar; }
		}

		public virtual string P_1_B_2_Nast_3_Ar
		{
			get{ return field_P_1_B_2_Nast_3_Ar;}
			set 
			{
				if(field_P_1_B_2_Nast_3_Ar != Language.ZeroStr(value, format_P_1_B_2_Nast_3_Ar))
				{
					field_P_1_B_2_Nast_3_Ar = Language.ZeroStr(value, format_P_1_B_2_Nast_3_Ar);
					isDirty_P_1_B_2_Nast_3_Ar = true;
					if(handlerUpdate_P_1_B_2_Nast_3_Ar != null) handlerUpdate_P_1_B_2_Nast_3_Ar(this, null); 
				}
			}
		}

		public virtual DataPelny_plik v_Sciezka
		{
			get{ return data_v_Sciezka;}
		}

		public event System.EventHandler eventUpdate_P_Nazwa_Logiczna 
		{
			add{ handlerUpdate_P_Nazwa_Logiczna = (System.EventHandler)System.Delegate.Combine(handlerUpdate_P_Nazwa_Logiczna, value); }
			remove{ handlerUpdate_P_Nazwa_Logiczna = (System.EventHandler)System.Delegate.Remove(handlerUpdate_P_Nazwa_Logiczna, value); }
		}

		public event System.EventHandler eventUpdate_P_1_B_2_Nast_3_Ar 
		{
			add{ handlerUpdate_P_1_B_2_Nast_3_Ar = (System.EventHandler)System.Delegate.Combine(handlerUpdate_P_1_B_2_Nast_3_Ar, value); }
			remove{ handlerUpdate_P_1_B_2_Nast_3_Ar = (System.EventHandler)System.Delegate.Remove(handlerUpdate_P_1_B_2_Nast_3_Ar, value); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("P Nazwa Logiczna", null, typeof(string), 
				new FieldStack.GetValue(delegate(){ return P_Nazwa_Logiczna;}),		
				new FieldStack.SetValue(delegate(object val){ P_Nazwa_Logiczna = (string)val;}),
				new FieldStack.SetValue(delegate(object val){ field_P_Nazwa_Logiczna = (string)val;}), 
				new FieldStack.IsDirty(delegate(){ return isDirty_P_Nazwa_Logiczna;}));
			reflect.Register("P 1-B,2-Nast,3...-Ar", null, typeof(string), 
				new FieldStack.GetValue(delegate(){ return P_1_B_2_Nast_3_Ar;}),		
				new FieldStack.SetValue(delegate(object val){ P_1_B_2_Nast_3_Ar = (string)val;}),
				new FieldStack.SetValue(delegate(object val){ field_P_1_B_2_Nast_3_Ar = (string)val;}), 
				new FieldStack.IsDirty(delegate(){ return isDirty_P_1_B_2_Nast_3_Ar;}));
			// The path columns are registered one after another, from SC_biezacy through Sc_A15.
			// RowInitialize chooses among fields by adding an offset to a field number.
			tableSciezki.RegisterNazwa_Logiczna(reflect);
			tableSciezki.RegisterSC_biezacy(reflect);
			tableSciezki.RegisterSC_nastepny(reflect);
			tableSciezki.RegisterSc_A1(reflect);
			tableSciezki.RegisterSc_A2(reflect);
			tableSciezki.RegisterSc_A3(reflect);
			tableSciezki.RegisterSc_A4(reflect);
			tableSciezki.RegisterSc_A5(reflect);
			tableSciezki.RegisterSc_A6(reflect);
			tableSciezki.RegisterSc_A7(reflect);
			tableSciezki.RegisterSc_A8(reflect);
			tableSciezki.RegisterSc_A9(reflect);
			tableSciezki.RegisterSc_A10(reflect);
			tableSciezki.RegisterSc_A11(reflect);
			tableSciezki.RegisterSc_A12(reflect);
			tableSciezki.RegisterSc_A13(reflect);
			tableSciezki.RegisterSc_A14(reflect);
			tableSciezki.RegisterSc_A15(reflect);
			data_v_Sciezka.Register(reflect, "v-Sciezka");
		}

		private void ResetDirty()
		{
			isDirty_P_Nazwa_Logiczna = false;
			isDirty_P_1_B_2_Nast_3_Ar = false;
			// Clears the dirty flags of the parameters, the work variable and the table. This runs
			// after every row load, whether the load succeeded or not.
			v_Sciezka.isDirty_Pelny_plik = false;
			tableSciezki.ResetDirty();
		}

		public static PlusiUstaw_sciezki_NAZWALOGPROC Provide(object parentControl)
		{
			return new PlusiUstaw_sciezki_NAZWALOGPROC(parentControl);
		}

		private void RowInitialize()
		{
			// Reads the field at reflect.FieldNum(4) plus the numeric value of the trimmed
			// P_1_B_2_Nast_3_Ar, minus one. So "1" reads that field number itself, "2" the next
			// and "3" the one after it. The value read is trimmed before it is stored.
			v_Sciezka.Pelny_plik = Strings.STrim(reflect.FieldGetCurr<string>(reflect.FieldNum(4) + (int)Language.Val(Strings.STrim(P_1_B_2_Nast_3_Ar), "##") - 1));
			// A blank path makes no ConfigPut call at all.
			if(!Strings.StrEquals(Strings.STrim(v_Sciezka.Pelny_plik), ""))
			{
				// The key is the row's own Nazwa_Logiczna, not the parameter, and both parts are
				// trimmed. For a name N and a path P, the text passed is "[MAGIC_LOGICAL_NAMES]N =
				// *P".
				InitData.ConfigPut("[MAGIC_LOGICAL_NAMES]" + Strings.STrim(tableSciezki.Nazwa_Logiczna) + " = *" + Strings.STrim(v_Sciezka.Pelny_plik), true);	
			}
		}

		private void RowContent()
		{
		}

		private void InitDatabase()
		{
			// Restores the control's mode before the table is set up. Run and DataInitialize later
			// branch on its mode flags.
			executionControl.RestoreCurrentMode();
			tableSciezki.SetFields("id_num,NazwaLogiczna,SCbiezacy,SCnastepny,ScA1,ScA2,ScA3,ScA4,ScA5,ScA6,ScA7,ScA8,ScA9,ScA10,ScA11,ScA12,ScA13,ScA14,ScA15");
			tableSciezki.CreateTable();
			// Lets every row through when NazwaLogicznaMinOption is 1. Otherwise only rows whose
			// NazwaLogiczna equals NazwaLogicznaMin pass.
			tableSciezki.SetWhereFilter("((@NazwaLogicznaMinOption = 1) OR ((NazwaLogiczna = @NazwaLogicznaMin)))");
			// A custom sort on the control takes precedence. Without one, rows are ordered by the
			// table's key 2.
			tableSciezki.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSciezki.GetKey(2, true));
			DataSourcetableSciezki = tableSciezki.GetSource();
			if(DataSourcetableSciezki != null)			
			{
				// Both bounds come from the same prepared P_Nazwa_Logiczna.
				DataSourcetableSciezki.AddOption("NazwaLogicznaMin", tableSciezki.PrepareNazwa_Logiczna(P_Nazwa_Logiczna));
				DataSourcetableSciezki.AddOption("NazwaLogicznaMax", tableSciezki.PrepareNazwa_Logiczna(P_Nazwa_Logiczna));
				DataSourcetableSciezki.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Must come before the first RowLoadData call, because DataInitialize returns false
			// while the source is null.
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				// Each mode flag is checked on its own, after the path has been written to the
				// configuration.
				if (executionControl.IsCreateMode) tableSciezki.Insert();
				if (executionControl.IsUpdateMode) tableSciezki.Update();
				if (executionControl.IsDeleteMode) tableSciezki.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamP_Nazwa_Logiczna, string ParamP_1_B_2_Nast_3_Ar)
		{
			// Both parameters bypass the setters, so no dirty flag is set and no update event
			// fires before Run.
			field_P_Nazwa_Logiczna = Language.ZeroStr(ParamP_Nazwa_Logiczna, FormatP_Nazwa_Logiczna);
			field_P_1_B_2_Nast_3_Ar = Language.ZeroStr(ParamP_1_B_2_Nast_3_Ar, FormatP_1_B_2_Nast_3_Ar);
			Run();
		}

		public virtual void Terminate()
		{
			CloseForm();
			// Clears the source and the table identity. Run calls InitDatabase again before it
			// loads any rows.
			DataSourcetableSciezki = null;
			tableSciezki.ResetIdentity();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			// The condition below is always true. Once an earlier call has stored a row number,
			// this returns false, so Run handles at most row 0.
			if(executionControl.CurrentDataRow != -1)
			{
				if(true)
				{ 
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool loadResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(loadResult == true)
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

		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, the row is read column by column. A missing source or row
			// returns false, which ends Run's loop before any row is processed.
			if (!executionControl.IsCreateMode)
			{
				tableSciezki.ResetIdentity();
				if (DataSourcetableSciezki == null) return false;
				if (!DataSourcetableSciezki.HasRow(RowNumber)) return false;
				System.Data.DataRowView data = DataSourcetableSciezki.ReadRow(RowNumber);
				tableSciezki.ReadIdentity(data);
				tableSciezki.ReadNazwa_Logiczna(data);
				tableSciezki.ReadSC_biezacy(data);
				tableSciezki.ReadSC_nastepny(data);
				tableSciezki.ReadSc_A1(data);
				tableSciezki.ReadSc_A2(data);
				tableSciezki.ReadSc_A3(data);
				tableSciezki.ReadSc_A4(data);
				tableSciezki.ReadSc_A5(data);
				tableSciezki.ReadSc_A6(data);
				tableSciezki.ReadSc_A7(data);
				tableSciezki.ReadSc_A8(data);
				tableSciezki.ReadSc_A9(data);
				tableSciezki.ReadSc_A10(data);
				tableSciezki.ReadSc_A11(data);
				tableSciezki.ReadSc_A12(data);
				tableSciezki.ReadSc_A13(data);
				tableSciezki.ReadSc_A14(data);
				tableSciezki.ReadSc_A15(data);
			}
			else
			{
				// In create mode nothing is read. The identity is reset, every column is blanked,
				// and the method returns true, so the empty row still goes through RowInitialize
				// and Insert.
				tableSciezki.ResetIdentity();
				tableSciezki.Nazwa_Logiczna = "";
				tableSciezki.SC_biezacy = "";
				tableSciezki.SC_nastepny = "";
				tableSciezki.Sc_A1 = "";
				tableSciezki.Sc_A2 = "";
				tableSciezki.Sc_A3 = "";
				tableSciezki.Sc_A4 = "";
				tableSciezki.Sc_A5 = "";
				tableSciezki.Sc_A6 = "";
				tableSciezki.Sc_A7 = "";
				tableSciezki.Sc_A8 = "";
				tableSciezki.Sc_A9 = "";
				tableSciezki.Sc_A10 = "";
				tableSciezki.Sc_A11 = "";
				tableSciezki.Sc_A12 = "";
				tableSciezki.Sc_A13 = "";
				tableSciezki.Sc_A14 = "";
				tableSciezki.Sc_A15 = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
