using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_1_79 {
/// <summary>
/// Formularz Report_Export_ROB_Szukaj_ANAL - klasa
/// 	              Formularz wydruku tekstowego
/// </summary>
public class Report_Export_ROB_Szukaj_ANAL_8_Export_ROB_Szukaj_ANAL_8 : TextOutputForm
{
	private Export_ROB_Szukaj_ANAL_8 parent;

	/// <summary>
	/// Konstruktor formularza Report_Export_ROB_Szukaj_ANAL_8
	/// </summary>
	public Report_Export_ROB_Szukaj_ANAL_8_Export_ROB_Szukaj_ANAL_8(){}

	/// <summary>
	/// Konstruktor parametryczny formularza Report_Export_ROB_Szukaj_ANAL_8
	/// </summary>
	/// <param name="parent">
	/// Formularz nadrzędny Export_ROB_Szukaj_ANAL_8
	/// </param>
	public Report_Export_ROB_Szukaj_ANAL_8_Export_ROB_Szukaj_ANAL_8(Export_ROB_Szukaj_ANAL_8 parent){
		this.parent = parent;
	}

	/// <summary>
	/// Metoda GetSize klasy Report_Export_ROB_Szukaj_ANAL_8
	/// </summary>
	protected override int[] GetSize () {
		// Report page is 59 columns wide and 1 line tall: the last field starts at column 39 and
		// is 20 wide, so 39 + 20 = 59.
		int[] abcd = new int[2];
		abcd[0] = 59;
		abcd[1] = 1;
		return abcd;
	}

	/// <summary>
	/// Metoda Generate klasy Report_Export_ROB_Szukaj_ANAL_8
	/// </summary>
	protected override void Generate (OutputRecord record){
		// Each record's Data must be an object array of at least three strings in the order
		// account number, short name, city. The account number is right-aligned in columns 0-6,
		// and a one-column gap separates each field.
		TextField( 0, 0, 7, 1,(string)record.Data[0], HorizontalAlign.Right);
		TextField( 8, 0, 30, 1,(string)record.Data[1]);
		TextField( 39, 0, 20, 1,(string)record.Data[2]);
	}

	/// <summary>
	/// Metoda Read klasy Report_Export_ROB_Szukaj_ANAL_8
	/// </summary>
	public override void Read () {
		// Read must use the same column offsets and widths as Generate, or values shift between
		// fields on import.
		parent.tableROB_Szukaj_ANAL_8.Anal.Konto_anal__String = TextRead(0, 0, 7, 1);
		parent.tableROB_Szukaj_ANAL_8.Nazwa_SKR.Nazwa = Language.ValStr(TextRead(8, 0, 30, 1),parent.tableROB_Szukaj_ANAL_8.Nazwa_SKR.FormatNazwa);
		parent.tableROB_Szukaj_ANAL_8.Miasto.Miasto = Language.ValStr(TextRead(39, 0, 20, 1),parent.tableROB_Szukaj_ANAL_8.Miasto.FormatMiasto);
	}

}//Koniec klasy Report_Export_ROB_Szukaj_ANAL_8
}//Koniec namespace
