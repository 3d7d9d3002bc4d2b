/*
 * Maps one flat text line of 331 columns to and from the fields of the parent export's
 * tableCzSklad_KOP. Generate writes the 22 values of an output record into fixed column ranges,
 * and Read takes the same ranges back into the parent's table fields. Both methods use identical
 * offsets and widths, so a change to one layout must be repeated in the other. Read dereferences
 * parent, which only the one-argument constructor sets.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;
namespace ZenteNor.iExport_150_211 {
	///<summary>
	///отчёт: Export_CzSklad_KOP
	///</summary>
	///<remarks>
	///при работе в режиме "плоского вывода" каждому
	///экрану ширины экранной формы соотвествует строка текстового отчета.
	///</remarks>
	public class Report_Export_CzSklad_KOP_Export_CzSklad_KOP : TextOutputForm {
		/// <summary>
		/// Export whose tableCzSklad_KOP receives the values that Read parses.
		/// </summary>
		Export_CzSklad_KOP parent;
		public Report_Export_CzSklad_KOP_Export_CzSklad_KOP() : base() {}
		public Report_Export_CzSklad_KOP_Export_CzSklad_KOP(Export_CzSklad_KOP parent) : base()
		{
			this.parent= parent;
			
			return;
		}
		
		/// <summary>устанавливает размер экранной формы</summary>
		protected override int[] GetSize()
		{
			// Width 331 is the end of the last field: it starts at column 271 and is 60 wide, so
			// it covers columns 271 to 330. Height 1 keeps each record on a single text line.
			int[] ret= new int[2];
			ret[0]= 331;
			ret[1]= 1;
			
			return ret;
		}
		
		/// <summary>вывод экранной формы в "плоский" отчёт</summary>
		protected override void Generate(OutputRecord record)
		{
			// Each field starts one column after the previous one ends, for example 0+4+1=5 and
			// 5+2+1=8. Data[0] to Data[21] are cast to string, so each slot must hold a string or
			// null.
			TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
			TextField(5,0,2,1,(string)record.Data[1],HorizontalAlign.Right);
			TextField(8,0,3,1,(string)record.Data[2],HorizontalAlign.Right);
			// Alignment is left unless Right is given, as it is for the numeric-looking columns.
			TextField(12,0,4,1,(string)record.Data[3]);
			TextField(17,0,10,1,(string)record.Data[4]);
			TextField(28,0,3,1,(string)record.Data[5],HorizontalAlign.Right);
			TextField(32,0,40,1,(string)record.Data[6]);
			TextField(73,0,5,1,(string)record.Data[7],HorizontalAlign.Right);
			TextField(79,0,15,1,(string)record.Data[8],HorizontalAlign.Right);
			TextField(95,0,15,1,(string)record.Data[9],HorizontalAlign.Right);
			TextField(111,0,15,1,(string)record.Data[10],HorizontalAlign.Right);
			TextField(127,0,7,1,(string)record.Data[11],HorizontalAlign.Right);
			TextField(135,0,1,1,(string)record.Data[12]);
			TextField(137,0,10,1,(string)record.Data[13]);
			TextField(148,0,10,1,(string)record.Data[14]);
			TextField(159,0,10,1,(string)record.Data[15]);
			TextField(170,0,10,1,(string)record.Data[16]);
			TextField(181,0,4,1,(string)record.Data[17],HorizontalAlign.Right);
			TextField(186,0,2,1,(string)record.Data[18],HorizontalAlign.Right);
			TextField(189,0,20,1,(string)record.Data[19]);
			TextField(210,0,60,1,(string)record.Data[20]);
			TextField(271,0,60,1,(string)record.Data[21]);
			
			return;
		}
		
		/// <summary>чтение полей отчета в экранную форму</summary>
		///<remarks>перед обращением к этой процедуре в первом поле строки должно быть найдено название отчета</remarks>
		public override void Read()
		{
			// Plain fields go through their _String setters, while DSP, NrInw, Nazwa, NrFabr,
			// Opis1 and Opis2 are converted with ValStr using each field's own format.
			parent.tableCzSklad_KOP.Rok.Rok_String= TextRead(0,0,4,1);
			parent.tableCzSklad_KOP.Miesiac.Miesiac_String= TextRead(5,0,2,1);
			parent.tableCzSklad_KOP.KRST.KRST_String= TextRead(8,0,3,1);
			parent.tableCzSklad_KOP.DSP.DSP= Lang.Language.ValStr(TextRead(12,0,4,1),parent.tableCzSklad_KOP.DSP.FormatDSP);
			parent.tableCzSklad_KOP.NrInw.S_Indeks= Lang.Language.ValStr(TextRead(17,0,10,1),parent.tableCzSklad_KOP.NrInw.FormatS_Indeks);
			parent.tableCzSklad_KOP.NrCzSkl.NrCzSkl_String= TextRead(28,0,3,1);
			parent.tableCzSklad_KOP.Nazwa.NZ_asortymentu= Lang.Language.ValStr(TextRead(32,0,40,1),parent.tableCzSklad_KOP.Nazwa.FormatNZ_asortymentu);
			parent.tableCzSklad_KOP.Ilo_String= TextRead(73,0,5,1);
			parent.tableCzSklad_KOP.Cena.S_Kwota_String= TextRead(79,0,15,1);
			parent.tableCzSklad_KOP.WPBrutto.S_Kwota_String= TextRead(95,0,15,1);
			parent.tableCzSklad_KOP.UmNarast.S_Kwota_String= TextRead(111,0,15,1);
			parent.tableCzSklad_KOP.SyDost.Konto_anal__String= TextRead(127,0,7,1);
			parent.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String= TextRead(135,0,1,1);
			parent.tableCzSklad_KOP.DzZakup_String= TextRead(137,0,10,1);
			parent.tableCzSklad_KOP.DzPrzych_String= TextRead(148,0,10,1);
			parent.tableCzSklad_KOP.DzRozch_String= TextRead(159,0,10,1);
			parent.tableCzSklad_KOP.DzEkspl_String= TextRead(170,0,10,1);
			parent.tableCzSklad_KOP.RokProd.Rok_String= TextRead(181,0,4,1);
			parent.tableCzSklad_KOP.McProd.Miesiac_String= TextRead(186,0,2,1);
			parent.tableCzSklad_KOP.NrFabr.NrFabr= Lang.Language.ValStr(TextRead(189,0,20,1),parent.tableCzSklad_KOP.NrFabr.FormatNrFabr);
			parent.tableCzSklad_KOP.Opis1.S_Opis= Lang.Language.ValStr(TextRead(210,0,60,1),parent.tableCzSklad_KOP.Opis1.FormatS_Opis);
			// The final 60-column field ends at column 330, the last column of the 331-wide form.
			parent.tableCzSklad_KOP.Opis2.S_Opis= Lang.Language.ValStr(TextRead(271,0,60,1),parent.tableCzSklad_KOP.Opis2.FormatS_Opis);
			
			return;
		}
	}
}
