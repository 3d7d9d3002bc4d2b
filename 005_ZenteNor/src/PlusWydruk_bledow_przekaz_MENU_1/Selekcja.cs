/*
 * Drives one print run into the file named by the parent's v_plik_LOS. Run opens a
 * TextOutputEngine on that path and shows a wait message through PlusiCentr. It then runs a Wydruk
 * subtask for each row that RowLoadData loads. TaskFinalize appends either an interruption block,
 * when the parent's v_Czy_nacis_ESC is set, or the footer followed by the closing block, starting
 * a new page first if needed. All text and counters live on the shared parent object, and the
 * engine's Generate is called only after every Append.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using static KMPRuntime.Flow.ClassRepository;
using static KMPRuntime.Lang.Language;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1
{
/// <summary>
/// Program handler
/// </summary>
public class Selekcja
{
	/// <summary>
	/// Built at the start of Run and kept on FormStack until Run finishes. RowLoadData reads and
	/// sets its CurrentDataRow and DisableKeys.
	/// </summary>
	public ExecutionControl executionControl;
	
	public FieldStack reflect;
	
	/// <summary>
	/// Exists only while Run executes: it is created on the trimmed v_plik_LOS.Pelny_plik path, fed
	/// by every Append in this class, then generated and set to null.
	/// </summary>
	public TextOutputEngine IODrukarkaEkranPlik;
	
	[ParentProgram(false, true)]
	public PlusWydruk_bledow_przekaz_MENU_1 parent;
	
	public Wydruk TaskWydruk;
	
	public Pocz_STRONY TaskPocz_STRONY;
	
	public IPlusiCentr ProgPlusiCentr;
	
	public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
	
	/// <summary>
	/// Constructor for the program
	/// </summary>
	public Selekcja()
	{
		RegisterFields();		
	}
	
	/// <summary>
	/// Constructor for the program
	/// </summary>
	/// <param name="parentControl">Available parameter: PlusWydruk_bledow_przekaz_MENU_1</param>
	public Selekcja(PlusWydruk_bledow_przekaz_MENU_1 parentControl)
	{
		parent = parentControl;
		RegisterFields();		
	}
	
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);		
	}
	
	
	/// <summary>
	/// Factory method for this program
	/// </summary>
	/// <param name="parentControl">Available parameter: PlusWydruk_bledow_przekaz_MENU_1</param>
	public static Selekcja Provide(PlusWydruk_bledow_przekaz_MENU_1 parentControl)
	{
		return new Selekcja(parentControl);
	}
	
	/// <summary>
	/// Any PlusiCentr instance already held is terminated before a new one is provided, so the
	/// field refers to a single instance.
	/// </summary>
	private void TaskInitialize()
	{
		if (ProgPlusiCentr != null)
		{
			ProgPlusiCentr.Terminate();
		}
		
		ProgPlusiCentr = Repository.Provide<IPlusiCentr>(this);
		
		ProgPlusiCentr.Run("Proszę czekać DRUKUJĘ !!!");
	}
	
	private void TaskFinalize()
	{
		// The two branches test the same flag and are exclusive: an interrupted print gets only
		// the interruption block, a finished one gets the footer and closing block.
		if (parent.v_Czy_nacis_ESC)
		{
			// With width 112 this row is 112 exclamation marks, used as the first and third row of
			// the block.
			parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
			parent.L2.Linia_wydruku = "Przerwano drukowanie";
			
			// The message is centred with integer halving. For example, width 112 and a
			// 20-character message give Numbers.div(92, 2) = 46 leading spaces. A message longer than the
			// width makes the count negative.
			IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku_1), new object[] { Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
		}
		
		if (!parent.v_Czy_nacis_ESC)
		{
			ProgPlusStopka_wydruku_ZENREREX = Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
			
			// The footer program receives the width and header line, and its returned values are
			// copied back to the parent before the closing block uses them.
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
			parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			if (parent.v_NR_Lini + 2 > parent.v_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				
				TaskPocz_STRONY.Run();
			}
			
			IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_KONIEC_1), new object[] { Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(ToOldChar(12), "X") }, new object[0], new object[0]);
		}
	}
	
	private void RowInitialize()
	{
		TaskWydruk = Wydruk.Provide(this);
		
		TaskWydruk.Run();
	}
	
	/// <summary>
	/// Main method for the program
	/// </summary>
	public virtual void Run()
	{
		// The control goes onto FormStack before any subtask runs and leaves it only after
		// Terminate has closed them all.
		executionControl = new ExecutionControl('Q', true, true, true, true);
		IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
		FormStack.Stack.Add(executionControl);
		
		TaskInitialize();
		// Each loaded row starts one Wydruk subtask and then lets pending application events run.
		// The loop ends when RowLoadData returns false.
		for (int i = 0; RowLoadData(i); i++)
		{
			RowInitialize();
			
			executionControl.ApplicationEvents();
		}
		
		TaskFinalize();
		
		Terminate();
		
		FormStack.Stack.Remove(executionControl);
		// Generate comes after TaskFinalize and Terminate, so the closing or interruption block is
		// already appended. The engine is then dropped, so a later Run creates a new one.
		if (IODrukarkaEkranPlik != null)
		{
			IODrukarkaEkranPlik.Generate();
		}
		IODrukarkaEkranPlik = null;
	}
	
	/// <summary>
	/// Terminates the program
	/// </summary>
	public virtual void Terminate()
	{
		// Each subtask or program is created only on some paths, hence the null checks. CloseForm
		// runs last to close their forms too.
		if (TaskWydruk != null)
		{
			TaskWydruk.Terminate();
		}
		
		if (TaskPocz_STRONY != null)
		{
			TaskPocz_STRONY.Terminate();
		}
		
		
		if (ProgPlusiCentr != null)
		{
			ProgPlusiCentr.Terminate();
		}
		
		if (ProgPlusStopka_wydruku_ZENREREX != null)
		{
			ProgPlusStopka_wydruku_ZENREREX.Terminate();
		}
		
		CloseForm();
	}
	
	/// <summary>
	/// Closes the form that was opened by the program
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskWydruk != null)
		{
			TaskWydruk.CloseForm();
		}
		
		if (TaskPocz_STRONY != null)
		{
			TaskPocz_STRONY.CloseForm();
		}
		
		
		if (ProgPlusiCentr != null)
		{
			ProgPlusiCentr.CloseForm();
		}
		
		if (ProgPlusStopka_wydruku_ZENREREX != null)
		{
			ProgPlusStopka_wydruku_ZENREREX.CloseForm();
		}
	}
	
	/// <summary>
	/// Loads the data that would be used by the program; returns false when there is no more data to be loaded
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		
		bool retValue;
		bool Esc = true;
		
		Esc = Esc || Keyboard.PoolEscKey();
		
		// After the first load, CurrentDataRow holds a row number, so on later calls a true Esc
		// ends the loop without loading.
		if (executionControl.CurrentDataRow != -1)
		{
			if (Esc)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		// DataInitialize always returns true, so only the check above decides how many rows run.
		retValue = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		if (retValue)
		{
			executionControl.DisableKeys = false;
			return true;
		}
		
		executionControl.DisableKeys = false;
		return false;
	}
	
	private bool DataInitialize(int RowNumber)
	{
		return true;
	}
	
	/// <summary>
	/// Passes the pressed keys on to the running subtasks
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskWydruk != null)
		{
			TaskWydruk.ProcessKeys(sendKeyBack);
		}
		
		if (TaskPocz_STRONY != null)
		{
			TaskPocz_STRONY.ProcessKeys(sendKeyBack);
		}
		
		if (ProgPlusStopka_wydruku_ZENREREX != null)
		{
			ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
		}
		
		return false;
	}
}
}
