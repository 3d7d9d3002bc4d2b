/*
 * Lays out one scheduler task record as a single fixed-width text line and reads such a line back.
 * Generate writes the 28 values of an output record at fixed column positions, GetSize reports the
 * line extent those positions need, and Read takes text from the same positions and stores it in
 * the parent's tableScheduler_zadania. The start and width arguments in Generate and Read match
 * field for field, so moving or resizing one column means changing both methods and, at the line
 * end, GetSize.
 */
using KMPRuntime.Lang;
namespace ZenteNor.iImport_1_79_1
{
	/// <summary>
	/// Raport dla pliku Import_Scheduler_zadania
	/// </summary>
public class Report_Import_Scheduler_zadania_Import_Scheduler_zadania : KMPRuntime.Report.TextOutputForm
{
	/// <summary>
	/// Owner whose tableScheduler_zadania receives the values parsed by Read; it stays null when
	/// the default constructor is used.
	/// </summary>
	private Import_Scheduler_zadania parent;
	/// <summary>
	/// Konstruktor domyślny
	/// </summary>
	public Report_Import_Scheduler_zadania_Import_Scheduler_zadania()
	{
	}
	/// <summary>
	/// Parametryzowany konstruktor
	/// </summary>
	/// <param name="parent">Program/raport nadrzędny</param>
	public Report_Import_Scheduler_zadania_Import_Scheduler_zadania(Import_Scheduler_zadania parent)
	{
		// Read dereferences this reference, so only instances built through this constructor can
		// read text.
		this.parent = parent;
	}
	/// <summary>
	/// Metoda wymagana przez mechanizm raportów - zwraca dlugosci wierszy wydruku
	/// </summary>
	protected override int[] GetSize()
	{
// The first entry, 448, is where the last field ends: it starts at column 447 and is one column
// wide. The second entry, 1, matches the height of one passed to every field.
int[] a = new int[2];
a[0] = 448 ;
a[1] = 1 ;
		return a;
	}
	/// <summary>
	/// Metoda wymagana przez mechanizm raportów - drukuj zestaw
	/// </summary>
	/// <param name="record">Zestaw danych dla jednego wiersza wydruku</param>
	protected override void Generate( KMPRuntime.Report.OutputRecord record)
	{
// Each field starts one column after the previous one ends: 0 plus width 10 plus a gap gives 11,
// then 11 plus 20 plus one gives 32. record.Data needs at least 28 entries, each a string or null,
// since the cast throws on any other type.
TextField(  0  , 0 , 10, 1 , (string)( record.Data[0]) );
TextField(  11  , 0 , 20, 1 , (string)( record.Data[1]) );
// Only this third value is right-aligned; every other field uses the default alignment.
TextField(  32  , 0 , 10, 1 , (string)( record.Data[2]) , KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right );
TextField(  43  , 0 , 20, 1 , (string)( record.Data[3]) );
TextField(  64  , 0 , 20, 1 , (string)( record.Data[4]) );
TextField(  85  , 0 , 70, 1 , (string)( record.Data[5]) );
TextField(  156  , 0 , 10, 1 , (string)( record.Data[6]) );
TextField(  167  , 0 , 8, 1 , (string)( record.Data[7]) );
TextField(  176  , 0 , 10, 1 , (string)( record.Data[8]) );
TextField(  187  , 0 , 8, 1 , (string)( record.Data[9]) );
TextField(  196  , 0 , 8, 1 , (string)( record.Data[10]) );
TextField(  205  , 0 , 1, 1 , (string)( record.Data[11]) );
TextField(  207  , 0 , 1, 1 , (string)( record.Data[12]) );
TextField(  209  , 0 , 1, 1 , (string)( record.Data[13]) );
TextField(  211  , 0 , 1, 1 , (string)( record.Data[14]) );
TextField(  213  , 0 , 8, 1 , (string)( record.Data[15]) );
TextField(  222  , 0 , 10, 1 , (string)( record.Data[16]) );
TextField(  233  , 0 , 100, 1 , (string)( record.Data[17]) );
TextField(  334  , 0 , 50, 1 , (string)( record.Data[18]) );
TextField(  385  , 0 , 20, 1 , (string)( record.Data[19]) );
TextField(  406  , 0 , 20, 1 , (string)( record.Data[20]) );
TextField(  427  , 0 , 5, 1 , (string)( record.Data[21]) );
TextField(  433  , 0 , 5, 1 , (string)( record.Data[22]) );
TextField(  439  , 0 , 1, 1 , (string)( record.Data[23]) );
TextField(  441  , 0 , 1, 1 , (string)( record.Data[24]) );
TextField(  443  , 0 , 1, 1 , (string)( record.Data[25]) );
TextField(  445  , 0 , 1, 1 , (string)( record.Data[26]) );
TextField(  447  , 0 , 1, 1 , (string)( record.Data[27]) );
	}
	/// <summary>
	/// Metoda wymagana przez mechanizm raportów - wczytaj do danych z textu
	/// </summary>
	public override void Read()
	{	
// Positions repeat those in Generate. Plain text columns pass through Language.ValStr with the
// table's matching format property, while targets ending in _String or Data_String receive the
// substring directly.
parent.tableScheduler_zadania.Program = Language.ValStr( TextRead(0  , 0 , 10, 1) , parent.tableScheduler_zadania.FormatProgram );
parent.tableScheduler_zadania.Kolejka = Language.ValStr( TextRead(11  , 0 , 20, 1) , parent.tableScheduler_zadania.FormatKolejka );
parent.tableScheduler_zadania.Nr_w_kolejce_String = TextRead(32  , 0 , 10, 1) ;
parent.tableScheduler_zadania.Procedura = Language.ValStr( TextRead(43  , 0 , 20, 1) , parent.tableScheduler_zadania.FormatProcedura );
parent.tableScheduler_zadania.Parametry = Language.ValStr( TextRead(64  , 0 , 20, 1) , parent.tableScheduler_zadania.FormatParametry );
parent.tableScheduler_zadania.Linia_polecen = Language.ValStr( TextRead(85  , 0 , 70, 1) , parent.tableScheduler_zadania.FormatLinia_polecen );
// Start_wyk_DATA takes 10 columns at 156 through its Data_String and Start_wyk_CZAS_String 8
// columns at 167; the Ost_wyk pair repeats this at 176 and 187.
parent.tableScheduler_zadania.Start_wyk_DATA.Data_String = TextRead(156  , 0 , 10, 1) ;
parent.tableScheduler_zadania.Start_wyk_CZAS_String = TextRead(167  , 0 , 8, 1) ;
parent.tableScheduler_zadania.Ost_wyk_DATA.Data_String = TextRead(176  , 0 , 10, 1) ;
parent.tableScheduler_zadania.Ost_wyk_CZAS_String = TextRead(187  , 0 , 8, 1) ;
parent.tableScheduler_zadania.Czas_trwania_String = TextRead(196  , 0 , 8, 1) ;
parent.tableScheduler_zadania.Tak_Nie_P.Tak_Nie_P_String = TextRead(205  , 0 , 1, 1) ;
parent.tableScheduler_zadania.Tak_Nie_P_1.Tak_Nie_P_String = TextRead(207  , 0 , 1, 1) ;
parent.tableScheduler_zadania.Tak_Nie_P_2.Tak_Nie_P_String = TextRead(209  , 0 , 1, 1) ;
parent.tableScheduler_zadania.Tak_Nie_P_3.Tak_Nie_P_String = TextRead(211  , 0 , 1, 1) ;
parent.tableScheduler_zadania.Empty_Name_String = TextRead(213  , 0 , 8, 1) ;
parent.tableScheduler_zadania.Empty_Name_1.Data_String = TextRead(222  , 0 , 10, 1) ;
parent.tableScheduler_zadania.Empty_Name_2 = Language.ValStr( TextRead(233  , 0 , 100, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_2 );
parent.tableScheduler_zadania.Empty_Name_3 = Language.ValStr( TextRead(334  , 0 , 50, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_3 );
parent.tableScheduler_zadania.Empty_Name_4 = Language.ValStr( TextRead(385  , 0 , 20, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_4 );
parent.tableScheduler_zadania.Empty_Name_5 = Language.ValStr( TextRead(406  , 0 , 20, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_5 );
parent.tableScheduler_zadania.Empty_Name_6 = Language.ValStr( TextRead(427  , 0 , 5, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_6 );
parent.tableScheduler_zadania.Empty_Name_7 = Language.ValStr( TextRead(433  , 0 , 5, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_7 );
// The last five one-column fields, at 439 to 447, end exactly at the width 448 reported by
// GetSize.
parent.tableScheduler_zadania.Empty_Name_8 = Language.ValStr( TextRead(439  , 0 , 1, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_8 );
parent.tableScheduler_zadania.Empty_Name_9 = Language.ValStr( TextRead(441  , 0 , 1, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_9 );
parent.tableScheduler_zadania.Empty_Name_10 = Language.ValStr( TextRead(443  , 0 , 1, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_10 );
parent.tableScheduler_zadania.Empty_Name_11 = Language.ValStr( TextRead(445  , 0 , 1, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_11 );
parent.tableScheduler_zadania.Empty_Name_12 = Language.ValStr( TextRead(447  , 0 , 1, 1) , parent.tableScheduler_zadania.FormatEmpty_Name_12 );
	}
}
}
