/*
 * Prints one report line per ROB_Materialni row. Run opens an ExecutionControl and prints the
 * heading in TaskInitialize. It sets up the table source in InitDatabase. For each row from
 * RowLoadData it prints a line, may ask about Esc, and applies Insert, Update or Delete per mode.
 * The line counter, page length and Esc flag live three parents up. Output goes through
 * IODrukarkaEkranPlik two parents up. Before the heading and before each line, Pocz_STRONY_1 runs
 * when the counter is too high. The loop ends when the source has no row, or when the stored Esc
 * answer is true after a row was loaded.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	public class Specyfikacja
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)]
		public Wydruk parent;
		/// <summary>
		/// Holds the current row; DataInitialize fills it and RowInitialize prints from it.
		/// </summary>
		public TableROB_Materialni tableROB_Materialni = new TableROB_Materialni();
		public DataEngine DataSourcetableROB_Materialni;
		private Report_Specyfikacja_Nagowek textDataSpecyfikacja_Nagowek;
		private Report_Specyfikacja_Linia textDataSpecyfikacja_Linia;
		public Pocz_STRONY_1 TaskPocz_STRONY_1;
		public IiTN_decyzja ProgiTN_decyzja;
		
		public Specyfikacja()
		{
			RegisterFields();
		}
		
		public Specyfikacja(Wydruk parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect=new FieldStack(this,false);
			// The four registered fields match the ones selected by SetFields in InitDatabase.
			tableROB_Materialni.RegisterZak(reflect);
			tableROB_Materialni.RegisterStan(reflect);
			tableROB_Materialni.RegisterMatOdp(reflect);
			tableROB_Materialni.RegisterNazwa(reflect);
			
		}
		
		private void ResetDirty()
		{
			tableROB_Materialni.ResetDirty();
		}
		
		public static Specyfikacja Provide(Wydruk parentControl)
		{
			return new Specyfikacja(parentControl);
		}
		
		private void TaskInitialize()
		{
			// With the counter at 59 and a page length of 60, 59+2=61 exceeds 60 and a new page
			// starts; at 58 the sum is 60 and printing continues.
			if(parent.parent.parent.v_NR_Lini+2>parent.parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_1=Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run();
			}
			// The heading record carries no data; Report_Specyfikacja_Nagowek supplies its fixed
			// text.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Specyfikacja_Nagowek),new object[] {},new object[0],new object[0]);
		}
		
		private void RowInitialize()
		{
			if(parent.parent.parent.v_NR_Lini+2>parent.parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_1=Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run();
			}
			// The values are formatted in the order that Report_Specyfikacja_Linia.Generate reads
			// record.Data[0] to [3].
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Specyfikacja_Linia),new object[] {Language.Str(tableROB_Materialni.Zak.SY_zakladu_Z,"###P0Z0"),Language.Str(tableROB_Materialni.Stan.Konto_anal_,"#######P0Z0"),Language.Str(tableROB_Materialni.MatOdp.Konto_anal_,"#######P0Z0"),Language.Str(tableROB_Materialni.Nazwa.nazwa_1,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
		}
		
		private void RowFinalize()
		{
			// Only Esc as the last key runs iTN_decyzja, seeded with the current flag; its
			// Odpowiedz is stored in v_Czy_nacis_ESC, which RowLoadData checks before the next
			// row.
			if(Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{
				ProgiTN_decyzja=ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Naciśnięto ESC. Przerwać wydruk?",parent.parent.parent.v_Czy_nacis_ESC);
				parent.parent.parent.v_Czy_nacis_ESC=ProgiTN_decyzja.Odpowiedz;
			}
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Fields are set before CreateTable; the empty filter is passed as is, and the order
			// is CustomSort when set, else GetKey(1,true).
			tableROB_Materialni.SetFields("Zak,Stan,MatOdp,Nazwa");
			tableROB_Materialni.CreateTable();
			tableROB_Materialni.SetWhereFilter("");
			tableROB_Materialni.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Materialni.GetKey(1,true));
			DataSourcetableROB_Materialni=tableROB_Materialni.GetSource();
			// A null source stays null, and DataInitialize then reports no rows outside create
			// mode.
			if(DataSourcetableROB_Materialni!=null)
			{
				DataSourcetableROB_Materialni.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			textDataSpecyfikacja_Nagowek=new Report_Specyfikacja_Nagowek(this);
			textDataSpecyfikacja_Linia=new Report_Specyfikacja_Linia(this);
			FormStack.Stack.Add(executionControl);
			// TaskInitialize precedes InitDatabase, so the heading prints before any row is read.
			TaskInitialize();
			InitDatabase();
			for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				RowFinalize();
				
				// Mode actions follow the printing; each runs only when its mode flag is set.
				if(executionControl.IsCreateMode)
				{
					tableROB_Materialni.Insert();
				}
				
				if(executionControl.IsUpdateMode)
				{
					tableROB_Materialni.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableROB_Materialni.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataSpecyfikacja_Nagowek=null;
			textDataSpecyfikacja_Linia=null;
		}
		
		public virtual void Terminate()
		{
			if(TaskPocz_STRONY_1!=null)
			{
				TaskPocz_STRONY_1.Terminate();
			}
			if(ProgiTN_decyzja!=null)
			{
				ProgiTN_decyzja.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if(TaskPocz_STRONY_1!=null)
			{
				TaskPocz_STRONY_1.CloseForm();
			}
			if(ProgiTN_decyzja!=null)
			{
				ProgiTN_decyzja.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool newData;
			// Here gotRow is the stored Esc answer: once CurrentDataRow is not -1 and the answer
			// is true, no further row is read.
			bool gotRow=parent.parent.parent.v_Czy_nacis_ESC;
			if(executionControl.CurrentDataRow!=-1)
			{
				if(gotRow)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}
			newData=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			if(newData)
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// The source row at RowNumber is read; the result is false when there is no source or
			// no such row, which ends Run's loop after the last row.
			if(!(executionControl.IsCreateMode))
			{
				tableROB_Materialni.ResetIdentity();
				if(DataSourcetableROB_Materialni==null)
				{
					return false;
				}
				if(!DataSourcetableROB_Materialni.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView DataSource=DataSourcetableROB_Materialni.ReadRow(RowNumber);
				tableROB_Materialni.ReadIdentity(DataSource);
				tableROB_Materialni.ReadZak(DataSource);
				tableROB_Materialni.ReadStan(DataSource);
				tableROB_Materialni.ReadMatOdp(DataSource);
				tableROB_Materialni.ReadNazwa(DataSource);
			}
			else
			{
				// Create mode starts from an empty record, with numbers 0 and the name "", and
				// always reports a row.
				tableROB_Materialni.ResetIdentity();
				tableROB_Materialni.Zak.SY_zakladu_Z=0;
				tableROB_Materialni.Stan.Konto_anal_=0;
				tableROB_Materialni.MatOdp.Konto_anal_=0;
				tableROB_Materialni.Nazwa.nazwa_1="";
			}
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskPocz_STRONY_1!=null)
			{
				TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
			}
			if(ProgiTN_decyzja!=null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		
	}
	public class Report_Specyfikacja_Nagowek : TextOutputForm
	{
		private Specyfikacja parent;
		
		public Report_Specyfikacja_Nagowek()
		{
		}
		
		public Report_Specyfikacja_Nagowek(Specyfikacja parent)
		{
			this.parent=parent;
		}
		
		protected override int[] GetSize()
		{
			// The form is one line of 273 columns.
			return new int[2] {273,1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(1,0,25,1,"Zak/St.kosz/Mat.odp Nazwa");
		}
		
		public override void Read()
		{
		}
	}
	public class Report_Specyfikacja_Linia : TextOutputForm
	{
		private Specyfikacja parent;
		
		public Report_Specyfikacja_Linia()
		{
		}
		
		public Report_Specyfikacja_Linia(Specyfikacja parent)
		{
			this.parent=parent;
		}
		
		protected override int[] GetSize()
		{
			return new int[2] {273,1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			// Columns: Zak is right-aligned in 3 at 1, a slash at 4, Stan in 7 at 5, a slash at
			// 12, MatOdp in 7 at 13, and the name is 30 wide at 21.
			TextField(1,0,3,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Right);
			TextField(4,0,1,1,"/");
			TextField(5,0,7,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Right);
			TextField(12,0,1,1,"/");
			TextField(13,0,7,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Right);
			TextField(21,0,30,1,(string)record.Data[3]);
		}
		
		public override void Read()
		{
			// Parses the same columns back into the table fields, the name through its own format.
			parent.tableROB_Materialni.Zak.SY_zakladu_Z_String=TextRead(1,0,3,1);
			parent.tableROB_Materialni.Stan.Konto_anal__String=TextRead(5,0,7,1);
			parent.tableROB_Materialni.MatOdp.Konto_anal__String=TextRead(13,0,7,1);
			parent.tableROB_Materialni.Nazwa.nazwa_1=Language.ValStr(TextRead(21,0,30,1),parent.tableROB_Materialni.Nazwa.Formatnazwa_1);
		}
	}
}
