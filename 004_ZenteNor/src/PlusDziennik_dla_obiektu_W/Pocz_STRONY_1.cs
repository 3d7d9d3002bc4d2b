/*
 * Prints page-change output for the report that Specyfikacja produces. Run pushes an
 * ExecutionControl onto FormStack and loops while RowLoadData returns true. It then calls
 * TaskFinalize and Terminate, and removes the control. TaskFinalize reads and writes page state
 * held four parents up: the header flag, line counter, page number and header line. It appends
 * records through IODrukarkaEkranPlik three parents up. The header flag selects the branch: print
 * only the header, or close the page, rebuild the second header line through a procedure, and
 * print the header again.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	public class Pocz_STRONY_1
	{
		private const string format_PAR_Pelny_naglowek="X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek; the raw setter registered in RegisterFields writes
		/// here directly, with no dirty flag and no event.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Pelny_naglowek;
		[ParentProgram(false,true)]
		public Specyfikacja parent;
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		
		public Pocz_STRONY_1()
		{
			RegisterFields();
		}
		
		public Pocz_STRONY_1(Specyfikacja parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		
		public virtual string FormatPAR_Pelny_naglowek
		{
			get {	return format_PAR_Pelny_naglowek;}
		}
		
		private EventHandler handlerUpdate_PAR_Pelny_naglowek;
		
		public virtual bool PAR_Pelny_naglowek
		{
			get {	return field_PAR_Pelny_naglowek;}
			// Assigning the value already held does nothing, so the dirty flag and the update
			// handler fire only on a real change.
			set {
					if(field_PAR_Pelny_naglowek!=value)
					{
						field_PAR_Pelny_naglowek=value;
						isDirty_PAR_Pelny_naglowek=true;
						if(handlerUpdate_PAR_Pelny_naglowek!=null)
						{
							handlerUpdate_PAR_Pelny_naglowek(this,null);
						}
					}
				}
		}
		
		public virtual string PAR_Pelny_naglowek_String
		{
			get {	return Language.Str(PAR_Pelny_naglowek,"X");}
			set {	PAR_Pelny_naglowek=Language.ValBool(value,"X");}
		}
		
		public event EventHandler eventUpdate_PAR_Pelny_naglowek
		{
			add {
					// Add and remove lock on the instance so concurrent subscriptions cannot lose
					// a handler.
					lock(this)
					{
						handlerUpdate_PAR_Pelny_naglowek+=value;
					}
				}
			remove {
					lock(this)
					{
						handlerUpdate_PAR_Pelny_naglowek-=value;
					}
				}
		}
		
		private void RegisterFields()
		{
			reflect=new FieldStack(this,false);
			// Getter and first setter go through the property, so events fire; the third accessor
			// writes the field raw; the last reports the dirty flag.
			reflect.Register("PAR -Pelny naglowek",null,typeof(bool),()=>{return PAR_Pelny_naglowek;},
				(val)=>{PAR_Pelny_naglowek=(bool)val;},
				(val)=>{field_PAR_Pelny_naglowek=(bool)val;},
				()=>{return isDirty_PAR_Pelny_naglowek;}
				);
		}
		
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek=false;
		}
		
		public static Pocz_STRONY_1 Provide(Specyfikacja parentControl)
		{
			return new Pocz_STRONY_1(parentControl);
		}
		
		private void TaskFinalize()
		{
			// With the flag false, the ternary passes "" as the header line, and the line counter
			// grows by 3, e.g. 10 becomes 13.
			if(!(parent.parent.parent.parent.Czy_byl_NAGL_wydruku))
			{
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_sprec),new object[] {Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
				parent.parent.parent.parent.v_NR_Lini=parent.parent.parent.parent.v_NR_Lini+3;
			}
			if(parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number rises before the page-end record, so page 4 closes printed as 5,
				// and 5 is then handed to the header procedure.
				parent.parent.parent.parent.v_NR_Strony_wydruku=parent.parent.parent.parent.v_NR_Strony_wydruku+1;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_2),new object[] {Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku,"####"),Language.Str(Language.ToOldChar(12),"X")},new object[0],new object[0]);
				// Kept in a field so Terminate, CloseForm and ProcessKeys can reach the procedure
				// later.
				ProgPlusiNagl_strony_linia_2_PROC=ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku,parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,parent.parent.parent.parent.v_NR_Strony_wydruku,parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// The procedure's outputs are copied back; the rebuilt second line is what the
				// next Append prints.
				parent.parent.parent.parent.P_szerokosc_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_sprec),new object[] {Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
				// The counter restarts at 3 after a new header instead of adding to the old count.
				parent.parent.parent.parent.v_NR_Lini=3;
			}
			parent.parent.vs_byla_nowa_strona=true;
		}
		
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			// The body only pumps application events; the page work runs once, after the loop.
			for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}
		
		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool newData;
			bool gotRow=true;
			// gotRow starts true, so the || short-circuits: PoolEscKey is not called and gotRow
			// stays true.
			gotRow=gotRow||Keyboard.PoolEscKey();
			// When CurrentDataRow is -1, a row is loaded and true is returned; otherwise this
			// returns false at once, ending Run's loop.
			if(executionControl.CurrentDataRow!=-1)
			{
				if(gotRow)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}
			newData=DataInitialize(RowNumber);
			// This is stored before newData is checked, so the next call sees a row other than -1.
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
			return true;
		}
		
		/// <summary>
		/// Forwards keys to the header procedure if one was created; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		
	}
}
