/*
 * Emits a report header block by appending six pre-filled records to the parent's
 * IODrukarkaEkranPlik output. Amounts come from the parent Selekcja; the unit, zero-format, month
 * and year settings come from that object's own parent. Run puts an ExecutionControl on
 * FormStack.Stack, creates the report forms bound to this object, then loops on RowLoadData,
 * calling RowInitialize and ApplicationEvents for each row admitted. After the loop, Run calls
 * Terminate, takes the control off the stack and drops the form references.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	using System.Linq;
	using System.Data.SqlClient;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;
	public class Naglowek_2 
	{
		/// <summary>
		/// Run creates a new one each time. RowLoadData reads and writes its CurrentDataRow and
		/// DisableKeys, so it must exist before the first RowLoadData call.
		/// </summary>
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		/// <summary>
		/// Source of every amount used in RowInitialize, while its own parent supplies the flags,
		/// month and year. Only the one-argument constructor sets it; after the parameterless one
		/// it stays null, and RowInitialize would throw NullReferenceException.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;
		
		/// <summary>
		/// These form fields are set only between their creation and release inside Run. The
		/// appends in RowInitialize pass form types, not these instances.
		/// </summary>
		private Report_Naglowek_2_Tytul_2 textDataNaglowek_2_Tytul_2;
		
		private Report_Naglowek_2_Ramka_2 textDataNaglowek_2_Ramka_2;
		
		private Report_Naglowek_2_Tytul_3 textDataNaglowek_2_Tytul_3;
		
		private Report_Naglowek_2_Ramka_3 textDataNaglowek_2_Ramka_3;
		
		private Report_Naglowek_2_Ramka_1_1 textDataNaglowek_2_Ramka_1_1;
		
		private Report_Naglowek_2_Podpisy textDataNaglowek_2_Podpisy;
		
		private Report_Naglowek_2_Chr12 textDataNaglowek_2_Chr12;
		
		public Naglowek_2()
		{
			RegisterFields();
		}
		
		public Naglowek_2(Selekcja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Both constructors call this, so reflect is set before any other member can run.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		
		public static Naglowek_2 Provide(Selekcja parentControl)
		{
			return new Naglowek_2(parentControl);
		}
		
		private void RowInitialize()
		{
			// The records are appended in this order, with the unit text padded or cut to eight
			// characters for Tytul_2's eight-wide slot.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Tytul_2), new object[]{Language.Str(@parent.parent.vs_W_Tysiacach ? "w tys.zł" : " w zł", "XXXXXXXX")}, new object[]{}, new object[]{});
			// Ramka_2 gets 21 values: amounts 1_15–1_23, a period label, amounts 1_24–1_32, the
			// same period label again, then 1_33. vs_Zerowe picks one of two number formats for
			// every amount. The period label is the day number of Dates.EndOfMonth for the first
			// of P_mc/P_rok, then a space, the month as a Roman numeral, and ")". Any month
			// outside 1–11, including 0 or 13, falls through to "XII". The longest label, such as
			// "31 VIII)", is exactly eight characters.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Ramka_2), new object[]{Language.Str(parent.v_1_15_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_16_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_17_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_18_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_19_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_20_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_21_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_22_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_23_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(Language.Str(Dates.Day(Dates.EndOfMonth(Language.DVal("01"+Language.Str(@parent.parent.P_mc.Miesiac, "#2")+Language.Str(@parent.parent.P_rok.Rok, "#4"), "DDMMYYYY"))), "#2")+" " + (@parent.parent.P_mc.Miesiac == 1 ? "I"  : @parent.parent.P_mc.Miesiac == 2 ? "II" :  @parent.parent.P_mc.Miesiac == 3 ? "III" :  @parent.parent.P_mc.Miesiac == 4 ? "IV" :  @parent.parent.P_mc.Miesiac == 5 ? "V" :  @parent.parent.P_mc.Miesiac == 6 ? "VI" :  @parent.parent.P_mc.Miesiac == 7 ? "VII" :  @parent.parent.P_mc.Miesiac == 8 ? "VIII" :  @parent.parent.P_mc.Miesiac == 9 ? "IX" :  @parent.parent.P_mc.Miesiac == 10 ? "X" :  @parent.parent.P_mc.Miesiac == 11 ? "XI" : "XII")+")", "XXXXXXXX"), Language.Str(parent.v_1_24_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_25_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_26_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_27_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_28_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_29_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_30_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_31_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_32_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(Language.Str(Dates.Day(Dates.EndOfMonth(Language.DVal("01"+Language.Str(@parent.parent.P_mc.Miesiac, "#2")+Language.Str(@parent.parent.P_rok.Rok, "#4"), "DDMMYYYY"))), "#2")+" " + (@parent.parent.P_mc.Miesiac == 1 ? "I"  : @parent.parent.P_mc.Miesiac == 2 ? "II" :  @parent.parent.P_mc.Miesiac == 3 ? "III" :  @parent.parent.P_mc.Miesiac == 4 ? "IV" :  @parent.parent.P_mc.Miesiac == 5 ? "V" :  @parent.parent.P_mc.Miesiac == 6 ? "VI" :  @parent.parent.P_mc.Miesiac == 7 ? "VII" :  @parent.parent.P_mc.Miesiac == 8 ? "VIII" :  @parent.parent.P_mc.Miesiac == 9 ? "IX" :  @parent.parent.P_mc.Miesiac == 10 ? "X" :  @parent.parent.P_mc.Miesiac == 11 ? "XI" : "XII")+")", "XXXXXXXX"), Language.Str(parent.v_1_33_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ")}, new object[]{}, new object[]{});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Tytul_3), new object[]{Language.Str(@parent.parent.vs_W_Tysiacach ? "w tys.zł" : " w zł", "XXXXXXXX")}, new object[]{}, new object[]{});
			// Ramka_3 gets sixteen amounts in two groups of eight (1_1_0_1_* then 1_1_0_2_*), all
			// using the same vs_Zerowe format choice.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Ramka_3), new object[]{Language.Str(parent.v_1_1_0_1_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_2.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_3.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_4.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_5.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_6.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_7.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_1_8.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_2.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_3.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_4.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_5.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_6.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_7.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_0_2_8.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ")}, new object[]{}, new object[]{});
			// A single character built from code 12, which is form feed in ASCII, placed between
			// Ramka_3 and Ramka_1_1 in the output.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Chr12), new object[]{Language.Str(Language.ToOldChar(12), "X")}, new object[]{}, new object[]{});
			// Ramka_1_1 takes the unit text first, then eight amounts (1_1_1_1_1–4 and
			// 1_1_1_2_1–4).
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_2_Ramka_1_1), new object[]{Language.Str(@parent.parent.vs_W_Tysiacach ? "w tys.zł" : " w zł", "XXXXXXXX"), Language.Str(parent.v_1_1_1_1_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_1_2.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_1_3.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_1_4.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_2_1.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_2_2.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_2_3.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ"), Language.Str(parent.v_1_1_1_2_4.S_Kwota, @parent.parent.vs_Zerowe ? "N#9.1C" : "N#9.1CZ")}, new object[]{}, new object[]{});
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataNaglowek_2_Tytul_2 = new Report_Naglowek_2_Tytul_2(this);
			textDataNaglowek_2_Ramka_2 = new Report_Naglowek_2_Ramka_2(this);
			textDataNaglowek_2_Tytul_3 = new Report_Naglowek_2_Tytul_3(this);
			textDataNaglowek_2_Ramka_3 = new Report_Naglowek_2_Ramka_3(this);
			textDataNaglowek_2_Ramka_1_1 = new Report_Naglowek_2_Ramka_1_1(this);
			textDataNaglowek_2_Podpisy = new Report_Naglowek_2_Podpisy(this);
			textDataNaglowek_2_Chr12 = new Report_Naglowek_2_Chr12(this);
			// The control stays on the stack for the whole loop and Terminate, and is removed only
			// after Terminate returns.
			FormStack.Stack.Add(executionControl);
			// If CurrentDataRow is -1 on entry, the first call sets it to 0 and returns true, and
			// the second call sees 0 and returns false, so the body runs once.
			for (int RowNumber = 0; RowLoadData(@RowNumber); @RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Overridable hook, empty here, called while the control is still on FormStack.Stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Clearing the references lets the form objects be collected once Run returns.
			textDataNaglowek_2_Tytul_2 = null;
			textDataNaglowek_2_Ramka_2 = null;
			textDataNaglowek_2_Tytul_3 = null;
			textDataNaglowek_2_Ramka_3 = null;
			textDataNaglowek_2_Ramka_1_1 = null;
			textDataNaglowek_2_Podpisy = null;
			textDataNaglowek_2_Chr12 = null;
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// DisableKeys stays true while the method runs and is reset to false on each of its three
		/// return paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool b0;
			b0 = true;
			// Once any row has been recorded, further calls stop the loop without calling
			// DataInitialize. The inner b0 test is always true at this point.
			if (executionControl.CurrentDataRow != -1)
			{
				if (b0)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			b0 = DataInitialize(RowNumber);
			// CurrentDataRow is set before b0 is checked, so it changes even when DataInitialize
			// returns false.
			executionControl.CurrentDataRow = RowNumber;
			if (b0)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Always returns true, so RowLoadData ends the loop only through the CurrentDataRow check.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// Returns false unconditionally, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
	}
}
