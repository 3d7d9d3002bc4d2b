/*
 * Prints the rows of tableAMSDotac for the year held three parents up
 * (parent.parent.parent.v0_Rok) to the text file named in parent.v_plik_wydr_. Run creates the
 * output engine and the report forms, prints the page-one header in TaskInitialize, opens the
 * filtered source in InitDatabase, and then loops through RowLoadData, RowInitialize and
 * RowFinalize once per row. RowInitialize starts a new page when the line counter runs out, and
 * RowFinalize lets Esc set parent.v_ESC, which stops the loop. TaskFinalize then appends a closing
 * or an interrupted banner. All counters and print lines are shared through fields of the parent
 * Drukuj.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Slownik_dotacji
{
	/// <summary>
	/// Keeps no page or line state of its own: v_nr_linii, v_nr_strony, v_szer_wydr and the header
	/// lines all live on parent, so the parent must be set before Run is called.
	/// </summary>
	public class Wydruk
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields with the four table columns Rok, SyDotac, NaDotac and Opis
		/// registered on it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Created at the start of Run. Every Append before Generate adds one record of a report
		/// type to it, and it is set to null once Generate has run.
		/// </summary>
		public TextOutputEngine IOWydruk;
		[ParentProgram(false,true)]
		public Drukuj parent;
		/// <summary>
		/// Stays null when GetSource returns null. DataInitialize then fails on row 0, outside
		/// create mode, so no rows are printed.
		/// </summary>
		public DataEngine DataSourcetableAMSDotac;
		private Report_Wydruk_Naglowek_3 textDataWydruk_Naglowek_3;
		private Report_Wydruk_Naglowek_5_3 textDataWydruk_Naglowek_5_3;
		private Report_Wydruk_Naglowek_6_3 textDataWydruk_Naglowek_6_3;
		private Report_Wydruk_Pocz_str_1_3 textDataWydruk_Pocz_str_1_3;
		private Report_Wydruk_Pocz_str_2__3 textDataWydruk_Pocz_str_2__3;
		private Report_Wydruk_Linia_3 textDataWydruk_Linia_3;
		private Report_Wydruk_Koniec_wydruku_3 textDataWydruk_Koniec_wydruku_3;
		private Report_Wydruk_Przerawanie_wydruku_3 textDataWydruk_Przerawanie_wydruku_3;
		/// <summary>
		/// The helper programs below stay null until their first use. Terminate, CloseForm and
		/// ProcessKeys skip any helper that was never resolved.
		/// </summary>
		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Holds only the current row. DataInitialize overwrites it for each row number.
		/// </summary>
		public TableAMSDotac tableAMSDotac=new TableAMSDotac();
		
		/// <summary>
		/// Leaves parent unset, so it must be assigned before Run, which reads parent's fields
		/// throughout.
		/// </summary>
		public Wydruk()
		{
			RegisterFields();
		}
		public Wydruk(Drukuj parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSDotac.RegisterRok( reflect );
			tableAMSDotac.RegisterSyDotac( reflect );
			tableAMSDotac.RegisterNaDotac( reflect );
			tableAMSDotac.RegisterOpis( reflect );
		}

		private void ResetDirty()
		{
			tableAMSDotac.ResetDirty();
		}
		
		public static Wydruk Provide(Drukuj parentControl)
		{
			return new Wydruk(parentControl);
		}
		
		private void TaskInitialize()
		{
			ProgPlusiNazwa_operatora_w_nagl_PROC=ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
			// The operator name is passed with the literal 50, and the reformatted line replaces
			// v_operator in place.
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator,50);
			parent.v_operator=ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProgPlusiNaglowek_wydruku_WYDRUK=ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr,parent.v_kody.Kody_ster_drukarki,parent.v_dl_nagl,parent.v_czasdata.CzasData_wydruk,parent.v_N1.Linia_wydruku,parent.V_N2.Linia_wydruku,parent.v_N3.Linia_wydruku,parent.v_N4.Linia_wydruku,parent.v_N5.Linia_wydruku,parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr=ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody.Kody_ster_drukarki=ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl=ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk=ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.V_N2.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			parent.v_nr_linii=parent.v_dl_nagl+8;
			parent.v_nr_strony=1;
			// The four arguments map in order to record.Data[0..3] in
			// Report_Wydruk_Naglowek_3.Generate.
			IOWydruk.Append(typeof(Report_Wydruk_Naglowek_3), new object[] { Language.Str(parent.v_N1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.V_N2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
			if(parent.v_dl_nagl>4)
			{
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_3), new object[] { Language.Str(parent.v_N5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
			}
			if(parent.v_dl_nagl>5)
			{
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_3), new object[] { Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
			}
			// Centres the trimmed first title with (width − length)/4 spaces and wraps it in two
			// three-character sequences built with ToOldChar. The second title gets (width −
			// length)/2 spaces. For width 80 and titles of 20 and 30 characters, the pads are 15
			// and 25 spaces.
			IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_3), new object[] { Language.Str(Strings.Repeat(" ",(int)Numbers.div(parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku)),4))+Language.ToOldChar(27)+Language.ToOldChar(87)+Language.ToOldChar(1)+Strings.STrim(parent.v_tytul.Linia_wydruku)+Language.ToOldChar(27)+Language.ToOldChar(87)+Language.ToOldChar(0),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Strings.Repeat(" ",(int)Numbers.div(parent.v_szer_wydr-Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku)),2))+Strings.STrim(parent.v_tytul_2.Linia_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_symbol.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.v_operator,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
		}

		/// <summary>
		/// The footer helper rewrites v_N6, so by this point N6 holds the footer and not the header
		/// line. Exactly one of the two banners is appended, chosen by v_ESC.
		/// </summary>
		private void TaskFinalize()
		{
			ProgPlusStopka_wydruku_ZENREREX=ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr,parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr=ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku=ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			if(!parent.v_ESC.Tak_Nie_P)
			{
				IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_3), new object[] { Language.Str(Strings.Repeat("-",parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
			}
			if(parent.v_ESC.Tak_Nie_P)
			{
				// Builds the middle line as "!!!" + pad + "PRZERWANO " + pad + "!!!", where pad is
				// width/2 − 8 spaces. For width 80, the pad is 32 and the line is 3+32+10+32+3 =
				// 80 characters.
				IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_3), new object[] { Language.Str(Strings.Repeat("!",parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("!!!"+Strings.Repeat(" ",(int)Numbers.div(parent.v_szer_wydr,2)-8)+"PRZERWANO "+Strings.Repeat(" ",(int)Numbers.div(parent.v_szer_wydr,2)-8)+"!!!","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("!",parent.v_szer_wydr),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
			}
		}

		/// <summary>
		/// Page break check: with a page length of 66 and v_nr_linii at 64, 64+3 = 67 &gt; 66, so a
		/// new page starts. The page helper gets the incremented page number and may return a
		/// different one, which then replaces v_nr_strony.
		/// </summary>
		private void RowInitialize()
		{
			if(parent.v_nr_linii+3>parent.v_dl_str.DL_strony_wydruku)
			{
				parent.v_nr_strony=parent.v_nr_strony+1;
				ProgPlusiNagl_strony_linia_2_PROC=ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr,parent.v_tytul.Linia_wydruku,parent.v_nr_strony,parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr=ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_tytul.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.v_nr_strony=ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__3), new object[] { Language.Str(parent.v_nr_strony,"###"), Language.Str(Language.ToOldChar(12),"X"), Language.Str(parent.v_czasdata.CzasData_wydruk,"XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
				// After the page header, the counter restarts at 5. It is not recomputed from
				// v_dl_nagl as it was for page one.
				parent.v_nr_linii=5;
			}
			// The first column is the value of Runtime.IterCount for this task. Each row then
			// advances the line counter by 2.
			IOWydruk.Append(typeof(Report_Wydruk_Linia_3), new object[] { Language.Str(Runtime.IterCount(this,0),"####"), Language.Str(tableAMSDotac.SyDotac,"UUUUUU"), Language.Str(tableAMSDotac.NaDotac,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMSDotac.Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
			parent.v_nr_linii=parent.v_nr_linii+2;
		}

		/// <summary>
		/// Runs after each printed row. Only an Esc as the last key opens the yes/no helper, which
		/// is seeded with the current v_ESC value. The answer is stored in v_ESC, and RowLoadData
		/// checks it before the next row.
		/// </summary>
		private void RowFinalize()
		{
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {ProgiTN_decyzja=ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			ProgiTN_decyzja.Run("Czy przerwać drukowanie ?",parent.v_ESC.Tak_Nie_P,false,true);
			parent.v_ESC.Tak_Nie_P=ProgiTN_decyzja.Odpowiedz;}
		}

		/// <summary>
		/// Needs executionControl to exist already, since it restores its mode first. The sort is
		/// the custom sort when one is set, otherwise the key named by the great-grandparent's
		/// v0_klucz.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSDotac.SetFields("Rok,SyDotac,NaDotac,Opis");
			tableAMSDotac.CreateTable();
			tableAMSDotac.SetWhereFilter("(Rok = @RokMin)");
			tableAMSDotac.SetOrder( (executionControl.IsCustomSort)?(executionControl.CustomSort) : (tableAMSDotac.GetKey(parent.parent.parent.v0_klucz,true)));
			DataSourcetableAMSDotac = tableAMSDotac.GetSource();
			if(DataSourcetableAMSDotac != null)
			{
				// Both query parameters get the same year. The WHERE filter set above compares Rok
				// with @RokMin.
				DataSourcetableAMSDotac.AddQuery("RokMin", tableAMSDotac.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.AddQuery("RokMax", tableAMSDotac.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDotac.InitSource();
			}
		}

		/// <summary>
		/// Order matters: IOWydruk must exist before TaskInitialize appends to it, and
		/// executionControl before InitDatabase uses it. Generate runs only after TaskFinalize has
		/// appended the closing banner.
		/// </summary>
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			IOWydruk = new TextOutputEngine(this,parent.v_plik_wydr_.Pelny_plik,false,true);
			textDataWydruk_Naglowek_3 = new Report_Wydruk_Naglowek_3(this);
			textDataWydruk_Naglowek_5_3 = new Report_Wydruk_Naglowek_5_3(this);
			textDataWydruk_Naglowek_6_3 = new Report_Wydruk_Naglowek_6_3(this);
			textDataWydruk_Pocz_str_1_3 = new Report_Wydruk_Pocz_str_1_3(this);
			textDataWydruk_Pocz_str_2__3 = new Report_Wydruk_Pocz_str_2__3(this);
			textDataWydruk_Linia_3 = new Report_Wydruk_Linia_3(this);
			textDataWydruk_Koniec_wydruku_3 = new Report_Wydruk_Koniec_wydruku_3(this);
			textDataWydruk_Przerawanie_wydruku_3 = new Report_Wydruk_Przerawanie_wydruku_3(this);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData both reads the row and decides whether to continue. It returns false at
			// the end of the data or once v_ESC is set.
			for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				RowInitialize();
				RowFinalize();
				// The three mode flags are tested independently, so the table call that runs
				// depends on which flags executionControl reports.
				if(executionControl.IsCreateMode)
				{
					tableAMSDotac.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSDotac.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSDotac.Delete();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			// Removed from FormStack only after Terminate has shut down the helpers.
			FormStack.Stack.Remove(executionControl);
			if(IOWydruk != null) {IOWydruk.Generate();}
			IOWydruk = null;
			textDataWydruk_Naglowek_3 = null;
			textDataWydruk_Naglowek_5_3 = null;
			textDataWydruk_Naglowek_6_3 = null;
			textDataWydruk_Pocz_str_1_3 = null;
			textDataWydruk_Pocz_str_2__3 = null;
			textDataWydruk_Linia_3 = null;
			textDataWydruk_Koniec_wydruku_3 = null;
			textDataWydruk_Przerawanie_wydruku_3 = null;
		}

		/// <summary>
		/// Terminates each resolved helper and then calls CloseForm, which visits the same helpers
		/// again. It finally drops the data source and clears the table's identity.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgPlusiNazwa_operatora_w_nagl_PROC!=null) {ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();}
			if(ProgPlusiNaglowek_wydruku_WYDRUK!=null) {ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();}
			if(ProgPlusStopka_wydruku_ZENREREX!=null) {ProgPlusStopka_wydruku_ZENREREX.Terminate();}
			if(ProgPlusiNagl_strony_linia_2_PROC!=null) {ProgPlusiNagl_strony_linia_2_PROC.Terminate();}
			if(ProgiTN_decyzja!=null) {ProgiTN_decyzja.Terminate();}
			CloseForm();
			DataSourcetableAMSDotac = null;
			tableAMSDotac.ResetIdentity();
		}

		public virtual void CloseForm()
		{
			if(ProgPlusiNazwa_operatora_w_nagl_PROC!=null) {ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();}
			if(ProgPlusiNaglowek_wydruku_WYDRUK!=null) {ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();}
			if(ProgPlusStopka_wydruku_ZENREREX!=null) {ProgPlusStopka_wydruku_ZENREREX.CloseForm();}
			if(ProgPlusiNagl_strony_linia_2_PROC!=null) {ProgPlusiNagl_strony_linia_2_PROC.CloseForm();}
			if(ProgiTN_decyzja!=null) {ProgiTN_decyzja.CloseForm();}
		}

		/// <summary>
		/// Keys are disabled while the row is read and re-enabled on both outcomes, and dirty flags
		/// are reset either way. CurrentDataRow is set even when false is returned.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool RetVal=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			// Checks the flag that RowFinalize set on the previous row, so the row after an Esc
			// confirmation is never printed.
			bool UseESC=parent.v_ESC.Tak_Nie_P;
			if(RetVal && !(UseESC))
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return false;
			}
		}

		/// <summary>
		/// Outside create mode, it returns false when there is no source or no row at RowNumber.
		/// Otherwise it copies identity and all four columns from that row. In create mode, it
		/// clears the buffer to 0 and empty strings and returns true for every row number, so only
		/// v_ESC can end the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if(!executionControl.IsCreateMode)
			{
				tableAMSDotac.ResetIdentity();
				if(DataSourcetableAMSDotac == null) { return false; }
				if(!DataSourcetableAMSDotac.HasRow(RowNumber)) { return false; }
				System.Data.DataRowView currentRow = DataSourcetableAMSDotac.ReadRow(RowNumber);
				tableAMSDotac.ReadIdentity(currentRow);
				tableAMSDotac.ReadRok(currentRow);
				tableAMSDotac.ReadSyDotac(currentRow);
				tableAMSDotac.ReadNaDotac(currentRow);
				tableAMSDotac.ReadOpis(currentRow);
			}
			else
			{
				tableAMSDotac.ResetIdentity();
				tableAMSDotac.Rok = 0;
				tableAMSDotac.SyDotac = "";
				tableAMSDotac.NaDotac = "";
				tableAMSDotac.Opis = "";
			}

			return true;
		}

		/// <summary>
		/// Forwards the key flag to each resolved helper in a fixed order, ignores their results
		/// and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNazwa_operatora_w_nagl_PROC!=null) {ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);}
			if(ProgPlusiNaglowek_wydruku_WYDRUK!=null) {ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);}
			if(ProgPlusStopka_wydruku_ZENREREX!=null) {ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);}
			if(ProgPlusiNagl_strony_linia_2_PROC!=null) {ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);}
			if(ProgiTN_decyzja!=null) {ProgiTN_decyzja.ProcessKeys(sendKeyBack);}
			return false;
		}

	}

	/// <summary>
	/// Lays out four text rows of width 272, one for each of the header lines N1 to N4.
	/// </summary>
	public class Report_Wydruk_Naglowek_3:TextOutputForm
	{
		private Wydruk parent;
		
		/// <summary>
		/// Leaves parent null, so Read works only on instances built with the Wydruk constructor.
		/// </summary>
		public Report_Wydruk_Naglowek_3()	{}
		public Report_Wydruk_Naglowek_3(Wydruk parent) 
		{
			this.parent=parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 4 };
		}

		/// <summary>
		/// Writes Data[0] to Data[3] onto rows 0 to 3, in the order they were appended in
		/// TaskInitialize.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,272,1,(string)(record.Data[0]));
			TextField(0,1,272,1,(string)(record.Data[1]));
			TextField(0,2,272,1,(string)(record.Data[2]));
			TextField(0,3,272,1,(string)(record.Data[3]));
		}

		/// <summary>
		/// The reverse of Generate: reads each of rows 0 to 3 back and parses it with the matching
		/// line's format into the Drukuj header fields N1 to N4.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_N1.Linia_wydruku=Language.ValStr(TextRead(0,0,272,1),parent.parent.v_N1.FormatLinia_wydruku);
			parent.parent.V_N2.Linia_wydruku=Language.ValStr(TextRead(0,1,272,1),parent.parent.V_N2.FormatLinia_wydruku);
			parent.parent.v_N3.Linia_wydruku=Language.ValStr(TextRead(0,2,272,1),parent.parent.v_N3.FormatLinia_wydruku);
			parent.parent.v_N4.Linia_wydruku=Language.ValStr(TextRead(0,3,272,1),parent.parent.v_N4.FormatLinia_wydruku);
		}
	}
}
