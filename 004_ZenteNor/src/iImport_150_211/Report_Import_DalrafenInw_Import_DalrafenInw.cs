namespace ZenteNor.iImport_150_211
{
	public class Report_Import_DalrafenInw_Import_DalrafenInw : KMPRuntime.Report.TextOutputForm
	{
		private Import_DalrafenInw parent;

		public Report_Import_DalrafenInw_Import_DalrafenInw()
		{
		}

		public Report_Import_DalrafenInw_Import_DalrafenInw(Import_DalrafenInw parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Every line is exactly 401 characters wide and one row high. The last field, the
			// document number, starts at column 395 with width 6, so it ends at column 400, the
			// final column. Widening or adding any field means changing this size as well.
			return new int[] { 401, 1 };
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			{	// Generowanie odczytu parametru tableDalrafenInw.Rok_String
			
			// record.Data must be an object[] holding at least 30 strings, indexed 0 to 29 in
			// exactly the order of the fields below. A non-string element fails the cast.
			// Reordering the array shifts values into the wrong columns.
			TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.Rok_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.Miesiac_String
			
			TextField(5, 0, 2, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.Miesiac_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.SyPoSpis
			
			// Fields given no alignment argument use the form's default alignment. Fields passed
			// HorizontalAlign.Center are centred within their width.
			TextField(8, 0, 6, 1, (string)record.Data[2]);

			} // odczyt parametru tableDalrafenInw.SyPoSpis
		
			{	// Generowanie odczytu parametru tableDalrafenInw.SyRoInw
			
			TextField(15, 0, 6, 1, (string)record.Data[3]);

			} // odczyt parametru tableDalrafenInw.SyRoInw
		
			{	// Generowanie odczytu parametru tableDalrafenInw.KRST
			
			TextField(22, 0, 3, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.KRST
		
			{	// Generowanie odczytu parametru tableDalrafenInw.DSP
			
			TextField(26, 0, 4, 1, (string)record.Data[5]);

			} // odczyt parametru tableDalrafenInw.DSP
		
			{	// Generowanie odczytu parametru tableDalrafenInw.NrInw
			
			TextField(31, 0, 10, 1, (string)record.Data[6]);

			} // odczyt parametru tableDalrafenInw.NrInw
		
			{	// Generowanie odczytu parametru tableDalrafenInw.Nazwa
			
			// The name is written left-aligned in 40 columns, from 42 to 81. Column 82 is the gap
			// before the plant field at 83.
			TextField(42, 0, 40, 1, (string)record.Data[7]);

			} // odczyt parametru tableDalrafenInw.Nazwa
		
			{	// Generowanie odczytu parametru tableDalrafenInw.SyZak
			
			TextField(83, 0, 3, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.SyZak
		
			{	// Generowanie odczytu parametru tableDalrafenInw.SyStan
			
			TextField(87, 0, 7, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.SyStan
		
			{	// Generowanie odczytu parametru tableDalrafenInw.SyMod
			
			TextField(95, 0, 7, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.SyMod
		
			{	// Generowanie odczytu parametru tableDalrafenInw.NrDalrafen_String
			
			TextField(103, 0, 3, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.NrDalrafen_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.LpDalrafen_String
			
			TextField(107, 0, 5, 1, (string)record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.LpDalrafen_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.IloKs_String
			
			// The book quantity, the counted quantity and the quantity difference are each only 1
			// column wide. Only a single character of each value fits in its slot.
			TextField(113, 0, 1, 1, (string)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.IloKs_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.IloSp_String
			
			TextField(115, 0, 1, 1, (string)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.IloSp_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.WarKs
			
			// The book value, the counted value and the value difference are each 15 columns wide
			// and centred. The counted value starts at 133 = 117 + 15 + 1 gap.
			TextField(117, 0, 15, 1, (string)record.Data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.WarKs
		
			{	// Generowanie odczytu parametru tableDalrafenInw.WarSp
			
			TextField(133, 0, 15, 1, (string)record.Data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.WarSp
		
			{	// Generowanie odczytu parametru tableDalrafenInw.IloRoznica_String
			
			TextField(149, 0, 1, 1, (string)record.Data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.IloRoznica_String
		
			{	// Generowanie odczytu parametru tableDalrafenInw.WarRoznica
			
			TextField(151, 0, 15, 1, (string)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.WarRoznica
		
			{	// Generowanie odczytu parametru tableDalrafenInw.IloCzSklKs
			
			TextField(167, 0, 3, 1, (string)record.Data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.IloCzSklKs
		
			{	// Generowanie odczytu parametru tableDalrafenInw.IloCzSklSp
			
			TextField(171, 0, 3, 1, (string)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.IloCzSklSp
		
			{	// Generowanie odczytu parametru tableDalrafenInw.UwagiKom1
			
			// The two remark fields and Kom1 each take 60 columns: 175 to 234, 236 to 295 and 299
			// to 358. The 1-column transfer flag sits between them at 297.
			TextField(175, 0, 60, 1, (string)record.Data[21]);

			} // odczyt parametru tableDalrafenInw.UwagiKom1
		
			{	// Generowanie odczytu parametru tableDalrafenInw.UwagiKom2
			
			TextField(236, 0, 60, 1, (string)record.Data[22]);

			} // odczyt parametru tableDalrafenInw.UwagiKom2
		
			{	// Generowanie odczytu parametru tableDalrafenInw.PrzeTran
			
			TextField(297, 0, 1, 1, (string)record.Data[23]);

			} // odczyt parametru tableDalrafenInw.PrzeTran
		
			{	// Generowanie odczytu parametru tableDalrafenInw.Kom1
			
			TextField(299, 0, 60, 1, (string)record.Data[24]);

			} // odczyt parametru tableDalrafenInw.Kom1
		
			{	// Generowanie odczytu parametru tableDalrafenInw.RokProd
			
			TextField(360, 0, 4, 1, (string)record.Data[25], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.RokProd
		
			{	// Generowanie odczytu parametru tableDalrafenInw.NrFabr
			
			// The factory number is 20 columns wide, 365 to 384. Column 385 is the gap before the
			// year at 386.
			TextField(365, 0, 20, 1, (string)record.Data[26]);

			} // odczyt parametru tableDalrafenInw.NrFabr
		
			{	// Generowanie odczytu parametru tableDalrafenInw.RokS
			
			TextField(386, 0, 4, 1, (string)record.Data[27], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.RokS
		
			{	// Generowanie odczytu parametru tableDalrafenInw.GrpNr
			
			TextField(391, 0, 3, 1, (string)record.Data[28]);

			} // odczyt parametru tableDalrafenInw.GrpNr
		
			{	// Generowanie odczytu parametru tableDalrafenInw.NrDok
			
			// The document number is centred in the last 6 columns, 395 to 400.
			TextField(395, 0, 6, 1, (string)record.Data[29], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);

			} // odczyt parametru tableDalrafenInw.NrDok
		
		}


		/// <summary>
		/// Read fills parent.tableDalrafenInw, so it needs an instance built with the parent
		/// constructor. With the parameterless constructor, parent stays unassigned.
		/// </summary>
		public override void Read()
		{
			{	// Wczytywanie odczytu parametru tableDalrafenInw.Rok_String
			
			// Columns must match Generate exactly: each TextRead uses the same start and width as
			// the TextField that writes that field. A line written by Generate can then be read
			// back field by field.
			parent.tableDalrafenInw.Rok.Rok_String = TextRead(0, 0, 4, 1);

			} // odczyt parametru tableDalrafenInw.Rok_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.Miesiac_String
			
			parent.tableDalrafenInw.Mies.Miesiac_String = TextRead(5, 0, 2, 1);

			} // odczyt parametru tableDalrafenInw.Miesiac_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.SyPoSpis
			
			// Dictionary, numeric and text model fields go through ValStr with that field's own
			// format. Fields ending in _String are assigned the raw column text instead, so any
			// parsing of those happens in the model's setter.
			parent.tableDalrafenInw.SyPoSpis.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(8, 0, 6, 1), parent.tableDalrafenInw.SyPoSpis.FormatSySlownik);

			} // odczyt parametru tableDalrafenInw.SyPoSpis
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.SyRoInw
			
			parent.tableDalrafenInw.SyRoInw.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(15, 0, 6, 1), parent.tableDalrafenInw.SyRoInw.FormatSySlownik);

			} // odczyt parametru tableDalrafenInw.SyRoInw
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.KRST
			
			parent.tableDalrafenInw.KRST.KRST_String = TextRead(22, 0, 3, 1);

			} // odczyt parametru tableDalrafenInw.KRST
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.DSP
			
			parent.tableDalrafenInw.DSP.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(26, 0, 4, 1), parent.tableDalrafenInw.DSP.FormatDSP);

			} // odczyt parametru tableDalrafenInw.DSP
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.NrInw
			
			parent.tableDalrafenInw.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(31, 0, 10, 1), parent.tableDalrafenInw.NrInw.FormatS_Indeks);

			} // odczyt parametru tableDalrafenInw.NrInw
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.Nazwa
			
			parent.tableDalrafenInw.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(42, 0, 40, 1), parent.tableDalrafenInw.Nazwa.FormatNZ_asortymentu);

			} // odczyt parametru tableDalrafenInw.Nazwa
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.SyZak
			
			parent.tableDalrafenInw.SyZak.SY_zakladu_Z_String = TextRead(83, 0, 3, 1);

			} // odczyt parametru tableDalrafenInw.SyZak
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.SyStan
			
			// SyStan and SyMod both write into the same Konto_anal__String property, each on its
			// own tableDalrafenInw member, from columns 87 and 95, each 7 wide.
			parent.tableDalrafenInw.SyStan.Konto_anal__String = TextRead(87, 0, 7, 1);

			} // odczyt parametru tableDalrafenInw.SyStan
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.SyMod
			
			parent.tableDalrafenInw.SyMod.Konto_anal__String = TextRead(95, 0, 7, 1);

			} // odczyt parametru tableDalrafenInw.SyMod
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.NrDalrafen_String
			
			parent.tableDalrafenInw.NrDalrafen_String = TextRead(103, 0, 3, 1);

			} // odczyt parametru tableDalrafenInw.NrDalrafen_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.LpDalrafen_String
			
			parent.tableDalrafenInw.LpDalrafen_String = TextRead(107, 0, 5, 1);

			} // odczyt parametru tableDalrafenInw.LpDalrafen_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.IloKs_String
			
			parent.tableDalrafenInw.IloKs_String = TextRead(113, 0, 1, 1);

			} // odczyt parametru tableDalrafenInw.IloKs_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.IloSp_String
			
			parent.tableDalrafenInw.IloSp_String = TextRead(115, 0, 1, 1);

			} // odczyt parametru tableDalrafenInw.IloSp_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.WarKs
			
			parent.tableDalrafenInw.WarKs.S_Kwota_String = TextRead(117, 0, 15, 1);

			} // odczyt parametru tableDalrafenInw.WarKs
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.WarSp
			
			parent.tableDalrafenInw.WarSp.S_Kwota_String = TextRead(133, 0, 15, 1);

			} // odczyt parametru tableDalrafenInw.WarSp
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.IloRoznica_String
			
			parent.tableDalrafenInw.IloRoznica_String = TextRead(149, 0, 1, 1);

			} // odczyt parametru tableDalrafenInw.IloRoznica_String
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.WarRoznica
			
			parent.tableDalrafenInw.WarRoznica.S_Kwota_String = TextRead(151, 0, 15, 1);

			} // odczyt parametru tableDalrafenInw.WarRoznica
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.IloCzSklKs
			
			parent.tableDalrafenInw.IloCzSklKs.NrCzSkl_String = TextRead(167, 0, 3, 1);

			} // odczyt parametru tableDalrafenInw.IloCzSklKs
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.IloCzSklSp
			
			parent.tableDalrafenInw.IloCzSklSp.NrCzSkl_String = TextRead(171, 0, 3, 1);

			} // odczyt parametru tableDalrafenInw.IloCzSklSp
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.UwagiKom1
			
			parent.tableDalrafenInw.UwagiKom1.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(175, 0, 60, 1), parent.tableDalrafenInw.UwagiKom1.FormatS_Opis);

			} // odczyt parametru tableDalrafenInw.UwagiKom1
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.UwagiKom2
			
			parent.tableDalrafenInw.UwagiKom2.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(236, 0, 60, 1), parent.tableDalrafenInw.UwagiKom2.FormatS_Opis);

			} // odczyt parametru tableDalrafenInw.UwagiKom2
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.PrzeTran
			
			parent.tableDalrafenInw.PrzeTran.Tak_Nie_P_String = TextRead(297, 0, 1, 1);

			} // odczyt parametru tableDalrafenInw.PrzeTran
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.Kom1
			
			parent.tableDalrafenInw.Kom1.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(299, 0, 60, 1), parent.tableDalrafenInw.Kom1.FormatS_Opis);

			} // odczyt parametru tableDalrafenInw.Kom1
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.RokProd
			
			parent.tableDalrafenInw.RokProd.Rok_String = TextRead(360, 0, 4, 1);

			} // odczyt parametru tableDalrafenInw.RokProd
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.NrFabr
			
			parent.tableDalrafenInw.NrFabr.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(365, 0, 20, 1), parent.tableDalrafenInw.NrFabr.FormatNrFabr);

			} // odczyt parametru tableDalrafenInw.NrFabr
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.RokS
			
			parent.tableDalrafenInw.RokS.Rok_String = TextRead(386, 0, 4, 1);

			} // odczyt parametru tableDalrafenInw.RokS
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.GrpNr
			
			// GrpNr is set directly on tableDalrafenInw, using a format from tableDalrafenInw itself, not
			// from a nested member like the other fields.
			parent.tableDalrafenInw.GrpNr = KMPRuntime.Lang.Language.ValStr(TextRead(391, 0, 3, 1), parent.tableDalrafenInw.FormatGrpNr);

			} // odczyt parametru tableDalrafenInw.GrpNr
		
			{	// Wczytywanie odczytu parametru tableDalrafenInw.NrDok
			
			parent.tableDalrafenInw.NrDok.NR_dokumentu_String = TextRead(395, 0, 6, 1);

			} // odczyt parametru tableDalrafenInw.NrDok
		
		}


	}
}
