using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.iImport_150_211;


namespace ZenteNor.iImport_150_211
{
	/// <summary>
	///  Опис форми "Import_RozKoszDodZd"
	/// </summary>
	public class Report_Import_RozKoszDodZd_Import_RozKoszDodZd : TextOutputForm
	{
		/// <summary>
		/// Only the reading constructor sets this. Read uses it for every field it fills, so only
		/// instances made with that constructor can read.
		/// </summary>
		private Import_RozKoszDodZd	parent;

		/// <summary>
		/// конструктор для запуску на генерацию формы
		/// </summary>
		public Report_Import_RozKoszDodZd_Import_RozKoszDodZd()
		{
		}



		/// <summary>
		/// для запуска на чтение
		/// </summary>
		public Report_Import_RozKoszDodZd_Import_RozKoszDodZd(Import_RozKoszDodZd parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The 266 comes from the last field's start column 256 plus its width 10. The line is one
		/// row high.
		/// </summary>
		protected override int[] GetSize() 
		{
			return new int[] { 266 , 1 }; 
		}

		protected override void Generate(OutputRecord record) 
		{
			// Each call gives a start column, row 0, a width and height 1. The entries are cast to
			// String, so every Data item must be a string or null. Fields are usually one blank
			// column apart, e.g. Data[0] covers 0–3 and Data[1] starts at 5.
			TextField(0,0,4,1,(String)record.Data[0],HorizontalAlign.LEFT);
			TextField(5,0,2,1,(String)record.Data[1],HorizontalAlign.LEFT);
			TextField(8,0,3,1,(String)record.Data[2],HorizontalAlign.LEFT);
			// This call and those for Data[14]–Data[20] and Data[22] pass no alignment, so
			// TextField's default applies.
			TextField(12,0,10,1,(String)record.Data[3]);
			TextField(23,0,2,1,(String)record.Data[4],HorizontalAlign.LEFT);
			TextField(26,0,3,1,(String)record.Data[5],HorizontalAlign.LEFT);
			TextField(30,0,7,1,(String)record.Data[6],HorizontalAlign.LEFT);
			TextField(38,0,15,1,(String)record.Data[7],HorizontalAlign.LEFT);
			TextField(54,0,15,1,(String)record.Data[8],HorizontalAlign.LEFT);
			TextField(70,0,15,1,(String)record.Data[9],HorizontalAlign.LEFT);
			TextField(86,0,15,1,(String)record.Data[10],HorizontalAlign.LEFT);
			TextField(102,0,15,1,(String)record.Data[11],HorizontalAlign.LEFT);
			TextField(118,0,15,1,(String)record.Data[12],HorizontalAlign.LEFT);
			TextField(134,0,15,1,(String)record.Data[13],HorizontalAlign.LEFT);
			TextField(150,0,1,1,(String)record.Data[14]);
			TextField(152,0,3,1,(String)record.Data[15]);
			// Columns 155–168 between the 3-wide field at 152 and this one stay blank. Columns
			// 192–205 before Data[19] are blank too.
			TextField(169,0,3,1,(String)record.Data[16]);
			TextField(173,0,15,1,(String)record.Data[17]);
			TextField(189,0,3,1,(String)record.Data[18]);
			TextField(206,0,3,1,(String)record.Data[19]);
			TextField(210,0,15,1,(String)record.Data[20]);
			TextField(226,0,2,1,(String)record.Data[21],HorizontalAlign.LEFT);
			TextField(229,0,15,1,(String)record.Data[22]);
			TextField(245,0,10,1,(String)record.Data[23],HorizontalAlign.LEFT);
			TextField(256,0,10,1,(String)record.Data[24],HorizontalAlign.LEFT);
		}

		/// <summary>
		/// Read walks the same ranges in the same order as Generate.
		/// </summary>
		public override void Read() 
		{
			parent.tableRozKoszDodZd.Rok.Rok_String = TextRead(0,0,4,1);
			parent.tableRozKoszDodZd.Miesiac.Miesiac_String = TextRead(5,0,2,1);
			parent.tableRozKoszDodZd.KRST.KRST_String = TextRead(8,0,3,1);
			// Fields without a _String setter go through Language.ValStr, with the target field's
			// own format.
			parent.tableRozKoszDodZd.NrInw.S_Indeks = Language.ValStr(TextRead(12,0,10,1), parent.tableRozKoszDodZd.NrInw.FormatS_Indeks);
			parent.tableRozKoszDodZd.NrKol.Numer_String = TextRead(23,0,2,1);
			parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z_String = TextRead(26,0,3,1);
			parent.tableRozKoszDodZd.SyStan.Konto_anal__String = TextRead(30,0,7,1);
			parent.tableRozKoszDodZd.AmBil.S_Kwota_String = TextRead(38,0,15,1);
			parent.tableRozKoszDodZd.AmPod.S_Kwota_String = TextRead(54,0,15,1);
			parent.tableRozKoszDodZd.AmNKUP.S_Kwota_String = TextRead(70,0,15,1);
			parent.tableRozKoszDodZd.FKAmPod.S_Kwota_String = TextRead(86,0,15,1);
			parent.tableRozKoszDodZd.FKAmNKUP.S_Kwota_String = TextRead(102,0,15,1);
			parent.tableRozKoszDodZd.KOPFKAmPod.S_Kwota_String = TextRead(118,0,15,1);
			parent.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota_String = TextRead(134,0,15,1);
			parent.tableRozKoszDodZd.WEdycji_String = TextRead(150,0,1,1);
			parent.tableRozKoszDodZd.KontoMPKSKUP = Language.ValStr(TextRead(152,0,3,1), parent.tableRozKoszDodZd.FormatKontoMPKSKUP);
			parent.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ = Language.ValStr(TextRead(169,0,3,1), parent.tableRozKoszDodZd.GrZdSKUP.FormatSymb_GRZ);
			parent.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(173,0,15,1), parent.tableRozKoszDodZd.SyZdarzSKUP.FormatSYMB_Zdarzenia);
			parent.tableRozKoszDodZd.KontoMPKNSKUP = Language.ValStr(TextRead(189,0,3,1), parent.tableRozKoszDodZd.FormatKontoMPKNSKUP);
			parent.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ = Language.ValStr(TextRead(206,0,3,1), parent.tableRozKoszDodZd.GrZdNSKUP.FormatSymb_GRZ);
			parent.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(210,0,15,1), parent.tableRozKoszDodZd.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
			parent.tableRozKoszDodZd.LiczFK_String = TextRead(226,0,2,1);
			parent.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = Language.ValStr(TextRead(229,0,15,1), parent.tableRozKoszDodZd.NrDowFK.FormatNr_dokumentu_1);
			parent.tableRozKoszDodZd.ZestawSKUP_String = TextRead(245,0,10,1);
			// This field covers columns 256–265, the last columns of the 266-wide line.
			parent.tableRozKoszDodZd.ZestawNKUP_String = TextRead(256,0,10,1);
		}

	}

}
