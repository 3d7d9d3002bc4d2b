/*
 * Prints the page heading of a report for a block that takes one boolean parameter. Run loads a
 * single row, then TaskFinalize picks a heading template, appends it to the output engine held at
 * parent.parent, and updates the page and line counters kept at parent.parent.parent. When
 * Czy_byl_NAGL_wydruku is false, it prints the full heading and adds the full heading length to
 * the line counter. When that flag is true, it closes the current page, numbers the next one,
 * refreshes the heading line through ProgPlusiNagl_strony_linia_2_PROC, and prints a full or short
 * heading. Terminate, CloseForm and ProcessKeys reach that procedure only if it was created.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	/// <summary>
	/// The class keeps only the parameter, its dirty bit and the procedure reference. Counters,
	/// flags and the output engine all live on the parent chain, so every Run reads and changes
	/// shared state there.
	/// </summary>
	public class Pocz_STRONY
	{
		/// <summary>
		/// Format mask passed to Language.Str and Language.ValBool when the parameter is turned
		/// into text or parsed back.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		/// <summary>
		/// System class passing execution control among program modules.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// System class managing reflected instance variables.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Bool
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Dirty bit, true if 'PAR -Pelny naglowek' has been edited or recalculated.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		/// <summary>
		/// Run needs this to be set, because TaskFinalize reads the output engine from
		/// parent.parent and all print state from parent.parent.parent. The parameterless
		/// constructor leaves it null.
		/// </summary>
		[ParentProgram(false,true)]
		public Wydruk parent;
		/// <summary>
		/// Assigned only in the branch where Czy_byl_NAGL_wydruku is true and null otherwise, which
		/// is why Terminate, CloseForm and ProcessKeys test it before use.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// [automatically registered event] 
		/// 'PAR -Pelny naglowek' fires this event when changed.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;
		
		/// <summary>
		/// Leaves parent null, but still registers the field so it can be reached by name.
		/// </summary>
		public Pocz_STRONY()
		{
			this.RegisterFields();
		}
		
		public Pocz_STRONY(Wydruk parentControl)
		{
			parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Bool
		/// </summary>
		public virtual string FormatPAR_Pelny_naglowek
		{
			get
			{
				return format_PAR_Pelny_naglowek;
			}
		}
		
		/// <summary>
		/// RW property 'PAR -Pelny naglowek'. Sets 'isDirty' and calls event 'eventUpdate_PAR_Pelny_naglowek' if value is changed.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek
		{
			get
			{
				return field_PAR_Pelny_naglowek;
			}
			set
			{
				// Assigning the value it already holds does nothing: the dirty bit is not set and
				// the event is not raised, so listeners see only real changes.
				if ((field_PAR_Pelny_naglowek != value))
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if ((eventUpdate_PAR_Pelny_naglowek != null))
					{
						// Handlers receive null EventArgs and must not read from it.
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Bool
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String
		{
			get
			{
				return Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set
			{
				// Goes through the property setter, so a parsed value that differs from the
				// current one sets the dirty bit and raises the event.
				this.PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
			}
		}
		
		/// <summary>
		/// Connect fields to the reflection class.
		/// Register the accessors and the 'isDirty' check.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The first delegate reads and the second writes through the property, so a write by
			// name marks the field dirty and raises the event. The third writes the field directly
			// and skips both. The last reports the dirty bit.
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate() {return this.PAR_Pelny_naglowek;}, delegate(object val) {this.PAR_Pelny_naglowek = (bool)val;}, delegate(object val) {field_PAR_Pelny_naglowek = (bool)val;}, delegate() {return isDirty_PAR_Pelny_naglowek;});
		}
		
		/// <summary>
		/// Reset the 'isDirty' flag for all fields.
		/// </summary>
		private void ResetDirty()
		{
			// Called after each row load, whether it succeeds or not, so the flag reflects only
			// changes made after loading.
			isDirty_PAR_Pelny_naglowek = false;
		}
		
		/// <summary>
		/// Factory that returns a new instance bound to parentControl on every call.
		/// </summary>
		public static Pocz_STRONY Provide(Wydruk parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}
		
		private void TaskFinalize()
		{
			// Branch taken when Czy_byl_NAGL_wydruku is false: the full heading is printed without
			// closing a page. Because the flag is false here, values[0] in both templates below
			// evaluates to an empty string.
			if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_11);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
				}
				// This tests the negation of the check above, so exactly one of the wide (_11) and
				// narrow (_9) full templates is appended.
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_pelny_waski_9);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
				}
				// Adds to the counter instead of resetting it, because no page is closed here. For
				// example, with v_NR_Lini 2 and v_dl_nagl_PELNEGO 8 it becomes 10.
				// Czy_byl_NAGL_wydruku is left unchanged.
				parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO);
			}
			if (parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is raised before the closing record is appended, so that record
				// already carries the new number: page 3 is printed as 4.
				parent.parent.parent.v_NR_Strony_wydruku = (parent.parent.parent.v_NR_Strony_wydruku + 1);
				{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Koniec_STR_12);object[] values=new object[2];values[0]= Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####");values[1]= Language.Str(Language.ToOldChar(12), "X");output.Append(reportType, values, new object[0]{});}
				// Fetched from ClassRepository on every call, replacing any earlier reference.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// All four arguments are copied back from the procedure, so its results replace
				// width, title, page number and heading line. The heading appended below reads the
				// refreshed line in values[0].
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The four tests below split on P_Szeroki.Tak_Nie_P and on (PAR_Pelny_naglowek or
				// P_Nagl_na_stron_.Tak_Nie_P), so exactly one template is appended. For example,
				// wide with the parameter false and the per-page option true gives the full wide
				// heading.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_11);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
					}
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P && !this.PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_11);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_pelny_waski_9);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
					}
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P && !this.PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					{TextOutputEngine output = parent.parent.IODrukarkaEkranPlik;Type reportType=typeof(Report_Wydruk_Naglowek_STR_krot_waski_9);object[] values=new object[5];values[0]= Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku  ?  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[1]= Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");values[2]= Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");values[3]= Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0");values[4]= Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");output.Append(reportType, values, new object[0]{});}
				}
				// The counter is reset, not increased, because a new page starts. It is set to the
				// full length when this block's parameter or the per-page option is set, and otherwise to the short
				// length. For example, with lengths 8 and 4, the new page starts counting at 8 or
				// at 4.
				parent.parent.parent.v_NR_Lini = ((this.PAR_Pelny_naglowek) || (parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)  ?  parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
			}
		}
		
		/// <summary>
		/// Form run method.
		/// </summary>
		public virtual void Run()
		{
			// The block stays registered on FormStack from here until the Remove at the end of
			// Run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Once a call sets CurrentDataRow to 0, the next call returns false, so the loop body
			// runs at most once.
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// Headings are printed after the row loop and before Terminate, so a procedure created
			// in TaskFinalize is cleaned up within the same Run.
			this.TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Form run method.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Pelny_naglowek)
		{
			if ((ParamPAR_Pelny_naglowek != null))
			{
				// Writes the field directly, so a passed value neither sets the dirty bit nor
				// raises the event. A null argument keeps the current value.
				field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			}
			this.Run();
		}
		
		/// <summary>
		/// Final operations before the class instance goes out of scope.
		/// </summary>
		public virtual void Terminate()
		{
			if ((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				((ProgPlusiNagl_strony_linia_2_PROC)).Terminate();
			}
			// Terminate also covers the CloseForm step, forwarding both calls to the procedure
			// when it exists.
			this.CloseForm();
		}
		
		/// <summary>
		/// Cleanup operations immediately before exiting the running block.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				((ProgPlusiNagl_strony_linia_2_PROC)).CloseForm();
			}
		}
		
		/// <summary>
		/// Load the single row of this block.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are restored on each return path below.
			executionControl.DisableKeys = true;
			bool bRet;
			bool StopQuery = true;
			// In this program, RowLoadData returns at most one record.
			// The StopQuery flag terminates the loop immediately after
			// that record is returned.
			//
			StopQuery = StopQuery || Keyboard.PoolEscKey();
			// With StopQuery true, the result depends only on CurrentDataRow: any value other than
			// -1 ends loading.
			if ((executionControl.CurrentDataRow != -1) && StopQuery)
			{
				executionControl.DisableKeys = false;//restore keys
				return false;//stop immediately
			}
			// DataInitialize always returns true, so the row is accepted and CurrentDataRow is set
			// to RowNumber.
			bRet = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (bRet)
			{
				ResetDirty();
				executionControl.DisableKeys = false;//restore keys
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;//restore keys
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// Forwards keys to the procedure when it exists, and returns false whatever the procedure
		/// does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if ((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				((ProgPlusiNagl_strony_linia_2_PROC)).ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
